/*
 * A dialog that lists downloadable report templates as preview tiles and writes the chosen one
 * over a local report file. The caller sets _osReports and _type before the form loads. On load,
 * the reports are copied into a cached list, and the distinct tags are turned into check boxes.
 * Ticking tags rebuilds the tiles from that cache, and clicking a tile records it as the
 * selection. The OK button confirms, then deletes the local file and writes the selected report's
 * content to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Frame;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;

namespace Common
{
    public class FrmD_选择网络报表样式 : FrmBaseDialog
    {
        /// <summary>
        /// Supplied by the caller before the form loads; its objs member is cast to an o_Reports
        /// array, and when it is null the dialog opens empty.
        /// </summary>
        public Frame.Service1.Web1.os_Reports _osReports;
        /// <summary>
        /// Chooses which local file name a download overwrites.
        /// </summary>
        public Frame.Service1.Web1.enum_FunType _type;

        /// <summary>
        /// Every report received on load; each tag filter pass starts again from this full list.
        /// </summary>
        List<Frame.Service1.Web1.o_Reports> _list_缓存数据;
        /// <summary>
        /// Set only by clicking a tile; OK refuses to continue while it is null.
        /// </summary>
        Frame.Service1.Web1.o_Reports _now_Selected;
        /// <summary>
        /// A 1x1 button added after the tiles on each rebuild, so focus has a target in the image
        /// panel other than a tile.
        /// </summary>
        Button _btn_焦点;
        /// <summary>
        /// The same name that return_物理报表文件名 gives for the 详细发货 format.
        /// </summary>
        static string _fileName_网络下载报表 = "SMeFerror.rep";

        private IContainer components;
        private ImageList images;
        private FlowLayoutPanel panel_标签;
        private FlowLayoutPanel panel_图片容器;

        public FrmD_选择网络报表样式()
        {
            InitializeComponent();
        }

        private void FrmD_选择网络报表样式_Load(object sender, EventArgs e)
        {
            if (_osReports == null)
            {
                return;
            }

            // Assumes objs holds an o_Reports array; any other runtime type makes this cast throw.
            Frame.Service1.Web1.o_Reports[] os_Reports = (Frame.Service1.Web1.o_Reports[])_osReports.objs;

            _list_缓存数据 = new List<Frame.Service1.Web1.o_Reports>();

            foreach (Frame.Service1.Web1.o_Reports oReports in os_Reports)
            {
                _list_缓存数据.Add(oReports);
            }
            refresh_标签列表();
            // An empty tag string shows every report, because splitting it yields one empty string
            // and every string contains it.
            refresh_Data(_list_缓存数据, "");
            lb_Caption.Focus();
        }

        /// <summary>
        /// 返回所有报表的标签列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<string> get_标签列表(List<Frame.Service1.Web1.o_Reports> list)
        {
            List<string> list_result = new List<string>();

            foreach (Frame.Service1.Web1.o_Reports oReports in list)
            {
                // Tags are split on commas without trimming, so "A, B" yields "A" and " B", and
                // the two become separate check boxes.
                if (oReports.标签 == null || oReports.标签.Trim() == "") continue;

                foreach (string str_tag in oReports.标签.Split(','))
                {
                    if (!list_result.Contains(str_tag))
                    {
                        list_result.Add(str_tag);
                    }
                }
            }

            return list_result;
        }

        /// <summary>
        /// 更新标签列表
        /// </summary>
        private void refresh_标签列表()
        {
            List<string> list_标签 = get_标签列表(_list_缓存数据);

            // Clearing drops the previous check boxes along with their handlers, so calling this
            // again does not double up events.
            panel_标签.Controls.Clear();

            #region"标签-提示文本"
            {
                Label c = new Label();
                c.Text = "标签：";
                c.Width = 20;
                c.AutoSize = true;
                panel_标签.Controls.Add(c);
            }
            #endregion

            foreach (string str_tag in list_标签)
            {
                CheckBox c = new CheckBox();
                
                c.Text = str_tag;

                c.AutoSize = true;

                panel_标签.Controls.Add(c);

                c.CheckedChanged += new EventHandler(chk_标签_CheckedChanged);
            }

            panel_标签.Refresh();
        }

        void chk_标签_CheckedChanged(object sender, EventArgs e)
        {
            string str_选择标签 = "";

            // Every check box is rebuilt from the panel each time, so the filter always reflects
            // the full ticked set rather than the single change.
            foreach (Control control in panel_标签.Controls)
            {
                CheckBox c = control as CheckBox;
                if (c == null) continue;
                if (!c.Checked) continue;

                str_选择标签 += "," + c.Text;
            }

            // Ticking A then B builds ",A,B", and trimming gives "A,B"; with nothing ticked the
            // result is "", which shows everything.
            str_选择标签 = str_选择标签.Trim(',');

            refresh_Data(_list_缓存数据, str_选择标签);
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="list"></param>
        private void refresh_Data(List<Frame.Service1.Web1.o_Reports> list, string tags)
        {
            // The panel stays hidden while it is cleared and refilled and is shown again once at
            // the end.
            panel_图片容器.Visible = false;
            panel_图片容器.Controls.Clear();

            foreach (Frame.Service1.Web1.o_Reports oReports in list)
            {
                bool b_标签是否符合 = false;
                // A report matches if its tag text contains any selected tag as a substring, so
                // tag "A" also matches a report tagged "AB".
                foreach (string str_tag in tags.Split(','))
                {
                    if ((oReports.标签 ?? "").Contains(str_tag))
                    {
                        b_标签是否符合 = true;
                        break;
                    }
                }

                if (b_标签是否符合)
                {
                    MyImage picture = new MyImage();
                    picture.image = byteToImage(oReports.图片内容);
                    picture.isSelect = false;
                    picture._reportName = oReports.报表名称;
                    picture.Tag = oReports;
                    picture.ClickEvent += new MyImage.ClickEventHander(picture_ClickEvent);
                    panel_图片容器.Controls.Add(picture);
                    // The size is set from the decoded image plus a 3-pixel margin, so each tile
                    // fits its preview; a report without a preview keeps the tile's own size.
                    if (picture.image == null) continue;
                    picture.Width = picture.image.Width + 3;
                    picture.Height = picture.image.Height + 3;
                }
            }

            // The old tiles and focus button go with Controls.Clear, but the previous selection in
            // _now_Selected stays set even when its tile is filtered out.
            _btn_焦点 = new Button();
            _btn_焦点.Size = new Size(1, 1);
            panel_图片容器.Controls.Add(_btn_焦点);
            _btn_焦点.Focus();

            panel_图片容器.Visible = true;
        }

        void picture_ClickEvent(MyImage myImage)
        {
            // Clears the highlight on every tile before marking the clicked one, so only one tile
            // is selected at a time.
            foreach (Control c in panel_图片容器.Controls)
            {
                MyImage m = c as MyImage;

                if (m == null) continue;

                m.isSelect = false;
            }

            myImage.isSelect = true;

            _now_Selected = myImage.Tag as Frame.Service1.Web1.o_Reports;

            if (_btn_焦点 != null)
            {//有焦点
                _btn_焦点.Focus();
            }
        }

        /// <summary>
        /// 将byte数组转换成图片
        /// </summary>
        /// <param name="myByte"></param>
        /// <returns></returns>
        private System.Drawing.Image byteToImage(byte[] myByte)
        {
            if (myByte == null) return null;

            // The stream is left open because Image.FromStream needs its source stream for as long
            // as the image is used.
            MemoryStream buffer = new MemoryStream(myByte); //把内容读到MemoryStream中

            return System.Drawing.Image.FromStream(buffer);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region"
            if (_now_Selected == null)
            {
                MessageBox.Show("您还没有选择需要下载报表");
                // Resetting DialogResult to None keeps the dialog open so the user can pick a
                // report.
                DialogResult = DialogResult.None;
                return;
            }

            if (MessageBox.Show("请确认是否下载选择报表，必须有管理权限才能下载。下载原报表将被删除（建议您下载前做好原报表备份）", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                DialogResult = DialogResult.None;
                return;
            }
            #endregion

            // Any error is reported inside do_下载报表到本地, which also resets DialogResult so the
            // dialog stays open.
            do_下载报表到本地(_now_Selected);
        }

        /// <summary>
        /// 下拉报表
        /// </summary>
        /// <param name="oReports"></param>
        public void do_下载报表到本地(Frame.Service1.Web1.o_Reports oReports)
        {
            if (oReports == null) return;

            #region"获取路径"
            string str_文件路径 = "";
            {
                // The file name is appended with no separator, so ReportPath must already end with
                // one; for 标签代码 or any unlisted type the path stays ReportPath itself.
                str_文件路径 = Frame.global_Set.ReportPath;

                if (_type == Frame.Service1.Web1.enum_FunType.发货单)
                {
                    str_文件路径 += _fileName_网络下载报表;
                }
                else if (_type == Frame.Service1.Web1.enum_FunType.标签)
                {
                    str_文件路径 += "praybook.rep";
                }
                else if (_type == Frame.Service1.Web1.enum_FunType.盘点报告)
                {
                    str_文件路径 += "PriceTag.rep";
                }
                else if (_type == Frame.Service1.Web1.enum_FunType.单据打印)
                {
                    str_文件路径 += "精美7.rep";
                }
                else if (_type == Frame.Service1.Web1.enum_FunType.自定义单据)
                {
                    str_文件路径 += "由报表设计工具生成";
                }
                else if (_type == Frame.Service1.Web1.enum_FunType.标签代码)
                {
                    str_文件路径 += "";
                }

            }
            #endregion

            // Records which step was running so the error message can name it.
            string str_报错位置 = "";
            try
            {
                str_报错位置 = "删除本地报表";
                {
                    // The existing file is deleted before writing, so if the write then fails, the
                    // old report is already gone.
                    File.Delete(str_文件路径);
                }
                str_报错位置 = "写入内存"; {
                    File.WriteAllBytes(str_文件路径, oReports.报表内容);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(str_报错位置 + "发生错误点：" + ex.Message);
                DialogResult = DialogResult.None;
            }
        }

        #region"根据销售订单",自定义单据格式返回正确的物理获取文件名
        /// <summary>
        /// Maps a function type, plus a sales format for 发货单, to a physical report file name. An
        /// unknown format such as "X" falls to the default and returns 特别标准.rep. An unlisted type
        /// returns "".
        /// </summary>
        public static string return_物理报表文件名(Frame.Service1.Web1.enum_FunType type, string str_销售报表格式)
        {
            string str = "";
            if (type == Frame.Service1.Web1.enum_FunType.发货单)
            {
                switch (str_销售报表格式)
                {
                    case "精美标准":
                        str = "精美7.rep";
                        break;
                    case "大打印纸":
                        str = "double精美.rep";
                        break;
                    case "特别发货":
                        str = "sdeference.rep";
                        break;
                    case "大大标准":
                        str = "特别标准.rep";
                        break;
                    case "专业打印":
                        str = "Tengxian.rep";
                        break;
                    case "详细发货":
                        str = "SMeFerror.rep";
                        break;
                    default:
                        str = "特别标准.rep";
                        break;
                }
            }
            else if (type == Frame.Service1.Web1.enum_FunType.标签)
            {
                str = "praybook.rep";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.盘点报告)
            {
                str = "PriceTag.rep";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.单据打印)
            {
                str = "精美7.rep";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.自定义单据)
            {
                str = "由报表设计工具生成";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.标签代码)
            {
                str = "";
            }

            return str;
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container, which owns the image list, before the base
        /// dialog disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The SetChildIndex calls bring the fill-docked image panel to the front,
        /// so it takes the space left by the top tag panel and the bottom panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel_标签 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_图片容器 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 484);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(654, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(794, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            this.lb_Caption.Text = "选择网络报表样式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_图片容器);
            this.panel_Main.Controls.Add(this.panel_标签);
            this.panel_Main.Size = new System.Drawing.Size(884, 522);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(256, 256);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_标签
            // 
            this.panel_标签.AutoScroll = true;
            this.panel_标签.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标签.Location = new System.Drawing.Point(0, 0);
            this.panel_标签.Name = "panel_标签";
            this.panel_标签.Size = new System.Drawing.Size(884, 25);
            this.panel_标签.TabIndex = 9;
            // 
            // panel_图片容器
            // 
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_图片容器.Location = new System.Drawing.Point(0, 25);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new System.Drawing.Size(884, 459);
            this.panel_图片容器.TabIndex = 11;
            // 
            // FrmD_选择网络报表样式
            // 
            this.AcceptButton = this.btn_Ok;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择网络报表样式";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择网络报表样式_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
