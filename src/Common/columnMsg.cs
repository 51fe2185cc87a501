using System;

namespace Common
{
    /// <summary>
    /// 查询条件对应的列信息（MagicQuery 从 DataGridView 的列取得）
    /// </summary>
    public struct columnMsg
    {
        //数据库列名 DataPropertyName
        public string db_name;
        //显示名 HeaderText
        public string show_name;
        //其它名字 ToolTipText，"[and]"开头的是HAVING条件
        public string other_name;
        //显示格式 DefaultCellStyle.Format
        public string format;
        //是否为HAVING后面的条件
        public bool is_HavingSql;
        //数据类型 ValueType
        public Type data_Type;
    }
}
