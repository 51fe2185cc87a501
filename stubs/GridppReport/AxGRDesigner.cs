// Stand-in for Grid++Report's designer control (AxgrdesLib.AxGRDesigner, an ActiveX designer that
// can't be had here). It is not rebuilt: it holds the template, shows its text in a box where it can
// be edited (setting Report or Reload shows it, Post takes typed edits back), and its toolbar's 打开 and 保存 raise
// OpenReport and SaveReport. The designer actions and inserts draw nothing.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using grdesLib;
using grproLib;

namespace AxgrdesLib
{
    public class AxGRDesigner : Panel, ISupportInitialize
    {
        private readonly TextBox _text = new TextBox { Name = "txt_模板", Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private readonly ToolStrip _toolbar = new ToolStrip { Name = "toolbar" };

        public event EventHandler OpenReport;
        public event EventHandler SaveReport;

        public AxGRDesigner()
        {
            _toolbar.Items.Add("打开", null, (s, e) => Raise(OpenReport));
            _toolbar.Items.Add("保存", null, (s, e) => Raise(SaveReport));
            Controls.Add(_text);
            Controls.Add(_toolbar);
        }

        private void Raise(EventHandler handler)
        {
            DefaultAction = true;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        private GridppReport _report;

        public GridppReport Report
        {
            get { return _report; }
            set { _report = value; Reload(); }
        }

        public bool DefaultAction { get; set; }
        public bool ShowToolbar { get { return _toolbar.Visible; } set { _toolbar.Visible = value; } }
        public bool ShowExplorer { get; set; }
        public bool ShowInspector { get; set; }
        public GRDesignerWindowLayout WindowLayout { get; set; }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }
        public AxHost.State OcxState { get; set; }

        public void Reload()
        {
            _text.Lines = ((GridppReportClass)Report).Lines.ToArray();
            _text.Modified = false;
        }

        public void Post()
        {
            if (_text.Modified) ((GridppReportClass)Report).Lines = new System.Collections.Generic.List<string>(_text.Lines);
            _text.Modified = false;
        }

        public void DoAction(GRDesignerAction action)
        {
        }

        public void PrepareInsertControl(short controlType)
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
