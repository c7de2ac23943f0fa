/*
 * A ListView with double buffering switched on, to cut flicker during repaints.
 */
using System.Windows.Forms;

internal class BetterListView : ListView
{
	public BetterListView()
	{
		this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		this.UpdateStyles();
	}
}
