// Stand-in for the KMain toolkit's controls (KMain.KControls): toggles, buttons, labels, edit boxes,
// combos, lines, borders, panels and the menu strip, with only the members the program uses,
// painted with plain Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace KMain.KControls
{
    /// <summary>A selectable tile with text lines and an optional icon.</summary>
    public class KToggle : UserControl
    {
        /// <summary>One text line of a toggle: aligned in the tile, or drawn at a fixed point.</summary>
        public class LineText
        {
            public string text;
            public Font font;
            public Point location;
            public bool placed;
            public StringAlignment horizontal, vertical;
        }

        public delegate void selectedClickHandler(object sender);
        public event selectedClickHandler selectedClick;

        readonly List<LineText> lines = new List<LineText>();
        bool selected;

        public KToggle()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public bool Selected
        {
            get { return selected; }
            set { selected = value; Invalidate(); }
        }

        public bool ButtonEnabled { get { return Enabled; } set { Enabled = value; } }
        public int Index { get; set; }
        public bool Dragable { get; set; }
        public bool ShowImage { get; set; }
        public Image IconBitmap { get; set; }
        public Image SelectedStateIconBitmap { get; set; }
        public Point IconPosition { get; set; }

        public void addLabel(string text, StringAlignment horizontal, StringAlignment vertical, bool bold, float size = 9)
        {
            lines.Add(new LineText { text = text, font = new Font(Font.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular), horizontal = horizontal, vertical = vertical });
        }

        public void addLabel(string text, Point location, bool bold, float size = 9)
        {
            lines.Add(new LineText { text = text, font = new Font(Font.FontFamily, size, bold ? FontStyle.Bold : FontStyle.Regular), location = location, placed = true });
        }

        /// <summary>The line added as number n, counted from 0.</summary>
        public LineText getLineText(int n)
        {
            return lines[n];
        }

        public void setText(int n, string text)
        {
            lines[n].text = text;
            Invalidate();
        }

        /// <summary>Draws the toggle again with its current lines.</summary>
        public void createBuffer()
        {
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (selectedClick != null)
                selectedClick(this);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = selected ? KStyle.K_STYE_BUTTON_NORMAL : Enabled ? Color.White : Color.FromArgb(235, 235, 235);
            Color fore = selected ? Color.White : Enabled ? Color.Black : Color.Gray;
            e.Graphics.Clear(back);
            e.Graphics.DrawRectangle(Pens.Silver, 0, 0, Width - 1, Height - 1);
            Image icon = selected && SelectedStateIconBitmap != null ? SelectedStateIconBitmap : IconBitmap;
            if (ShowImage && icon != null)
                e.Graphics.DrawImage(icon, IconPosition);
            using (Brush brush = new SolidBrush(fore))
                foreach (LineText line in lines)
                {
                    if (line.placed)
                        e.Graphics.DrawString(line.text, line.font, brush, line.location);
                    else
                        using (StringFormat format = new StringFormat { Alignment = line.horizontal, LineAlignment = line.vertical })
                            e.Graphics.DrawString(line.text, line.font, brush, new RectangleF(3, 2, Width - 6, Height - 4), format);
                }
        }
    }

    public class KButton : UserControl
    {
        bool seleceted;

        public KButton()
        {
            DoubleBuffered = true;
            BorderRadius = 5;
            FontSize = 9;
            ActualColor = Color.FromArgb(148, 149, 153);
            ButtonBorderColor = Color.White;
            TextHorizontalAnlignment = StringAlignment.Center;
            Cursor = Cursors.Hand;
        }

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
        public string ButtonText { get { return Text; } set { Text = value; } }
        public bool ButtonEnabled { get { return Enabled; } set { Enabled = value; Invalidate(); } }
        public Color ActualColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int BorderRadius { get; set; }
        public float FontSize { get; set; }
        public Image Image { get; set; }
        public Image DisabledImage { get; set; }
        public Image OverImage { get; set; }
        public Image SelecetedImage { get; set; }
        public bool DrawImage { get; set; }
        public Point ImagePosition { get; set; }
        public bool SelectOnClick { get; set; }
        public bool Seleceted { get { return seleceted; } set { seleceted = value; Invalidate(); } }
        public StringAlignment TextHorizontalAnlignment { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = !Enabled ? Color.FromArgb(210, 210, 210) : Seleceted ? KStyle.K_STYE_BUTTON_NORMAL : ActualColor;
            e.Graphics.Clear(Parent != null ? Parent.BackColor : Color.White);
            using (Brush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, 0, 0, Width - 1, Height - 1);
            using (Pen pen = new Pen(ButtonBorderColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            Image image = !Enabled && DisabledImage != null ? DisabledImage : Seleceted && SelecetedImage != null ? SelecetedImage : Image;
            if (DrawImage && image != null)
                e.Graphics.DrawImage(image, ImagePosition);
            using (Font font = new Font(Font.FontFamily, FontSize))
            using (StringFormat format = new StringFormat { Alignment = TextHorizontalAnlignment, LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Text, font, Enabled ? Brushes.White : Brushes.Gray, new RectangleF(0, 0, Width, Height), format);
        }
    }

    public class KLabel : UserControl
    {
        string labelText = "";

        public KLabel()
        {
            DoubleBuffered = true;
        }

        public string LabelText { get { return labelText; } set { labelText = value ?? ""; Invalidate(); } }

        /// <summary>Draws the text from top to bottom.</summary>
        public bool Vertical { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat(Vertical ? StringFormatFlags.DirectionVertical : 0))
                e.Graphics.DrawString(labelText, Font, brush, new RectangleF(0, 0, Width, Height), format);
        }
    }

    /// <summary>A text box with the toolkit's property names.</summary>
    public class KEdit : UserControl
    {
        public delegate void LeaveHandler(object sender, EventArgs args);
        public delegate void LeaveFocusHandler(object sender, EventArgs args);

        /// <summary>Raised when the text box loses focus.</summary>
        public new event LeaveHandler Leave;
        /// <summary>Raised when the text box loses focus, after Leave.</summary>
        public event LeaveFocusHandler LeaveFocus;

        readonly TextBox box = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };

        public KEdit()
        {
            Controls.Add(box);
            box.Leave += (s, e) =>
            {
                if (Leave != null) Leave(this, e);
                if (LeaveFocus != null) LeaveFocus(this, e);
            };
        }

        public string EditText
        {
            get { return box.Text; }
            set { OldString = box.Text; box.Text = value; }
        }

        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public HorizontalAlignment TextAligemet { get { return box.TextAlign; } set { box.TextAlign = value; } }
        public bool MultiLine { get { return box.Multiline; } set { box.Multiline = value; } }
        public bool ControlEnable { get { return box.Enabled; } set { box.Enabled = value; } }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public bool NumericOnly { get; set; }
        public bool MarkOnEdit { get; set; }
        public string OldString { get; set; }
        public bool TextWasChanged { get; set; }
    }

    /// <summary>A drop-down list with the toolkit's property names.</summary>
    public class KCombo : UserControl
    {
        readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        bool textBold;
        float textSize = 8;

        public KCombo()
        {
            Controls.Add(box);
        }

        public ComboBox.ObjectCollection Items { get { return box.Items; } }

        /// <summary>Selects the item with this text.</summary>
        public void setText(string text)
        {
            box.SelectedIndex = box.Items.IndexOf(text);
        }

        public string getText()
        {
            return box.Text;
        }

        public int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }
        public object SelectedItem { get { return box.SelectedItem; } set { box.SelectedItem = value; } }
        public string TextValue { get { return box.Text; } set { setText(value); } }
        public bool IsEnabled { get { return box.Enabled; } set { box.Enabled = value; } }
        public bool Open { get { return box.DroppedDown; } set { if (box.IsHandleCreated) box.DroppedDown = value; } }
        public int ShowLines { get { return box.MaxDropDownItems; } set { box.MaxDropDownItems = value; } }
        public bool TextBold { get { return textBold; } set { textBold = value; UpdateFont(); } }
        public float TextSize { get { return textSize; } set { textSize = value; UpdateFont(); } }

        void UpdateFont()
        {
            box.Font = new Font(Font.FontFamily, textSize, textBold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public class KLine : UserControl
    {
        public enum DrawDirection { Horizontal, Vertical }

        public DrawDirection Direction { get; set; }
        public int Thickness { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(Color.Silver, Thickness))
                if (Direction == DrawDirection.Vertical)
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    public class KBorder : UserControl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.Silver, 0, 0, Width - 1, Height - 1);
        }
    }

    public class KPanel : Panel
    {
        public Color BackgroundColor { get { return BackColor; } set { BackColor = value; } }
        public bool ShowBorder { get { return BorderStyle != BorderStyle.None; } set { BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None; } }
    }

    public class KMenuStrip : MenuStrip
    {
        public KMenuStrip()
        {
            BackColor = KStyle.K_STYE_BUTTON_NORMAL;
        }
    }
}
