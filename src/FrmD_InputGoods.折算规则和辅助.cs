/*
 * Builds, shows and saves the unit-conversion rules (o_GoodsBili records) for the dialog's current
 * goods, o_goods. Read_MRGG loads every stored rule in which the goods is the upper or lower unit.
 * It then uses getCL to fill _dictionary_规则, a map from a lower-unit ID to a chain of rules.
 * ToSlNum and MToZNum walk one chain to convert quantities, ShowRules prints one chain into
 * label单位, and Update_MRGG rewrites the stored rules from the map. The converters index the map
 * directly, so Read_MRGG must run first. The 辅助 region wraps casts and single calls behind object
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : Frame.FrmBaseDialog
    {
        #region 规则

        /// <summary> 转数量
        /// </summary>
        private decimal ToSlNum( decimal dec_Num ,int int_ID )
        {
            // int_ID must already be a key, or the indexer throws KeyNotFoundException. The
            // quantity is divided by each ratio in list order, skipping any rule whose lower unit
            // is this goods: with ratios 12 and 10, 240 becomes 240 / 12 / 10 = 2.
            foreach ( Parameters.o_GoodsBili o in _dictionary_规则[int_ID] )
            {
                if ( o.下级ID == o_goods.商品ID )
                {
                    continue;
                }
                dec_Num = dec_Num / o.拆分比例;
            }
            return dec_Num;
        }

        /// <summary> 转原数量
        /// </summary>
        private decimal MToZNum( decimal dec_SL ,int int_ID )
        {
            // Reverses ToSlNum by walking the list backwards and multiplying, so 2 becomes 2 * 12
            // * 10 = 240. It skips the same rule as ToSlNum, the one whose lower unit is this goods.
            for ( int i = _dictionary_规则[int_ID].Count - 1 ;i >= 0 ;i-- )
            {
                if ( _dictionary_规则[int_ID][i].下级ID == o_goods.商品ID )
                {
                    continue;
                }
                dec_SL = dec_SL * _dictionary_规则[int_ID][i].拆分比例;
            }
            return dec_SL;
        }

        /// <summary>
        /// 显示规则
        /// </summary>
        private void ShowRules()
        {
            // Only the first key whose list holds two or more rules is shown, because the method
            // returns after writing the label.
            foreach ( KeyValuePair<int ,List<o_GoodsBili>> k in _dictionary_规则 )
            {
                // If no list holds more than one rule, the label keeps its previous text.
                if ( k.Value == null || k.Value.Count <= 1 )
                {
                    continue;
                }
                string str = "";

                foreach ( o_GoodsBili o in k.Value )
                {
                    // Rules whose upper unit is this goods are left out of the text.
                    if ( o.上级ID == o_goods.商品ID )
                    {
                        continue;
                    }
                    if ( str != "" )
                    {
                        str += "，";
                    }
                    // Each entry reads ratio, upper unit, "=1", lower unit, so ratio 12 gives
                    // "12A=1B" for units A and B; entries are joined with a full-width comma.
                    str +=  o.拆分比例.ToString( ) + CommonBiz.Get_Goods_JLDW( o.上级ID ) + "=1" + CommonBiz.Get_Goods_JLDW( o.下级ID );
                }
                this.label单位.Text = CommonBiz.Get_Goods_JLDW( o_goods.商品ID ) + " " + str;
                return;
            }
        }

        /// <summary>
        /// 修改规则
        /// </summary>
        /// <param name="m_Save_JL"></param>
        /// <returns></returns>
        private bool Update_MRGG( decimal m_Save_JL )
        {
            // Loads the rules on demand; with nothing loaded there is nothing to save, so false is
            // returned.
            if ( _dictionary_规则 == null )
            {
                Read_MRGG( );
            }
            if ( _dictionary_规则 == null || _dictionary_规则.Count <= 0 )
            {
                return false;
            }

            foreach ( KeyValuePair<int ,List<o_GoodsBili>> k in _dictionary_规则 )
            {
                // Every stored rule that touches the key ID is deleted before any is added back,
                // including keys whose list is then skipped below.
                Parameters.biz_GoodsBili.Delete( "上级ID=" + k.Key + " or 下级ID=" + k.Key );

                if ( k.Value == null || k.Value.Count <= 1 )
                {
                    continue;
                }

                foreach ( o_GoodsBili o in k.Value )
                {
                    // A rule whose upper and lower IDs are equal stores m_Save_JL as its ratio
                    // before it is saved.
                    if ( o.上级ID == o.下级ID )
                    {
                        if ( o.拆分比例 != m_Save_JL )
                        {
                            o.拆分比例 = m_Save_JL;
                        }
                    }

                    // Stops at the first failed Add and returns false; deletes and adds already
                    // done are not rolled back.
                    if ( Parameters.biz_GoodsBili.Add( o ) == false )
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 读取默认规则
        /// </summary>
        private void Read_MRGG()
        {
            // Rules are read only once; a non-null map, even an empty one, is kept as it is.
            if ( _dictionary_规则 != null )
            {
                return;
            }

            _dictionary_规则 = new Dictionary<int ,List<o_GoodsBili>>();

            // The null-conditional gives null when the query returns no result object.
            Parameters.o_GoodsBili[] os = Parameters.biz_GoodsBili.Query_osByCond( "上级ID=" + o_goods.商品ID + " or 下级ID=" + o_goods.商品ID )?.objs;

            if ( os == null || os.Length <= 0 )
            {
                return;
            }
            for ( int i = 0 ; i < os.Length ; i++ )
            {
                // A rule with this goods as lower unit and a ratio above 1 is rejected: an error
                // is shown, Application.Exit is called, and reading stops.
                if ( o_goods.商品ID == os[i].下级ID && os[i].拆分比例 > 1 )
                {
                    Lib.Show_Err_Msg( "“" + o_goods.品名 + "”的单位折算规则中，单位【" + CommonBiz.Get_Goods_JLDW( os[i].上级ID ) + "】向下折算出来的单位【" + CommonBiz.Get_Goods_JLDW( os[i].下级ID ) + "】的基本计量单位是【" + CommonBiz.Get_Goods_JLDW( os[i].上级ID ) + "】，不允许这样设置" );
                    System.Windows.Forms.Application.Exit( );
                    return;
                }
                else if ( o_goods.商品ID == os[i].下级ID )
                {
                    // First pass: each rule with this goods as lower unit starts a fresh list
                    // (bool_Sql true), so its key exists before the second pass.
                    getCL( os[i] ,true );
                }
            }

            // Second pass: rules with this goods on the other side are passed with bool_Sql false,
            // so getCL only appends them to lists whose key the first pass created.
            for ( int i = 0 ; i < os.Length ; i++ )
            {
                if ( o_goods.商品ID != os[i].下级ID )
                {
                    getCL( os[i] ,false );
                }
            }
        }

        /// <summary>
        /// 得到折算规则列表
        /// </summary>
        /// <param name="o"></param>
        private void getCL( Parameters.o_GoodsBili o ,bool bool_Sql )
        {
            if ( _dictionary_规则 == null )
            {
                _dictionary_规则 = new Dictionary<int ,List<o_GoodsBili>>();
            }

            if ( bool_Sql )
            {
                // With bool_Sql true, any list already under this key is replaced.
                _dictionary_规则[o.下级ID] = new List<o_GoodsBili>();
            }
            else if ( !_dictionary_规则.ContainsKey( o.下级ID )
            )
            {
                return;
            }

            // Finds the other rules with the same upper unit, leaving out this rule by its 比例ID.
            o_GoodsBili[] os = Parameters.biz_GoodsBili.Query_osByCond( "上级ID=" + o.上级ID + " and 比例ID<>" + o.比例ID )?.objs;
            if ( os == null || os.Length <= 0 )
            {
                _dictionary_规则[o.下级ID].Add( o );
                return;
            }
            // The given rule goes in first, then every other rule that shares its upper unit; a
            // lower unit whose list is already there is not collected again.
            _dictionary_规则[o.下级ID].Add( o );
            foreach ( o_GoodsBili o_gg in os )
            {
                _dictionary_规则[o.下级ID].Add( o_gg );
                // Recursion keeps bool_Sql. With false, the call returns at once, because the new
                // key is absent; only with true does it start a list for that lower unit.
                if ( !_dictionary_规则.ContainsKey( o_gg.下级ID ) )
                    getCL( o_gg ,bool_Sql );
            }
        }

        #endregion

        #region 辅助

        /// <summary>
        /// Each helper below casts its object arguments to the concrete type and forwards them to
        /// one call. An argument of another type throws InvalidCastException.
        /// </summary>
        internal static object QueryGoodsBili( object cond )
        {
            return Parameters.biz_GoodsBili.Query_oByCond( ( string ) cond );
        }

        internal static int GetParentId( object bili )
        {
            return ( ( Parameters.o_GoodsBili ) bili ).上级ID;
        }

        /// <summary>
        /// Sets the selected item of any ListControl, such as a ComboBox or ListBox, by its value
        /// member.
        /// </summary>
        internal static void BindSelectedValue( object control ,object value )
        {
            ( ( System.Windows.Forms.ListControl ) control ).SelectedValue = value;
        }

        internal static decimal GetSplitRatio( object bili )
        {
            return ( ( Parameters.o_GoodsBili ) bili ).拆分比例;
        }

        internal static int GetChildId( object bili )
        {
            return ( ( Parameters.o_GoodsBili ) bili ).下级ID;
        }

        internal static object QueryGoodsBiliList( object cond )
        {
            // Returns the query result object, not its objs array.
            return Parameters.biz_GoodsBili.Query_osByCond( ( string ) cond );
        }

        internal static bool DeleteGoodsBili( object cond ,object other )
        {
            return Parameters.biz_GoodsBili.Delete( ( string ) cond ,( string ) other );
        }

        internal static object ToLowerText( object text )
        {
            // Lower-cases with the current culture.
            return ( ( string ) text ).ToLower( );
        }

        internal static object GetCategoryCode( object goods )
        {
            return ( ( Parameters.o_Goods ) goods ).分类编号;
        }

        internal static void SetParentId( object bili ,int id )
        {
            ( ( Parameters.o_GoodsBili ) bili ).上级ID = id;
        }

        internal static void SetChildId( object bili ,int id )
        {
            ( ( Parameters.o_GoodsBili ) bili ).下级ID = id;
        }

        internal static void SetSplitRatio( object bili ,decimal ratio )
        {
            ( ( Parameters.o_GoodsBili ) bili ).拆分比例 = ratio;
        }

        internal static object GetSameNameGoods( object name ,int int_当前商品ID )
        {
            return CommonBiz.Get_同名商品( ( string ) name ,int_当前商品ID );
        }

        /// <summary>
        /// Copies every element of source into target, starting at the given index of target.
        /// </summary>
        internal static void CopyArrayTo( object source ,object target ,int index )
        {
            ( ( System.Array ) source ).CopyTo( ( System.Array ) target ,index );
        }

        internal static void BindDataSource( object comboBox ,object source )
        {
            ( ( System.Windows.Forms.ComboBox ) comboBox ).DataSource = source;
        }

        internal static void BindValueMember( object control ,object member )
        {
            ( ( System.Windows.Forms.ListControl ) control ).ValueMember = ( string ) member;
        }

        internal static object ConcatText( object left ,object right )
        {
            // string.Concat uses each argument's string form, and a null argument adds nothing.
            return string.Concat( left ,right );
        }

        internal static object QueryGoods( object id )
        {
            // Looks the goods up by an ID passed as a string.
            return Parameters.biz_Goods.Query_oByID( ( string ) id );
        }

        internal static void SetGoodsName( object goods ,object name )
        {
            ( ( Parameters.o_Goods ) goods ).品名 = ( string ) name;
        }

        internal static bool UpdateGoods( object goods ,object type )
        {
            // The type argument is passed through to biz_Goods.Update unchanged.
            return Parameters.biz_Goods.Update( ( Parameters.o_Goods ) goods ,( string ) type );
        }

        #endregion
    }
}
