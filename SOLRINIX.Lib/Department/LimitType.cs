namespace SOLRINIX.Lib.Department
{
    //权限
    public enum LimitType : int
    {
        /// <summary>
        /// Explicit values pin each member's int, so renumbering changes what existing ints decode
        /// to.
        /// </summary>
        Root = 0,                   //总部
        Control = 1,                //控制中心
        Manage = 2,                 //管理中心
        Branch = 3                  //分会
    };
}
