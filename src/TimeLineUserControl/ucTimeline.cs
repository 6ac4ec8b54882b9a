/*
 * Draws a horizontal timeline chart into a bitmap shown by a docked picture box, with one band per
 * Timeline and one coloured bar per TimelineTime entry. DrawMe is the entry point: it makes a
 * fresh bitmap the size of the picture box, paints the bars, then calls DrawBackground to draw
 * tick marks, band names and separators over the same bitmap. Both methods map time to pixels the
 * same way, with milliseconds per pixel equal to the span in milliseconds divided by the picture
 * box width.
 */
using milelix;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Point = System.Drawing.Point;

namespace TimeLineUserControl
{
	public class ucTimeline : UserControl
	{
		/// <summary>
		/// Each entry becomes one horizontal band, in list order, and every entry needs its Details
		/// list set before DrawMe runs.
		/// </summary>
		public List<Timeline> Timelines;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Bitmap flagBitmap;
		private IContainer components;
		private UltraPictureBox pictureBox;

		/// <summary>
		/// Holds the bitmap that DrawMe creates and DrawBackground draws onto, so DrawBackground
		/// needs a prior DrawMe call to have set it.
		/// </summary>
		public Bitmap flag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return flagBitmap;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				flagBitmap = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrawBackground(DateTime dtAb, int iTotalSeconds)
		{
			double totalSeconds = Convert.ToDouble(iTotalSeconds);
			double totalMilliseconds = totalSeconds * 1000.0;
			double width = pictureBox.Width;
			double msPerPixel = totalMilliseconds / width;
			int textTop = 5;
			for (int i = 0; i < iTotalSeconds * 10; i++)
			{
				DateTime tick = dtAb.AddMilliseconds(i * 100);
				double position = (tick - dtAb).TotalMilliseconds / msPerPixel;
				int left = Convert.ToInt32(position);
				int tickWidth = 1;
				Graphics graphics = Graphics.FromImage(flag);
				SolidBrush brush = new SolidBrush(Color.Black);
				graphics.FillRectangle(brush, new Rectangle(left, 0, tickWidth, pictureBox.Height / 10));
				brush.Dispose();
				graphics.Dispose();
			}
			for (int i = 0; i < iTotalSeconds * 10; i++)
			{
				DateTime tick = dtAb.AddMilliseconds(i * 100);
				double position = (tick - dtAb).TotalMilliseconds / msPerPixel;
				int left = Convert.ToInt32(position);
				int tickWidth = 1;
				int top = pictureBox.Height - pictureBox.Height / 10;
				Graphics graphics = Graphics.FromImage(flag);
				SolidBrush brush = new SolidBrush(Color.Black);
				graphics.FillRectangle(brush, new Rectangle(left, top, tickWidth, pictureBox.Height / 10));
				brush.Dispose();
				graphics.Dispose();
			}
			for (int i = 0; i < iTotalSeconds; i++)
			{
				DateTime tick = dtAb.AddSeconds(i);
				double position = (tick - dtAb).TotalMilliseconds / msPerPixel;
				int left = Convert.ToInt32(position);
				int tickWidth = 1;
				Graphics graphics = Graphics.FromImage(flag);
				SolidBrush brush = new SolidBrush(Color.Black);
				graphics.FillRectangle(brush, new Rectangle(left, 0, tickWidth, pictureBox.Height));
				brush.Dispose();
				graphics.Dispose();
			}
			// Each name sits 5 pixels below the top of its band, and band tops use integer
			// division, for example 134 / 2 = 67.
			for (int i = 0; i < Timelines.Count; i++)
			{
				int textLeft = 5;
				int top = pictureBox.Height / Timelines.Count * i;
				top += textTop;
				Graphics graphics = Graphics.FromImage(flag);
				SolidBrush brush = new SolidBrush(Color.Black);
				Font font = new Font("Segoe UI", 10);
				graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
				graphics.DrawString(Timelines[i].Name, font, brush, textLeft, top);
				brush.Dispose();
				graphics.Dispose();
			}
			for (int i = 0; i < Timelines.Count; i++)
			{
				// Skips the last band, so n timelines get n - 1 separator lines.
				if (Timelines.Count > i + 1)
				{
					int lineTop = pictureBox.Height / Timelines.Count * (i + 1);
					Graphics graphics = Graphics.FromImage(flag);
					Pen pen = new Pen(Brushes.Black);
					graphics.DrawLine(pen, 0, lineTop, pictureBox.Width, lineTop);
					pen.Dispose();
					graphics.Dispose();
				}
			}
			pictureBox.Image = flag;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DrawMe(DateTime dtAb, int iTotalSeconds)
		{
			// Returns without drawing when there is nothing to draw; a zero span would also make
			// milliseconds per pixel zero.
			if (!(pictureBox.Width != 0 && pictureBox.Height != 0 && Timelines.Count != 0))
				return;

			if (iTotalSeconds == 0)
				return;

			int marginTop = 10;
			int marginBottom = 10;
			double totalSeconds = Convert.ToDouble(iTotalSeconds);
			double totalMilliseconds = totalSeconds * 1000.0;
			double width = pictureBox.Width;
			double msPerPixel = totalMilliseconds / width;
			int lineCount = Timelines.Count;
			int lineHeight = pictureBox.Height / lineCount;
			flag = new Bitmap(pictureBox.Width, pictureBox.Height);
			int iLine = 0;
			foreach (Timeline item in Timelines)
			{
				foreach (TimelineTime time in item.Details)
				{
					Graphics graphics = Graphics.FromImage(flag);
					SolidBrush brush = new SolidBrush(time.Color);
					// Example: at 25 ms per pixel, an entry 2 seconds after dtAb lasting 500 ms
					// starts at pixel 80 and is 20 pixels wide.
					double position = (time.Zeitpunkt - dtAb).TotalMilliseconds / msPerPixel;
					double length = Convert.ToDouble(time.Millisekunden) / msPerPixel;
					// Any bar narrower than one pixel is widened to one pixel and coloured
					// DarkGreen instead of its own colour.
					if (length < 1.0)
					{
						length = 1.0;
						brush.Color = Color.DarkGreen;
					}
					int left = Convert.ToInt32(position);
					int barWidth = Convert.ToInt32(length);
					// With a 134 pixel height and two timelines, each band is 67 high and each bar
					// is 47 high after the 10 pixel top and bottom margins.
					graphics.FillRectangle(brush, new Rectangle(left, iLine * lineHeight + marginTop, barWidth, lineHeight - marginTop - marginBottom));
					brush.Dispose();
					graphics.Dispose();
				}
				iLine++;
			}
			pictureBox.Image = null;
			pictureBox.Image = flag;
			GC.Collect();
			DrawBackground(dtAb, iTotalSeconds);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ucTimeline()
		{
			Timelines = new List<Timeline>();
			components = null;
			InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The picture box fills the control and never scales its image, so the bitmap made at its
		/// exact size is shown pixel for pixel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			pictureBox = new UltraPictureBox();
			SuspendLayout();
			pictureBox.BackColor = Color.FromArgb(160, 203, 55);
			pictureBox.BorderShadowColor = Color.Empty;
			pictureBox.BorderStyle = UIElementBorderStyle.Solid;
			pictureBox.Dock = DockStyle.Fill;
			pictureBox.Location = new Point(0, 0);
			pictureBox.Name = "ucTimeline";
			pictureBox.ScaleImage = ScaleImage.Never;
			pictureBox.Size = new Size(400, 134);
			pictureBox.TabIndex = 2;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(pictureBox);
			Name = "ucTimeline";
			Size = new Size(400, 134);
			ResumeLayout(false);
		}
	}

	/// <summary>
	/// Details is not created by the constructor and must be assigned by the caller.
	/// </summary>
	public class Timeline
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TimelineTime> details;

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				name = value;
			}
		}
		public List<TimelineTime> Details
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return details;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				details = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Timeline()
		{
		}
	}

	/// <summary>
	/// Zeitpunkt is used as a bar's start time and Millisekunden as its length; Color is the bar's
	/// fill.
	/// </summary>
	public class TimelineTime
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Color color;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime zeitpunkt;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int millisekunden;

		public Color Color
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return color;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				color = value;
			}
		}
		public DateTime Zeitpunkt
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return zeitpunkt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				zeitpunkt = value;
			}
		}
		public int Millisekunden
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return millisekunden;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				millisekunden = value;
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TimelineTime()
		{
		}
	}
}
