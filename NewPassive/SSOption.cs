/*
 * Keeps the application's settings as string key/value pairs in memory, loaded by the static
 * constructor from a key=value text file in the program directory. Typed properties read through
 * Get and GetInt, which fall back to a per-key default when the key is absent. Every assignment
 * goes through Set, which rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// 系统选项, 保存在程序目录下的配置文件 NewPassive.ini (每行 键=值), 每次修改即保存
/// </summary>
public class SSOption
{
    private static readonly string FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NewPassive.ini");
    private static Dictionary<string, string> _values = new Dictionary<string, string>();

    static SSOption()
    {
        Load();
    }

    /// <summary>
    /// 语言 0:中文 1:英文
    /// </summary>
    public static int Language { get { return GetInt("Language", 1); } set { Set("Language", value); } }

    /// <summary>
    /// 通讯方式 0:串口 1:网络
    /// </summary>
    public static int Communication { get { return GetInt("Communication", 0); } set { Set("Communication", value); } }

    public static string PortName { get { return Get("PortName", ""); } set { Set("PortName", value); } }
    public static int BaudRate { get { return GetInt("BaudRate", 9600); } set { Set("BaudRate", value); } }
    public static string IP { get { return Get("IP", "127.0.0.1"); } set { Set("IP", value); } }
    public static int IPPort { get { return GetInt("IPPort", 49152); } set { Set("IPPort", value); } }

    /// <summary>
    /// EPC写卡: 卡号类型 0:Wiegand26 1:Wiegand34
    /// </summary>
    public static int WriteMode { get { return GetInt("WriteMode", 1); } set { Set("WriteMode", value); } }

    /// <summary>
    /// EPC写卡: 数据类型 0:十进制 1:十六进制
    /// </summary>
    public static int WriteType { get { return GetInt("WriteType", 0); } set { Set("WriteType", value); } }

    /// <summary>
    /// EPC写卡: 写入位置序号 (2: 位置 0)
    /// </summary>
    public static int WritePosition { get { return GetInt("WritePosition", 2); } set { Set("WritePosition", value); } }

    /// <summary>
    /// Set stores bool.ToString(), which gives "True" or "False", so only an exact "True" reads
    /// back as true.
    /// </summary>
    public static bool WriteAutoAdd { get { return Get("WriteAutoAdd", "False") == "True"; } set { Set("WriteAutoAdd", value); } }

    /// <summary>
    /// EPC写卡: 最后写入的卡号
    /// </summary>
    public static long WriteCard { get { return Convert.ToInt64(Get("WriteCard", "0")); } set { Set("WriteCard", value); } }

    /// <summary>
    /// 读取配置文件
    /// </summary>
    public static void Load()
    {
        // The map starts empty, so when the file is missing every property returns its default.
        _values = new Dictionary<string, string>();
        if (!File.Exists(FileName)) return;
        foreach (string line in File.ReadAllLines(FileName))
        {
            int i = line.IndexOf('=');
            // Splits at the first '=' only, so a value may itself contain '='; lines with no '='
            // or an empty key are ignored, and a repeated key keeps its last value.
            if (i > 0) _values[line.Substring(0, i)] = line.Substring(i + 1);
        }
    }

    private static string Get(string key, string defaultValue)
    {
        string value;
        return _values.TryGetValue(key, out value) ? value : defaultValue;
    }

    private static int GetInt(string key, int defaultValue)
    {
        // A stored value that Convert.ToInt32 cannot parse throws here instead of falling back to
        // the default.
        return Convert.ToInt32(Get(key, defaultValue.ToString()));
    }

    private static void Set(string key, object value)
    {
        // All settings are written back on each change, one line per dictionary key, so the file
        // never holds a key twice.
        _values[key] = value.ToString();
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> pair in _values)
            lines.Add(pair.Key + "=" + pair.Value);
        File.WriteAllLines(FileName, lines.ToArray());
    }
}
