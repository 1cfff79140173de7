// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Appearance settings (font, colours, text alignment) shared by labels, buttons, editors and the grid.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h; VertAlignment v; WordWrap w;
        internal TextOptions(AppearanceObject owner) { this.owner = owner; }
        public HorzAlignment HAlignment { get => h; set { h = value; owner.OnChanged(); } }
        public VertAlignment VAlignment { get => v; set { v = value; owner.OnChanged(); } }
        public WordWrap WordWrap { get => w; set { w = value; owner.OnChanged(); } }
    }

    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        bool font, back, fore, text, border, imageAlign;
        internal AppearanceOptions(AppearanceObject owner) { this.owner = owner; }
        public bool UseFont { get => font; set { font = value; owner.OnChanged(); } }
        public bool UseBackColor { get => back; set { back = value; owner.OnChanged(); } }
        public bool UseForeColor { get => fore; set { fore = value; owner.OnChanged(); } }
        public bool UseTextOptions { get => text; set { text = value; owner.OnChanged(); } }
        public bool UseBorderColor { get => border; set { border = value; owner.OnChanged(); } }
        public bool UseImageAlign { get => imageAlign; set { imageAlign = value; owner.OnChanged(); } }
    }

    public class AppearanceObject
    {
        Font font;
        Color back = Color.Empty, back2 = Color.Empty, fore = Color.Empty, border = Color.Empty;
        ContentAlignment imageAlign = ContentAlignment.MiddleCenter;

        public AppearanceObject()
        {
            TextOptions = new TextOptions(this);
            Options = new AppearanceOptions(this);
        }

        public event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>The font set here, or the default control font (never null).</summary>
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; OnChanged(); } }
        public Color BackColor { get => back; set { back = value; OnChanged(); } }
        public Color BackColor2 { get => back2; set { back2 = value; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; OnChanged(); } }
        public Color BorderColor { get => border; set { border = value; OnChanged(); } }
        public ContentAlignment ImageAlign { get => imageAlign; set { imageAlign = value; OnChanged(); } }
        public TextOptions TextOptions { get; }
        public AppearanceOptions Options { get; }

        internal bool HasFont => font != null;

        internal void Assign(AppearanceObject other)
        {
            // Unlike the public DevExpress Assign, which copies every setting, this copy leaves
            // UseBorderColor and UseImageAlign as they were. Each option setter below raises
            // Changed separately, so one Assign can raise it several times.
            font = other.font; back = other.back; back2 = other.back2; fore = other.fore; border = other.border;
            imageAlign = other.imageAlign;
            TextOptions.HAlignment = other.TextOptions.HAlignment;
            TextOptions.VAlignment = other.TextOptions.VAlignment;
            TextOptions.WordWrap = other.TextOptions.WordWrap;
            Options.UseFont = other.Options.UseFont; Options.UseBackColor = other.Options.UseBackColor;
            Options.UseForeColor = other.Options.UseForeColor; Options.UseTextOptions = other.Options.UseTextOptions;
        }

        internal Font FontOr(Font fallback) => font ?? fallback;
        internal Color BackOr(Color fallback) => back.IsEmpty ? fallback : back;
        internal Color ForeOr(Color fallback) => fore.IsEmpty ? fallback : fore;

        /// <summary>Text placement for drawing with TextRenderer.</summary>
        internal TextFormatFlags GetTextFlags(HorzAlignment defaultH, bool defaultWrap)
        {
            HorzAlignment ha = TextOptions.HAlignment == HorzAlignment.Default ? defaultH : TextOptions.HAlignment;
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            f |= ha == HorzAlignment.Far ? TextFormatFlags.Right : ha == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            f |= TextOptions.VAlignment == VertAlignment.Center ? TextFormatFlags.VerticalCenter
               : TextOptions.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.Top;
            bool wrap = TextOptions.WordWrap == WordWrap.Default ? defaultWrap : TextOptions.WordWrap == WordWrap.Wrap;
            if (wrap) f |= TextFormatFlags.WordBreak; else f |= TextFormatFlags.SingleLine;
            return f;
        }

        internal static DataGridViewContentAlignment ToGridAlignment(HorzAlignment h, DataGridViewContentAlignment fallback)
        {
            switch (h)
            {
                case HorzAlignment.Near: return DataGridViewContentAlignment.MiddleLeft;
                case HorzAlignment.Center: return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return DataGridViewContentAlignment.MiddleRight;
                default: return fallback;
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "";
        /// <summary>Skins are not drawn by the stand-in; the name is only remembered.</summary>
        public void SetSkinStyle(string skinName) { SkinName = skinName ?? ""; }
    }
}
