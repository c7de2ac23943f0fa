/*
 * Holds one data logger's state, timing, output file, writer and device info.
 */
using System.IO;

/*
 * データロガー用クラスファイル
 */

// データロガー用クラス
public partial class Class_DL
{
    /// <summary>
    /// 1 means logging is active.
    /// </summary>
    public int State;
    public int Interval;
    public int Count;
    public double Time;
    public string Filename;
    public StreamWriter Stream_Writer;
    public SMCDEF.Struct_SMC_Info Info;
    public SMCDEF.Struct_LNX_Info LnxInfo;
}
