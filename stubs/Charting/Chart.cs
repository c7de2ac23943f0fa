namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, System.ComponentModel.ISupportInitialize { public void BeginInit() {} public void EndInit() {} }
}
