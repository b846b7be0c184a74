/*
 * Charge kinds as fixed int codes 0 to 2.
 */
namespace SOLRINIX.Lib.Enums
{
    public enum ChargeType : int
    {
        New = 0,
        Extend = 1,
        Swipe = 2
    };
}
