/*
 * Draws an on-screen keyboard made of KeyboardKeyControl children, each with a scancode, a grid
 * position and size, and plain and shifted labels for two layouts. InitializeComponent builds the
 * keys and wires every key's Click and DoubleClick to handlers that re-raise them as KeyClick and
 * DoubleKeyClick, with the key as sender. On each paint, ReCalcLayout turns each key's grid units
 * into pixels from Offset, KeySize and KeyIndent. The colour and font getters choose the active or
 * passive value from ActiveText. Their setters repaint all keys unless BeginUpdate has held the
 * repaint back until EndUpdate.
 */
using System.Windows.Forms;
using System;
using System.Drawing;
namespace RuTastComponents {
	/// <summary>
	/// Клавиатура
	/// </summary>
	public class KeyboardControl : UserControl {

		/// <summary>
		/// Создание компонента
		/// </summary>
		public KeyboardControl() {
			// InitializeComponent has to run first: ContextMenuStripKey, ClearSecondText and
			// ReCalcLayout all walk the Controls collection it fills.
			InitializeComponent();
			// The keyboard itself is kept out of the tab order.
			TabStop = false;
		}

		/// <summary>
		/// Запретить обновление экрана каждый раз, когда меняются цвета и т. п.
		/// </summary>
		public void BeginUpdate() {
			// Only the setters that go through IfAllowedInvalidateAllKeys are held back; Offset,
			// KeySize and KeyIndent still repaint at once.
			invalidateAllowed = false;
		}

		/// <summary>
		/// Делает компонент видимым.
		/// </summary>
		public void EndUpdate() {
			// Always repaints all keys, even if nothing changed since BeginUpdate.
			invalidateAllowed = true;
			InvalidateAllKeys();
		}

		/// <summary>
		/// Shared by BeginUpdate, EndUpdate and the deferred setters, and true by default so
		/// setters repaint at once. Calls do not nest: after two BeginUpdate calls, a single
		/// EndUpdate turns repainting back on.
		/// </summary>
		bool invalidateAllowed = true;
		/// <summary>
		/// This gate is used by the colour, font, ActiveText and FullPaint setters, so a batch of
		/// such changes costs one repaint in EndUpdate.
		/// </summary>
		private void IfAllowedInvalidateAllKeys() {
			if (invalidateAllowed) InvalidateAllKeys();
		}

		/// <summary>
		/// Перерисовать все клавиши
		/// </summary>
		public void InvalidateAllKeys() {
			// Invalidates only the child keys, not this control, so no relayout is triggered.
			foreach (Control item in Controls) item.Invalidate();
		}

		/// <summary>
		/// Цвет основного символа выбранной клавиатуры.
		/// </summary>
		public Color FirstTextColor {
			// The first layout takes ActiveColor only while ActiveText is first; otherwise it
			// takes PassiveColor.
			get { return ActiveText == ActiveKeyboardLayout.first ? ActiveColor : PassiveColor; }
		}

		/// <summary>
		/// Цвет символа, вызываемого с регистровой клавишей (Shift).
		/// </summary>
		public Color FirstTextShiftColor {
			// Shifted characters use the same colour as the unshifted ones of the same layout.
			get { return FirstTextColor; }
		}

		/// <summary>
		/// Цвет символа альтернативной раскладки.
		/// </summary>
		public Color SecondTextColor {
			// Mirrors FirstTextColor: with ActiveText set to second, the second layout gets
			// ActiveColor and the first gets PassiveColor.
			get { return ActiveText == ActiveKeyboardLayout.second ? ActiveColor : PassiveColor; }
		}

		/// <summary>
		/// Цвет символа альтернативной раскладки с регистровой клавишей.
		/// </summary>
		public Color SecondTextShiftColor {
			get { return SecondTextColor; }
		}

		/// <summary>
		/// Цвет активной раскладки. Например, Первая раскладка, когда включен первый компонент.
		/// </summary>
		public Color ActiveColor {
			get { return activeColor; }
			// The value is stored even during BeginUpdate; only the repaint is deferred.
			set { activeColor = value; IfAllowedInvalidateAllKeys(); }
		}

		/// <summary>
		/// Цвет пассивной раскладки.  Например, четвертая раскладка, когда включен первый компонент.
		/// </summary>
		public Color PassiveColor {
			get { return passiveColor; }
			set { passiveColor = value; IfAllowedInvalidateAllKeys(); }
		}

		/// <summary>
		/// Активный компонент (1-2).
		/// </summary>
		public ActiveKeyboardLayout ActiveText {
			get { return activeText; }
			// Changing ActiveText flips the result of the four colour getters and the two font
			// getters at once, so one repaint of all keys covers them all.
			set { activeText = value; IfAllowedInvalidateAllKeys(); }
		}

		/// <summary>
		/// Смещение от левого верхнего угла.
		/// </summary>
		[System.ComponentModel.Description("Offset from left top corner to key")]
		public Point Offset {
			get { return offset; }
			// Invalidate, not InvalidateAllKeys, is used so that OnPaint runs again and
			// repositions the keys; this setter is not held back by BeginUpdate.
			set { offset = value; Invalidate(); }
		}

		/// <summary>
		/// Отображать все символы.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("If true, shows all symbols. If false, hides the double symbols, e. g. numbers.")]
		public bool FullPaint {
			get { return fullPaint; }
			// Stored and repainted like the colours, so it is also held back by BeginUpdate.
			set { fullPaint = value; IfAllowedInvalidateAllKeys(); }
		}

		/// <summary>
		/// Размер клавиши
		/// </summary>
		public Size KeySize {
			get { return keySize; }
			// Repaints this control so that OnPaint resizes and moves every key; not held back by
			// BeginUpdate.
			set { keySize = value; Invalidate(); }
		}

		/// <summary>
		/// Отступ между клавишами.
		/// </summary>
		[System.ComponentModel.Description("Indents between keys")]
		public Size KeyIndent {
			get { return keyIndent; }
			// Repaints this control so that OnPaint moves every key; not held back by BeginUpdate.
			set { keyIndent = value; Invalidate(); }
		}

		/// <summary>
		/// Шрифт активной раскладки.
		/// </summary>
		public Font ActiveFont {
			get { return activeFont; }
			// The field owns whatever font it holds when Dispose runs, and that font is disposed
			// there, including one assigned through this setter.
			set { activeFont = value; IfAllowedInvalidateAllKeys(); }
		}

		/// <summary>
		/// Шрифт пассивной клавиатуры
		/// </summary>
		public Font PassiveFont {
			get { return passiveFont; }
			set { passiveFont = value; IfAllowedInvalidateAllKeys(); }
		}

		/// <summary>
		/// Шрифт основной раскладки.
		/// </summary>
		public Font FirstTextFont {
			// The font follows the same active/passive choice as FirstTextColor.
			get { return ActiveText == ActiveKeyboardLayout.first ? ActiveFont : PassiveFont; }
		}

		/// <summary>
		/// Шрифт альтернативной раскладке.
		/// </summary>
		public Font SecondTextFont {
			// Mirrors FirstTextFont: the second layout gets ActiveFont only while ActiveText is
			// second.
			get { return ActiveText == ActiveKeyboardLayout.second ? ActiveFont : PassiveFont; }
		}

		/// <summary>
		/// ContextMenu клавиш.
		/// </summary>
		public ContextMenuStrip ContextMenuStripKey {
			// The getter returns the last menu handed to a key.
			get { return contextMenuStipKey; }
			// The menu is given to every KeyboardKeyControl present at the time of assignment.
			set {
				// The field is written only inside the loop. With no KeyboardKeyControl children
				// the assignment is dropped, and keys added later do not get the menu.
				foreach (Control control in Controls)
					if (control is KeyboardKeyControl) {
						contextMenuStipKey = value;
						(control as KeyboardKeyControl).ContextMenuStrip = contextMenuStipKey;
					}


			}
		}

		private Color firstTextShiftColor = Color.Black;
		/// <summary>
		/// These three defaults drive ReCalcLayout. One grid step is 33 + 2 = 35 pixels, and
		/// everything is shifted by 3 pixels from the top left.
		/// </summary>
		private Point offset = new Point(3, 3);
		private Size keySize = new Size(33, 33);
		private Size keyIndent = new Size(2, 2);
		/// <summary>
		/// The active layout is drawn in red and the passive one in black.
		/// </summary>
		private Color activeColor = Color.Red;
		private Color passiveColor = Color.Black;
		/// <summary>
		/// The active font is slightly larger (9 against 8.25). Both fonts are created per instance
		/// and released in Dispose.
		/// </summary>
		private Font activeFont = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
		private Font passiveFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);

