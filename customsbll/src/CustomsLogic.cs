/*
 * Builds, loads, edits and saves customs declarations held in ADO.NET DataSets, and runs the
 * lookups and counts the entry screens need. Every database read, id, server date and SQL write
 * goes through the single CallService instance in op. Current user and code data come from
 * GlobaVariable.Var. The Handbook methods build a three-table set whose columns are defined in
 * code, while InsertRow, RetrieveRow and SaveData use four tables whose columns come from the
 * database. The usual order is to create a set or load one, add or copy detail rows, optionally
 * re-key it with SaveAs, and then save it, with tables addressed by position throughout.
 */
using System;
using System.Data;
using System.Text;
using System.Web.Services;

namespace customs_bll
{
	/// <summary>
	/// CustomsLogic 的摘要描述
	/// </summary>
	public class CustomsLogic
	{
        /// <summary>
        /// Created in the constructor and shared by every instance method that needs a table id,
        /// the server date, a query or a SQL batch; only the two static helpers work without it.
        /// </summary>
        CallService op;

        public CustomsLogic()
        {
            op = new CallService();
        }

        /// <summary>
        /// SQL字符串转义
        /// </summary>
        /// <param name="arg_value">字符串值</param>
        /// <returns>转义后的字符串</returns>
        private static string SqlText(string arg_value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, and turns
            // null into an empty string; for example it's becomes it''s. The arg_where parameters
            // of the list methods are SQL fragments appended as given after "where 1=1", so they
            // must begin with a connector such as " and ".
            return arg_value == null ? "" : arg_value.Replace("'", "''");
        }
		
        /// <summary>
        /// 源Row的列值，源Row没有该列时为空值
        /// </summary>
        private static object FromValue(DataRow arg_row, string arg_column)
        {
            // Lets CopyRows read from source rows of different shapes, such as the full vwin_goods
            // rows or the narrow column list taken from vwout_goods; a column the source table
            // lacks yields DBNull instead of an ArgumentException from the indexer.
            return arg_row.Table.Columns.Contains(arg_column) ? arg_row[arg_column] : System.DBNull.Value;
        }
		
