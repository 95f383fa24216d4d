/*
 * Draws one key of an on-screen keyboard as a themed push button, with up to four corner labels
 * and an optional image. Colors, fonts and the full or partial paint mode come from the parent
 * when it is a KeyboardControl. Without such a parent, colors are Color.Empty and fonts null.
 * Mouse events switch the button state and repaint. In partial mode, labels that repeat another
 * label are hidden, and the first text that stays takes the parent's active color and font
 * instead. Setting a label repaints the key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RuTastComponents
{
	public class KeyboardKeyControl : Control
	{
		/// <summary>
		/// Only stored here; in design mode it is drawn as the button caption.
		/// </summary>
		private byte scancode;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The first text is the control's own Text, drawn at the lower-left corner.
		/// </summary>
		public string FirstText
		{
			get { return Text; }
			set { Text = value; Invalidate();}
		}
		private Image image = null;
		/// <summary>
		/// Button state passed to ButtonRenderer; the mouse overrides change it.
		/// </summary>
		private PushButtonState state = PushButtonState.Normal;
		private String firstTextShift = "";
		private String secondText = "";
		private String secondTextShift = "";
		/// <summary>
		/// Pixel margin between labels and the key edges; both paint methods shift the text
		/// rectangle by it.
		/// </summary>
		private Size textOffset = new Size(3, 3);
		private Point imageStart = new Point(5, 5);
		private SizeF keyboardLocation = new SizeF(1, 1);
		private SizeF keyboardSize = new SizeF(1, 1);
		/// <summary>
		/// Pixels of this color in Image are drawn transparent.
		/// </summary>
		private Color imageTransparentColor = Color.Magenta;

		public KeyboardKeyControl()
		{
			InitializeComponent();
			Size = new Size(33, 33);
			this.MouseDown +=new MouseEventHandler(KeyboardKeyControl_MouseDown);
		}

		void KeyboardKeyControl_MouseDown(object sender, MouseEventArgs e)
		{
			if (ContextMenuStrip != null)
			{
				// Puts the pressed key into the shared context menu's Tag, so the Tag names the
				// key last pressed.
				ContextMenuStrip.Tag = this;
			}
		}

		public byte Scancode
		{
			get { return scancode; }
			set { scancode = value; }
		}

		[Description("Left upper corner")]
		public string FirstTextShift
		{
			get { return firstTextShift; }
			set { firstTextShift = value; Invalidate();}
		}

		[Description("Right Bottom Corner")]
		public string SecondText
		{
			get { return secondText; }
			set { secondText = value; Invalidate();}
		}

		[Description("Right Upper Corner")]
		public string SecondTextShift
		{
			get { return secondTextShift; }
			set { secondTextShift = value; Invalidate();}
		}

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
			// In the designer the button shows the scan code so keys can be told apart; at run
			// time the button is blank and the labels are drawn over it.
			if (DesignMode)
			{
				ButtonRenderer.DrawButton(pe.Graphics, ClientRectangle, scancode.ToString(), Font, false, state);
			}
			else
			{
				ButtonRenderer.DrawButton(pe.Graphics, ClientRectangle, false, state);
			}
			if (image != null)
			{
				// Works on a copy so MakeTransparent leaves the assigned Image unchanged; the copy
				// is disposed after each paint.
				Bitmap bitmap = new Bitmap(image);
				bitmap.MakeTransparent(imageTransparentColor);
				pe.Graphics.DrawImage(bitmap, imageStart);
				bitmap.Dispose();
			}
			if (FullPaint)
			{
				DoFullPaint(pe);
			}
			else 
			{
				DoPartialPaint(pe);
			}
		}

		/// <summary>
		/// Hides repeated labels. For example, FirstText "a" with FirstTextShift "A" shows only "A"
		/// at top-left. SecondText "ф" with SecondTextShift "Ф" shows only "Ф" at bottom-right.
		/// </summary>
		private void DoPartialPaint(PaintEventArgs pe)
		{
			TextFormatFlags flags = TextFormatFlags.Bottom;
			// Inset on the right and bottom; for a 33x33 key it spans 0..30, leaving 3 pixels for
			// bottom- and right-aligned text.
			Rectangle textRectangle = new Rectangle(0, 0, ClientRectangle.Width - textOffset.Width, ClientRectangle.Height - textOffset.Height);

			flags = TextFormatFlags.Bottom | TextFormatFlags.Right;
			if (string.IsNullOrEmpty(secondText))
			{
				DrawSecondTextShift(pe.Graphics, SecondTextFont, textRectangle, SecondTextColor, flags);
			}
			else if (string.Compare(secondText.ToUpper(), SecondTextShift) == 0)
			{
				// When the shifted second text is the upper case of the unshifted one, only the
				// shifted form is drawn at bottom-right, and top-right stays empty.
				DrawSecondTextShift(pe.Graphics, SecondTextFont, textRectangle, SecondTextColor, flags);
			}
			else
			{
				DrawSecondText(pe.Graphics, SecondTextFont, textRectangle, SecondTextColor, flags);
			}
			// Moving down by the margin turns the bottom inset into a top inset for the top-right
			// label.
			textRectangle.Offset(0, textOffset.Height);
			
			flags = TextFormatFlags.Right;
			// The top-right label appears only when bottom-right holds a different, unshifted
			// second text.
			if (!string.IsNullOrEmpty(secondText) && string.Compare(secondText.ToUpper(), SecondTextShift) != 0)
			{
				DrawSecondTextShift(pe.Graphics, SecondTextFont, textRectangle, SecondTextShiftColor, flags);
			}
			// Moving right gives the left-aligned first texts a left margin too.
			textRectangle.Offset(textOffset.Width, 0);
			flags = TextFormatFlags.Default;
			TextRenderer.DrawText(pe.Graphics, firstTextShift, FirstTextShiftFont, textRectangle, FirstTextShiftColor, flags);

			textRectangle.Offset(0, -textOffset.Height);
			// The lower-left text is skipped when it is only the lower case of the shifted text
			// above it; the compare is case-sensitive.
			if (string.Compare(FirstText.ToUpper(), firstTextShift) != 0)
			{
				flags = TextFormatFlags.Bottom;
				TextRenderer.DrawText(pe.Graphics, FirstText, FirstTextFont, textRectangle, FirstTextColor, flags);
			}
		}

		private void DrawSecondTextShift(Graphics g, Font lSecondTextFont, Rectangle lTextRectangle, Color lSecondTextColor, TextFormatFlags lTextFormatFlags)
		{
			if (!SecondTextShiftAllowedToPaint())
			{
				return;
			}
			TextRenderer.DrawText(g, SecondTextShift, lSecondTextFont, lTextRectangle, lSecondTextColor, lTextFormatFlags);
		}

		/// <summary>
		/// In partial mode, a shifted second text equal to the shifted first text is not drawn, and
		/// the shifted first text then takes the active color and font. Full mode always allows it.
		/// </summary>
		private bool SecondTextShiftAllowedToPaint()
		{
			if (FullPaint)
			{
				return true;
			}
			if (FirstTextShift == SecondTextShift)
			{
				return false;
			}
			return true;
		}

		private void DrawSecondText(Graphics g, Font lSecondTextFont, Rectangle lTextRectangle, Color lSecondTextColor, TextFormatFlags lTextFormatFlags)
		{
			if (!SecondTextAllowedToPaint())
			{
				return;
			}
			TextRenderer.DrawText(g, secondText, lSecondTextFont, lTextRectangle, lSecondTextColor, lTextFormatFlags);
		}

		/// <summary>
		/// Same rule for unshifted texts: when FirstText equals SecondText, only the first text is
		/// drawn, in the active color and font.
		/// </summary>
		private bool SecondTextAllowedToPaint()
		{
			if (FullPaint)
			{
				return true;
			}
			if (FirstText == SecondText)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Draws every label without duplicate checks. When SecondText is empty, the shifted second
		/// text moves to bottom-right and top-right stays empty.
		/// </summary>
		private void DoFullPaint(PaintEventArgs pe)
		{
			TextFormatFlags flags = TextFormatFlags.Bottom;
			Rectangle textRectangle = new Rectangle(0, 0, ClientRectangle.Width - textOffset.Width, ClientRectangle.Height - textOffset.Height);

			flags = TextFormatFlags.Bottom | TextFormatFlags.Right;
			if (string.IsNullOrEmpty(secondText))
			{
				TextRenderer.DrawText(pe.Graphics, secondTextShift, SecondTextFont, textRectangle, SecondTextColor, flags);
			}
			else
			{
				TextRenderer.DrawText(pe.Graphics, secondText, SecondTextFont, textRectangle, SecondTextColor, flags);
			}
			textRectangle.Offset(0, textOffset.Height);
			
			flags = TextFormatFlags.Right;
			if (!string.IsNullOrEmpty(secondText))
			{
				TextRenderer.DrawText(pe.Graphics, secondTextShift, SecondTextFont, textRectangle, SecondTextShiftColor, flags);
			}
			textRectangle.Offset(textOffset.Width, 0);
			flags = TextFormatFlags.Default;
			TextRenderer.DrawText(pe.Graphics, firstTextShift, FirstTextShiftFont, textRectangle, FirstTextShiftColor, flags);

			textRectangle.Offset(0, -textOffset.Height);
			flags = TextFormatFlags.Bottom;
			TextRenderer.DrawText(pe.Graphics, FirstText, FirstTextFont, textRectangle, FirstTextColor, flags);
		}

		private bool IsNumber(string secondText)
		{
			foreach (char ch in secondText)
			{
				if (!char.IsNumber(ch))
				{
					return false;
				}
			}
			return true;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			state = PushButtonState.Pressed;
			Invalidate();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			state = PushButtonState.Hot;
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			state = PushButtonState.Normal;
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Returns to the Hot state after release; calling OnMouseEnter also raises MouseEnter
			// again.
			OnMouseEnter(e);
		}

		/// <summary>
		/// These colors and fonts are read from the parent on each paint, so changes on the parent
		/// show at the key's next repaint.
		/// </summary>
		public Color SecondTextColor
		{
			get 
			{
				if (Parent != null && Parent is KeyboardControl)
				{
					return (Parent as KeyboardControl).SecondTextColor;
				}
				return Color.Empty;
			}
		}

		public Color FirstTextColor
		{
			get
			{
				if (Parent is KeyboardControl && Parent != null)
				{
					if (SecondTextAllowedToPaint())
					{
						return (Parent as KeyboardControl).FirstTextColor;
					}
					return (Parent as KeyboardControl).ActiveColor;
				}
				return Color.Empty;
			}
		}

		public Color FirstTextShiftColor
		{
			get
			{
				if (Parent is KeyboardControl && Parent != null)
				{
					if (SecondTextShiftAllowedToPaint())
					{
						return (Parent as KeyboardControl).FirstTextShiftColor;
					}
					return (Parent as KeyboardControl).ActiveColor;
				}
				return Color.Empty;
			}
		}

		public Color SecondTextShiftColor
		{
			get 
			{
				if (Parent is KeyboardControl && Parent != null)
				{
					return (Parent as KeyboardControl).SecondTextShiftColor;
				}
				return Color.Empty;
			}
		}

		private Font FirstTextFont
		{
			get
			{
				if (Parent is KeyboardControl && Parent != null)
				{
					if (SecondTextAllowedToPaint())
					{
						return (Parent as KeyboardControl).FirstTextFont;
					}
					return (Parent as KeyboardControl).ActiveFont;
				}
				return null;
			}
		}

		private Font FirstTextShiftFont
		{
			get
			{
				if (Parent != null && Parent is KeyboardControl)
				{
					if (SecondTextShiftAllowedToPaint())
					{
						// Uses the parent's FirstTextFont, the same font as the unshifted first
						// text, unless the active font applies.
						return (Parent as KeyboardControl).FirstTextFont;
					}
					return (Parent as KeyboardControl).ActiveFont;
				}
				return null;
			}
		}

		private Font SecondTextFont
		{
			get
			{
				if (Parent is KeyboardControl && Parent != null)
				{
					return (Parent as KeyboardControl).SecondTextFont;
				}
				return null;
			}
		}

		[Description("Key location in keyboard")]
		public SizeF KeyboardLocation
		{
			get { return keyboardLocation; }
			set { keyboardLocation = value; ParentInvalidate(); }
		}

		/// <summary>
		/// A key with no parent yet skips the repaint.
		/// </summary>
		private void ParentInvalidate()
		{
			if (Parent != null)
			{
				Parent.Invalidate();
			}
		}

		[Description("Key size in keyboard")]
		public SizeF KeyboardSize
		{
			get { return keyboardSize; }
			set { keyboardSize = value; }
		}

		public Image Image
		{
			get { return image; }
			set { image = value; }
		}

		[DefaultValue(typeof(Color), "Magenta")]
		public Color ImageTransparentColor
		{
			get { return imageTransparentColor; }
			set { imageTransparentColor = value; }
		}

		/// <summary>
		/// True only when the parent is a KeyboardControl with FullPaint set; otherwise the key
		/// paints in partial mode.
		/// </summary>
		public bool FullPaint
		{
			get 
			{
				return (Parent is KeyboardControl && Parent != null && (Parent as KeyboardControl).FullPaint);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
