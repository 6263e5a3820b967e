using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Welnorix
{
	public enum RtfColor
	{
		Black,
		White
	}

	/// <summary>
	/// RichTextBox that takes RTF pieces and pictures and prints its text page by page.
	/// </summary>
	public class ExRichTextBox : RichTextBox
	{
		public RtfColor HiglightColor { get; set; }
		public RtfColor TextColor { get; set; }

		/// <summary>
		/// Returns the RTF picture group for the image: its size and its JPEG data in hex. (Mono's
		/// RichTextBox skips JPEG pictures; the PNG ones it tries to place fail past the first line.)
		/// </summary>
		public string GetImageAsRtf(Image image)
		{
			MemoryStream ms = new MemoryStream();
			image.Save(ms, ImageFormat.Jpeg);
			StringBuilder rtf = new StringBuilder();
			// The goal size is in twips, 15 to a pixel at 96 dpi.
			rtf.Append(@"{\pict\jpegblip\picw" + image.Width + @"\pich" + image.Height);
			rtf.Append(@"\picwgoal" + image.Width * 15 + @"\pichgoal" + image.Height * 15 + " ");
			rtf.Append(BitConverter.ToString(ms.ToArray()).Replace("-", ""));
			rtf.Append("}");
			return rtf.ToString();
		}

		/// <summary>
		/// Appends the RTF at the end of the text. Characters outside ASCII, such as the Czech
		/// values filled into a template, are written as RTF \u escapes so that they keep their
		/// letters whatever code page the box reads the RTF with.
		/// </summary>
		public void AppendRtf(string rtf)
		{
			StringBuilder ascii = new StringBuilder();
			foreach (char c in rtf)
			{
				ascii.Append(c < 128 ? c.ToString() : @"\u" + (short)c + "?");
			}
			this.Select(this.TextLength, 0);
			this.SelectedRtf = ascii.ToString();
		}

		/// <summary>
		/// Draws the text from charFrom to charTo in whole lines within the page margins and
		/// returns the index of the first character that did not fit.
		/// </summary>
		public int Print(int charFrom, int charTo, PrintPageEventArgs e)
		{
			string text = this.Text.Substring(charFrom, charTo - charFrom);
			StringFormat format = new StringFormat(StringFormatFlags.LineLimit);
			int chars, lines;
			e.Graphics.MeasureString(text, this.Font, e.MarginBounds.Size, format, out chars, out lines);
			SolidBrush brush = new SolidBrush(this.ForeColor);
			e.Graphics.DrawString(text.Substring(0, chars), this.Font, brush, e.MarginBounds, format);
			brush.Dispose();
			format.Dispose();
			return charFrom + chars;
		}
	}
}
