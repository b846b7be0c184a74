// 数据文件引用的命名空间,此部分暂无类型
namespace SOLRINIX.Lib.Common { }
namespace SOLRINIX.Lib.Param { }
namespace SOLRINIX.Lib.Device.MD24 { }
namespace SOLRINIX.Lib.Device.RS485 { }
