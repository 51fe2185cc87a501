// Stand-in for Grid++Report's control, static box, detail grid and recordset objects (grproLib):
// each reads and writes its value in the template's lines (see GridppReport.cs).
namespace grproLib
{
    public class IGRControl
    {
        public IGRStaticBox AsStaticBox { get; internal set; }
    }

    public class IGRStaticBox
    {
        private readonly GridppReportClass _report;
        private readonly int _at;

        internal IGRStaticBox(GridppReportClass report, int at)
        {
            _report = report;
            _at = at;
        }

        public string Text
        {
            get { return _report.Get(_at, "Text"); }
            set { _report.Set(_at, "Text", value); }
        }
    }

    public class IGRDetailGrid
    {
        public IGRRecordset Recordset { get; internal set; }
    }

    public class IGRRecordset
    {
        private readonly GridppReportClass _report;

        internal IGRRecordset(GridppReportClass report)
        {
            _report = report;
        }

        private int At
        {
            get
            {
                int at = _report.Find("Object Recordset", _report.Find("Object DetailGrid", 0));
                if (at < 0)
                {
                    at = _report.Find("Object DetailGrid", 0) + 1;
                    _report.Lines.InsertRange(at, new[] { "\tObject Recordset", "\tEnd" });
                }
                return at;
            }
        }

        public string ConnectionString
        {
            get { return _report.Get(At, "ConnectionString"); }
            set { _report.Set(At, "ConnectionString", value); }
        }
    }
}
