/*
 * Checks stock-related input for document grids and saved documents. The grid helpers match rows
 * on a shared key: goods ID and batch, plus price only under first-in-first-out costing and
 * supplier only when stock is split by supplier. Check_检查超库存数量ok builds a query condition from the
 * same kind of key and compares the entered quantity with the stored stock quantity. The two
 * document checks load rows from a database object, show them in a FrmD_整单提示 dialog and return
 * whether the caller may go on. All texts and column names come through GetText.
 */
using System;
using System.Data;
using System.Windows.Forms;
using btFy13pd5uf4WC4h18;

namespace Common
{
	public static class Common_库存唯一标识
	{
		/// <summary>
		/// Compares each row with every later row, so three matching rows give the pairs (1,2),
		/// (1,3) and (2,3), with row indexes shown 1-based. Returns an empty string when no pair
		/// matches.
		/// </summary>
		public static string Check_HasSameLibs(DataGridView dgv)
		{
			string result = "";
			for (int i = 0; i < dgv.RowCount; i++)
			{
				DataGridViewRow row = dgv.Rows[i];
				if (row.IsNewRow)
				{
					continue;
				}
				string str_相同行 = "";
				for (int j = i + 1; j < dgv.RowCount; j++)
				{
					DataGridViewRow other = dgv.Rows[j];
					if (other.IsNewRow)
					{
						continue;
					}
					if (Frame.DataType.int_from_obj(row.Cells[GetText(6056)].Value) != Frame.DataType.int_from_obj(other.Cells[GetText(6056)].Value))
					{
						continue;
					}
					bool samePrice = true;
					// Price only counts as part of the key under first-in-first-out costing, read
					// from the global settings on every pair.
					if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出.ToString())
					{
						samePrice = Frame.DataType.decimal_from_obj(row.Cells[GetText(6068)].Value) == Frame.DataType.decimal_from_obj(other.Cells[GetText(6068)].Value);
					}
					if (!samePrice || Frame.DataType.string_from_obj(row.Cells[GetText(6076)].Value) != Frame.DataType.string_from_obj(other.Cells[GetText(6076)].Value))
					{
						continue;
					}
					bool sameSupplier = true;
					if (Frame.global_Set.Is_启用库存区分供应商)
					{
						sameSupplier = Frame.DataType.int_from_obj(row.Cells[GetText(6084)].Value) == Frame.DataType.int_from_obj(other.Cells[GetText(6084)].Value);
					}
					if (!sameSupplier)
					{
						continue;
					}
					str_相同行 = str_相同行 + GetText(6100) + (i + 1) + GetText(6100) + (j + 1);
				}
				if (str_相同行 != "")
				{
					// Substring(1) drops the first character of the first appended piece, so
					// str_相同行 is never empty at this point.
					result = result + GetText(6106) + str_相同行.Substring(1) + GetText(6118);
				}
			}
			return result;
		}

