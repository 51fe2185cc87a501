// Stand-in for the vendor's report web service (Frame.Service1.Web1, its client and data types), a
// server that can't be had here. This replacement serves the report templates kept in a local folder
// (Url): each NAME.grf is one template (报表名称 NAME, 报表内容 the file); NAME.png beside it is
// its preview (图片内容) and NAME.txt its comma-separated tags (标签); a missing one is null.
using System.Collections.Generic;
using System.IO;

namespace Frame.Service1.Web1
{
    public enum enum_FunType
    {
        发货单, 标签, 盘点报告, 单据打印, 自定义单据, 标签代码
    }

    public class o_Reports
    {
        public string 报表名称 { get; set; }
        public string 标签 { get; set; }
        public byte[] 图片内容 { get; set; }
        public byte[] 报表内容 { get; set; }
    }

    public class os_Reports
    {
        public object objs { get; set; }
    }

    public class Service1
    {
        public string Url { get; set; }

        public os_Reports Get_Reports()
        {
            List<o_Reports> list = new List<o_Reports>();
            foreach (string file in Directory.GetFiles(Url, "*.grf"))
            {
                string name = Path.Combine(Url, Path.GetFileNameWithoutExtension(file));
                list.Add(new o_Reports
                {
                    报表名称 = Path.GetFileNameWithoutExtension(file),
                    报表内容 = File.ReadAllBytes(file),
                    图片内容 = File.Exists(name + ".png") ? File.ReadAllBytes(name + ".png") : null,
                    标签 = File.Exists(name + ".txt") ? File.ReadAllText(name + ".txt").Trim() : null,
                });
            }
            list.Sort((x, y) => string.CompareOrdinal(x.报表名称, y.报表名称));
            return new os_Reports { objs = list.ToArray() };
        }
    }
}