		/// <summary>
		/// Отрисовывает клавиатуру.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			// Layout is recomputed on every paint, so the Location and Size set in
			// InitializeComponent are overwritten; each key is placed only from its
			// KeyboardLocation and KeyboardSize grid units.
			ReCalcLayout();
			// Runs after the keys have been moved, so Paint handlers see the new layout.
			base.OnPaint(e);
		}

		/// <summary>
		/// Converts grid units to pixels. A key KeyboardSize.Width units wide spans that many key
		/// widths plus the indents between them: with the defaults, 1.5 units give 1.5*33 + 0.5*2 =
		/// 50.5, cast to 50 pixels.
		/// </summary>
		private void ReCalcLayout() {
			// Fraction of a key height by which every row except row 0 is pushed down, leaving a
			// gap under the top row.
			const double up = 0.25;
			// Only KeyboardKeyControl children are sized and placed; any other child keeps its own
			// bounds.
			foreach (Control item in Controls)
				if (item is KeyboardKeyControl) {
					KeyboardKeyControl key = item as KeyboardKeyControl;
					// Example with the defaults for the Enter key, grid size (1, 2): width 1*33 +
					// 0*2 = 33, height 2*33 + 1*2 = 68. It spans two rows and includes the indent
					// between them.
					key.Size = new Size(
						(int)(key.KeyboardSize.Width * keySize.Width + (key.KeyboardSize.Width - 1) * keyIndent.Width),
						(int)(key.KeyboardSize.Height * keySize.Height + (key.KeyboardSize.Height - 1) * keyIndent.Height)
						);
					// With the defaults, a key at grid (2.5, 1) lands at X = 3 + (int)(2.5*35) =
					// 90 and Y = 3 + (int)(0.25*33 + 1*35) = 3 + 43 = 46. A row-0 key gets no
					// extra gap, so Y = 3.
					if (key.KeyboardLocation.Height >= 1)
						// если это клавиша не из верхнего ряда, то смещение на заданную величину
						key.Location = new Point(
							offset.X + (int)(key.KeyboardLocation.Width * (keySize.Width + keyIndent.Width)),
							offset.Y + (int)(up * KeySize.Height +
							key.KeyboardLocation.Height * (keySize.Height + keyIndent.Height))
							);
					else key.Location = new Point(
							offset.X + (int)(key.KeyboardLocation.Width * (keySize.Width + keyIndent.Width)),
							offset.Y + (int)(key.KeyboardLocation.Height * (keySize.Height + keyIndent.Height))
							);
				}
		}

		/// <summary>
		/// Очищает надписи альтернативной раскладки.
		/// </summary>
		public void ClearSecondText() {
			// Both the plain and the shifted character of the second layout are set to an empty
			// string on every key.
			foreach (Control item in Controls)
				if (item is KeyboardKeyControl)
					(item as KeyboardKeyControl).SecondText = (item as KeyboardKeyControl).SecondTextShift = "";
		}


		/// <summary>
		/// Вызывается при нажатии на клавишу
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		public event System.EventHandler KeyClick;

		/// <summary>
		/// Вызывается при двойном нажатии на клавишу.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		public event System.EventHandler DoubleKeyClick;

		/// <summary>
		/// The null check skips raising the event when no handler is attached, which avoids a
		/// NullReferenceException.
		/// </summary>
		private void keyboardKeyControl_Click(object sender, EventArgs e) {
			// sender is the clicked KeyboardKeyControl, so a handler identifies the key through
			// its Scancode.
			if (KeyClick != null) KeyClick.Invoke(sender, e); 
		}

		/// <summary>
		/// The null check keeps a double click with no subscribers from throwing.
		/// </summary>
		private void keyboardKeyControl_DoubleClick(object sender, EventArgs e) {
			// sender is the double-clicked KeyboardKeyControl, as for KeyClick.
			if (DoubleKeyClick != null) DoubleKeyClick.Invoke(sender, e);
		}

		ActiveKeyboardLayout activeText;
		bool fullPaint;
		/// <summary>
		/// Backing field for ContextMenuStripKey, set only when at least one key exists.
		/// </summary>
		ContextMenuStrip contextMenuStipKey;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// There is one field per key. Each field's number matches the Scancode that
		/// InitializeComponent gives that key, for example keyboardKeyControl57 gets Scancode 57.
		/// </summary>
		private KeyboardKeyControl keyboardKeyControl59;
		private KeyboardKeyControl keyboardKeyControl60;
		private KeyboardKeyControl keyboardKeyControl41;
		private KeyboardKeyControl keyboardKeyControl2;
		private KeyboardKeyControl keyboardKeyControl61;
		private KeyboardKeyControl keyboardKeyControl62;
		private KeyboardKeyControl keyboardKeyControl63;
		private KeyboardKeyControl keyboardKeyControl64;
		private KeyboardKeyControl keyboardKeyControl65;
		private KeyboardKeyControl keyboardKeyControl66;
		private KeyboardKeyControl keyboardKeyControl67;
		private KeyboardKeyControl keyboardKeyControl68;
		private KeyboardKeyControl keyboardKeyControl87;
		private KeyboardKeyControl keyboardKeyControl88;
		private KeyboardKeyControl keyboardKeyControl3;
		private KeyboardKeyControl keyboardKeyControl4;
		private KeyboardKeyControl keyboardKeyControl5;
		private KeyboardKeyControl keyboardKeyControl6;
		private KeyboardKeyControl keyboardKeyControl7;
		private KeyboardKeyControl keyboardKeyControl8;
		private KeyboardKeyControl keyboardKeyControl9;
		private KeyboardKeyControl keyboardKeyControl10;
		private KeyboardKeyControl keyboardKeyControl11;
		private KeyboardKeyControl keyboardKeyControl12;
		private KeyboardKeyControl keyboardKeyControl13;
		private KeyboardKeyControl keyboardKeyControl15;
		private KeyboardKeyControl keyboardKeyControl16;
		private KeyboardKeyControl keyboardKeyControl17;
		private KeyboardKeyControl keyboardKeyControl18;
		private KeyboardKeyControl keyboardKeyControl19;
		private KeyboardKeyControl keyboardKeyControl20;
		private KeyboardKeyControl keyboardKeyControl21;
		private KeyboardKeyControl keyboardKeyControl22;
		private KeyboardKeyControl keyboardKeyControl23;
		private KeyboardKeyControl keyboardKeyControl24;
		private KeyboardKeyControl keyboardKeyControl25;
		private KeyboardKeyControl keyboardKeyControl26;
		private KeyboardKeyControl keyboardKeyControl27;
		private KeyboardKeyControl keyboardKeyControl28;
		private KeyboardKeyControl keyboardKeyControl58;
		private KeyboardKeyControl keyboardKeyControl30;
		private KeyboardKeyControl keyboardKeyControl31;
		private KeyboardKeyControl keyboardKeyControl32;
		private KeyboardKeyControl keyboardKeyControl33;
		private KeyboardKeyControl keyboardKeyControl34;
		private KeyboardKeyControl keyboardKeyControl35;
		private KeyboardKeyControl keyboardKeyControl36;
		private KeyboardKeyControl keyboardKeyControl37;
		private KeyboardKeyControl keyboardKeyControl38;
		private KeyboardKeyControl keyboardKeyControl39;
		private KeyboardKeyControl keyboardKeyControl40;
		private KeyboardKeyControl keyboardKeyControl43;
		private KeyboardKeyControl keyboardKeyControl14;
		private KeyboardKeyControl keyboardKeyControl86;
		private KeyboardKeyControl keyboardKeyControl44;
		private KeyboardKeyControl keyboardKeyControl45;
		private KeyboardKeyControl keyboardKeyControl46;
		private KeyboardKeyControl keyboardKeyControl47;
		private KeyboardKeyControl keyboardKeyControl48;
		private KeyboardKeyControl keyboardKeyControl49;
		private KeyboardKeyControl keyboardKeyControl50;
		private KeyboardKeyControl keyboardKeyControl51;
		private KeyboardKeyControl keyboardKeyControl52;
		private KeyboardKeyControl keyboardKeyControl53;
		private KeyboardKeyControl keyboardKeyControl57;

		/// <summary>
		/// Очистить ресурсы, используемые клавиатурой.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components holds designer-created components; the key controls are children and are
			// released through base.Dispose.
			if (disposing && (components != null)) {
				// This releases the designer's component container. The child keys are disposed by
				// base.Dispose through the Controls collection.
				components.Dispose();
			}
			if (disposing) {
				// The two fonts held in the fields are disposed only on an explicit Dispose, not
				// from a finalizer.
				activeFont.Dispose();
				passiveFont.Dispose();
			}
			// Called last, so the child keys and the control itself are released after the fields
			// above.
			base.Dispose(disposing);
		}

		/// <summary>
		/// For each key, this sets the labels, optional image, grid location and size, scancode and
		/// handlers. The pixel Location and Size written here only count until the first paint,
		/// when ReCalcLayout replaces them from the grid values. For most letter keys,
		/// FirstTextShift holds the Latin letter and SecondTextShift holds the Cyrillic one, while
		/// both plain texts stay empty. SuspendLayout and ResumeLayout(false) add all children
		/// without a layout pass for each one.
		/// </summary>
		private void InitializeComponent() {
			this.keyboardKeyControl57 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl53 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl52 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl51 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl50 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl49 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl48 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl47 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl46 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl45 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl44 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl86 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl14 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl43 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl40 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl39 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl38 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl37 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl36 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl35 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl34 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl33 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl32 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl31 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl30 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl58 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl28 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl27 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl26 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl25 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl24 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl23 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl22 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl21 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl20 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl19 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl18 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl17 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl16 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl15 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl13 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl12 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl11 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl10 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl9 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl8 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl7 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl6 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl5 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl4 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl3 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl88 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl87 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl68 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl67 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl66 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl65 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl64 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl63 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl62 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl61 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl2 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl41 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl60 = new RuTastComponents.KeyboardKeyControl();
			this.keyboardKeyControl59 = new RuTastComponents.KeyboardKeyControl();
			this.SuspendLayout();
			// 
			// keyboardKeyControl57
			// 
			this.keyboardKeyControl57.FirstText = "";
			this.keyboardKeyControl57.FirstTextShift = "";
			this.keyboardKeyControl57.Image = null;
			this.keyboardKeyControl57.KeyboardLocation = new System.Drawing.SizeF(4F, 5F);
			this.keyboardKeyControl57.KeyboardSize = new System.Drawing.SizeF(7F, 1F);
			this.keyboardKeyControl57.Location = new System.Drawing.Point(175, 193);
			this.keyboardKeyControl57.Name = "keyboardKeyControl57";
			this.keyboardKeyControl57.Scancode = 57;
			this.keyboardKeyControl57.SecondText = "";
			this.keyboardKeyControl57.SecondTextShift = "";
			this.keyboardKeyControl57.Size = new System.Drawing.Size(275, 33);
			this.keyboardKeyControl57.TabIndex = 64;
			this.keyboardKeyControl57.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl57.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl53
			// 
			this.keyboardKeyControl53.FirstText = "/";
			this.keyboardKeyControl53.FirstTextShift = "?";
			this.keyboardKeyControl53.Image = null;
			this.keyboardKeyControl53.KeyboardLocation = new System.Drawing.SizeF(11.5F, 4F);
			this.keyboardKeyControl53.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl53.Location = new System.Drawing.Point(472, 154);
			this.keyboardKeyControl53.Name = "keyboardKeyControl53";
			this.keyboardKeyControl53.Scancode = 53;
			this.keyboardKeyControl53.SecondText = ".";
			this.keyboardKeyControl53.SecondTextShift = ",";
			this.keyboardKeyControl53.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl53.TabIndex = 63;
			this.keyboardKeyControl53.Text = "/";
			this.keyboardKeyControl53.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl53.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl52
			// 
			this.keyboardKeyControl52.FirstText = ".";
			this.keyboardKeyControl52.FirstTextShift = ">";
			this.keyboardKeyControl52.Image = null;
			this.keyboardKeyControl52.KeyboardLocation = new System.Drawing.SizeF(10.5F, 4F);
			this.keyboardKeyControl52.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl52.Location = new System.Drawing.Point(433, 154);
			this.keyboardKeyControl52.Name = "keyboardKeyControl52";
			this.keyboardKeyControl52.Scancode = 52;
			this.keyboardKeyControl52.SecondText = "";
			this.keyboardKeyControl52.SecondTextShift = "Ю";
			this.keyboardKeyControl52.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl52.TabIndex = 62;
			this.keyboardKeyControl52.Text = ".";
			this.keyboardKeyControl52.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl52.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl51
			// 
			this.keyboardKeyControl51.FirstText = ",";
			this.keyboardKeyControl51.FirstTextShift = "<";
			this.keyboardKeyControl51.Image = null;
			this.keyboardKeyControl51.KeyboardLocation = new System.Drawing.SizeF(9.5F, 4F);
			this.keyboardKeyControl51.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl51.Location = new System.Drawing.Point(394, 154);
			this.keyboardKeyControl51.Name = "keyboardKeyControl51";
			this.keyboardKeyControl51.Scancode = 51;
			this.keyboardKeyControl51.SecondText = "";
			this.keyboardKeyControl51.SecondTextShift = "Б";
			this.keyboardKeyControl51.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl51.TabIndex = 61;
			this.keyboardKeyControl51.Text = ",";
			this.keyboardKeyControl51.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl51.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl50
			// 
			this.keyboardKeyControl50.FirstText = "";
			this.keyboardKeyControl50.FirstTextShift = "M";
			this.keyboardKeyControl50.Image = null;
			this.keyboardKeyControl50.KeyboardLocation = new System.Drawing.SizeF(8.5F, 4F);
			this.keyboardKeyControl50.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl50.Location = new System.Drawing.Point(355, 154);
			this.keyboardKeyControl50.Name = "keyboardKeyControl50";
			this.keyboardKeyControl50.Scancode = 50;
			this.keyboardKeyControl50.SecondText = "";
			this.keyboardKeyControl50.SecondTextShift = "Ь";
			this.keyboardKeyControl50.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl50.TabIndex = 60;
			this.keyboardKeyControl50.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl50.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl49
			// 
			this.keyboardKeyControl49.FirstText = "";
			this.keyboardKeyControl49.FirstTextShift = "N";
			this.keyboardKeyControl49.Image = null;
			this.keyboardKeyControl49.KeyboardLocation = new System.Drawing.SizeF(7.5F, 4F);
			this.keyboardKeyControl49.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl49.Location = new System.Drawing.Point(316, 154);
			this.keyboardKeyControl49.Name = "keyboardKeyControl49";
			this.keyboardKeyControl49.Scancode = 49;
			this.keyboardKeyControl49.SecondText = "";
			this.keyboardKeyControl49.SecondTextShift = "Т";
			this.keyboardKeyControl49.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl49.TabIndex = 59;
			this.keyboardKeyControl49.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl49.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl48
			// 
			this.keyboardKeyControl48.FirstText = "";
			this.keyboardKeyControl48.FirstTextShift = "B";
			this.keyboardKeyControl48.Image = null;
			this.keyboardKeyControl48.KeyboardLocation = new System.Drawing.SizeF(6.5F, 4F);
			this.keyboardKeyControl48.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl48.Location = new System.Drawing.Point(277, 154);
			this.keyboardKeyControl48.Name = "keyboardKeyControl48";
			this.keyboardKeyControl48.Scancode = 48;
			this.keyboardKeyControl48.SecondText = "";
			this.keyboardKeyControl48.SecondTextShift = "И";
			this.keyboardKeyControl48.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl48.TabIndex = 58;
			this.keyboardKeyControl48.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl48.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl47
			// 
			this.keyboardKeyControl47.FirstText = "";
			this.keyboardKeyControl47.FirstTextShift = "V";
			this.keyboardKeyControl47.Image = null;
			this.keyboardKeyControl47.KeyboardLocation = new System.Drawing.SizeF(5.5F, 4F);
			this.keyboardKeyControl47.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl47.Location = new System.Drawing.Point(238, 154);
			this.keyboardKeyControl47.Name = "keyboardKeyControl47";
			this.keyboardKeyControl47.Scancode = 47;
			this.keyboardKeyControl47.SecondText = "";
			this.keyboardKeyControl47.SecondTextShift = "М";
			this.keyboardKeyControl47.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl47.TabIndex = 57;
			this.keyboardKeyControl47.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl47.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl46
			// 
			this.keyboardKeyControl46.FirstText = "";
			this.keyboardKeyControl46.FirstTextShift = "C";
			this.keyboardKeyControl46.Image = null;
			this.keyboardKeyControl46.KeyboardLocation = new System.Drawing.SizeF(4.5F, 4F);
			this.keyboardKeyControl46.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl46.Location = new System.Drawing.Point(199, 154);
			this.keyboardKeyControl46.Name = "keyboardKeyControl46";
			this.keyboardKeyControl46.Scancode = 46;
			this.keyboardKeyControl46.SecondText = "";
			this.keyboardKeyControl46.SecondTextShift = "С";
			this.keyboardKeyControl46.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl46.TabIndex = 56;
			this.keyboardKeyControl46.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl46.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl45
			// 
			this.keyboardKeyControl45.FirstText = "";
			this.keyboardKeyControl45.FirstTextShift = "X";
			this.keyboardKeyControl45.Image = null;
			this.keyboardKeyControl45.KeyboardLocation = new System.Drawing.SizeF(3.5F, 4F);
			this.keyboardKeyControl45.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl45.Location = new System.Drawing.Point(160, 154);
			this.keyboardKeyControl45.Name = "keyboardKeyControl45";
			this.keyboardKeyControl45.Scancode = 45;
			this.keyboardKeyControl45.SecondText = "";
			this.keyboardKeyControl45.SecondTextShift = "Ч";
			this.keyboardKeyControl45.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl45.TabIndex = 55;
			this.keyboardKeyControl45.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl45.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl44
			// 
			this.keyboardKeyControl44.FirstText = "";
			this.keyboardKeyControl44.FirstTextShift = "Z";
			this.keyboardKeyControl44.Image = null;
			this.keyboardKeyControl44.KeyboardLocation = new System.Drawing.SizeF(2.5F, 4F);
			this.keyboardKeyControl44.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl44.Location = new System.Drawing.Point(121, 154);
			this.keyboardKeyControl44.Name = "keyboardKeyControl44";
			this.keyboardKeyControl44.Scancode = 44;
			this.keyboardKeyControl44.SecondText = "";
			this.keyboardKeyControl44.SecondTextShift = "Я";
			this.keyboardKeyControl44.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl44.TabIndex = 54;
			this.keyboardKeyControl44.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl44.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl86
			// 
			this.keyboardKeyControl86.FirstText = "\\";
			this.keyboardKeyControl86.FirstTextShift = "|";
			this.keyboardKeyControl86.Image = null;
			this.keyboardKeyControl86.KeyboardLocation = new System.Drawing.SizeF(1.5F, 4F);
			this.keyboardKeyControl86.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl86.Location = new System.Drawing.Point(82, 154);
			this.keyboardKeyControl86.Name = "keyboardKeyControl86";
			this.keyboardKeyControl86.Scancode = 86;
			this.keyboardKeyControl86.SecondText = "\\";
			this.keyboardKeyControl86.SecondTextShift = "/";
			this.keyboardKeyControl86.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl86.TabIndex = 53;
			this.keyboardKeyControl86.Text = "\\";
			this.keyboardKeyControl86.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl86.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl14
			// 
			this.keyboardKeyControl14.FirstText = "";
			this.keyboardKeyControl14.FirstTextShift = "";
			this.keyboardKeyControl14.Image = RuTastComponents.Properties.Resources.keyBackspace;
			this.keyboardKeyControl14.KeyboardLocation = new System.Drawing.SizeF(13F, 1F);
			this.keyboardKeyControl14.KeyboardSize = new System.Drawing.SizeF(2F, 1F);
			this.keyboardKeyControl14.Location = new System.Drawing.Point(554, 40);
			this.keyboardKeyControl14.Name = "keyboardKeyControl14";
			this.keyboardKeyControl14.Scancode = 14;
			this.keyboardKeyControl14.SecondText = "";
			this.keyboardKeyControl14.SecondTextShift = "";
			this.keyboardKeyControl14.Size = new System.Drawing.Size(48, 33);
			this.keyboardKeyControl14.TabIndex = 52;
			this.keyboardKeyControl14.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl14.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl43
			// 
			this.keyboardKeyControl43.FirstText = "\\";
			this.keyboardKeyControl43.FirstTextShift = "|";
			this.keyboardKeyControl43.Image = null;
			this.keyboardKeyControl43.KeyboardLocation = new System.Drawing.SizeF(13F, 3F);
			this.keyboardKeyControl43.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl43.Location = new System.Drawing.Point(534, 115);
			this.keyboardKeyControl43.Name = "keyboardKeyControl43";
			this.keyboardKeyControl43.Scancode = 43;
			this.keyboardKeyControl43.SecondText = "\\";
			this.keyboardKeyControl43.SecondTextShift = "/";
			this.keyboardKeyControl43.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl43.TabIndex = 51;
			this.keyboardKeyControl43.Text = "\\";
			this.keyboardKeyControl43.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl43.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl40
			// 
			this.keyboardKeyControl40.FirstText = "'";
			this.keyboardKeyControl40.FirstTextShift = "\"";
			this.keyboardKeyControl40.Image = null;
			this.keyboardKeyControl40.KeyboardLocation = new System.Drawing.SizeF(12F, 3F);
			this.keyboardKeyControl40.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl40.Location = new System.Drawing.Point(495, 115);
			this.keyboardKeyControl40.Name = "keyboardKeyControl40";
			this.keyboardKeyControl40.Scancode = 40;
			this.keyboardKeyControl40.SecondText = "";
			this.keyboardKeyControl40.SecondTextShift = "Э";
			this.keyboardKeyControl40.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl40.TabIndex = 50;
			this.keyboardKeyControl40.Text = "'";
			this.keyboardKeyControl40.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl40.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl39
			// 
			this.keyboardKeyControl39.FirstText = ";";
			this.keyboardKeyControl39.FirstTextShift = ":";
			this.keyboardKeyControl39.Image = null;
			this.keyboardKeyControl39.KeyboardLocation = new System.Drawing.SizeF(11F, 3F);
			this.keyboardKeyControl39.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl39.Location = new System.Drawing.Point(456, 115);
			this.keyboardKeyControl39.Name = "keyboardKeyControl39";
			this.keyboardKeyControl39.Scancode = 39;
			this.keyboardKeyControl39.SecondText = "";
			this.keyboardKeyControl39.SecondTextShift = "Ж";
			this.keyboardKeyControl39.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl39.TabIndex = 49;
			this.keyboardKeyControl39.Text = ";";
			this.keyboardKeyControl39.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl39.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl38
			// 
			this.keyboardKeyControl38.FirstText = "";
			this.keyboardKeyControl38.FirstTextShift = "L";
			this.keyboardKeyControl38.Image = null;
			this.keyboardKeyControl38.KeyboardLocation = new System.Drawing.SizeF(10F, 3F);
			this.keyboardKeyControl38.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl38.Location = new System.Drawing.Point(417, 115);
			this.keyboardKeyControl38.Name = "keyboardKeyControl38";
			this.keyboardKeyControl38.Scancode = 38;
			this.keyboardKeyControl38.SecondText = "";
			this.keyboardKeyControl38.SecondTextShift = "Д";
			this.keyboardKeyControl38.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl38.TabIndex = 48;
			this.keyboardKeyControl38.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl38.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl37
			// 
			this.keyboardKeyControl37.FirstText = "";
			this.keyboardKeyControl37.FirstTextShift = "K";
			this.keyboardKeyControl37.Image = null;
			this.keyboardKeyControl37.KeyboardLocation = new System.Drawing.SizeF(9F, 3F);
			this.keyboardKeyControl37.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl37.Location = new System.Drawing.Point(378, 115);
			this.keyboardKeyControl37.Name = "keyboardKeyControl37";
			this.keyboardKeyControl37.Scancode = 37;
			this.keyboardKeyControl37.SecondText = "";
			this.keyboardKeyControl37.SecondTextShift = "Л";
			this.keyboardKeyControl37.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl37.TabIndex = 47;
			this.keyboardKeyControl37.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl37.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl36
			// 
			this.keyboardKeyControl36.FirstText = "";
			this.keyboardKeyControl36.FirstTextShift = "J";
			this.keyboardKeyControl36.Image = null;
			this.keyboardKeyControl36.KeyboardLocation = new System.Drawing.SizeF(8F, 3F);
			this.keyboardKeyControl36.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl36.Location = new System.Drawing.Point(339, 115);
			this.keyboardKeyControl36.Name = "keyboardKeyControl36";
			this.keyboardKeyControl36.Scancode = 36;
			this.keyboardKeyControl36.SecondText = "";
			this.keyboardKeyControl36.SecondTextShift = "О";
			this.keyboardKeyControl36.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl36.TabIndex = 46;
			this.keyboardKeyControl36.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl36.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl35
			// 
			this.keyboardKeyControl35.FirstText = "";
			this.keyboardKeyControl35.FirstTextShift = "H";
			this.keyboardKeyControl35.Image = null;
			this.keyboardKeyControl35.KeyboardLocation = new System.Drawing.SizeF(7F, 3F);
			this.keyboardKeyControl35.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl35.Location = new System.Drawing.Point(300, 115);
			this.keyboardKeyControl35.Name = "keyboardKeyControl35";
			this.keyboardKeyControl35.Scancode = 35;
			this.keyboardKeyControl35.SecondText = "";
			this.keyboardKeyControl35.SecondTextShift = "Р";
			this.keyboardKeyControl35.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl35.TabIndex = 45;
			this.keyboardKeyControl35.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl35.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl34
			// 
			this.keyboardKeyControl34.FirstText = "";
			this.keyboardKeyControl34.FirstTextShift = "G";
			this.keyboardKeyControl34.Image = null;
			this.keyboardKeyControl34.KeyboardLocation = new System.Drawing.SizeF(6F, 3F);
			this.keyboardKeyControl34.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl34.Location = new System.Drawing.Point(261, 115);
			this.keyboardKeyControl34.Name = "keyboardKeyControl34";
			this.keyboardKeyControl34.Scancode = 34;
			this.keyboardKeyControl34.SecondText = "";
			this.keyboardKeyControl34.SecondTextShift = "П";
			this.keyboardKeyControl34.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl34.TabIndex = 44;
			this.keyboardKeyControl34.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl34.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl33
			// 
			this.keyboardKeyControl33.FirstText = "";
			this.keyboardKeyControl33.FirstTextShift = "F";
			this.keyboardKeyControl33.Image = null;
			this.keyboardKeyControl33.KeyboardLocation = new System.Drawing.SizeF(5F, 3F);
			this.keyboardKeyControl33.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl33.Location = new System.Drawing.Point(222, 115);
			this.keyboardKeyControl33.Name = "keyboardKeyControl33";
			this.keyboardKeyControl33.Scancode = 33;
			this.keyboardKeyControl33.SecondText = "";
			this.keyboardKeyControl33.SecondTextShift = "А";
			this.keyboardKeyControl33.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl33.TabIndex = 43;
			this.keyboardKeyControl33.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl33.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl32
			// 
			this.keyboardKeyControl32.FirstText = "";
			this.keyboardKeyControl32.FirstTextShift = "D";
			this.keyboardKeyControl32.Image = null;
			this.keyboardKeyControl32.KeyboardLocation = new System.Drawing.SizeF(4F, 3F);
			this.keyboardKeyControl32.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl32.Location = new System.Drawing.Point(183, 115);
			this.keyboardKeyControl32.Name = "keyboardKeyControl32";
			this.keyboardKeyControl32.Scancode = 32;
			this.keyboardKeyControl32.SecondText = "";
			this.keyboardKeyControl32.SecondTextShift = "В";
			this.keyboardKeyControl32.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl32.TabIndex = 42;
			this.keyboardKeyControl32.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl32.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl31
			// 
			this.keyboardKeyControl31.FirstText = "";
			this.keyboardKeyControl31.FirstTextShift = "S";
			this.keyboardKeyControl31.Image = null;
			this.keyboardKeyControl31.KeyboardLocation = new System.Drawing.SizeF(3F, 3F);
			this.keyboardKeyControl31.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl31.Location = new System.Drawing.Point(144, 115);
			this.keyboardKeyControl31.Name = "keyboardKeyControl31";
			this.keyboardKeyControl31.Scancode = 31;
			this.keyboardKeyControl31.SecondText = "";
			this.keyboardKeyControl31.SecondTextShift = "Ы";
			this.keyboardKeyControl31.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl31.TabIndex = 41;
			this.keyboardKeyControl31.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl31.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl30
			// 
			this.keyboardKeyControl30.FirstText = "";
			this.keyboardKeyControl30.FirstTextShift = "A";
			this.keyboardKeyControl30.Image = null;
			this.keyboardKeyControl30.KeyboardLocation = new System.Drawing.SizeF(2F, 3F);
			this.keyboardKeyControl30.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl30.Location = new System.Drawing.Point(105, 115);
			this.keyboardKeyControl30.Name = "keyboardKeyControl30";
			this.keyboardKeyControl30.Scancode = 30;
			this.keyboardKeyControl30.SecondText = "";
			this.keyboardKeyControl30.SecondTextShift = "Ф";
			this.keyboardKeyControl30.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl30.TabIndex = 40;
			this.keyboardKeyControl30.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl30.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl58
			// 
			this.keyboardKeyControl58.FirstText = "";
			this.keyboardKeyControl58.FirstTextShift = "";
			this.keyboardKeyControl58.Image = RuTastComponents.Properties.Resources.keyCapslock;
			this.keyboardKeyControl58.KeyboardLocation = new System.Drawing.SizeF(0F, 3F);
			this.keyboardKeyControl58.KeyboardSize = new System.Drawing.SizeF(2F, 1F);
			this.keyboardKeyControl58.Location = new System.Drawing.Point(5, 115);
			this.keyboardKeyControl58.Name = "keyboardKeyControl58";
			this.keyboardKeyControl58.Scancode = 58;
			this.keyboardKeyControl58.SecondText = "";
			this.keyboardKeyControl58.SecondTextShift = "";
			this.keyboardKeyControl58.Size = new System.Drawing.Size(93, 33);
			this.keyboardKeyControl58.TabIndex = 39;
			this.keyboardKeyControl58.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl58.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl28
			// 
			this.keyboardKeyControl28.FirstText = "";
			this.keyboardKeyControl28.FirstTextShift = "";
			this.keyboardKeyControl28.Image = RuTastComponents.Properties.Resources.keyEnter;
			this.keyboardKeyControl28.KeyboardLocation = new System.Drawing.SizeF(14F, 2F);
			this.keyboardKeyControl28.KeyboardSize = new System.Drawing.SizeF(1F, 2F);
			this.keyboardKeyControl28.Location = new System.Drawing.Point(569, 76);
			this.keyboardKeyControl28.Name = "keyboardKeyControl28";
			this.keyboardKeyControl28.Scancode = 28;
			this.keyboardKeyControl28.SecondText = "";
			this.keyboardKeyControl28.SecondTextShift = "";
			this.keyboardKeyControl28.Size = new System.Drawing.Size(38, 72);
			this.keyboardKeyControl28.TabIndex = 38;
			this.keyboardKeyControl28.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl28.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl27
			// 
			this.keyboardKeyControl27.FirstText = "]";
			this.keyboardKeyControl27.FirstTextShift = "}";
			this.keyboardKeyControl27.Image = null;
			this.keyboardKeyControl27.KeyboardLocation = new System.Drawing.SizeF(12.5F, 2F);
			this.keyboardKeyControl27.KeyboardSize = new System.Drawing.SizeF(1.5F, 1F);
			this.keyboardKeyControl27.Location = new System.Drawing.Point(520, 76);
			this.keyboardKeyControl27.Name = "keyboardKeyControl27";
			this.keyboardKeyControl27.Scancode = 27;
			this.keyboardKeyControl27.SecondText = "";
			this.keyboardKeyControl27.SecondTextShift = "Ъ";
			this.keyboardKeyControl27.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl27.TabIndex = 37;
			this.keyboardKeyControl27.Text = "]";
			this.keyboardKeyControl27.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl27.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl26
			// 
			this.keyboardKeyControl26.FirstText = "[";
			this.keyboardKeyControl26.FirstTextShift = "{";
			this.keyboardKeyControl26.Image = null;
			this.keyboardKeyControl26.KeyboardLocation = new System.Drawing.SizeF(11.5F, 2F);
			this.keyboardKeyControl26.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl26.Location = new System.Drawing.Point(481, 76);
			this.keyboardKeyControl26.Name = "keyboardKeyControl26";
			this.keyboardKeyControl26.Scancode = 26;
			this.keyboardKeyControl26.SecondText = "";
			this.keyboardKeyControl26.SecondTextShift = "Х";
			this.keyboardKeyControl26.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl26.TabIndex = 36;
			this.keyboardKeyControl26.Text = "[";
			this.keyboardKeyControl26.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl26.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl25
			// 
			this.keyboardKeyControl25.FirstText = "";
			this.keyboardKeyControl25.FirstTextShift = "P";
			this.keyboardKeyControl25.Image = null;
			this.keyboardKeyControl25.KeyboardLocation = new System.Drawing.SizeF(10.5F, 2F);
			this.keyboardKeyControl25.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl25.Location = new System.Drawing.Point(442, 77);
			this.keyboardKeyControl25.Name = "keyboardKeyControl25";
			this.keyboardKeyControl25.Scancode = 25;
			this.keyboardKeyControl25.SecondText = "";
			this.keyboardKeyControl25.SecondTextShift = "З";
			this.keyboardKeyControl25.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl25.TabIndex = 35;
			this.keyboardKeyControl25.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl25.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl24
			// 
			this.keyboardKeyControl24.FirstText = "";
			this.keyboardKeyControl24.FirstTextShift = "O";
			this.keyboardKeyControl24.Image = null;
			this.keyboardKeyControl24.KeyboardLocation = new System.Drawing.SizeF(9.5F, 2F);
			this.keyboardKeyControl24.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl24.Location = new System.Drawing.Point(403, 76);
			this.keyboardKeyControl24.Name = "keyboardKeyControl24";
			this.keyboardKeyControl24.Scancode = 24;
			this.keyboardKeyControl24.SecondText = "";
			this.keyboardKeyControl24.SecondTextShift = "Щ";
			this.keyboardKeyControl24.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl24.TabIndex = 34;
			this.keyboardKeyControl24.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl24.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl23
			// 
			this.keyboardKeyControl23.FirstText = "";
			this.keyboardKeyControl23.FirstTextShift = "I";
			this.keyboardKeyControl23.Image = null;
			this.keyboardKeyControl23.KeyboardLocation = new System.Drawing.SizeF(8.5F, 2F);
			this.keyboardKeyControl23.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl23.Location = new System.Drawing.Point(364, 78);
			this.keyboardKeyControl23.Name = "keyboardKeyControl23";
			this.keyboardKeyControl23.Scancode = 23;
			this.keyboardKeyControl23.SecondText = "";
			this.keyboardKeyControl23.SecondTextShift = "Ш";
			this.keyboardKeyControl23.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl23.TabIndex = 33;
			this.keyboardKeyControl23.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl23.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl22
			// 
			this.keyboardKeyControl22.FirstText = "";
			this.keyboardKeyControl22.FirstTextShift = "U";
			this.keyboardKeyControl22.Image = null;
			this.keyboardKeyControl22.KeyboardLocation = new System.Drawing.SizeF(7.5F, 2F);
			this.keyboardKeyControl22.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl22.Location = new System.Drawing.Point(325, 78);
			this.keyboardKeyControl22.Name = "keyboardKeyControl22";
			this.keyboardKeyControl22.Scancode = 22;
			this.keyboardKeyControl22.SecondText = "";
			this.keyboardKeyControl22.SecondTextShift = "Г";
			this.keyboardKeyControl22.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl22.TabIndex = 32;
			this.keyboardKeyControl22.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl22.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl21
			// 
			this.keyboardKeyControl21.FirstText = "";
			this.keyboardKeyControl21.FirstTextShift = "Y";
			this.keyboardKeyControl21.Image = null;
			this.keyboardKeyControl21.KeyboardLocation = new System.Drawing.SizeF(6.5F, 2F);
			this.keyboardKeyControl21.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl21.Location = new System.Drawing.Point(286, 78);
			this.keyboardKeyControl21.Name = "keyboardKeyControl21";
			this.keyboardKeyControl21.Scancode = 21;
			this.keyboardKeyControl21.SecondText = "";
			this.keyboardKeyControl21.SecondTextShift = "Н";
			this.keyboardKeyControl21.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl21.TabIndex = 31;
			this.keyboardKeyControl21.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl21.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl20
			// 
			this.keyboardKeyControl20.FirstText = "";
			this.keyboardKeyControl20.FirstTextShift = "T";
			this.keyboardKeyControl20.Image = null;
			this.keyboardKeyControl20.KeyboardLocation = new System.Drawing.SizeF(5.5F, 2F);
			this.keyboardKeyControl20.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl20.Location = new System.Drawing.Point(247, 78);
			this.keyboardKeyControl20.Name = "keyboardKeyControl20";
			this.keyboardKeyControl20.Scancode = 20;
			this.keyboardKeyControl20.SecondText = "";
			this.keyboardKeyControl20.SecondTextShift = "Е";
			this.keyboardKeyControl20.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl20.TabIndex = 30;
			this.keyboardKeyControl20.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl20.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl19
			// 
			this.keyboardKeyControl19.FirstText = "";
			this.keyboardKeyControl19.FirstTextShift = "R";
			this.keyboardKeyControl19.Image = null;
			this.keyboardKeyControl19.KeyboardLocation = new System.Drawing.SizeF(4.5F, 2F);
			this.keyboardKeyControl19.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl19.Location = new System.Drawing.Point(207, 78);
			this.keyboardKeyControl19.Name = "keyboardKeyControl19";
			this.keyboardKeyControl19.Scancode = 19;
			this.keyboardKeyControl19.SecondText = "";
			this.keyboardKeyControl19.SecondTextShift = "К";
			this.keyboardKeyControl19.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl19.TabIndex = 29;
			this.keyboardKeyControl19.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl19.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl18
			// 
			this.keyboardKeyControl18.FirstText = "";
			this.keyboardKeyControl18.FirstTextShift = "E";
			this.keyboardKeyControl18.Image = null;
			this.keyboardKeyControl18.KeyboardLocation = new System.Drawing.SizeF(3.5F, 2F);
			this.keyboardKeyControl18.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl18.Location = new System.Drawing.Point(167, 78);
			this.keyboardKeyControl18.Name = "keyboardKeyControl18";
			this.keyboardKeyControl18.Scancode = 18;
			this.keyboardKeyControl18.SecondText = "";
			this.keyboardKeyControl18.SecondTextShift = "У";
			this.keyboardKeyControl18.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl18.TabIndex = 28;
			this.keyboardKeyControl18.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl18.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl17
			// 
			this.keyboardKeyControl17.FirstText = "";
			this.keyboardKeyControl17.FirstTextShift = "W";
			this.keyboardKeyControl17.Image = null;
			this.keyboardKeyControl17.KeyboardLocation = new System.Drawing.SizeF(2.5F, 2F);
			this.keyboardKeyControl17.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl17.Location = new System.Drawing.Point(127, 77);
			this.keyboardKeyControl17.Name = "keyboardKeyControl17";
			this.keyboardKeyControl17.Scancode = 17;
			this.keyboardKeyControl17.SecondText = "";
			this.keyboardKeyControl17.SecondTextShift = "Ц";
			this.keyboardKeyControl17.Size = new System.Drawing.Size(33, 33);
			this.keyboardKeyControl17.TabIndex = 27;
			this.keyboardKeyControl17.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl17.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl16
			// 
			this.keyboardKeyControl16.FirstText = "";
			this.keyboardKeyControl16.FirstTextShift = "Q";
			this.keyboardKeyControl16.Image = null;
			this.keyboardKeyControl16.KeyboardLocation = new System.Drawing.SizeF(1.5F, 2F);
			this.keyboardKeyControl16.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl16.Location = new System.Drawing.Point(82, 76);
			this.keyboardKeyControl16.Name = "keyboardKeyControl16";
			this.keyboardKeyControl16.Scancode = 16;
			this.keyboardKeyControl16.SecondText = "";
			this.keyboardKeyControl16.SecondTextShift = "Й";
			this.keyboardKeyControl16.Size = new System.Drawing.Size(38, 33);
			this.keyboardKeyControl16.TabIndex = 26;
			this.keyboardKeyControl16.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl16.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl15
			// 
			this.keyboardKeyControl15.FirstText = "";
			this.keyboardKeyControl15.FirstTextShift = "";
			this.keyboardKeyControl15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.keyboardKeyControl15.Image = RuTastComponents.Properties.Resources.keyTab;
			this.keyboardKeyControl15.KeyboardLocation = new System.Drawing.SizeF(0F, 2F);
			this.keyboardKeyControl15.KeyboardSize = new System.Drawing.SizeF(1.5F, 1F);
			this.keyboardKeyControl15.Location = new System.Drawing.Point(5, 76);
			this.keyboardKeyControl15.Name = "keyboardKeyControl15";
			this.keyboardKeyControl15.Scancode = 15;
			this.keyboardKeyControl15.SecondText = "";
			this.keyboardKeyControl15.SecondTextShift = "";
			this.keyboardKeyControl15.Size = new System.Drawing.Size(70, 33);
			this.keyboardKeyControl15.TabIndex = 25;
			this.keyboardKeyControl15.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl15.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl13
			// 
			this.keyboardKeyControl13.FirstText = "=";
			this.keyboardKeyControl13.FirstTextShift = "+";
			this.keyboardKeyControl13.Image = null;
			this.keyboardKeyControl13.KeyboardLocation = new System.Drawing.SizeF(12F, 1F);
			this.keyboardKeyControl13.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl13.Location = new System.Drawing.Point(513, 41);
			this.keyboardKeyControl13.Name = "keyboardKeyControl13";
			this.keyboardKeyControl13.Scancode = 13;
			this.keyboardKeyControl13.SecondText = "=";
			this.keyboardKeyControl13.SecondTextShift = "+";
			this.keyboardKeyControl13.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl13.TabIndex = 24;
			this.keyboardKeyControl13.Text = "=";
			this.keyboardKeyControl13.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl13.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl12
			// 
			this.keyboardKeyControl12.FirstText = "-";
			this.keyboardKeyControl12.FirstTextShift = "_";
			this.keyboardKeyControl12.Image = null;
			this.keyboardKeyControl12.KeyboardLocation = new System.Drawing.SizeF(11F, 1F);
			this.keyboardKeyControl12.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl12.Location = new System.Drawing.Point(471, 41);
			this.keyboardKeyControl12.Name = "keyboardKeyControl12";
			this.keyboardKeyControl12.Scancode = 12;
			this.keyboardKeyControl12.SecondText = "-";
			this.keyboardKeyControl12.SecondTextShift = "_";
			this.keyboardKeyControl12.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl12.TabIndex = 23;
			this.keyboardKeyControl12.Text = "-";
			this.keyboardKeyControl12.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl12.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl11
			// 
			this.keyboardKeyControl11.FirstText = "0";
			this.keyboardKeyControl11.FirstTextShift = ")";
			this.keyboardKeyControl11.Image = null;
			this.keyboardKeyControl11.KeyboardLocation = new System.Drawing.SizeF(10F, 1F);
			this.keyboardKeyControl11.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl11.Location = new System.Drawing.Point(429, 41);
			this.keyboardKeyControl11.Name = "keyboardKeyControl11";
			this.keyboardKeyControl11.Scancode = 11;
			this.keyboardKeyControl11.SecondText = "0";
			this.keyboardKeyControl11.SecondTextShift = ")";
			this.keyboardKeyControl11.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl11.TabIndex = 22;
			this.keyboardKeyControl11.Text = "0";
			this.keyboardKeyControl11.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl11.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl10
			// 
			this.keyboardKeyControl10.FirstText = "9";
			this.keyboardKeyControl10.FirstTextShift = "(";
			this.keyboardKeyControl10.Image = null;
			this.keyboardKeyControl10.KeyboardLocation = new System.Drawing.SizeF(9F, 1F);
			this.keyboardKeyControl10.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl10.Location = new System.Drawing.Point(387, 41);
			this.keyboardKeyControl10.Name = "keyboardKeyControl10";
			this.keyboardKeyControl10.Scancode = 10;
			this.keyboardKeyControl10.SecondText = "9";
			this.keyboardKeyControl10.SecondTextShift = "(";
			this.keyboardKeyControl10.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl10.TabIndex = 21;
			this.keyboardKeyControl10.Text = "9";
			this.keyboardKeyControl10.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl10.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl9
			// 
			this.keyboardKeyControl9.FirstText = "8";
			this.keyboardKeyControl9.FirstTextShift = "*";
			this.keyboardKeyControl9.Image = null;
			this.keyboardKeyControl9.KeyboardLocation = new System.Drawing.SizeF(8F, 1F);
			this.keyboardKeyControl9.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl9.Location = new System.Drawing.Point(345, 40);
			this.keyboardKeyControl9.Name = "keyboardKeyControl9";
			this.keyboardKeyControl9.Scancode = 9;
			this.keyboardKeyControl9.SecondText = "8";
			this.keyboardKeyControl9.SecondTextShift = "*";
			this.keyboardKeyControl9.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl9.TabIndex = 20;
			this.keyboardKeyControl9.Text = "8";
			this.keyboardKeyControl9.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl9.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl8
			// 
			this.keyboardKeyControl8.FirstText = "7";
			this.keyboardKeyControl8.FirstTextShift = "&";
			this.keyboardKeyControl8.Image = null;
			this.keyboardKeyControl8.KeyboardLocation = new System.Drawing.SizeF(7F, 1F);
			this.keyboardKeyControl8.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl8.Location = new System.Drawing.Point(302, 40);
			this.keyboardKeyControl8.Name = "keyboardKeyControl8";
			this.keyboardKeyControl8.Scancode = 8;
			this.keyboardKeyControl8.SecondText = "7";
			this.keyboardKeyControl8.SecondTextShift = "?";
			this.keyboardKeyControl8.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl8.TabIndex = 19;
			this.keyboardKeyControl8.Text = "7";
			this.keyboardKeyControl8.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl8.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl7
			// 
			this.keyboardKeyControl7.FirstText = "6";
			this.keyboardKeyControl7.FirstTextShift = "^";
			this.keyboardKeyControl7.Image = null;
			this.keyboardKeyControl7.KeyboardLocation = new System.Drawing.SizeF(6F, 1F);
			this.keyboardKeyControl7.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl7.Location = new System.Drawing.Point(260, 41);
			this.keyboardKeyControl7.Name = "keyboardKeyControl7";
			this.keyboardKeyControl7.Scancode = 7;
			this.keyboardKeyControl7.SecondText = "6";
			this.keyboardKeyControl7.SecondTextShift = ":";
			this.keyboardKeyControl7.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl7.TabIndex = 18;
			this.keyboardKeyControl7.Text = "6";
			this.keyboardKeyControl7.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl7.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl6
			// 
			this.keyboardKeyControl6.FirstText = "5";
			this.keyboardKeyControl6.FirstTextShift = "%";
			this.keyboardKeyControl6.Image = null;
			this.keyboardKeyControl6.KeyboardLocation = new System.Drawing.SizeF(5F, 1F);
			this.keyboardKeyControl6.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl6.Location = new System.Drawing.Point(218, 41);
			this.keyboardKeyControl6.Name = "keyboardKeyControl6";
			this.keyboardKeyControl6.Scancode = 6;
			this.keyboardKeyControl6.SecondText = "5";
			this.keyboardKeyControl6.SecondTextShift = "%";
			this.keyboardKeyControl6.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl6.TabIndex = 17;
			this.keyboardKeyControl6.Text = "5";
			this.keyboardKeyControl6.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl6.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl5
			// 
			this.keyboardKeyControl5.FirstText = "4";
			this.keyboardKeyControl5.FirstTextShift = "$";
			this.keyboardKeyControl5.Image = null;
			this.keyboardKeyControl5.KeyboardLocation = new System.Drawing.SizeF(4F, 1F);
			this.keyboardKeyControl5.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl5.Location = new System.Drawing.Point(175, 41);
			this.keyboardKeyControl5.Name = "keyboardKeyControl5";
			this.keyboardKeyControl5.Scancode = 5;
			this.keyboardKeyControl5.SecondText = "4";
			this.keyboardKeyControl5.SecondTextShift = ";";
			this.keyboardKeyControl5.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl5.TabIndex = 16;
			this.keyboardKeyControl5.Text = "4";
			this.keyboardKeyControl5.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl5.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl4
			// 
			this.keyboardKeyControl4.FirstText = "3";
			this.keyboardKeyControl4.FirstTextShift = "#";
			this.keyboardKeyControl4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.keyboardKeyControl4.Image = null;
			this.keyboardKeyControl4.KeyboardLocation = new System.Drawing.SizeF(3F, 1F);
			this.keyboardKeyControl4.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl4.Location = new System.Drawing.Point(132, 40);
			this.keyboardKeyControl4.Name = "keyboardKeyControl4";
			this.keyboardKeyControl4.Scancode = 4;
			this.keyboardKeyControl4.SecondText = "3";
			this.keyboardKeyControl4.SecondTextShift = "№";
			this.keyboardKeyControl4.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl4.TabIndex = 15;
			this.keyboardKeyControl4.Text = "3";
			this.keyboardKeyControl4.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl4.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl3
			// 
			this.keyboardKeyControl3.FirstText = "2";
			this.keyboardKeyControl3.FirstTextShift = "@";
			this.keyboardKeyControl3.Image = null;
			this.keyboardKeyControl3.KeyboardLocation = new System.Drawing.SizeF(2F, 1F);
			this.keyboardKeyControl3.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl3.Location = new System.Drawing.Point(89, 40);
			this.keyboardKeyControl3.Name = "keyboardKeyControl3";
			this.keyboardKeyControl3.Scancode = 3;
			this.keyboardKeyControl3.SecondText = "2";
			this.keyboardKeyControl3.SecondTextShift = "\"";
			this.keyboardKeyControl3.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl3.TabIndex = 14;
			this.keyboardKeyControl3.Text = "2";
			this.keyboardKeyControl3.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl3.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl88
			// 
			this.keyboardKeyControl88.FirstText = "";
			this.keyboardKeyControl88.FirstTextShift = "F12";
			this.keyboardKeyControl88.Image = null;
			this.keyboardKeyControl88.KeyboardLocation = new System.Drawing.SizeF(13.5F, 0F);
			this.keyboardKeyControl88.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl88.Location = new System.Drawing.Point(562, 4);
			this.keyboardKeyControl88.Name = "keyboardKeyControl88";
			this.keyboardKeyControl88.Scancode = 88;
			this.keyboardKeyControl88.SecondText = "";
			this.keyboardKeyControl88.SecondTextShift = "";
			this.keyboardKeyControl88.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl88.TabIndex = 13;
			this.keyboardKeyControl88.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl88.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl87
			// 
			this.keyboardKeyControl87.FirstText = "";
			this.keyboardKeyControl87.FirstTextShift = "F11";
			this.keyboardKeyControl87.Image = null;
			this.keyboardKeyControl87.KeyboardLocation = new System.Drawing.SizeF(12.5F, 0F);
			this.keyboardKeyControl87.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl87.Location = new System.Drawing.Point(520, 4);
			this.keyboardKeyControl87.Name = "keyboardKeyControl87";
			this.keyboardKeyControl87.Scancode = 87;
			this.keyboardKeyControl87.SecondText = "";
			this.keyboardKeyControl87.SecondTextShift = "";
			this.keyboardKeyControl87.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl87.TabIndex = 12;
			this.keyboardKeyControl87.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl87.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl68
			// 
			this.keyboardKeyControl68.FirstText = "";
			this.keyboardKeyControl68.FirstTextShift = "F10";
			this.keyboardKeyControl68.Image = null;
			this.keyboardKeyControl68.KeyboardLocation = new System.Drawing.SizeF(11.5F, 0F);
			this.keyboardKeyControl68.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl68.Location = new System.Drawing.Point(478, 4);
			this.keyboardKeyControl68.Name = "keyboardKeyControl68";
			this.keyboardKeyControl68.Scancode = 68;
			this.keyboardKeyControl68.SecondText = "";
			this.keyboardKeyControl68.SecondTextShift = "";
			this.keyboardKeyControl68.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl68.TabIndex = 11;
			this.keyboardKeyControl68.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl68.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl67
			// 
			this.keyboardKeyControl67.FirstText = "";
			this.keyboardKeyControl67.FirstTextShift = "F9";
			this.keyboardKeyControl67.Image = null;
			this.keyboardKeyControl67.KeyboardLocation = new System.Drawing.SizeF(10.5F, 0F);
			this.keyboardKeyControl67.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl67.Location = new System.Drawing.Point(436, 4);
			this.keyboardKeyControl67.Name = "keyboardKeyControl67";
			this.keyboardKeyControl67.Scancode = 67;
			this.keyboardKeyControl67.SecondText = "";
			this.keyboardKeyControl67.SecondTextShift = "";
			this.keyboardKeyControl67.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl67.TabIndex = 10;
			this.keyboardKeyControl67.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl67.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl66
			// 
			this.keyboardKeyControl66.FirstText = "";
			this.keyboardKeyControl66.FirstTextShift = "F8";
			this.keyboardKeyControl66.Image = null;
			this.keyboardKeyControl66.KeyboardLocation = new System.Drawing.SizeF(9F, 0F);
			this.keyboardKeyControl66.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl66.Location = new System.Drawing.Point(374, 4);
			this.keyboardKeyControl66.Name = "keyboardKeyControl66";
			this.keyboardKeyControl66.Scancode = 66;
			this.keyboardKeyControl66.SecondText = "";
			this.keyboardKeyControl66.SecondTextShift = "";
			this.keyboardKeyControl66.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl66.TabIndex = 9;
			this.keyboardKeyControl66.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl66.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl65
			// 
			this.keyboardKeyControl65.FirstText = "";
			this.keyboardKeyControl65.FirstTextShift = "F7";
			this.keyboardKeyControl65.Image = null;
			this.keyboardKeyControl65.KeyboardLocation = new System.Drawing.SizeF(8F, 0F);
			this.keyboardKeyControl65.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl65.Location = new System.Drawing.Point(331, 4);
			this.keyboardKeyControl65.Name = "keyboardKeyControl65";
			this.keyboardKeyControl65.Scancode = 65;
			this.keyboardKeyControl65.SecondText = "";
			this.keyboardKeyControl65.SecondTextShift = "";
			this.keyboardKeyControl65.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl65.TabIndex = 8;
			this.keyboardKeyControl65.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl65.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl64
			// 
			this.keyboardKeyControl64.FirstText = "";
			this.keyboardKeyControl64.FirstTextShift = "F6";
			this.keyboardKeyControl64.Image = null;
			this.keyboardKeyControl64.KeyboardLocation = new System.Drawing.SizeF(7F, 0F);
			this.keyboardKeyControl64.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl64.Location = new System.Drawing.Point(288, 4);
			this.keyboardKeyControl64.Name = "keyboardKeyControl64";
			this.keyboardKeyControl64.Scancode = 64;
			this.keyboardKeyControl64.SecondText = "";
			this.keyboardKeyControl64.SecondTextShift = "";
			this.keyboardKeyControl64.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl64.TabIndex = 7;
			this.keyboardKeyControl64.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl64.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl63
			// 
			this.keyboardKeyControl63.FirstText = "";
			this.keyboardKeyControl63.FirstTextShift = "F5";
			this.keyboardKeyControl63.Image = null;
			this.keyboardKeyControl63.KeyboardLocation = new System.Drawing.SizeF(6F, 0F);
			this.keyboardKeyControl63.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl63.Location = new System.Drawing.Point(245, 4);
			this.keyboardKeyControl63.Name = "keyboardKeyControl63";
			this.keyboardKeyControl63.Scancode = 63;
			this.keyboardKeyControl63.SecondText = "";
			this.keyboardKeyControl63.SecondTextShift = "";
			this.keyboardKeyControl63.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl63.TabIndex = 6;
			this.keyboardKeyControl63.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl63.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl62
			// 
			this.keyboardKeyControl62.FirstText = "";
			this.keyboardKeyControl62.FirstTextShift = "F4";
			this.keyboardKeyControl62.Image = null;
			this.keyboardKeyControl62.KeyboardLocation = new System.Drawing.SizeF(4.5F, 0F);
			this.keyboardKeyControl62.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl62.Location = new System.Drawing.Point(191, 3);
			this.keyboardKeyControl62.Name = "keyboardKeyControl62";
			this.keyboardKeyControl62.Scancode = 62;
			this.keyboardKeyControl62.SecondText = "";
			this.keyboardKeyControl62.SecondTextShift = "";
			this.keyboardKeyControl62.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl62.TabIndex = 5;
			this.keyboardKeyControl62.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl62.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl61
			// 
			this.keyboardKeyControl61.FirstText = "";
			this.keyboardKeyControl61.FirstTextShift = "F3";
			this.keyboardKeyControl61.Image = null;
			this.keyboardKeyControl61.KeyboardLocation = new System.Drawing.SizeF(3.5F, 0F);
			this.keyboardKeyControl61.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl61.Location = new System.Drawing.Point(148, 4);
			this.keyboardKeyControl61.Name = "keyboardKeyControl61";
			this.keyboardKeyControl61.Scancode = 61;
			this.keyboardKeyControl61.SecondText = "";
			this.keyboardKeyControl61.SecondTextShift = "";
			this.keyboardKeyControl61.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl61.TabIndex = 4;
			this.keyboardKeyControl61.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl61.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl2
			// 
			this.keyboardKeyControl2.FirstText = "1";
			this.keyboardKeyControl2.FirstTextShift = "!";
			this.keyboardKeyControl2.Image = null;
			this.keyboardKeyControl2.KeyboardLocation = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl2.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl2.Location = new System.Drawing.Point(45, 40);
			this.keyboardKeyControl2.Name = "keyboardKeyControl2";
			this.keyboardKeyControl2.Scancode = 2;
			this.keyboardKeyControl2.SecondText = "1";
			this.keyboardKeyControl2.SecondTextShift = "!";
			this.keyboardKeyControl2.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl2.TabIndex = 3;
			this.keyboardKeyControl2.Text = "1";
			this.keyboardKeyControl2.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl2.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl41
			// 
			this.keyboardKeyControl41.FirstText = "`";
			this.keyboardKeyControl41.FirstTextShift = "~";
			this.keyboardKeyControl41.Image = null;
			this.keyboardKeyControl41.KeyboardLocation = new System.Drawing.SizeF(0F, 1F);
			this.keyboardKeyControl41.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl41.Location = new System.Drawing.Point(5, 40);
			this.keyboardKeyControl41.Name = "keyboardKeyControl41";
			this.keyboardKeyControl41.Scancode = 41;
			this.keyboardKeyControl41.SecondText = "";
			this.keyboardKeyControl41.SecondTextShift = "Ё";
			this.keyboardKeyControl41.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl41.TabIndex = 2;
			this.keyboardKeyControl41.Text = "`";
			this.keyboardKeyControl41.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl41.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl60
			// 
			this.keyboardKeyControl60.FirstText = "";
			this.keyboardKeyControl60.FirstTextShift = "F2";
			this.keyboardKeyControl60.Image = null;
			this.keyboardKeyControl60.KeyboardLocation = new System.Drawing.SizeF(2.5F, 0F);
			this.keyboardKeyControl60.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl60.Location = new System.Drawing.Point(105, 3);
			this.keyboardKeyControl60.Name = "keyboardKeyControl60";
			this.keyboardKeyControl60.Scancode = 60;
			this.keyboardKeyControl60.SecondText = "";
			this.keyboardKeyControl60.SecondTextShift = "";
			this.keyboardKeyControl60.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl60.TabIndex = 1;
			this.keyboardKeyControl60.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl60.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// keyboardKeyControl59
			// 
			this.keyboardKeyControl59.FirstText = "";
			this.keyboardKeyControl59.FirstTextShift = "F1";
			this.keyboardKeyControl59.Image = null;
			this.keyboardKeyControl59.KeyboardLocation = new System.Drawing.SizeF(1.5F, 0F);
			this.keyboardKeyControl59.KeyboardSize = new System.Drawing.SizeF(1F, 1F);
			this.keyboardKeyControl59.Location = new System.Drawing.Point(63, 3);
			this.keyboardKeyControl59.Name = "keyboardKeyControl59";
			this.keyboardKeyControl59.Scancode = 59;
			this.keyboardKeyControl59.SecondText = "";
			this.keyboardKeyControl59.SecondTextShift = "";
			this.keyboardKeyControl59.Size = new System.Drawing.Size(35, 30);
			this.keyboardKeyControl59.TabIndex = 0;
			this.keyboardKeyControl59.DoubleClick += new System.EventHandler(this.keyboardKeyControl_DoubleClick);
			this.keyboardKeyControl59.Click += new System.EventHandler(this.keyboardKeyControl_Click);
			// 
			// KeyboardControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(223)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.keyboardKeyControl57);
			this.Controls.Add(this.keyboardKeyControl53);
			this.Controls.Add(this.keyboardKeyControl52);
			this.Controls.Add(this.keyboardKeyControl51);
			this.Controls.Add(this.keyboardKeyControl50);
			this.Controls.Add(this.keyboardKeyControl49);
			this.Controls.Add(this.keyboardKeyControl48);
			this.Controls.Add(this.keyboardKeyControl47);
			this.Controls.Add(this.keyboardKeyControl46);
			this.Controls.Add(this.keyboardKeyControl45);
			this.Controls.Add(this.keyboardKeyControl44);
			this.Controls.Add(this.keyboardKeyControl86);
			this.Controls.Add(this.keyboardKeyControl14);
			this.Controls.Add(this.keyboardKeyControl43);
			this.Controls.Add(this.keyboardKeyControl40);
			this.Controls.Add(this.keyboardKeyControl39);
			this.Controls.Add(this.keyboardKeyControl38);
			this.Controls.Add(this.keyboardKeyControl37);
			this.Controls.Add(this.keyboardKeyControl36);
			this.Controls.Add(this.keyboardKeyControl35);
			this.Controls.Add(this.keyboardKeyControl34);
			this.Controls.Add(this.keyboardKeyControl33);
			this.Controls.Add(this.keyboardKeyControl32);
			this.Controls.Add(this.keyboardKeyControl31);
			this.Controls.Add(this.keyboardKeyControl30);
			this.Controls.Add(this.keyboardKeyControl58);
			this.Controls.Add(this.keyboardKeyControl28);
			this.Controls.Add(this.keyboardKeyControl27);
			this.Controls.Add(this.keyboardKeyControl26);
			this.Controls.Add(this.keyboardKeyControl25);
			this.Controls.Add(this.keyboardKeyControl24);
			this.Controls.Add(this.keyboardKeyControl23);
			this.Controls.Add(this.keyboardKeyControl22);
			this.Controls.Add(this.keyboardKeyControl21);
			this.Controls.Add(this.keyboardKeyControl20);
			this.Controls.Add(this.keyboardKeyControl19);
			this.Controls.Add(this.keyboardKeyControl18);
			this.Controls.Add(this.keyboardKeyControl17);
			this.Controls.Add(this.keyboardKeyControl16);
			this.Controls.Add(this.keyboardKeyControl15);
			this.Controls.Add(this.keyboardKeyControl13);
			this.Controls.Add(this.keyboardKeyControl12);
			this.Controls.Add(this.keyboardKeyControl11);
			this.Controls.Add(this.keyboardKeyControl10);
			this.Controls.Add(this.keyboardKeyControl9);
			this.Controls.Add(this.keyboardKeyControl8);
			this.Controls.Add(this.keyboardKeyControl7);
			this.Controls.Add(this.keyboardKeyControl6);
			this.Controls.Add(this.keyboardKeyControl5);
			this.Controls.Add(this.keyboardKeyControl4);
			this.Controls.Add(this.keyboardKeyControl3);
			this.Controls.Add(this.keyboardKeyControl88);
			this.Controls.Add(this.keyboardKeyControl87);
			this.Controls.Add(this.keyboardKeyControl68);
			this.Controls.Add(this.keyboardKeyControl67);
			this.Controls.Add(this.keyboardKeyControl66);
			this.Controls.Add(this.keyboardKeyControl65);
			this.Controls.Add(this.keyboardKeyControl64);
			this.Controls.Add(this.keyboardKeyControl63);
			this.Controls.Add(this.keyboardKeyControl62);
			this.Controls.Add(this.keyboardKeyControl61);
			this.Controls.Add(this.keyboardKeyControl2);
			this.Controls.Add(this.keyboardKeyControl41);
			this.Controls.Add(this.keyboardKeyControl60);
			this.Controls.Add(this.keyboardKeyControl59);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "KeyboardControl";
			this.Size = new System.Drawing.Size(610, 233);
			this.ResumeLayout(false);

		}
	}
}