		#region 一致部分
        /// <summary>
        /// Defines the header columns for the Handbook path on an empty table: the id is Int64, the
        /// amounts are Double, and the date fields are strings that HandbookInsertRow fills as
        /// yyyy/MM/dd. Calling it twice on one table throws DuplicateNameException. Columns written
        /// by SetDefault and ComputAmt, such as chgdailyno or freightamt, are not defined here, so
        /// those methods need tables that take their columns from the database.
        /// </summary>
        public void IniCustoms(DataTable arg_table)
        {
            arg_table.Columns.Add("customsid", Type.GetType("System.Int64"));
            arg_table.Columns.Add("carweight", Type.GetType("System.Double"));
            arg_table.Columns.Add("gweight", Type.GetType("System.Double"));
            arg_table.Columns.Add("customsamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("iopfee", Type.GetType("System.Double"));
            arg_table.Columns.Add("isretrieve", Type.GetType("System.String"));
            arg_table.Columns.Add("iscreate", Type.GetType("System.String"));
            arg_table.Columns.Add("createdate", Type.GetType("System.String"));
            arg_table.Columns.Add("createby", Type.GetType("System.String"));
            arg_table.Columns.Add("ishqcheck", Type.GetType("System.String"));
            arg_table.Columns.Add("OriginaCountry", Type.GetType("System.String"));
            arg_table.Columns.Add("billtype", Type.GetType("System.String"));
            arg_table.Columns.Add("receipt", Type.GetType("System.String"));
            arg_table.Columns.Add("packing", Type.GetType("System.String"));
            arg_table.Columns.Add("tallyno", Type.GetType("System.String"));
            arg_table.Columns.Add("tradetype", Type.GetType("System.String"));
            arg_table.Columns.Add("tradeno", Type.GetType("System.String"));
            arg_table.Columns.Add("startdate", Type.GetType("System.String"));
            arg_table.Columns.Add("declregcode", Type.GetType("System.String"));
            arg_table.Columns.Add("starttime", Type.GetType("System.String"));
            arg_table.Columns.Add("completedate", Type.GetType("System.String"));
            arg_table.Columns.Add("completetime", Type.GetType("System.String"));
            arg_table.Columns.Add("donecode", Type.GetType("System.String"));
            arg_table.Columns.Add("cbebname", Type.GetType("System.String"));
            arg_table.Columns.Add("stevedore", Type.GetType("System.String"));
            arg_table.Columns.Add("stevedoreno", Type.GetType("System.String"));
            arg_table.Columns.Add("fworker", Type.GetType("System.String"));
            arg_table.Columns.Add("fworkerno", Type.GetType("System.String"));
            arg_table.Columns.Add("gateimgfile", Type.GetType("System.String"));
            arg_table.Columns.Add("containerinfo", Type.GetType("System.String"));
            arg_table.Columns.Add("finallyrmarks", Type.GetType("System.String"));
            arg_table.Columns.Add("entrytype", Type.GetType("System.String"));
            arg_table.Columns.Add("supper_name", Type.GetType("System.String"));
            arg_table.Columns.Add("vessel", Type.GetType("System.String"));
            arg_table.Columns.Add("voyage", Type.GetType("System.String"));
            arg_table.Columns.Add("cargocode", Type.GetType("System.String"));
            arg_table.Columns.Add("cyortype", Type.GetType("System.String"));
            arg_table.Columns.Add("GArrivalNo", Type.GetType("System.String"));
            arg_table.Columns.Add("tradecountry", Type.GetType("System.String"));
            arg_table.Columns.Add("portcode", Type.GetType("System.String"));
            arg_table.Columns.Add("transmode", Type.GetType("System.String"));
            arg_table.Columns.Add("customsdate", Type.GetType("System.String"));
            arg_table.Columns.Add("billstatus", Type.GetType("System.String"));
            arg_table.Columns.Add("entryid", Type.GetType("System.String"));
            arg_table.Columns.Add("entryname", Type.GetType("System.String"));
            arg_table.Columns.Add("contractno", Type.GetType("System.String"));
            arg_table.Columns.Add("licenseno", Type.GetType("System.String"));
            arg_table.Columns.Add("declareno", Type.GetType("System.String"));
            arg_table.Columns.Add("stype", Type.GetType("System.String"));
            arg_table.Columns.Add("billno", Type.GetType("System.String"));
            arg_table.Columns.Add("waybillno", Type.GetType("System.String"));
            arg_table.Columns.Add("memo", Type.GetType("System.String"));
            arg_table.Columns.Add("editdate", Type.GetType("System.String"));
            arg_table.Columns.Add("forkliftamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("approvalno", Type.GetType("System.String"));
            arg_table.Columns.Add("feemark", Type.GetType("System.String"));
            arg_table.Columns.Add("isinit", Type.GetType("System.String"));
            arg_table.Columns.Add("insurmark", Type.GetType("System.String"));
            arg_table.Columns.Add("othermark", Type.GetType("System.String"));
            arg_table.Columns.Add("currency", Type.GetType("System.String"));
            arg_table.Columns.Add("wrapcode", Type.GetType("System.String"));
            arg_table.Columns.Add("staffamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("districtcode", Type.GetType("System.String"));
            arg_table.Columns.Add("destcode", Type.GetType("System.String"));
            arg_table.Columns.Add("otheramt", Type.GetType("System.Double"));
            arg_table.Columns.Add("workamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("rentamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("checkby", Type.GetType("System.String"));
            arg_table.Columns.Add("checkdate", Type.GetType("System.String"));
            arg_table.Columns.Add("checkstatus", Type.GetType("System.String"));
            arg_table.Columns.Add("noworkamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("packno", Type.GetType("System.Int32"));
            arg_table.Columns.Add("printtimes", Type.GetType("System.Int32"));
            arg_table.Columns.Add("ownername", Type.GetType("System.String"));
            arg_table.Columns.Add("ownercode", Type.GetType("System.String"));
            arg_table.Columns.Add("tradename", Type.GetType("System.String"));
            arg_table.Columns.Add("cbwayno", Type.GetType("System.String"));
            arg_table.Columns.Add("tradecode", Type.GetType("System.String"));
            arg_table.Columns.Add("cutmode", Type.GetType("System.String"));
            arg_table.Columns.Add("totalamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("notes", Type.GetType("System.String"));
        }

        /// <summary>
        /// Defines the detail-line columns and is applied to both detail tables of a Handbook set.
        /// The customstruckid and struck columns are filled by the insert and add methods below,
        /// not by the copy methods.
        /// </summary>
        public void IniCustomsdetail(DataTable arg_table)
        {
            arg_table.Columns.Add("customstruckid", Type.GetType("System.Int64"));
            arg_table.Columns.Add("struck", Type.GetType("System.Int64"));
            arg_table.Columns.Add("customsdetailid", Type.GetType("System.Int64"));
            arg_table.Columns.Add("customsid", Type.GetType("System.Int64"));
            arg_table.Columns.Add("CargoDescriptionC", Type.GetType("System.String"));
            arg_table.Columns.Add("isretrieve", Type.GetType("System.String"));
            arg_table.Columns.Add("wrienod", Type.GetType("System.Int32"));
            arg_table.Columns.Add("LbsWeight", Type.GetType("System.Double"));
            arg_table.Columns.Add("InputVolume", Type.GetType("System.Double"));
            arg_table.Columns.Add("KgsWeight", Type.GetType("System.Double"));
            arg_table.Columns.Add("InputPrice", Type.GetType("System.Double"));
            arg_table.Columns.Add("InputTotalPrice", Type.GetType("System.Double"));
            arg_table.Columns.Add("InputGWeight", Type.GetType("System.Double"));
            arg_table.Columns.Add("qty", Type.GetType("System.Double"));
            arg_table.Columns.Add("qtyunit5", Type.GetType("System.Double"));
            arg_table.Columns.Add("qtyunit3", Type.GetType("System.Double"));
            arg_table.Columns.Add("OriginaCountry", Type.GetType("System.String"));
            arg_table.Columns.Add("OriginaName", Type.GetType("System.String"));
            arg_table.Columns.Add("MaterialDesc", Type.GetType("System.String"));
            arg_table.Columns.Add("qtyunit", Type.GetType("System.String"));
            arg_table.Columns.Add("InputUnit", Type.GetType("System.String"));
            arg_table.Columns.Add("qtyunit1", Type.GetType("System.String"));
            arg_table.Columns.Add("CargoDescriptionE", Type.GetType("System.String"));
            arg_table.Columns.Add("CargoHSCode", Type.GetType("System.String"));
            arg_table.Columns.Add("MarkNo", Type.GetType("System.String"));
            arg_table.Columns.Add("MaterialCode", Type.GetType("System.String"));
            arg_table.Columns.Add("goods_rtid", Type.GetType("System.String"));
            arg_table.Columns.Add("GoodsCount", Type.GetType("System.Double"));
            arg_table.Columns.Add("stype", Type.GetType("System.String"));
            arg_table.Columns.Add("shelfid", Type.GetType("System.String"));
            arg_table.Columns.Add("checkamt", Type.GetType("System.Double"));
            arg_table.Columns.Add("TypeOfPallet", Type.GetType("System.Int32"));
            arg_table.Columns.Add("goodsmarks", Type.GetType("System.String"));
            arg_table.Columns.Add("Remarks", Type.GetType("System.String"));
        }

        /// <summary>
        /// 报关新建
        /// </summary>
        /// <param name="arg_type">报关类型：进口报关 出口报关</param>
        /// <returns>报关单数据集</returns>        	
        public DataSet HandbookInsertRow(String arg_type)
        {
            long l_customsid;
            // The date comes from op's server date, not the local clock, and is stored as text in
            // customsdate, createdate and editdate.
            string dateStr = op.GetServerDate().ToString("yyyy/MM/dd");
            DataSet ds = new DataSet();
            // HandbookSaveData reads Tables[0], [1] and [2] by position, so the order of the Add
            // calls below must stay header, first detail table, second detail table.
            DataTable dt = new DataTable();

            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            IniCustoms(dt);
            IniCustomsdetail(dt1);
            IniCustomsdetail(dt2);
            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);

            DataRow row = dt.NewRow();
            // The header id is requested from op before the row is added, and later detail rows
            // use it as their customsid.
            l_customsid = op.GetTableId("customs_datasource");
            row["customsid"] = l_customsid;
            row["stype"] = arg_type;
            row["isretrieve"] = "0";
            row["customsdate"] = dateStr;
            row["createby"] = GlobaVariable.Var.Username;
            row["isinit"] = "Y";
            row["createdate"] = dateStr;
            row["editdate"] = dateStr;
            // Only the header gets a row; both detail tables start empty and are filled through
            // HandbookInsertDetailRow or HandbookAddGoods.
            dt.Rows.Add(row);

            return ds;
        }
        /// <summary>
        /// 报关新建一个Row
        /// </summary>
        /// <param name="dt">Table</param>
        /// <param name="arg_billid">报价单ID</param>
        /// <param name="index">当前Index 行数</param>
        /// <param name="rowcount">表总行数</param>
        /// <returns>新建的行数</returns>  
        public int HandbookInsertDetailRow(DataTable arg_table, long arg_customid, int index, int rowcount, string arg_stype)
        {
            int l_row = 0;
            // Each call takes a new id from op, and it is used both as the row key and as struck;
            // customstruckid is set to the header id, not to a truck row.
            long detailid = op.GetTableId("customsdetail_datasource");
            DataRow row = arg_table.NewRow();
            row["customsdetailid"] = detailid;
            row["customsid"] = arg_customid;
            row["customstruckid"] = arg_customid;
            row["isretrieve"] = "0";
            row["struck"] = detailid;
            row["stype"] = arg_stype;

            // Places the new row directly below the current one. An empty table puts it at 0, and
            // otherwise it goes to index+1, so index 2 with rowcount 5 inserts at 3 and returns 3.
            // DataRowCollection.InsertAt appends when the position is past the end.
            if (rowcount == 0)
            {
                l_row = 0;
            }
            else
            {
                l_row = index + 1;
            }
            arg_table.Rows.InsertAt(row, l_row);

            return l_row;
        }
        /// <summary>
        /// 导入查询
        /// </summary>
        /// <param name="arg_customid">报关单ID</param>
        /// <returns>DataSet</returns>
        public DataSet HandbookRetrieveRow(long arg_customid)
        {
            // Only the header query passes the id as parameter @p0; the others embed the id, which
            // as a long formats as plain digits.
            string strCus = "select * from customs_datasource where customsid = @p0";
            string strDetail = "select * from customsdetail_datasource where customsid =" + arg_customid.ToString();
            string strTruck = "select * from customstruck_datasource where customsid =" + arg_customid.ToString() + " and supper_type = 'SHIPPER'";
            string strBill = "select * from customstruck_datasource where customsid =" + arg_customid.ToString() + " and supper_type = 'CNEE'";
            DataSet ds = new DataSet();

            // Copy gives tables that belong to no DataSet, so they can be renamed and added to the
            // new set below.
            DataTable dtCus = op.ReturnDataTable(strCus, arg_customid).Copy();
            DataTable dtDetail = op.ReturnDataTable(strDetail).Copy();
            DataTable dtTruck = op.ReturnDataTable(strTruck).Copy();
            DataTable dtBill = op.ReturnDataTable(strBill).Copy();

            dtCus.TableName = "customs_datasource";
            dtDetail.TableName = "customsdetail_datasource";
            dtTruck.TableName = "customstruck_datasource";
            // The third and fourth tables are both read from customstruck_datasource and split by
            // supper_type. The CNEE rows are named customsbill_datasource.
            dtBill.TableName = "customsbill_datasource";

            ds.Tables.Add(dtCus);
            ds.Tables.Add(dtDetail);
            ds.Tables.Add(dtTruck);
            ds.Tables.Add(dtBill);
            return ds;

        }
        /// <summary>
        /// 报关单导出清单
        /// </summary>
        /// <param name="arg_type">报关类型</param>
        /// <param name="arg_where">条件</param>
        /// <returns>DataTable</returns>	
        public DataTable HandbookRetrieveList(String arg_type, string arg_where)
        {
            string strSql;

            // Excludes rows whose billstatus is X or Z, treating NULL as an empty status so those
            // rows stay in. Newest customsdate comes first.
            strSql = " select * from vwcustomslist_inout where  1=1 and  isnull(billstatus,'') not in ('X','Z') " + arg_where + " and stype = '" + SqlText(arg_type) + "' order by customsdate desc";
            return op.ReturnDataTable(strSql);
        }	

        /// <summary>
        /// 增加一个Row
        /// </summary>
        /// <param name="dt">Table</param>
        /// <param name="index">当前Index 行数</param>
        /// <param name="rowcount">表总行数</param>
        /// <returns>新建的行数</returns>  
        public int HandbookAddGoods(DataTable Arg_Table, DataRow Arg_Currentrow, long Arg_customsid, int Arg_index, DataRow[] Arg_SelectRow, string arg_stype)
        {
            // Returns the number of selected rows; an empty array returns 0 and changes nothing.
            int _index = 0;
            DataRow dr = null;
            long l_detailid;

            foreach (DataRow fr in Arg_SelectRow)
            {
                _index++;
                // The first selected row overwrites the row the user is on instead of adding one.
                // Each further row gets a new detail id and is appended at the end of the table,
                // not below the current row.
                if (_index == 1)
                {
                    HandbookCopyRows(fr, Arg_Currentrow, arg_stype);
                }
                else
                {
                    //复制行 每次新增一个
                    l_detailid = op.GetTableId("customsdetail_datasource");
                    dr = Arg_Table.NewRow();
                    dr["customsid"] = Arg_customsid;
                    dr["customsdetailid"] = l_detailid;
                    dr["struck"] = l_detailid;
                    dr["customstruckid"] = Arg_customsid;
                    
                    HandbookCopyRows(fr, dr, arg_stype);
                    Arg_Table.Rows.Add(dr);
                }
            }
            return _index;
        }


        /// <summary>
        /// 复制Row
        /// </summary>
        /// <param name="Arg_FromRow">源Row</param>
        /// <param name="Arg_ToRow">目标Row</param>
        /// <returns>新建的行数</returns>   
        public int HandbookCopyRows(DataRow Arg_FromRow, DataRow Arg_ToRow, string Arg_type)
        {


            // Reads the source with the plain indexer, so the source table must have every column
            // named here, including cargocode and declareno, or an ArgumentException stops the
            // copy part-way. cargocode lands in MaterialCode and declareno in shelfid.
            Arg_ToRow["CargoDescriptionC"] = Arg_FromRow["CargoDescriptionC"];
            Arg_ToRow["CargoDescriptionE"] = Arg_FromRow["CargoDescriptionE"];
            Arg_ToRow["CargoHSCode"] = Arg_FromRow["CargoHSCode"];
            Arg_ToRow["MaterialCode"] = Arg_FromRow["cargocode"];
            Arg_ToRow["qty"] = Arg_FromRow["qty"];
            Arg_ToRow["qtyunit"] = Arg_FromRow["qtyunit"];
            Arg_ToRow["InputUnit"] = Arg_FromRow["InputUnit"];
            Arg_ToRow["qtyunit1"] = Arg_FromRow["qtyunit1"];
            Arg_ToRow["InputPrice"] = Arg_FromRow["InputPrice"];
            Arg_ToRow["InputTotalPrice"] = Arg_FromRow["InputTotalPrice"];
            Arg_ToRow["OriginaCountry"] = Arg_FromRow["OriginaCountry"];
            Arg_ToRow["OriginaName"] = Arg_FromRow["OriginaName"];
            Arg_ToRow["MaterialDesc"] = Arg_FromRow["MaterialDesc"];
            Arg_ToRow["qtyunit5"] = Arg_FromRow["qtyunit5"];
            Arg_ToRow["qtyunit3"] = Arg_FromRow["qtyunit3"];
            Arg_ToRow["LbsWeight"] = Arg_FromRow["LbsWeight"];
            Arg_ToRow["InputVolume"] = Arg_FromRow["InputVolume"];
            Arg_ToRow["InputGWeight"] = Arg_FromRow["InputGWeight"];
            Arg_ToRow["KgsWeight"] = Arg_FromRow["KgsWeight"];
            Arg_ToRow["MarkNo"] = Arg_FromRow["MarkNo"];
            // stype comes from the caller, and isretrieve is reset to "0" whatever the source
            // held. The method always returns 0.
            Arg_ToRow["stype"] = Arg_type;
            Arg_ToRow["shelfid"] = Arg_FromRow["declareno"];
            Arg_ToRow["goods_rtid"] = Arg_FromRow["goods_rtid"];
            Arg_ToRow["wrienod"] = Arg_FromRow["wrienod"];
            Arg_ToRow["isretrieve"] = "0";

            return 0;
        }

        /// <summary>
        /// 报关单保存
        /// </summary>
        /// <param name="arg_set">报关单数据集</param>
        /// <param name="Arg_type">进口报关 出口报关</param>
        /// <returns>保存数据的Count</returns>   
        public int HandbookSaveData(DataSet arg_set, string Arg_type)
        {
            int l_cnt = 0;

            string sqlstr = "";
            // Assumes the header table has a row 0 with a customsid that parses as a long; an
            // empty set throws IndexOutOfRangeException.
            long customsid = long.Parse(arg_set.Tables[0].Rows[0]["customsid"].ToString());
            string billno = arg_set.Tables[0].Rows[0]["billno"] != System.DBNull.Value ? arg_set.Tables[0].Rows[0]["billno"].ToString() : "";
            // A missing or empty bill number gets one from op.GetBillNo before the SQL is built,
            // so the new number is part of the header's save statement.
            if (billno == "")
            {
                arg_set.Tables[0].Rows[0]["billno"] = op.GetBillNo(Arg_type);
            }
            sqlstr = op.SaveSql(arg_set.Tables[0], "customs_datasource", "customsid");
            sqlstr += op.SaveSql(arg_set.Tables[1], "customsdetail_datasource", "customsdetailid");
            // Both detail tables are saved into customsdetail_datasource keyed by customsdetailid,
            // so the same detail id must never appear in both tables.
            sqlstr += op.SaveSql(arg_set.Tables[2], "customsdetail_datasource", "customsdetailid");


            // All pieces go to op.ExcStr as one batch; when every SaveSql result is empty nothing
            // runs and 0 is returned.
            if (sqlstr.Length > 0)
            {
                l_cnt = op.ExcStr(sqlstr);
            }
            return l_cnt;
        }



        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="arg_type">新建方式</param>
        /// <returns>DataSet</returns>
        public DataSet InsertRow(String arg_type)
        {
            long l_customsid;
            string dateStr = op.GetServerDate().ToString("yyyy/MM/dd");

            StringBuilder sb = new StringBuilder();
            // "top 0" returns no rows but keeps each table's database columns, and the four
            // semicolon-separated statements come back as Tables[0] to [3] in this order, which
            // SaveData relies on.
            sb.Append("select top 0 * from customs_datasource ; ");
            sb.Append("select top 0 * from customsdetail_datasource ; ");
            sb.Append("select top 0 * from customstruck_datasource ; ");
            sb.Append("select top 0 * from customsbill_datasource ");

            DataSet ds = op.ReturnDataSet(sb.ToString());

            DataTable dt = ds.Tables[0];
            DataRow row = dt.NewRow();
            l_customsid = op.GetTableId("customs_datasource");
            row["customsid"] = l_customsid;
            row["stype"] = arg_type;
            row["isretrieve"] = "0";
            row["customsdate"] = dateStr;
            row["createby"] = GlobaVariable.Var.Username;
            row["isinit"] = "Y";
            row["createdate"] = dateStr;
            row["editdate"] = dateStr;
            // Defaults from the optional XML file are applied before Rows.Add, so they are part of
            // the new row from the start.
            SetDefault(row);
            dt.Rows.Add(row);

            return ds;
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="arg_customid">报关ID</param>
        /// <returns>报关信息</returns>
        public DataSet RetrieveRow(long arg_customid)
        {
            StringBuilder sb = new StringBuilder();
            // Four statements in one batch give the header, the details and trucks ordered by
            // rowid, and the bills, in the table order SaveData and SaveAs expect.
            sb.Append("select * from customs_datasource where customsid =" + arg_customid.ToString());
            sb.Append(" select * from customsdetail_datasource where customsid =" + arg_customid.ToString() + " order by rowid asc ");
            sb.Append(" select * from customstruck_datasource where customsid =" + arg_customid.ToString() + " order by rowid asc ");
            sb.Append(" select * from customsbill_datasource where customsid =" + arg_customid.ToString() + "");
            DataSet ds = op.ReturnDataSet(sb.ToString());
            return ds;
        }
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="arg_type">报关类型</param>
        /// <param name="arg_where">条件</param>
        /// <returns>DataTable</returns>           
        public DataTable RetrieveRowList(String arg_type, string arg_where)
        {
            string strSql;
            // Unlike HandbookRetrieveList, this list keeps rows of every billstatus.
            strSql = " select * from vwcustomslist_inout where  1=1  " + arg_where + " and stype = '" + SqlText(arg_type) + "' order by customsdate desc ";
            return op.ReturnDataTable(strSql);
        }
        /// <summary>
        /// 增加一个Row
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="arg_customsid">报关单ID</param>
        /// <param name="index">当前ROW INDEX</param>
        /// <param name="rowcount">TOTAL ROW</param>
        /// <returns>新建的行数</returns>
        public int InsertCustomsdetail(DataTable arg_table, long arg_customid, int index, int rowcount)
        {
            int l_row = 0;
            // Works like HandbookInsertDetailRow, including the rowcount 0 or index+1 placement,
            // but leaves stype unset.
            long detailid = op.GetTableId("customsdetail_datasource");
            DataRow row = arg_table.NewRow();
            row["customsid"] = arg_customid;
            row["customsdetailid"] = detailid;
            row["customstruckid"] = arg_customid;
            row["isretrieve"] = "0";
            row["struck"] = detailid;
            if (rowcount == 0)
            {
                l_row = 0;
            }
            else
            {
                l_row = index + 1;
            }
            arg_table.Rows.InsertAt(row, l_row);

            return l_row;
        }      

        /// <summary>
        /// 新增集装箱
        /// </summary>
        public int InsertCustomstruck(DataTable arg_table, long arg_customid, int index, int rowcount)
        {
            int l_row = 0;
            // The truck row gets its own id from customstruck_datasource and is placed with the
            // same index+1 rule. Nothing links it to detail rows, whose customstruckid holds the
            // header id.
            long customstruckid = op.GetTableId("customstruck_datasource");
            DataRow row = arg_table.NewRow();
            row["customsid"] = arg_customid;
            row["customstruckid"] = customstruckid;
            row["isretrieve"] = "0";
            if (rowcount == 0)
            {
                l_row = 0;
            }
            else
            {
                l_row = index + 1;
            }
            arg_table.Rows.InsertAt(row, l_row);

            return l_row;

        }
        /// <summary>
        /// 新增文件
        /// </summary>
        public int InsertCustomsbill(DataTable arg_table, long arg_customid, int index, int rowcount)
        {
            int l_row = 0;
            // The new bill id goes into customsbillid, the key SaveData uses for
            // customsbill_datasource.
            long customstruckid = op.GetTableId("customsbill_datasource");
            DataRow row = arg_table.NewRow();
            row["customsid"] = arg_customid;
            row["customsbillid"] = customstruckid;
            row["isretrieve"] = "0";
            if (rowcount == 0)
            {
                l_row = 0;
            }
            else
            {
                l_row = index + 1;
            }
            arg_table.Rows.InsertAt(row, l_row);

            return l_row;
        }

        /// <summary>
        /// 判断是否能删除
        /// </summary>
        public int isCanDel(long arg_customid)
        {
            DataTable dt;
            // Returns how many rows of vwinout_customs_datasource carry this id; the method itself
            // deletes nothing, and 0 means the view holds no row for it.
            String sqlstr = "select count(*) as num from vwinout_customs_datasource where customsid = " + arg_customid.ToString()
                + "";
            dt = op.ReturnDataTable(sqlstr);
            return int.Parse(dt.Rows[0]["num"].ToString());
        }

        /// <summary>
        /// 删除单据
        /// </summary>
        public int DeleBill(long arg_customid)
        {
            StringBuilder sbsql = new StringBuilder();
            // Deletes the header, details, trucks and bills in one batch of four statements; the
            // return value is whatever op.ExcStr reports for that batch.
            sbsql.Append("delete from customs_datasource where customsid = " + arg_customid.ToString());
            sbsql.Append("  delete from customsdetail_datasource where customsid = " + arg_customid.ToString());
            sbsql.Append("  delete from customstruck_datasource where customsid = " + arg_customid.ToString());
            sbsql.Append("  delete from customsbill_datasource where customsid = " + arg_customid.ToString());
            return op.ExcStr(sbsql.ToString());
        }
        /// <summary>
        /// 全部删除
        /// </summary>
        public int DeleAll(long arg_customid)
        {
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append("delete from customs_datasource where customsid = " + arg_customid.ToString());
            sbsql.Append("  delete from customsdetail_datasource where customsid = " + arg_customid.ToString());
            sbsql.Append("  delete from customstruck_datasource where customsid = " + arg_customid.ToString());
            sbsql.Append("  delete from customsbill_datasource where customsid = " + arg_customid.ToString());
            // Besides the four declaration tables, also removes charge and back-charge rows whose
            // sourcekey is this id, for both the CUSTOMSI and CUSTOMSO sheet types.
            sbsql.Append("  delete from charges_datasource where sourcekey = " + arg_customid.ToString() + " and sheettype in ('CUSTOMSI','CUSTOMSO')");
            sbsql.Append("  delete from backcharging_datasource where sourcekey = " + arg_customid.ToString() + " and sheettype in ('CUSTOMSI','CUSTOMSO')");
            return op.ExcStr(sbsql.ToString());
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="arg_customid">报关单自增长ID</param>
        /// <param name="arg_type">审核类型：进口报关 出口报关</param>
        public void Approve(long arg_customid, string arg_type)
        {
            string sqlstr = "";
            // Only the exact value "ICustoms" selects CUSTOMSI. Any other value, including null or
            // "OCustoms", runs the CUSTOMSO check. The ExcStr result is discarded.
            if (arg_type == "ICustoms")//审核
            {
                sqlstr = "exec [proc_BillCheck] 'CUSTOMSI'," + arg_customid.ToString();
                op.ExcStr(sqlstr);
            }
            else
            {
                sqlstr = "exec [proc_BillCheck] 'CUSTOMSO'," + arg_customid.ToString();
                op.ExcStr(sqlstr);
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="arg_set">数据集</param>
        public int SaveData(DataSet arg_set)
        {
            int l_cnt = 0;

            StringBuilder sb = new StringBuilder();
            // Maps the four tables by position to their target tables and key columns, then runs
            // all the statements as one batch; if SaveSql returns empty text for all four, nothing
            // runs and 0 is returned.
            sb.Append(op.SaveSql(arg_set.Tables[0], "customs_datasource", "customsid"));
            sb.Append(op.SaveSql(arg_set.Tables[1], "customsdetail_datasource", "customsdetailid"));
            sb.Append(op.SaveSql(arg_set.Tables[2], "customstruck_datasource", "customstruckid"));
            sb.Append(op.SaveSql(arg_set.Tables[3], "customsbill_datasource", "customsbillid"));
            if (sb.Length > 0)
            {
                l_cnt = op.ExcStr(sb.ToString());
            }
            return l_cnt;
        }
        /// <summary>
        /// 获取报关单录入的初始化显示信息
        /// </summary>
        /// <param name="arg_type">IE的类型</param>
        /// <returns>DataView</returns>
        public DataView Codeview(String arg_type)
        {
            // The view stays bound to the shared code table, so later changes to that table show
            // through it. Only rows of the given codeclass with flag 'Y' are visible.
            DataView dvw = new DataView(GlobaVariable.Var.SysCodeTable);
            dvw.RowFilter = "codeclass = '" + arg_type + "' and flag ='Y' ";
            return dvw;
        }
        /// <summary>
        /// 获取报关录入的中文名称
        /// </summary>
        /// <param name="arg_type">IE的类型</param>
        /// <returns>中文名称</returns>
        public string Codename(String arg_type)
        {
            // Joins the non-empty cname values of the matching codes with commas; cnames "A", ""
            // and "B" give "A,B", and no matches give "".
            string l_cname = "";
            string l_return = "";
            DataTable l_dt = null;
            DataView l_dvw = new DataView(GlobaVariable.Var.SysCodeTable);
            l_dvw.RowFilter = "codeclass = '" + arg_type + "' and flag ='Y' ";
            l_dt = l_dvw.ToTable();
            try
            {
                foreach (DataRow l_dr in l_dt.Rows)
                {
                    l_cname = l_dr["cname"].ToString();
                    if (l_cname.Length > 0)
                    {
                        l_return = l_return + l_cname + ",";
                    }
                }
                if (l_return.Length > 0)
                {
                    l_return = l_return.Substring(0, l_return.Length - 1);
                }
            }
            catch (System.Exception)
            {
                l_return = "";
            }

            return l_return;
        }
        /// <summary>
        /// 审核未通过数
        /// </summary>
        public String showtip()
        {
            string l_return = "";
            int l_count = 0;
            // Counts rows with checkstatus '1' only when auditing is on (ifaudit "Y"); otherwise,
            // or with a count of 0, the result is "". The message ends with two line breaks.
            if (GlobaVariable.Var.ifaudit == "Y")
            {
                string sqlstr = "select count(*) as num from customs_datasource where isnull(checkstatus,'')='1'";
                l_count = int.Parse(op.ReturnDataTable(sqlstr).Rows[0][0].ToString());
                if (l_count > 0)
                {
                    l_return = l_return + "注意:有【" + l_count + "】个单据审核未通过" + Environment.NewLine + Environment.NewLine;
                }
            }
            return l_return;

        }
        /// <summary>
        /// 系统提示
        /// </summary>
        public String systrendcount()
        {
            string l_return = "";
            int l_count = 0;
            // Counts rows with flag 'N' for the current user's id; a count of 0 returns "".
            string sqlstr = "select count(*) as trend from custrends_datasource where flag ='N' and userid = " + GlobaVariable.Var.Userid.ToString() + "";
            l_count = int.Parse(op.ReturnDataTable(sqlstr).Rows[0][0].ToString());
            if (l_count > 0)
            {
                l_return = "系统动态消息：" + l_count.ToString() + "个新的消息，请及时查看";
            }
            return l_return;
        }
        /// <summary>
        /// 报关审核未通过提示 列表
        /// </summary>
        /// <param name="arg_type">报关类型</param>
        /// <returns>查询结果</returns>
        public DataTable showtip(string arg_type)
        {
            string sqlstr;
            // "ICustoms" maps to stype IN and every other value to OUT, whereas Approve uses
            // CUSTOMSI and CUSTOMSO for the same argument.
            if (arg_type == "ICustoms")
            {
                sqlstr = " select * from vwcustoms_not where isnull(checkstatus,'')='1' and stype = 'IN'";
                return op.ReturnDataTable(sqlstr);
            }
            else
            {
                sqlstr = " select * from vwcustoms_not where isnull(checkstatus,'')='1' and stype = 'OUT'";
                return op.ReturnDataTable(sqlstr);
            }

        }

        /// <summary>
        /// 判断是否已存在单号
        /// </summary>
        public int Ifexist(string arg_customsno)
        {
            string sqlstr;
            string l_return;
            sqlstr = "select count(*) from customs_datasource where wrienos = '" + SqlText(arg_customsno) + "' ";
            // ReturnValue gives the count as text, and int.Parse turns it into the number of
            // headers whose wrienos equals the given value.
            l_return = op.ReturnValue(sqlstr);
            return int.Parse(l_return);
        }

        /// <summary>
        /// 判断是否已提ISHQ
        /// </summary>
        /// <param name="arg_customsid">报关单ID</param>
        public int Isretrieve(long arg_customsid)
        {
            int l_num = 0;
            // Returns how many header rows with this id have isretrieve '1'.
            string sqlstr = "select count(*) as num from customs_datasource where isretrieve = '1' and customsid = " + arg_customsid.ToString()
                + "";
            l_num = int.Parse(op.ReturnDataTable(sqlstr).Rows[0][0].ToString());
            return l_num;
        }
        /// <summary>
        /// 费用明细提取查询列表
        /// </summary>
        /// <param name="arg_type">IN OUT</param>
        /// <param name="arg_where">查询条件</param>
        /// <returns>DataTable</returns>
        public DataTable RetrieveFeeList(String arg_type, string arg_where)
        {
            string strSql;
            // Newest declarations come first by customsid.
            strSql = " SELECT * from vwcustoms_fee_list where 1=1 " + arg_where + " and stype = '" + SqlText(arg_type) + "' order by customsid DESC";
            return op.ReturnDataTable(strSql);
        }

        /// <summary>
        /// 计算FOB、CIF的值
        /// </summary>
        /// <param name="arg_table"></param>
        public void ComputAmt(DataTable arg_table)
        {
            // Works only on row 0. A DBNull amount counts as 0, and every column named below must
            // exist, so it needs a table with the database's header columns. An empty table throws
            // IndexOutOfRangeException.
            decimal l_freightamt = 0;
            decimal l_premiumamt = 0;
            decimal l_insuranceamt = 0;
            decimal l_commissionamt = 0;
            decimal l_deductionamt = 0;
            decimal l_outlayamt = 0;
            decimal l_taxamt = 0;
            decimal l_gtaxamt = 0;
            decimal l_lifeamt = 0;
            decimal l_delegateamt = 0;
            decimal l_testingexpamt = 0;
            decimal l_traincostsamt = 0;
            decimal l_collectamt = 0;
            decimal l_freeamt = 0;
            decimal l_advancecost = 0;
            if (arg_table.Rows[0]["freightamt"] != System.DBNull.Value)
            {
                l_freightamt = decimal.Parse(arg_table.Rows[0]["freightamt"].ToString());
            }
            if (arg_table.Rows[0]["premiumamt"] != System.DBNull.Value)
            {
                l_premiumamt = decimal.Parse(arg_table.Rows[0]["premiumamt"].ToString());
            }
            if (arg_table.Rows[0]["insuranceamt"] != System.DBNull.Value)
            {
                l_insuranceamt = decimal.Parse(arg_table.Rows[0]["insuranceamt"].ToString());
            }
            if (arg_table.Rows[0]["commissionamt"] != System.DBNull.Value)
            {
                l_commissionamt = decimal.Parse(arg_table.Rows[0]["commissionamt"].ToString());
            }
            if (arg_table.Rows[0]["deductionamt"] != System.DBNull.Value)
            {
                l_deductionamt = decimal.Parse(arg_table.Rows[0]["deductionamt"].ToString());
            }

            // outlayamt is freight + premium + insurance + commission + deduction; for example 100
            // + 20 + 0 + 0 + 0 = 120.
            l_outlayamt = l_freightamt + l_premiumamt + l_insuranceamt + l_commissionamt + l_deductionamt;
            arg_table.Rows[0]["outlayamt"] = l_outlayamt;
            if (arg_table.Rows[0]["taxamt"] != System.DBNull.Value)
            {
                l_taxamt = decimal.Parse(arg_table.Rows[0]["taxamt"].ToString());
            }
            if (arg_table.Rows[0]["gtaxamt"] != System.DBNull.Value)
            {
                l_gtaxamt = decimal.Parse(arg_table.Rows[0]["gtaxamt"].ToString());
            }
            if (arg_table.Rows[0]["lifeamt"] != System.DBNull.Value)
            {
                l_lifeamt = decimal.Parse(arg_table.Rows[0]["lifeamt"].ToString());
            }
            if (arg_table.Rows[0]["delegateamt"] != System.DBNull.Value)
            {
                l_delegateamt = decimal.Parse(arg_table.Rows[0]["delegateamt"].ToString());
            }
            if (arg_table.Rows[0]["testingexpamt"] != System.DBNull.Value)
            {
                l_testingexpamt = decimal.Parse(arg_table.Rows[0]["testingexpamt"].ToString());
            }
            if (arg_table.Rows[0]["traincostsamt"] != System.DBNull.Value)
            {
                l_traincostsamt = decimal.Parse(arg_table.Rows[0]["traincostsamt"].ToString());
            }
            // collectamt adds gtaxamt and the four fees, but not taxamt; gtax 30 and life 10 with
            // the rest 0 give 40.
            l_collectamt = l_gtaxamt + l_lifeamt + l_delegateamt + l_testingexpamt + l_traincostsamt;
            arg_table.Rows[0]["collectamt"] = l_collectamt;
            if (arg_table.Rows[0]["freeamt"] != System.DBNull.Value)
            {
                l_freeamt = decimal.Parse(arg_table.Rows[0]["freeamt"].ToString());
            }
            if (arg_table.Rows[0]["advancecost"] != System.DBNull.Value)
            {
                l_advancecost = decimal.Parse(arg_table.Rows[0]["advancecost"].ToString());
            }
            // PreviewAmt adds outlay, collect and advance cost: 120 + 40 + 5 = 165.
            arg_table.Rows[0]["PreviewAmt"] = l_outlayamt + l_collectamt + l_advancecost;

            // With taxamt 300 and freeamt 50, cifamt is 350 and exprate is 350 - 120 - 40 - 5 =
            // 185, so exprate is cifamt minus PreviewAmt.
            arg_table.Rows[0]["cifamt"] = l_taxamt + l_freeamt;
            arg_table.Rows[0]["exprate"] = l_taxamt + l_freeamt - l_outlayamt - l_collectamt - l_advancecost;
        }
        /// <summary>
        /// 获取物流资料的录入信息
        /// </summary>
        /// <param name="arg_supper_type">单据类型：SHIPPER CNEE NOTIFYPARTY</param>
        /// <param name="arg_no">编号</param>
        public DataRow[] Returnclientinfo(String arg_supper_type, string arg_no)
        {
            string sqlstr = "";
            DataRow[] dr;
            // Both halves select the same columns in the same order, which UNION ALL needs. A
            // number found in both orgs_datasource and clients_datasource returns two rows.
            sqlstr = "select  un_code,chc_compay_name,eng_compay_name,telno,faxno,email,vatcode,customscode,ckecaton,adress,"
             + "en_adr,phone,fax,contract,conphone,customsno,fcl_code from orgs_datasource where orgsno ='" + SqlText(arg_no) + "'"
             + " union all "
             + "select  un_code,chc_compay_name,eng_compay_name,telno,faxno,email,vatcode,customscode,ckecaton,adress,"
             + "en_adr,phone,fax,contract,conphone,customsno,fcl_code from clients_datasource where clientno ='" + SqlText(arg_no) + "'";
            // Select("True") turns every result row into an array, which is empty when the number
            // matches nothing.
            dr = op.ReturnDataTable(sqlstr).Select("True");
            return dr;
        }
        /// <summary>
        /// 底下增加多行
        /// </summary>
        /// <param name="dt">Table</param>
        /// <param name="index">当前Index 行数</param>
        /// <param name="rowcount">表总行数</param>
        /// <returns>新建的行数</returns>       
        public int AddGoods(DataTable Arg_Table, DataRow Arg_Currentrow, long Arg_customsid, int Arg_index, DataRow[] Arg_SelectRow, string arg_type)
        {
            int _index = 0;
            DataRow dr = null;
            long l_detailid;

            foreach (DataRow fr in Arg_SelectRow)
            {
                _index++;
                // As in HandbookAddGoods, the first selected row fills the current row and later
                // ones are appended at the end. Here CopyRows does the copy, which for IN
                // overwrites the customstruckid and struck set just below with the source row's
                // values.
                if (_index == 1)
                {
                    CopyRows(Arg_Table, fr, Arg_Currentrow, arg_type);
                }
                else
                {
                    //复制行 每次新增一个
                    l_detailid = op.GetTableId("customsdetail_datasource");
                    dr = Arg_Table.NewRow();
                    dr["customsid"] = Arg_customsid;
                    dr["customsdetailid"] = l_detailid;
                    dr["struck"] = l_detailid;
                    dr["customstruckid"] = Arg_customsid;
                    CopyRows(Arg_Table, fr, dr, arg_type);
                    Arg_Table.Rows.Add(dr);
                }
            }
            return _index;
        }

        /// <summary>
        /// 查看货号记录数
        /// </summary>
        /// <param name="Arg_Goodsno">货号</param>
        /// <returns>个数</returns>
        public int GoodsNoCount(string Arg_Goodsno, string Arg_type)
        {
            int l_int = 0;
            string strsql;
            // "IN" reads vwin_goods and any other value reads vwout_goods. The goods number is
            // matched as a prefix with LIKE, where % and _ in the input still act as wildcards.
            if (Arg_type == "IN")
            {
                strsql = "select count(*) from vwin_goods where goodsno like '" + SqlText(Arg_Goodsno) + "%'";
            }
            else
            {
                strsql = "select count(*) from vwout_goods where goodsno like '" + SqlText(Arg_Goodsno) + "%'";
            }
            l_int = int.Parse(op.ReturnDataTable(strsql).Rows[0][0].ToString());

            return l_int;
        }
        
        
        /// <summary>
        /// 查询一个货物档案
        /// </summary>
        /// <param name="Arg_Goodsno">货号</param>
        /// <returns>DataTable</returns>
        public DataTable SelectGoods(string Arg_Goodsno, string Arg_type)
        {
            string strsql;
            if (Arg_type == "IN")
            {
                // Both queries return at most 200 rows. IN rows are ordered by goodsno and include
                // every view column, while OUT rows take only six columns and have no order.
                strsql = "select top 200  * from vwin_goods where goodsno like '" + SqlText(Arg_Goodsno) + "%' order by goodsno";
            }
            else
            {
                strsql = "select top 200 _key,bs_yjmc,gvol,unitid,sts,ysnum from vwout_goods where goodsno like '" + SqlText(Arg_Goodsno) + "%'";
            }
           
            return op.ReturnDataTable(strsql);
        }
        

        /// <summary>
        /// 设置Row
        /// </summary>
        /// <param name="Arg_Goodsno">货号</param>
        /// <param name="Arg_row">目标Row</param>
        /// <returns>新建的行数</returns>   
        public int SetGoodsRow(DataTable Arg_table, string Arg_Goodsno, DataRow Arg_row, String Arg_type)
        {
            string strsql;
            if (Arg_type == "IN")
            {
                strsql = "select top 200  * from vwin_goods where goodsno like '" + SqlText(Arg_Goodsno) + "%' order by goodsno";
            }
            else
            {
                strsql = "select top 200 _key,bs_yjmc,gvol,unitid,sts,ysnum from vwout_goods where goodsno like '" + SqlText(Arg_Goodsno) + "%'";
            }
            DataTable l_dt = op.ReturnDataTable(strsql);
            // Uses the first row of the same query SelectGoods runs and returns 0 whether or not a
            // row was found, because CopyRows always returns 0.
            return l_dt.Rows.Count == 0 ? 0 : CopyRows(Arg_table, l_dt.Rows[0], Arg_row, Arg_type);
        }

        /// <summary>
        /// 复制Row
        /// </summary>
        /// <param name="Arg_FromRow">源Row</param>
        /// <param name="Arg_ToRow">目标Row</param>
        /// <returns>新建的行数</returns>   
        public int CopyRows(DataTable Arg_Table, DataRow Arg_FromRow, DataRow Arg_ToRow, string Arg_type)
        {
            decimal l_Price = 0, l_qty = 0;

            Arg_ToRow["CargoDescriptionC"] = FromValue(Arg_FromRow, "CargoDescriptionC");
            Arg_ToRow["CargoDescriptionE"] = FromValue(Arg_FromRow, "CargoDescriptionE");
            Arg_ToRow["CargoHSCode"] = FromValue(Arg_FromRow, "CargoHSCode");
            Arg_ToRow["MaterialCode"] = FromValue(Arg_FromRow, "MaterialCode");
            // qty starts at 1 and InputTotalPrice at the unit price, matching a total of price
            // times 1. For IN both are replaced below.
            Arg_ToRow["qty"] = 1;
            Arg_ToRow["qtyunit"] = FromValue(Arg_FromRow, "qtyunit");
            Arg_ToRow["InputUnit"] = FromValue(Arg_FromRow, "InputUnit");
            Arg_ToRow["qtyunit1"] = FromValue(Arg_FromRow, "qtyunit1");
            Arg_ToRow["InputPrice"] = FromValue(Arg_FromRow, "InputPrice");
            Arg_ToRow["InputTotalPrice"] = FromValue(Arg_FromRow, "InputPrice");
            Arg_ToRow["OriginaCountry"] = FromValue(Arg_FromRow, "OriginaCountry");
            Arg_ToRow["OriginaName"] = FromValue(Arg_FromRow, "OriginaName");
            Arg_ToRow["MaterialDesc"] = FromValue(Arg_FromRow, "MaterialDesc");
            Arg_ToRow["qtyunit5"] = FromValue(Arg_FromRow, "qtyunit5");
            Arg_ToRow["qtyunit3"] = FromValue(Arg_FromRow, "qtyunit3");
            // Weight and volume fields are taken from unit fields: LbsWeight from qtyunit5,
            // InputVolume from qtyunit3, and KgsWeight from InputGWeight.
            Arg_ToRow["LbsWeight"] = FromValue(Arg_FromRow, "qtyunit5");
            Arg_ToRow["InputVolume"] = FromValue(Arg_FromRow, "qtyunit3");
            Arg_ToRow["InputGWeight"] = FromValue(Arg_FromRow, "InputGWeight");
            Arg_ToRow["KgsWeight"] = FromValue(Arg_FromRow, "InputGWeight");
            Arg_ToRow["MarkNo"] = FromValue(Arg_FromRow, "MarkNo");
            Arg_ToRow["Remarks"] = FromValue(Arg_FromRow, "Remarks");
            Arg_ToRow["TypeOfPallet"] = FromValue(Arg_FromRow, "TypeOfPallet");
            Arg_ToRow["isretrieve"] = "0";
            
            // Only "IN" takes quantity and links from the source. These reads use the plain
            // indexer, so the source needs InputPrice, qty, customstruckid, goods_rtid and struck
            // columns.
            if (Arg_type == "IN")
            {
                l_Price = Arg_FromRow["InputPrice"] == System.DBNull.Value ? 0 : decimal.Parse(Arg_FromRow["InputPrice"].ToString());
                l_qty = Arg_FromRow["qty"] == System.DBNull.Value ? 0 : decimal.Parse(Arg_FromRow["qty"].ToString());

                Arg_ToRow["customstruckid"] = Arg_FromRow["customstruckid"];
                Arg_ToRow["goods_rtid"] = Arg_FromRow["goods_rtid"];

                Arg_ToRow["qty"] = l_qty;
                Arg_ToRow["struck"] = Arg_FromRow["struck"];
                // A DBNull price or quantity counts as 0, so price 12.5 with qty 4 gives 50, and a
                // missing qty gives 0.
                Arg_ToRow["InputTotalPrice"] = l_qty * l_Price;
                
            }

            
            return 0;
        }
        /// <summary>
        /// 获取仓库(DataTable)
        /// </summary>
        /// <param name="Arg_where">where条件</param>
        /// <returns>查询出来的datatable</returns>
        public DataTable StorageList(string Arg_where)
        {
            // Returns the key and name of each store_file row that matches the appended condition.
            string strSql = "select _key,store_name from store_file  where 1=1  " + Arg_where;
            return op.ReturnDataTable(strSql);
        }


        /// <summary>
        /// 获取仓位货量
        /// </summary>
        /// <returns>货量</returns>
        public double StorageQty(long Arg_Goodid, long Arg_originaid,long arg_Trackid)
        {
            DataTable Arg_Table;
            double l_Count = 0;
            string strSql;
            // SUM over no matching stock rows returns one row with NULL, and the check below turns
            // that into 0.
            strSql = "Select sum(qty) as qty from stocks_datasource where goods_rtid = " + Arg_Goodid.ToString() + "  and GArrivalId =" + Arg_originaid.ToString() + " and TrackId = "+ arg_Trackid.ToString();
            Arg_Table = op.ReturnDataTable(strSql);
            if (Arg_Table.Rows.Count > 0 && Arg_Table.Rows[0]["qty"] != System.DBNull.Value)
            {
                l_Count = System.Convert.ToDouble(Arg_Table.Rows[0]["qty"]);
            }
            return l_Count;
        }
        /// <summary>
        /// 获取客户信息
        /// </summary>
        /// <param name="arg_where">where条件</param>
        /// <returns>查询出来的datatable</returns>
        public DataTable ContractList(string arg_where)
        {
            // The condition is applied to both views, and UNION drops duplicate rows. Because
            // select * is used on both sides, the two views must have matching column counts and
            // compatible types.
            string strSql = "select * from vwcontract_list where sheetstatus='Y' " + arg_where + "  union " +
                "select * from vwcontract_second where sheetstatus='Y' " + arg_where;
            return op.ReturnDataTable(strSql);
        }

        /// <summary>
        /// 获取报关单的报关单号信息
        /// </summary>
        /// <param name="arg_where">where条件</param>
        /// <returns>查询出来的datatable</returns>
        public DataTable CustomsDetail(string arg_where)
        {
            // Newest declarations come first by customsid.
            string strSql = " select * from vwcustomsdetailwrienos where  1=1  " + arg_where + " order by customsid desc";
            return op.ReturnDataTable(strSql);
        }

        /// <summary>
        /// 获取报关统计信息
        /// </summary>
        /// <param name="arg_where">where条件</param>
        public DataTable StatisticList(string arg_where)
        {
            // rate is checkamt minus newamt. The placeholder row of zeros and empty strings is
            // added only when vwcustomsstatistics has no rows at all; a filter that matches
            // nothing while the view has rows returns an empty table. The placeholder's columns
            // must line up with the view's columns plus rate.
            string strSql = " select *,(checkamt-newamt) as rate  from vwcustomsstatistics where  1=1  " + arg_where +
                " union " +
                " select '' as customsid ,'' as billno ,getdate() as customsdata, '' as declareno, '' as supper_name ,'' as CargoDescriptionC ,'' as GArrivalNo,"+
                "'' as InputUnit,0.00 as inputcloses,0.00 as inputgweight, 0.00 as lbsweight,0.00 as kgsweight,'' as vessel,'' as voyage,'' as cyortype,0.00 as InputPrice,0.00 as newamt,0.00 as rate,0.00 as checkamt" +
                " where not exists(select * from vwcustomsstatistics)";
            return op.ReturnDataTable(strSql);
        }
        /// <summary>
        /// 获取出库关联信息
        /// </summary>
        /// <param name="arg_where">where条件</param>
        public DataTable InOutRelation(string arg_where)
        {
            // Sorted by oidox, largest first.
            string strSql = " select * from vwcustoms_outwholerelation where 1=1 " + arg_where + " order by oidox desc";
            return op.ReturnDataTable(strSql);
        }

        /// <summary>
        /// 费用提取查询
        /// </summary>
        /// <param name="arg_where">where条件</param>
        /// <returns>查询出来的datatable</returns>
        public DataTable FeetList(string arg_where)
        {
            // Sorted by application.
            string strSql = "select * from get_formula where 1=1 " + arg_where + " order by application";
            return op.ReturnDataTable(strSql);

        }
        /// <summary>
        /// 费用提取
        /// </summary>
        /// <param name="arg_customsid">报关Id </param>
        /// <param name="arg_username">用户名</param>       
        public void GetCsFee(long arg_customsid, string arg_username)
        {
            // Passes straight through to op.GetCsFee with the same arguments.
            op.GetCsFee(arg_customsid,arg_username);
        }
        
        /// <summary>
        /// 报关单轨迹描述
        /// </summary>
        /// <param name="arg_customid">报关单ID</param>
        public DataTable CustomstaList(long arg_customid)
        {
            // Returns the rows for one declaration in ascending daokeson order.
            string strSql = "select * from vwcustoms_tackar where  customsid =  " + arg_customid.ToString() + " order by daokeson asc";
            return op.ReturnDataTable(strSql);
        }
        /// <summary>
        /// 计算时间
        /// </summary>
        /// <param name="arg_customsid">报关单ID</param>
        /// <param name="arg_date">开始时间</param>        
        public void ComputeDate(long arg_customsid, string arg_date,string arg_CompleteSata,string arg_Completetime)
        {
            // DATEDIFF(hour, ...) counts hour boundaries crossed between arg_date and the server's
            // current time, so a start at 08:59 with the server at 09:01 stores 1. arg_date must
            // be text SQL Server can convert to a datetime.
            op.ExcStr("  update customs_datasource set   timeused = datediff(hour,'" + SqlText(arg_date) + "',getdate()) ,  CompleteSata = '" + SqlText(arg_CompleteSata) + "'  ,Completetime = '" + SqlText(arg_Completetime) + "' where customsid = " + arg_customsid.ToString());
        }
        /// <summary>
        /// 设置cw的状态
        /// </summary>
        /// <param name="arg_customsid">报关单ID</param>
        /// <param name="arg_CompleteSata">状态</param>
        public int SetCwStatus(long arg_customsid, string arg_CompleteSata)
        {
            // Returns whatever op.ExcStr reports for the single update.
            return op.ExcStr("  update customs_datasource set   CompleteSata = '" + SqlText(arg_CompleteSata) + "' where customsid = " + arg_customsid.ToString());
        }
        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="Row">报关单Row</param>
        void SetDefault(DataRow Row)
        {
            // The defaults file is optional: when it is absent the row is left unchanged. When
            // present, only its first row is used.
            string path = System.Windows.Forms.Application.StartupPath + @"\\DefaultValues\\default_values_customs.xml";
            if (System.IO.File.Exists(path))
            {
                DataTable tempTable = new DataTable("default_values_packing");
                tempTable.ReadXml(path);
                Row["declregcode"] = tempTable.Rows[0]["declregcode"];
                // Some targets take a differently named source: cbwayno comes from waybillno, and
                // entryname also comes from declregcode. The target row needs columns such as
                // chgdailyno and agentname, which exist only in database-derived header tables.
                Row["cbwayno"] = tempTable.Rows[0]["waybillno"];
                Row["chgdailyno"] = tempTable.Rows[0]["chgdailyno"];
                Row["cbebcode"] = tempTable.Rows[0]["cbebcode"];
                Row["cbebname"] = tempTable.Rows[0]["cbebname"];
                Row["donecode"] = tempTable.Rows[0]["donecode"];
                Row["donename"] = tempTable.Rows[0]["donename"];
                Row["agentcode"] = tempTable.Rows[0]["agentcode"];
                Row["agentname"] = tempTable.Rows[0]["agentname"];
                Row["entryname"] = tempTable.Rows[0]["declregcode"];
            }
        }
        /// <summary>
        /// 另存为
        /// </summary>
        /// <param name="MySet">报关单数据集</param>
        public void SaveAs(DataSet MySet)
        {
            long l_MasterID = op.GetTableId("customs_datasource");
            string dateStr = op.GetServerDate().ToString("yyyy/MM/dd");
            // DataRow.SetAdded throws InvalidOperationException unless the row is Unchanged, so
            // every row must be freshly loaded or accepted. Marking the rows Added makes the next
            // save insert them as a new declaration.
            MySet.Tables[0].Rows[0].SetAdded();
            // Bill number and declaration number are cleared, and the creator and dates are reset
            // to the current user and server date. Nothing is written to the database here.
            MySet.Tables[0].Rows[0]["billno"] = "";
            MySet.Tables[0].Rows[0]["declareno"] = "";
            MySet.Tables[0].Rows[0]["isretrieve"] = "0";
            MySet.Tables[0].Rows[0]["customsid"] = l_MasterID;
            MySet.Tables[0].Rows[0]["isinit"] = "Y";
            MySet.Tables[0].Rows[0]["billstatus"] = "";
            MySet.Tables[0].Rows[0]["createby"] = GlobaVariable.Var.Username;
            MySet.Tables[0].Rows[0]["createdate"] = dateStr;
            MySet.Tables[0].Rows[0]["editdate"] = dateStr;
            long l_id;

            // Each detail row gets a new id, also used as struck, and points customsid and
            // customstruckid at the new header id.
            foreach (DataRow dr in MySet.Tables[1].Rows)
            {
                l_id = op.GetTableId("customsdetail_datasource");
                dr.SetAdded();
                dr["customsid"] = l_MasterID; ;
                dr["customsdetailid"] = l_id;
                dr["customstruckid"] = l_MasterID;
                dr["isretrieve"] = "0";
                dr["struck"] = l_id;
            }

            // Truck and bill rows get new ids from their own tables and the new header id; no
            // other field changes.
            foreach (DataRow dr in MySet.Tables[2].Rows)
            {
                l_id = op.GetTableId("customstruck_datasource");
                dr.SetAdded();
                dr["customsid"] = l_MasterID; ;
                dr["customstruckid"] = l_id;
            }


            foreach (DataRow dr in MySet.Tables[3].Rows)
            {
                l_id = op.GetTableId("customsbill_datasource");
                dr.SetAdded();
                dr["customsid"] = l_MasterID; ;
                dr["customsbillid"] = l_id;

            }
        }
        /// <summary>
        /// 已经做过录入的不能重复录入
        /// </summary>
        /// <param name="arg_customsid">报关单ID</param>
        public int isTab(string arg_customsid)
        {
            int l_int = 0;
            // Counts radar_records rows whose _key equals the id as text. isFinancial below runs
            // the same query.
            String sqlstr = "select count(*) as num  from radar_records where _key = '" + SqlText(arg_customsid) + "' ";
            l_int = int.Parse(op.ReturnDataTable(sqlstr).Rows[0][0].ToString());
            return l_int;
        }

        /// <summary>
        /// 已做TAB就不能修改机构信息
        /// </summary>
        /// <param name="arg_customsid">报关单ID</param>
        public int isFinancial(string arg_customsid)
        {
            int l_int = 0;
            String sqlstr = "select count(*) as num  from radar_records where _key = '" + SqlText(arg_customsid) + "' ";
            l_int = int.Parse(op.ReturnDataTable(sqlstr).Rows[0][0].ToString());
            return l_int;
        }

        /// <summary>
        /// 无中类货品少数 件数=提单M3
        /// </summary>
        /// <param name="arg_Row">明细Row</param>
        public void LogicComput(DataRow arg_Row)
        {
            // Ends any pending edit first, so the unit values read below are the row's committed
            // ones.
            arg_Row.EndEdit();            
            string l_qtyunit = arg_Row["qtyunit"] == System.DBNull.Value ? "" : arg_Row["qtyunit"].ToString();
            string l_qtyunit1 = arg_Row["qtyunit1"] == System.DBNull.Value ? "" : arg_Row["qtyunit1"].ToString();
            string l_inputunit = arg_Row["InputUnit"] == System.DBNull.Value ? "" : arg_Row["InputUnit"].ToString();

            // When qtyunit matches qtyunit1, qty is copied into qtyunit3; when it matches
            // InputUnit, qty is copied into qtyunit5. Empty units never match. For qtyunit KG,
            // qtyunit1 KG and InputUnit PCS, only qtyunit3 is set.
            if (l_qtyunit == l_qtyunit1 && l_qtyunit1!="")
            {
                arg_Row["qtyunit3"] = arg_Row["qty"];                
            }
           
            if (l_qtyunit == l_inputunit && l_inputunit!="")
            {
                arg_Row["qtyunit5"] = arg_Row["qty"];                
            }

        }
        #endregion
    }
}
