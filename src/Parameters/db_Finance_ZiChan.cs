/*
 * Maps the asset table Finance_ZiChan through db_Mapper, and also lists payment methods for the
 * sales receipt dialog. Select is only another name for that list.
 */
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 表 Finance_ZiChan（资产科目）
    /// </summary>
    public class db_Finance_ZiChan
    {
        public const string tableName = "Finance_ZiChan";
        public const string keyName = "资产分类ID";

        /// <summary>
        /// 条件或整条 select 语句，值按 "@名称", 值 成对传入
        /// </summary>
        public DataTable SelectByCond(string strCond, params object[] nameValues)
        {
            return base_db.dbFunction.GetDataTable(db_Mapper.SelectSql(tableName, strCond), nameValues);
        }

        /// <summary>
        /// 收款方式列表：别名 fi，列 numFinanceID（资产分类ID）、strName（名称）；strCond 以 " and" 开头接在后面；is有效 时只取未停用的
        /// </summary>
        public DataSet SelectByCond_销售收款对话框(string strCond, bool is有效)
        {
            DataSet ds = new DataSet();
            // The inner select renames the columns, so strCond can refer to fi.numFinanceID and
            // fi.strName. When is有效 is false, 'not @is有效' lets every row through; when it is true,
            // only rows whose 有效 is 1 pass. strCond is appended as raw text, so it must be empty
            // or start with ' and'.
            ds.Tables.Add(base_db.dbFunction.GetDataTable("select * from (select 资产分类ID as numFinanceID, 名称 as strName, 有效 from Finance_ZiChan) fi where (fi.有效 = 1 or not @is有效)" + strCond + " order by fi.numFinanceID", "@is有效", is有效));
            return ds;
        }

        public DataSet Select(string strCond, bool is有效)
        {
            return SelectByCond_销售收款对话框(strCond, is有效);
        }

        public int Insert(o_Finance_ZiChan o)
        {
            return db_Mapper.Insert(tableName, keyName, o);
        }

        public int Update(o_Finance_ZiChan o)
        {
            return db_Mapper.Update(tableName, keyName, o);
        }
    }
}
