/*
 * Checks one filter condition before the dialog closes with OK. It first requires a comparison
 * symbol. It then checks the entered text against DataType, whose setter (in the designer half)
 * also fills the symbol list. decimal and int columns must parse as decimal. DateTime columns must
 * match a pattern chosen by the format field and also pass DateTime.Parse. On a failure it shows a
 * message and the dialog stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Common
{
    public partial class Frm_添加条件 : Frame.FrmBaseDialog
    {
        #region 构造函数
        public Frm_添加条件()
        {
            InitializeComponent(); 
        }
        #endregion

        #region 确定按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
                // SelectedIndex is -1 while nothing is chosen, as it is after set控件数据类型 clears and
                // refills the list.
                if (cb_符号.SelectedIndex < 0)
                {
                    MessageBox.Show("请选择比较符号！");
                    return;
                }
                // The parsed value is discarded, so this only proves the text parses: "3.5"
                // passes, while "abc" shows the message.
                if (DataType == typeof(decimal) || DataType == typeof(int))
                {
                    try
                    {
                        decimal.Parse(txt_条件值.Text);
                    }
                    catch
                    {
                        MessageBox.Show("请输入数字！");
                        return;
                    }
                }
                if (DataType == typeof(DateTime))
                {
                    try
                    {
                        // The default pattern is a date, e.g. "2024-02-29"; the integer formats
                        // narrow it to a positive integer without a leading zero, e.g. "12" but not "0".
                        string pattern = @"^\d{4}-\d{1,2}-\d{1,2}$";
                        switch (format)
                        {
                            case "整数":
                            case "正整数":
                            case "非负整数":
                                pattern = @"^[1-9]\d*$";
                                break;
                        }
                        if (!Regex.IsMatch(txt_条件值.Text, pattern))
                        {
                            // The exception carries no message; the catch below uses only format
                            // to pick what to show.
                            throw new Exception("");
                        }
                        DateTime.Parse(txt_条件值.Text);
                        switch (format)
                        {
                            case "整数":
                            case "正整数":
                            case "非负整数":
                                if (!txt_条件值.Text.Contains(":"))
                                {
                                    throw new Exception("");
                                }
                                break;
                            default:
                                // For the date path, "2024-1-5" passes because it contains "-" and
                                // no ":".
                                if (!txt_条件值.Text.Contains("-") || txt_条件值.Text.Contains(":"))
                                {
                                    throw new Exception("");
                                }
                                break;
                        }
                    }
                    catch
                    {
                        // Any exception in the try block, including one from DateTime.Parse, lands
                        // here, and return keeps the dialog open.
                        switch (format)
                        {
                            case "整数":
                            case "正整数":
                            case "非负整数":
                                {
                                    MessageBox.Show("请输入整数！");
                                }
                                break;
                            default:
                                MessageBox.Show("时间输入错误！");
                                break;
                        }
                        return;
                    }
                }
                // The designer sets btn_Ok's DialogResult to None, so the dialog closes with OK
                // only here, after every check passes.
                DialogResult = DialogResult.OK;
                Close();
        }
        #endregion
    }
}
