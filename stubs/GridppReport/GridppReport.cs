// Stand-in for Grid++Report's report object (grproLib.GridppReport, a COM renderer that can't be had
// here). It is not rebuilt: it keeps the template's text lines, loads and saves its file, and finds a
// control's block by its Name='…' line to read or write the static box's Text='…' and the detail
// grid's recordset ConnectionString='…'.
using System.Collections.Generic;
using System.IO;

namespace grproLib
{
    public interface GridppReport
    {
        bool LoadFromFile(string fileName);
        void SaveToFile(string fileName);
        void Clear();
        IGRDetailGrid DetailGrid { get; }
        IGRControl ControlByName(string name);
    }

    public class GridppReportClass : GridppReport
    {
        internal List<string> Lines = new List<string>();

        public GridppReportClass()
        {
            Clear();
        }

        public bool LoadFromFile(string fileName)
        {
            if (!File.Exists(fileName)) return false;
            Lines = new List<string>(File.ReadAllLines(fileName));
            return true;
        }

        public void SaveToFile(string fileName)
        {
            File.WriteAllLines(fileName, Lines.ToArray());
        }

        public void Clear()
        {
            Lines = new List<string> { "Object Report", "\tVersion='5.8'", "End" };
        }

        public IGRDetailGrid DetailGrid
        {
            get { return Find("Object DetailGrid", 0) < 0 ? null : new IGRDetailGrid { Recordset = new IGRRecordset(this) }; }
        }

        public IGRControl ControlByName(string name)
        {
            int at = Find("Name='" + name + "'", 0);
            return at < 0 ? null : new IGRControl { AsStaticBox = new IGRStaticBox(this, at) };
        }

        internal int Find(string line, int from)
        {
            for (int i = from; i < Lines.Count; i++)
            {
                if (Lines[i].Trim() == line) return i;
            }
            return -1;
        }

        /// <summary>The value of the Key='…' line in the block that holds line at, or "".</summary>
        internal string Get(int at, string key)
        {
            int i = KeyLine(at, key);
            return i < 0 ? "" : Lines[i].Trim().Substring(key.Length + 2).TrimEnd('\'').Replace("''", "'");
        }

        internal void Set(int at, string key, string value)
        {
            int i = KeyLine(at, key);
            string indent = Lines[at].Substring(0, Lines[at].Length - Lines[at].TrimStart().Length);
            string line = indent + key + "='" + value.Replace("'", "''") + "'";
            if (i < 0) Lines.Insert(at + 1, line); else Lines[i] = line;
        }

        private int KeyLine(int at, string key)
        {
            for (int i = at + 1; i < Lines.Count && Lines[i].Trim() != "End"; i++)
            {
                if (Lines[i].Trim().StartsWith(key + "='")) return i;
            }
            return -1;
        }
    }
}
