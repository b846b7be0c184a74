/*
 * Dispatch states as fixed int codes 0 to 3; explicit values survive reordering.
 */
namespace SOLRINIX.Lib.Enums
{
    public enum DispatchType : int
    {
        Non = 0,                       //不执行派工
        Apply = 1,                     //允许派工
        Execute = 2,                   //已经派工
        Return = 3                     //派工退回
    };
}
