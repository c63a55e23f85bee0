/*
 * Holds the column range, text, font and alignment used for one merged cell.
 */
using System.Drawing;

namespace ElriVo.MimeVik
{
	public class TotalContentSetting
	{
		//第一个合并行列头
		public int StartColIndex { get; set; }

		public int EndColIndex { get; set; }

		public string MergeText { get; set; }

		public Font MergeTextFont { get; set; }

		public StringAlignment MergeTextAlignment { get; set; }
	}
}
