// Stand-in replacement for the DevExpress members the project calls, written from the callers.
// Tab control: a WinForms TabControl strip shows the page captions; the selected XtraTabPage
// (a scrollable panel) fills the area below it.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : XtraScrollableControl
    {
        internal XtraTabControl Owner;
        public XtraTabPage() { Dock = DockStyle.Fill; Visible = false; }
        public XtraTabPage(string text) : this() { Text = text; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Owner?.UpdateCaption(this); }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage(text); Add(p); return p; }
        protected override void InsertItem(int index, XtraTabPage item)
        {
            if (item == null || Contains(item)) return;
            base.InsertItem(index, item);
            owner.PageInserted(index, item);
        }
        protected override void RemoveItem(int index)
        {
            var p = this[index];
            base.RemoveItem(index);
            owner.PageRemoved(index, p);
        }
        protected override void ClearItems() { while (Count > 0) RemoveItem(Count - 1); }
        protected override void SetItem(int index, XtraTabPage item) { RemoveItem(index); InsertItem(index, item); }
    }

    public class XtraTabControl : Control, System.ComponentModel.ISupportInitialize
    {
        readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Multiline = false };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        XtraTabPage selected;
        bool adding;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            strip.Height = 22;
            strip.SelectedIndexChanged += (s, e) =>
            {
                if (strip.SelectedIndex >= 0 && strip.SelectedIndex < TabPages.Count) SelectedTabPage = TabPages[strip.SelectedIndex];
            };
            strip.Click += (s, e) => OnClick(e);
            strip.MouseClick += (s, e) => OnMouseClick(e);
            adding = true;
            Controls.Add(body);
            Controls.Add(strip);
            adding = false;
            Size = new Size(300, 200);
        }

        public XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set
            {
                if (value == selected || (value != null && !TabPages.Contains(value))) return;
                selected = value;
                foreach (var p in TabPages) p.Visible = p == selected;
                int i = value == null ? -1 : TabPages.IndexOf(value);
                if (strip.SelectedIndex != i && i < strip.TabPages.Count) strip.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Both do nothing in this stub, and adding pages takes effect at once. In DevExpress they
        /// bracket designer initialization so that layout work waits until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void PageInserted(int index, XtraTabPage page)
        {
            page.Owner = this;
            page.Dock = DockStyle.Fill;
            page.Visible = false;
            adding = true;
            body.Controls.Add(page);
            adding = false;
            strip.TabPages.Insert(index, new TabPage(page.Text));
            if (selected == null) SelectedTabPage = page;
        }

        internal void PageRemoved(int index, XtraTabPage page)
        {
            page.Owner = null;
            body.Controls.Remove(page);
            strip.TabPages.RemoveAt(index);
            if (selected == page) { selected = null; SelectedTabPage = TabPages.Count > 0 ? TabPages[Math.Min(index, TabPages.Count - 1)] : null; }
        }

        internal void UpdateCaption(XtraTabPage page)
        {
            int i = TabPages.IndexOf(page);
            if (i >= 0 && i < strip.TabPages.Count) strip.TabPages[i].Text = page.Text;
        }

        /// <summary>A page added straight to Controls (as designer code may do) becomes a tab.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!adding && e.Control is XtraTabPage page) { Controls.Remove(page); TabPages.Add(page); }
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); strip.Height = Font.Height + 10; }
    }
}
