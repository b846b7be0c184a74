/*
 * Event handling kinds as int codes 0 to 3, each value set explicitly.
 */
namespace SOLRINIX.Lib.Enums
{
    //处理事件类型
    public enum EventType : int
    {
        Non = 0,                       //不需要处理
        Person = 1,                    //需要对此人进行处理
        Card = 2,                      //需要对此卡进行处理
        Ring = 3                       //需要进行铃控处理
    };
}
