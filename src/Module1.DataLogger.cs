/*
 * Stops a data logger and formats numbers with leading zeros.
 */
using System;
using System.Windows.Forms;



internal partial class Module1
{
    // データロガー停止の処理
    internal static void tmDL_Stop(Class_DL datalogger)
    {
        // Only a logger in State 1 is closed, so a repeated stop call leaves the closed writer
        // alone.
        if (datalogger.State == 1)
        {
            datalogger.State = 0;
            datalogger.Stream_Writer.Close();
        }
    }

    // 指定桁数に満たない分だけ先頭を0で埋めた文字列を返す
    internal static string ZeroPadding(int number, int dummy_zero)
    {
        string zeros = "";
        int value = number;
        int added = 0;

        if (dummy_zero - 1 > 0)
        {
            double limit = Math.Pow(10d, dummy_zero - 1);
            while (value < limit)
            {
                zeros += "0";
                value *= 10;
                added++;
                // Caps padding at dummy_zero-1 zeros, which also ends the loop for 0: with 3
                // digits, 5 gives "005" and 0 gives "000".
                if (added >= dummy_zero - 1)
                {
                    break;
                }
            }
        }

        return zeros + Convert.ToString(number);
    }
}
