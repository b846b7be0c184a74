/*
 * Swipe outcomes as ten int codes, 0 through 9, with no gaps.
 */
namespace SOLRINIX.Lib.Enums
{
    //刷卡类型
    public enum SwipeType : int
    {
        Non = 0,
        NonReg = 1,
        NonIssued = 2,
        In = 3,
        Out = 4,
        InInvalid = 5,
        OutInvalid = 6,
        InRepeat = 7,
        OutRepeat = 8,
        Lossed = 9
    };
}
