using System.Drawing;

namespace Print1
{
	/// <summary>
	/// A named paper size of the Legacy tab; pt holds the width and height in twentieths of an
	/// inch. Within Print1 this class stands before System.Drawing.Printing.PaperSize.
	/// </summary>
	public class PaperSize
	{
		public string szId;
		public Point pt;

		public PaperSize(string szId, Point pt)
		{
			this.szId = szId;
			this.pt = pt;
		}
	}
}
