/*
 * Exercises CustomsLogic against the live database through CallService: creating, saving,
 * retrieving, copying, approving and deleting declarations, plus list queries, goods lookups,
 * computed amounts and fees. Rows are made either through the logic layer (NewDeclaration,
 * InsertRow) or written directly with CallService (Add), with keys from GetTableId. Unique gives
 * random markers so each test can pick out its own rows among data other tests leave behind. The
 * DataSets are read by index as header (0), detail lines (1), trucks (2) and bills (3). The
 * constructor takes the collection fixture without using it.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using customs_bll;
using Xunit;

namespace customs.Tests
{
    [Collection("program")]
    public class CustomsLogicTests
    {
        private readonly CustomsLogic logic = new CustomsLogic();
        private readonly CallService service = new CallService();

        public CustomsLogicTests(ProgramFixture program)
        {
        }

        /// <summary>
        /// The result is "T" followed by the first 12 hex digits of a new GUID, so it is always 13
        /// characters long.
        /// </summary>
        private static string Unique()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static long Id(DataRow row, string column = "customsid")
        {
            return Convert.ToInt64(row[column]);
        }

        private static object[] Values(DataRow row, params string[] columns)
        {
            return columns.Select(c => row[c]).ToArray();
        }

        private static object[] Column(DataTable table, string column, string sort = "")
        {
            // With a sort, DataTable.Select orders the rows by that expression and leaves out
            // deleted rows. Without one, the row collection's own order is kept.
            return (sort == "" ? table.Rows.Cast<DataRow>() : table.Select("", sort)).Select(r => r[column]).ToArray();
        }

        private static long[] Longs(DataTable table, string column, string sort = "")
        {
            // Each cell goes through Convert.ToInt64, so a DBNull cell throws and fails the test
            // instead of comparing.
            return Column(table, column, sort).Select(Convert.ToInt64).ToArray();
        }

        private long Add(string table, string columns, params object[] values)
        {
            long key = service.GetTableId(table);
            string marks = string.Join(",", Enumerable.Range(0, values.Length + 1).Select(i => "@p" + i));
            service.ExcStr("insert into " + table + " (" + columns + ") values (" + marks + ")", new object[] { key }.Concat(values).ToArray());
            return key;
        }

        /// <summary>
        /// Makes one detail line per quantity, labels line i as "line"+i, and saves everything in
        /// one SaveData call. With no quantities, only the header is saved.
        /// </summary>
        private long NewDeclaration(string stype, params decimal[] qtys)
        {
            DataSet ds = logic.InsertRow(stype);
            long id = Id(ds.Tables[0].Rows[0]);
            for (int i = 0; i < qtys.Length; i++)
            {
                logic.InsertCustomsdetail(ds.Tables[1], id, i - 1, i);
                ds.Tables[1].Rows[i]["CargoDescriptionC"] = "line" + i;
                ds.Tables[1].Rows[i]["qty"] = qtys[i];
            }
            logic.SaveData(ds);
            return id;
        }

        /// <summary>
        /// Reads the header again from the database, so it shows what was stored rather than the
        /// in-memory copy.
        /// </summary>
        private DataRow Header(long id)
        {
            return logic.RetrieveRow(id).Tables[0].Rows[0];
        }

        [Fact]
        public void DeclarationIsSavedRetrievedNumberedCopiedApprovedAndDeleted()
        {
            string wrienos = Unique();
            DataSet ds = logic.InsertRow("IN");
            DataRow head = ds.Tables[0].Rows[0];
            long id = Id(head);
            // A new header is expected to come filled with its type, the current user, and the
            // server's date rendered as yyyy/MM/dd.
            Assert.Equal(new object[] { "IN", "0", "Y", GlobaVariable.Var.Username, service.GetServerDate().ToString("yyyy/MM/dd") },
                Values(head, "stype", "isretrieve", "isinit", "createby", "customsdate"));
            DataTable lines = ds.Tables[1];
            // The three insert calls are expected to return 0, 1 and 1.
            Assert.Equal(new[] { 0, 1, 1 }, new[] { logic.InsertCustomsdetail(lines, id, 0, 0), logic.InsertCustomsdetail(lines, id, 0, 1), logic.InsertCustomsdetail(lines, id, 0, 2) });
            for (int i = 0; i < 3; i++)
            {
                lines.Rows[i]["CargoDescriptionC"] = "货" + i;
                lines.Rows[i]["qty"] = i + 1;
            }
            logic.InsertCustomstruck(ds.Tables[2], id, 0, 0);
            logic.InsertCustomsbill(ds.Tables[3], id, 0, 0);
            head["wrienos"] = wrienos;
            head["memo"] = "O'Brien";
            // Six rows are saved: the header, three lines, one truck and one bill. The memo's
            // apostrophe checks that text values survive quoting.
            Assert.Equal(6, logic.SaveData(ds));

            DataSet got = logic.RetrieveRow(id);
            Assert.Equal(new object[] { "O'Brien", wrienos, DBNull.Value }, Values(got.Tables[0].Rows[0], "memo", "wrienos", "billno"));
            Assert.Equal(Column(lines, "CargoDescriptionC", "customsdetailid"), Column(got.Tables[1], "CargoDescriptionC"));
            // Quantities were set by position in the in-memory collection, but retrieval comes
            // back in customsdetailid order (as the comparison above shows). The expected 1, 3, 2
            // therefore means the row in position 2 holds the second-smallest key.
            Assert.Equal(new[] { 1L, 3, 2 }, Longs(got.Tables[1], "qty"));

            // Before this call billno is null. HandbookSaveData assigns one, and it must appear
            // both in the passed DataSet and in the database.
            Assert.Equal(1, logic.HandbookSaveData(got, "IN"));
            Assert.NotEqual("", got.Tables[0].Rows[0]["billno"].ToString());
            Assert.Equal(got.Tables[0].Rows[0]["billno"], Header(id)["billno"]);

            DataSet copy = logic.RetrieveRow(id);
            // SaveAs turns the retrieved set into a new declaration with a fresh id. Saving it
            // writes all six rows again, with billno cleared, isretrieve reset and the memo kept.
            logic.SaveAs(copy);
            long id2 = Id(copy.Tables[0].Rows[0]);
            Assert.Equal(6, logic.SaveData(copy));
            DataSet second = logic.RetrieveRow(id2);
            Assert.Equal(new object[] { "", "O'Brien", "0" }, Values(second.Tables[0].Rows[0], "billno", "memo", "isretrieve"));
            Assert.Equal(Column(got.Tables[1], "CargoDescriptionC"), Column(second.Tables[1], "CargoDescriptionC"));
            Assert.Equal(new[] { id2, id2 }, new[] { Id(second.Tables[2].Rows[0]), Id(second.Tables[3].Rows[0]) });
            // Both the original and the copy carry the same wrienos, so the count is 2; after the
            // delete below it drops to 1.
            Assert.Equal(2, logic.Ifexist(wrienos));

            logic.Approve(id, "ICustoms");
            Assert.Equal("Y", Header(id)["checkstatus"]);
            // DeleBill removes the same six rows that were saved, and the copy with its three
            // lines must remain.
            Assert.Equal(6, logic.DeleBill(id));
            Assert.All(logic.RetrieveRow(id).Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
            Assert.Equal(3, logic.RetrieveRow(id2).Tables[1].Rows.Count);
            Assert.Equal(1, logic.Ifexist(wrienos));
        }

        [Fact]
        public void SaveDataUpdatesModifiedRowsByKeyDeletesDeletedAndLeavesUnchangedAlone()
        {
            long id = NewDeclaration("IN", 1, 2, 3);
            DataSet ds = logic.RetrieveRow(id);
            DataRow[] rows = ds.Tables[1].Select();
            long changed = Id(rows[0], "customsdetailid"), kept = Id(rows[2], "customsdetailid");
            // The kept line is changed in the database behind the DataSet's back. Because its
            // DataRow stays Unchanged, SaveData must not write it, or "elsewhere" would be lost.
            service.ExcStr("update customsdetail_datasource set Remarks = @p0 where customsdetailid = @p1", "elsewhere", kept);
            rows[0]["qty"] = 9;
            rows[0]["Remarks"] = "x'y";
            rows[1].Delete();
            // Two statements run: one update for the modified row and one delete. The unchanged
            // row adds nothing.
            Assert.Equal(2, logic.SaveData(ds));
            DataTable after = logic.RetrieveRow(id).Tables[1];
            Assert.Equal(new[] { changed, kept }, Longs(after, "customsdetailid"));
            Assert.Equal(new[] { 9L, 3 }, Longs(after, "qty"));
            Assert.Equal(new object[] { "x'y", "elsewhere" }, Column(after, "Remarks"));
        }

        [Fact]
        public void HandbookDeclarationsGetTheirOwnIdsAndBillNumbers()
        {
            DataSet a = logic.HandbookInsertRow("IN"), b = logic.HandbookInsertRow("IN"), c = logic.HandbookInsertRow("IN");
            long idA = Id(a.Tables[0].Rows[0]), idB = Id(b.Tables[0].Rows[0]), idC = Id(c.Tables[0].Rows[0]);
            Assert.Equal(new object[] { DBNull.Value, service.GetServerDate().ToString("yyyy/MM/dd") }, Values(a.Tables[0].Rows[0], "billstatus", "customsdate"));
            // Expected returns are 0 and 1 for the two lines in table 1, and 0 for the first line
            // in table 2.
            Assert.Equal(new[] { 0, 1, 0 }, new[] { logic.HandbookInsertDetailRow(a.Tables[1], idA, 0, 0, "IN"), logic.HandbookInsertDetailRow(a.Tables[1], idA, 0, 1, "IN"), logic.HandbookInsertDetailRow(a.Tables[2], idA, 0, 0, "IN") });
            DataRow[] lines = a.Tables[1].Select().Concat(a.Tables[2].Select()).ToArray();
            for (int i = 0; i < lines.Length; i++)
            {
                lines[i]["CargoDescriptionC"] = "hb" + i;
            }
            string keep = Unique();
            c.Tables[0].Rows[0]["billno"] = keep;
            // a saves its header plus three lines (4). b and c have headers only. c's preset
            // billno must be kept rather than replaced.
            Assert.Equal(new[] { 4, 1, 1 }, new[] { logic.HandbookSaveData(a, "IN"), logic.HandbookSaveData(b, "IN"), logic.HandbookSaveData(c, "IN") });
            object[] billnos = { Header(idA)["billno"], Header(idB)["billno"], Header(idC)["billno"], "" };
            Assert.Equal(new[] { a.Tables[0].Rows[0]["billno"], keep }, new[] { billnos[0], billnos[2] });
            // Adding "" to the three bill numbers and expecting four distinct values proves they
            // differ from each other and that none is empty.
            Assert.Equal(4, billnos.Distinct().Count());

            // The truck rows are inserted directly with two supper_type values. Concatenating the
            // two retrieved tables' customstruckid values must give both keys in insertion order.
            long[] trucks = { Add("customstruck_datasource", "customstruckid, customsid, supper_type", idA, "SHIPPER"), Add("customstruck_datasource", "customstruckid, customsid, supper_type", idA, "CNEE") };
            DataSet got = logic.HandbookRetrieveRow(idA);
            Assert.Equal(new[] { idA }, Longs(got.Tables["customs_datasource"], "customsid"));
            Assert.Equal(new object[] { "hb0", "hb1", "hb2" }, Column(got.Tables["customsdetail_datasource"], "CargoDescriptionC", "CargoDescriptionC"));
            Assert.Equal(trucks, Longs(got.Tables["customstruck_datasource"], "customstruckid").Concat(Longs(got.Tables["customsbill_datasource"], "customstruckid")));

            string ids = string.Format(" and customsid in ({0},{1},{2})", idA, idB, idC);
            Assert.Equal(3, logic.HandbookRetrieveList("IN", ids).Rows.Count);
            // b and c get a billstatus of X and Z, which drops them from the handbook list, while
            // a (billstatus still null) stays. RetrieveRowList is unaffected by billstatus but
            // still filters on the IN type.
            service.ExcStr("update customs_datasource set billstatus = @p0 where customsid = @p1; update customs_datasource set billstatus = @p2 where customsid = @p3", "X", idB, "Z", idC);
            Assert.Equal(new[] { idA }, Longs(logic.HandbookRetrieveList("IN", ids), "customsid"));
            Assert.Equal(3, logic.RetrieveRowList("IN", ids).Rows.Count);
            Assert.Empty(logic.RetrieveRowList("OUT", ids).Rows);
        }

        [Fact]
        public void ApproveFailsADeclarationWithoutLinesAndShowtipReportsItWhenAudited()
        {
            // ifaudit is global state shared with other tests, so it is restored in the finally
            // block.
            string audit = GlobaVariable.Var.ifaudit;
            try
            {
                long bareIn = NewDeclaration("IN"), bareOut = NewDeclaration("OUT");
                GlobaVariable.Var.ifaudit = "Y";
                Match m = Regex.Match(logic.showtip(), "【(\\d+)】");
                // The tip may already count failures left by other tests, so the bracketed number
                // is read first, with 0 when no tip is shown.
                int before = m.Success ? int.Parse(m.Groups[1].Value) : 0;
                logic.Approve(bareIn, "ICustoms");
                logic.Approve(bareOut, "OCustoms");
                // Declarations saved without detail lines are expected to fail approval, which
                // sets checkstatus to "1".
                Assert.Equal(new object[] { "1", "1" }, new[] { Header(bareIn)["checkstatus"], Header(bareOut)["checkstatus"] });
                Assert.Equal("注意:有【" + (before + 2) + "】个单据审核未通过" + Environment.NewLine + Environment.NewLine, logic.showtip());
                long[] tipIn = Longs(logic.showtip("ICustoms"), "customsid"), tipOut = Longs(logic.showtip("OCustoms"), "customsid");
                // Each filtered tip must list its own declaration and not the other type's.
                Assert.Equal(new[] { true, false, true, false }, new[] { tipIn.Contains(bareIn), tipIn.Contains(bareOut), tipOut.Contains(bareOut), tipOut.Contains(bareIn) });
                GlobaVariable.Var.ifaudit = "否";
                // With ifaudit set to anything other than "Y" (here "否"), the tip is expected to
                // be empty.
                Assert.Equal("", logic.showtip());
            }
            finally
            {
                GlobaVariable.Var.ifaudit = audit;
            }
        }

        [Fact]
        public void ListsAndLookupsFindTheRowsInserted()
        {
            string key = Unique();
            long id = NewDeclaration("OUT", 2, 5);
            // Both lines get checkamt of ten times qty and InputTotalPrice of three times qty, so
            // for quantities 2 and 5 they hold 20/6 and 50/15.
            service.ExcStr("update customs_datasource set wrienos = @p0 where customsid = @p1; update customsdetail_datasource set checkamt = qty * 10, InputTotalPrice = qty * 3 where customsid = @p1", key, id);
            string where = " and customsid = " + id;
            Assert.Equal(new object[] { key, key }, Column(logic.CustomsDetail(where), "wrienos"));
            // The expected rates 14 and 35 are the differences of the values just written (20−6
            // and 50−15), sorted ascending.
            Assert.Equal(new[] { 14L, 35 }, Longs(logic.StatisticList(where), "rate", "rate"));
            DataTable rel = logic.InOutRelation(where);
            Assert.Equal(2, rel.Rows.Count);
            // Comparing the table with itself sorted by oidox descending checks that InOutRelation
            // already returns rows in that order.
            Assert.Equal(Longs(rel, "oidox", "oidox desc"), Longs(rel, "oidox"));

            Add("customs_tackar", "daokeson, customsid, trackstatus", id, "first");
            Add("customs_tackar", "daokeson, customsid, trackstatus", id, "second");
            Assert.Equal(new object[] { "first", "second" }, Column(logic.CustomstaList(id), "trackstatus"));

            Func<int[]> flags = () => new[] { logic.isCanDel(id), logic.Isretrieve(id), logic.isTab(id.ToString()), logic.isFinancial(id.ToString()) };
            // All four flags start at 0. After adding an inout row, a radar record keyed by the id
            // and isretrieve = '1', all four become 1.
            Assert.Equal(new[] { 0, 0, 0, 0 }, flags());
            Add("inout_datasource", "inoutid, customsid", id);
            Add("radar_records", "recordid, _key", id.ToString());
            service.ExcStr("update customs_datasource set isretrieve = '1' where customsid = @p0", id);
            Assert.Equal(new[] { 1, 1, 1, 1 }, flags());

            Add("contract_datasource", "contractid, contracttype, contractno, sheetstatus", "MAIN", key + "A", "Y");
            Add("contract_datasource", "contractid, contracttype, contractno, sheetstatus", "MAIN", key + "B", "N");
            // Both contracts match the number prefix, but only the one with sheetstatus "Y" is
            // expected back.
            Assert.Equal(new object[] { key + "A" }, Column(logic.ContractList(" and contractno like '" + key + "%'"), "contractno"));

            long store = Add("store_file", "_key, store_name", key);
            Assert.Equal(new object[] { key }, Column(logic.StorageList(" and _key = " + store), "store_name"));
            Add("orgs_datasource", "orgsid, orgsno, chc_compay_name", key, "org");
            Add("clients_datasource", "clientid, clientno, chc_compay_name", key, "client");
            // An organisation and a client share the same number, and the SHIPPER lookup is
            // expected to return the organisation first.
            Assert.Equal(new[] { "org", "client" }, logic.Returnclientinfo("SHIPPER", key).Select(r => r["chc_compay_name"]));

            // These expect fixed code-table contents. Codename joins the names with commas and
            // gives "" for an unknown code.
            Assert.Equal(new object[] { "人民币", "美元", "欧元" }, Column(logic.Codeview("currency").ToTable(), "cname"));
            Assert.Equal("水路运输,公路运输,航空运输", logic.Codename("transmode"));
            Assert.Equal("", logic.Codename(key));

            Match m = Regex.Match(logic.systrendcount(), "(\\d+)个");
            int trends = m.Success ? int.Parse(m.Groups[1].Value) : 0;
            int user = GlobaVariable.Var.Userid;
            // Of the three new trend rows, only the current user's row with flag "N" should add to
            // the count, so the expected total is the baseline plus 1.
            Add("custrends_datasource", "trendid, userid, flag", user, "N");
            Add("custrends_datasource", "trendid, userid, flag", user, "Y");
            Add("custrends_datasource", "trendid, userid, flag", user + 1000, "N");
            Assert.Equal("系统动态消息：" + (trends + 1) + "个新的消息，请及时查看", logic.systrendcount());
        }

        [Fact]
        public void GoodsCallsFillLinesFromTheGoodsFileAndStock()
        {
            string no = Unique();
            long goodsA = Add("goods_file", "goods_rtid, goodsno, CargoDescriptionC, InputPrice", no + "A", "A", 12.5);
            long goodsB = Add("goods_file", "goods_rtid, goodsno, CargoDescriptionC, InputPrice", no + "B", "B", 3);
            long s1 = Add("stocks_datasource", "stocksid, goods_rtid, GArrivalId, TrackId, qty", goodsA, 7, 8, 4);
            long s2 = Add("stocks_datasource", "stocksid, goods_rtid, GArrivalId, TrackId, qty", goodsA, 7, 8, 6);
            Add("outgoods_file", "_key, goodsno, bs_yjmc", no + "O", "out");

            // The prefix finds goods A once per stock row plus B, which gives 3 and matches
            // SelectGoods' three rows. The outgoods entry counts only for OUT.
            Assert.Equal(new[] { 3, 1, 1, 0 }, new[] { logic.GoodsNoCount(no, "IN"), logic.GoodsNoCount(no + "B", "IN"), logic.GoodsNoCount(no, "OUT"), logic.GoodsNoCount(no + "O", "IN") });
            DataTable found = logic.SelectGoods(no, "IN");
            Assert.Equal(new object[] { no + "A", no + "A", no + "B" }, Column(found, "goodsno"));
            Assert.Equal(new object[] { "out" }, Column(logic.SelectGoods(no, "OUT"), "bs_yjmc"));
            // Only the stock rows matching goods A with both 7 and 8 count, so the result is 4 + 6
            // = 10. Changing either number gives 0.
            Assert.Equal(new[] { 10d, 0d, 0d }, new[] { logic.StorageQty(goodsA, 7, 8), logic.StorageQty(goodsA, 7, 9), logic.StorageQty(goodsA, 6, 8) });

            DataSet ds = logic.InsertRow("IN");
            long id = Id(ds.Tables[0].Rows[0]);
            DataTable lines = ds.Tables[1];
            logic.InsertCustomsdetail(lines, id, 0, 0);
            Assert.Equal(0, logic.SetGoodsRow(lines, no + "B", lines.Rows[0], "IN"));
            // Picking goods B copies its description and goods_rtid (as text) and sets qty and
            // InputTotalPrice to 0. An unknown number leaves the row as it was.
            Assert.Equal(new object[] { "B", goodsB.ToString(), 0L, 0L }, Values(lines.Rows[0], "CargoDescriptionC", "goods_rtid").Concat(Values(lines.Rows[0], "qty", "InputTotalPrice").Select(v => (object)Convert.ToInt64(v))));
            Assert.Equal(0, logic.SetGoodsRow(lines, no + "X", lines.Rows[0], "IN"));
            Assert.Equal("B", lines.Rows[0]["CargoDescriptionC"]);
            Assert.Equal(0, logic.SetGoodsRow(lines, no + "O", lines.Rows[0], "OUT"));
            // An OUT pick from the outgoods file clears the description and sets qty to 1.
            Assert.Equal(new object[] { DBNull.Value, 1L }, new[] { lines.Rows[0]["CargoDescriptionC"], Convert.ToInt64(lines.Rows[0]["qty"]) });

            // Goods A's two stock rows, sorted by struck, fill the existing line and add one more,
            // for 2 lines. Quantities come from stock (4, 6), totals are 12.5 × qty (50, 75),
            // struck holds the stock ids, and both lines point at the declaration.
            Assert.Equal(2, logic.AddGoods(lines, lines.Rows[0], id, 0, found.Select("goodsno = '" + no + "A'", "struck"), "IN"));
            Assert.Equal(new[] { 4, 6, 50, 75, s1, s2, id, id }, new[] { "qty", "InputTotalPrice", "struck", "customsid" }.SelectMany(c => Longs(lines, c)));
            // The save writes the header plus the two lines, for 3 rows.
            Assert.Equal(3, logic.SaveData(ds));

            DataSet hb = logic.HandbookInsertRow("OUT");
            long hbId = Id(hb.Tables[0].Rows[0]);
            logic.HandbookInsertDetailRow(hb.Tables[1], hbId, 0, 0, "OUT");
            DataRow[] source = logic.CustomsDetail(" and customsid = " + id).Select("", "customsdetailid");
            // The two saved lines are copied into the handbook OUT declaration, keeping
            // description, goods and quantity but taking the new stype and customsid.
            Assert.Equal(2, logic.HandbookAddGoods(hb.Tables[1], hb.Tables[1].Rows[0], hbId, 0, source, "OUT"));
            Assert.Equal(new[] { 4L, 6 }, Longs(hb.Tables[1], "qty"));
            Assert.All(hb.Tables[1].Select(), r => Assert.Equal(new object[] { "A", "OUT", goodsA.ToString(), hbId }, Values(r, "CargoDescriptionC", "stype", "goods_rtid").Concat(new object[] { Id(r) })));
        }

        [Fact]
        public void AmountsAndUnitQuantitiesAreComputed()
        {
            DataSet ds = logic.InsertRow("IN");
            DataRow head = ds.Tables[0].Rows[0];
            string[] names = { "freightamt", "premiumamt", "insuranceamt", "commissionamt", "taxamt", "gtaxamt", "lifeamt", "delegateamt", "testingexpamt", "freeamt", "advancecost" };
            decimal[] values = { 1.25m, 2, 3, 4, 100, 5, 6, 7, 8, 20, 9 };
            for (int i = 0; i < names.Length; i++)
            {
                head[names[i]] = values[i];
            }
            logic.ComputAmt(ds.Tables[0]);
            // The expected figures add up as follows: outlayamt 1.25+2+3+4 = 10.25; collectamt
            // 5+6+7+8 = 26; PreviewAmt 10.25+26+9 = 45.25; cifamt 100+20 = 120; exprate 120−45.25
            // = 74.75.
            Assert.Equal(new[] { 10.25m, 26m, 45.25m, 120m, 74.75m }, Values(head, "outlayamt", "collectamt", "PreviewAmt", "cifamt", "exprate").Select(Convert.ToDecimal));

            DataTable lines = ds.Tables[1];
            foreach (string[] u in new[] { new[] { "千克", "千克", "千克" }, new[] { "", "", "" }, new[] { "千克", "件", "千克" }, new[] { "千克", "千克", "件" } })
            {
                DataRow row = lines.Rows.Add();
                row["qty"] = 7;
                row["qtyunit"] = u[0];
                row["qtyunit1"] = u[1];
                row["InputUnit"] = u[2];
                logic.LogicComput(row);
            }
            Func<string, object[]> column = c => Column(lines, c).Select(v => v == DBNull.Value ? v : Convert.ToDecimal(v)).ToArray();
            // qtyunit3 takes qty only in rows where qtyunit1 is 千克 (rows 1 and 4), and qtyunit5
            // only where InputUnit is 千克 (rows 1 and 3). Every other row stays DBNull.
            Assert.Equal(new object[] { 7m, DBNull.Value, DBNull.Value, 7m }, column("qtyunit3"));
            Assert.Equal(new object[] { 7m, DBNull.Value, 7m, DBNull.Value }, column("qtyunit5"));
        }

        [Fact]
        public void FeesAreExtractedListedAndRemovedWithTheDeclaration()
        {
            long id = NewDeclaration("IN", 3, 4);
            string where = " and customsid = " + id;
            DataTable formulas = logic.FeetList("");
            Assert.Equal(new object[] { "报关费" }, Column(logic.FeetList(" and formulaid = 1"), "feename"));
            logic.GetCsFee(id, GlobaVariable.Var.Username);
            // One fee row is expected, worth the total quantity (3+4 = 7) times the sum of all
            // formula prices.
            Assert.Equal(7 * Column(formulas, "price").Sum(Convert.ToDecimal), Convert.ToDecimal(logic.RetrieveFeeList("IN", where).Rows.Cast<DataRow>().Single()["feeamt"]));
            Assert.Empty(logic.RetrieveFeeList("OUT", where).Rows);

            // The start time is 30 h 30 min before the server time, so timeused is expected to be
            // 30 or 31 depending on rounding.
            logic.ComputeDate(id, service.GetServerDate().AddMinutes(-30 * 60 - 30).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture), "done", "12:30");
            DataRow head = Header(id);
            Assert.InRange(Convert.ToInt32(head["timeused"]), 30, 31);
            Assert.Equal(new object[] { "done", "12:30" }, Values(head, "CompleteSata", "completetime"));
            // A freshly drawn id was never inserted, so that update touches no row and returns 0.
            Assert.Equal(new[] { 1, 0 }, new[] { logic.SetCwStatus(id, "CW"), logic.SetCwStatus(service.GetTableId("customs_datasource"), "CW") });
            Assert.Equal("CW", Header(id)["CompleteSata"]);

            Add("backcharging_datasource", "backchargeid, sourcekey, sheettype", id, "CUSTOMSI");
            Add("backcharging_datasource", "backchargeid, sourcekey, sheettype", id, "OTHER");
            // The expected count adds the header, the two lines, one row per formula and the
            // CUSTOMSI backcharge. The OTHER backcharge must survive, as checked below.
            Assert.Equal(1 + 2 + formulas.Rows.Count + 1, logic.DeleAll(id));
            Assert.Empty(logic.RetrieveFeeList("IN", where).Rows);
            Assert.Equal("0", service.ReturnValue("select count(*) from charges_datasource where sourcekey = @p0", id));
            Assert.Equal("OTHER", service.ReturnValue("select group_concat(sheettype) from backcharging_datasource where sourcekey = @p0", id));
        }

        [Fact]
        public void AFailingStatementReachesTheCallerWithTheServersMessage()
        {
            // The server's error text must reach the caller as a plain Exception whose message
            // still names the bad column.
            Exception ex = Assert.Throws<Exception>(() => logic.RetrieveRowList("IN", " and nosuchcolumn = 1"));
            Assert.Contains("no such column: nosuchcolumn", ex.Message);
        }
    }
}
