/*
 * Access levels as int codes, from Super at 0 through Look at 3.
 */
namespace SOLRINIX.Lib.Enums
{
    public enum LevelType : int
    {
        Super = 0,
        Admin = 1,
        Operator = 2,
        Look = 3
    };
}
