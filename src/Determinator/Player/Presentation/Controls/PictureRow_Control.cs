/*
 * Builds a bordered row with a bold title and six text lines as labels on the left and a strip of
 * square thumbnails to their right, one per file name in a pipe-separated list. Init clears and
 * refills the panel, Create_Label shortens each text and puts the full text in a tooltip, and
 * Create_PictureBox scales each stream from the entry's GetFile to fit the square using
 * GetAspectRatio.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Jalririo.Determinator.Player.Presentation.Forms;

namespace Jalririo.Determinator.Player.Presentation.Controls
{
	public partial class PictureRow_Control : UserControl
	{
		public PictureRow_Control()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each call clears the panel's children, so calling Init again replaces the row; size is
		/// the thumbnail edge in pixels.
		/// </summary>
		public void Init(int size, Entry entry, string path, string list, string text, string text1, string text2, string text3, string text4, string text5, string text6)
		{
			Font tittleFont = new Font("Tahoma", 9, FontStyle.Bold);
			Font textFont = new Font("Tahoma", 8, FontStyle.Regular);
			Main_Panel.Controls.Clear();

			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 10, text, tittleFont, 25));
			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 30, text1, textFont, 35));
			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 50, text2, textFont, 35));
			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 70, text3, textFont, 35));
			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 90, text4, textFont, 35));
			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 110, text5, textFont, 35));
			Main_Panel.Controls.Add(Create_Label(100 + size, 15, 130, text6, textFont, 35));

			// Empty segments are dropped, so "a.png||b.png" yields two pictures.
			string[] parts = list.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

			// The index starts at 1, so with size 64 the first picture's left edge is 100 + 1 * 69
			// = 169.
			for (int i = 1; i <= parts.Length; i++)
			{
				Main_Panel.Controls.Add(Create_PictureBox(text, size, i, entry.GetFile(parts[i - 1]), parts[i - 1]));
			}

			Main_Panel.Width = 100 + parts.Length * size + size;
			Main_Panel.Height = size;
		}

		private Label Create_Label(int width, int height, int top, string text, Font font, int truncate)
		{
			Label result = new Label();
			result.Text = Truncate(text, truncate);
			result.Left = 20;
			result.Top = top;
			result.Width = width - 20;
			result.Height = height;
			result.Font = font;
			result.TextAlign = ContentAlignment.TopLeft;

			MainToolTip.SetToolTip(result, text);

			return result;
		}

		private string Truncate(string text, int length)
		{
			// Longer text is cut to the given length plus "...", so a 40-character line becomes 35
			// characters and the dots.
			if (text.Length <= length) return text;
			return text.Substring(0, length) + "...";
		}

		private PictureBox Create_PictureBox(string title, int size, int index, Stream stream, string fileName)
		{
			PictureBox result = new PictureBox();

			result.Left = 100 + index * (size + 5);
			result.Top = 0;
			result.Width = size;
			result.Height = size;
			result.Click += (s, e) => new ShowPictureForm(null, title, fileName).Show();

			// Without a stream the box stays empty but still opens the picture form on click.
			if (stream == null) return result;

			Bitmap source = new Bitmap(stream);
			double ratio = GetAspectRatio(new Size(source.Width, source.Height), new Size(result.Width, result.Height));
			int aspectWidth = (int)(ratio * source.Width);
			int aspectHeight = (int)(ratio * source.Height);

			Bitmap scaled = new Bitmap(aspectWidth, aspectHeight);

			using (Graphics g = Graphics.FromImage(scaled))
			{
				g.DrawImage(source, 
					new Rectangle(0, 0, aspectWidth, aspectHeight), 
					new Rectangle(0, 0, source.Width, source.Height), 
					GraphicsUnit.Pixel);
			}
			// Only the scaled copy is kept by the PictureBox, so the source bitmap and its stream
			// are released here.
			source.Dispose();
			stream.Dispose();

			result.Image = scaled;
			result.SizeMode = PictureBoxSizeMode.CenterImage;

			return result;
		}

		/// <summary>
		/// Picks the scale at which the limiting side fits: for a 200x100 source in 64x64, 1 &lt;
		/// 2, so 64/200 = 0.32 gives 64x32.
		/// </summary>
		private double GetAspectRatio(Size aSource, Size aTarget)
		{
			double targetRatio = (double) aTarget.Width / (double) aTarget.Height;
			double sourceRatio = (double) aSource.Width / (double) aSource.Height;
			return targetRatio < sourceRatio ? (double)aTarget.Width / (double)aSource.Width : (double)aTarget.Height / (double)aSource.Height;
		}
	}
}
