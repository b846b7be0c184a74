/*
 * Payment kinds as fixed int codes 0 to 4.
 */
namespace SOLRINIX.Lib.Enums
{
    public enum PayType : int
    {
        Free = 0,                  //免费
        Pay = 1,
        Month = 2,
        AllDay = 3,
        PartTime = 4,
    };
}
