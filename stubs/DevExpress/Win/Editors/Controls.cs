// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Forms, message box, scrollable panel, label and button, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Empty here, so forms get plain WinForms drawing, unlike DevExpress, whose XtraForm follows
    /// the application skin.
    /// </summary>
    public class XtraForm : Form
    {
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            SetStyle(ControlStyles.ContainerControl, true);
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard WinForms message box, unlike DevExpress, whose XtraMessageBox shows
        /// its own skinned dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(text, caption, buttons, icon);
    }

    /// <summary>Base of labels and buttons: a control with an appearance object.</summary>
    public class BaseStyleControl : Control
    {
        static ToolTip sharedToolTip;
        string toolTip;

        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnAppearanceChanged();
        }

        public AppearanceObject Appearance { get; }

        public string ToolTip
        {
            get => toolTip;
            set { toolTip = value; SetToolTip(this, value); }
        }

        internal static void SetToolTip(Control target, string text)
        {
            if (sharedToolTip == null) sharedToolTip = new ToolTip();
            sharedToolTip.SetToolTip(target, text);
        }

        internal Font EffectiveFont => Appearance.FontOr(Font);

        protected virtual void OnAppearanceChanged() { Invalidate(); }
    }

    public class BaseButton : BaseStyleControl
    {
    }

    /// <summary>Push button drawn like a WinForms button, with the appearance's font and colours.</summary>
    public class SimpleButton : BaseButton, IButtonControl
    {
        bool pressed, hot, isDefault;

        public SimpleButton()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                   | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            Size = new Size(75, 23);
        }

        public DialogResult DialogResult { get; set; }
        public void NotifyDefault(bool value) { isDefault = value; Invalidate(); }
        public void PerformClick() { if (CanSelect || Enabled) OnClick(EventArgs.Empty); }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if (e.Button == MouseButtons.Left) { pressed = true; Focus(); Invalidate(); } }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); pressed = false; Invalidate(); }
        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hot = true; Invalidate(); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hot = false; pressed = false; Invalidate(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }
        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Enter || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space) { pressed = true; Invalidate(); }
            if (e.KeyCode == Keys.Enter && !e.Handled) PerformClick();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space && pressed) { pressed = false; Invalidate(); PerformClick(); }
        }

        /// <summary>
        /// Draws a system-coloured 3D button, unlike the skinned button that DevExpress paints.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Color back = Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty ? Appearance.BackColor
                       : hot && Enabled ? ControlPaint.Light(SystemColors.Control) : SystemColors.Control;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            ControlPaint.DrawBorder3D(e.Graphics, r, pressed ? Border3DStyle.SunkenOuter : Border3DStyle.Raised);
            if (isDefault || Focused) e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            Rectangle text = Rectangle.Inflate(r, -3, -2);
            if (pressed) text.Offset(1, 1);
            Color fore = !Enabled ? SystemColors.GrayText : Appearance.ForeOr(ForeColor);
            TextRenderer.DrawText(e.Graphics, Text ?? "", EffectiveFont, text, fore,
                Appearance.GetTextFlags(HorzAlignment.Center, false) & ~TextFormatFlags.Top | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(r, -4, -4));
        }
    }

    /// <summary>Text label drawn with the appearance's font, colours, alignment and word wrap.</summary>
    public class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            BackColor = Color.Transparent;
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AdjustSize(); Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); AdjustSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }
        protected override void OnAppearanceChanged() { AdjustSize(); Invalidate(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); AdjustSize(); }

        bool adjusting;
        void AdjustSize()
        {
            if (adjusting || autoSizeMode == LabelAutoSizeMode.None) return;
            adjusting = true;
            try
            {
                Font f = EffectiveFont;
                if (autoSizeMode == LabelAutoSizeMode.Vertical)
                {
                    Size s = TextRenderer.MeasureText(Text ?? "", f, new Size(Math.Max(Width, 1), int.MaxValue), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
                    if (Dock != DockStyle.Fill && Dock != DockStyle.Left && Dock != DockStyle.Right) Height = Math.Max(s.Height, f.Height);
                }
                else if (Dock == DockStyle.None)
                {
                    Size s = TextRenderer.MeasureText(string.IsNullOrEmpty(Text) ? " " : Text, f, Size.Empty, TextFormatFlags.NoPrefix);
                    Size = new Size(s.Width, Math.Max(s.Height, f.Height));
                }
            }
            finally { adjusting = false; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
                using (var b = new SolidBrush(Appearance.BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
            bool wrap = autoSizeMode == LabelAutoSizeMode.Vertical;
            TextFormatFlags flags = Appearance.GetTextFlags(HorzAlignment.Near, wrap);
            Color fore = Enabled ? Appearance.ForeOr(ForeColor) : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text ?? "", EffectiveFont, ClientRectangle, fore, flags);
        }
    }
}