		/// <summary>
		/// Returns an empty string when the quantity is acceptable and a message otherwise. A null
		/// str_供应商ID throws at Trim.
		/// </summary>
		public static string Check_检查超库存数量ok(string strGoodsID, string strLibID, string str批号, string str_供应商ID, decimal decPrice, decimal d填写数量)
		{
			if (strGoodsID == "")
			{
				return GetText(6174);
			}
			if (strLibID == "")
			{
				return GetText(6174);
			}
			Parameters.o_Goods o_Goods = Parameters.biz_Goods.Query_oByID(strGoodsID);
			if (o_Goods == null)
			{
				return GetText(6174);
			}
			// Goods flagged as not counted in stock are never checked.
			if (o_Goods.不计算库存 == 1)
			{
				return "";
			}
			if (str_供应商ID.Trim().Length < 1)
			{
				str_供应商ID = GetText(480);
			}
			string str_条件 = GetText(6184) + strGoodsID + GetText(6200) + strLibID;
			if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出.ToString())
			{
				// The condition gains a price clause, a supplier clause and a batch clause in that
				// order, each depending on the settings or on whether a batch was given.
				str_条件 = str_条件 + GetText(6226) + decPrice.ToString();
			}
			if (Frame.global_Set.Is_启用库存区分供应商)
			{
				str_条件 = str_条件 + GetText(6248) + str_供应商ID;
			}
			if (!string.IsNullOrEmpty(str批号))
			{
				str_条件 = str_条件 + GetText(6332) + str批号 + GetText(530);
			}
			else
			{
				str_条件 = str_条件 + GetText(6274);
			}
			decimal dec_库存数量 = Parameters.biz_NowLib.QueryShuLiang_ByCond(str_条件);
			// Equal quantities pass, so stock 8 with 8 entered returns an empty string, while
			// stock 5 with 8 entered returns the message.
			if (!(dec_库存数量 < d填写数量))
			{
				return "";
			}
			return o_Goods.品名 + GetText(3728) + o_Goods.规格 + GetText(6356) + d填写数量.ToString(GetText(3592))
				+ GetText(6368) + dec_库存数量.ToString(GetText(3592)) + GetText(6388);
		}

		/// <summary>
		/// Returns the Index of the first matching row, or -1 when none matches. The cell's batch
		/// text is trimmed before comparison but str_批号 is not.
		/// </summary>
		public static int Get_存在相同批次的行号(DataGridView dgv, int int_商品ID, int int_仓库ID, int int_供应商ID, decimal deci_进价, string str_批号)
		{
			int result = -1;
			foreach (DataGridViewRow dataGridViewRow in dgv.Rows)
			{
				if (dataGridViewRow.IsNewRow)
				{
					continue;
				}
				if (Frame.DataType.int_from_obj(dataGridViewRow.Cells[GetText(6056)].Value) != int_商品ID)
				{
					continue;
				}
				if (Frame.DataType.int_from_obj(dataGridViewRow.Cells[GetText(6394)].Value) != int_仓库ID)
				{
					continue;
				}
				if (Frame.DataType.string_from_obj(dataGridViewRow.Cells[GetText(6076)].Value).Trim() != str_批号)
				{
					continue;
				}
				bool samePrice = true;
				if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.先进先出.ToString())
				{
					samePrice = Frame.DataType.decimal_from_obj(dataGridViewRow.Cells[GetText(6068)].Value) == deci_进价;
				}
				if (!samePrice)
				{
					continue;
				}
				bool sameSupplier = true;
				if (Frame.global_Set.Is_启用库存区分供应商)
				{
					sameSupplier = Frame.DataType.int_from_obj(dataGridViewRow.Cells[GetText(6084)].Value) == int_供应商ID;
				}
				if (!sameSupplier)
				{
					continue;
				}
				result = dataGridViewRow.Index;
				break;
			}
			return result;
		}

		/// <summary>
		/// Returns true when the query yields no DataSet. Otherwise it shows the rows and returns
		/// true only when negative stock is allowed, the filter finds no rows and the user does not
		/// cancel.
		/// </summary>
		public static bool Check销售票_数量超过库存(string piaoID)
		{
			System.Data.DataSet dataSet = new Parameters.db_Piao_Out().Select负库存商品(piaoID);
			if (dataSet == null)
			{
				return true;
			}
			if (!Frame.global_Set.Is_启用库存区分供应商 && dataSet.Tables[0].Columns.Contains(GetText(2176)))
			{
				dataSet.Tables[0].Columns.Remove(GetText(2176));
			}
			FrmD_整单提示 frmD_整单提示 = new FrmD_整单提示();
			// The dialog gets a copy taken before the row filter is applied, so it lists every
			// returned row.
			frmD_整单提示._dt = dataSet.Tables[0].Copy();
			bool hasNegative = false;
			DataView dataView = dataSet.Tables[0].DefaultView;
			dataView.RowFilter = GetText(6406);
			DataTable dataTable = dataView.ToTable();
			if (dataTable != null && dataTable.Rows.Count != 0)
			{
				hasNegative = true;
			}
			if (!Frame.global_Set.Allow产生负库存)
			{
				frmD_整单提示._str_提示 = GetText(6486);
				frmD_整单提示._is_询问 = false;
				frmD_整单提示.ShowDialog();
				// When negative stock is not allowed, the result is false whatever the rows
				// contain.
				return false;
			}
			if (hasNegative)
			{
				frmD_整单提示._str_提示 = GetText(6458);
				frmD_整单提示._is_询问 = false;
			}
			else
			{
				frmD_整单提示._str_提示 = GetText(6424);
				frmD_整单提示._is_询问 = true;
			}
			if (frmD_整单提示.ShowDialog() == DialogResult.Cancel)
			{
				return false;
			}
			return !hasNegative;
		}

		/// <summary>
		/// Returns true only when the query yields no DataSet. Otherwise it always shows the rows
		/// with str_操作 added to the prompt and returns false.
		/// </summary>
		public static bool Check入库票_数量超出库存(string str_入库票ID, string str_仓库ID, string str_操作)
		{
			System.Data.DataSet dataSet = new Parameters.db_Piao_In().Select负库存商品(str_入库票ID, str_仓库ID);
			if (dataSet == null)
			{
				return true;
			}
			FrmD_整单提示 frmD_整单提示 = new FrmD_整单提示();
			frmD_整单提示._dt = dataSet.Tables[0];
			frmD_整单提示._str_提示 = GetText(6518) + str_操作;
			frmD_整单提示._is_询问 = false;
			frmD_整单提示.ShowDialog();
			return false;
		}

		internal static string GetText(int id)
		{
			return (string)kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
		}
	}
}
