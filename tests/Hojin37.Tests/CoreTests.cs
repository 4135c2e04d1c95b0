using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hojin37.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// A final return (確定) for a first period of six months, 令和6年10月1日 to 令和7年3月31日,
        /// of an ordinary corporation with a capital of 10,000,000 yen and a profit of 12,345,678 yen,
        /// with two transferred assets (H08020) and the detail rows of C06532, recalculated as FormMain
        /// does after the form menu changes (全体再計算, events off).
        /// </summary>
        [Fact]
        public void RecalculatingAReturnGivesEachSchedulesFiguresByItsRules()
        {
            DataManager d = MakeReturn();

            d.InvokeEvent = false;
            CalculateMain.AllExecute(d, new EventArgs());
            d.InvokeEvent = true;

            // Basic information: the kind of return and the months of the period.
            Assert.Equal(1, d["X_SHINKOKUKBNkubunCD"].I);
            Assert.Equal(5, d["X_JIGYONENDOFROMera"].I);
            Assert.Equal(6m, d["K01000_T_3_1_1"].C);
            // H08020: gain = 10,000 less 5% (500); loss = 3,000 less 1,000.
            Assert.Equal(500m, (decimal)d.T.Tables["H080201"].Rows[0]["C16"]);
            Assert.Equal(9500m, d["H08020_T_1_1_1"].C);
            Assert.Equal(2000m, d["H08020_T_1_1_2"].C);
            // H04000 adds the loss and deducts the gain that H08020 works out; H01010 takes that
            // income and the months from K01000: 8,000,000 x 6 / 12 is taxed at 15%, the rest, cut
            // to thousands, at 23.2%.
            Assert.Equal(2000m, d["H04000_T_2_3_18"].C);
            Assert.Equal(9500m, d["H04000_T_4_3_13"].C);
            Assert.Equal(12338178m, d["H01010_T_1_1_1"].C);
            Assert.Equal(4000000m, d["H01010_T_2_1_2"].C);
            Assert.Equal(8338000m, d["H01010_T_2_1_5"].C);
            Assert.Equal(600000m + 1934416m, d["H01010_T_1_1_2"].C);
            // C06532 sums its rows; C06530 takes that total and 75% of it, cut to yen.
            Assert.Equal(1333334m, d["C06532_T_1_1_1"].C);
            Assert.Equal(1333334m, d["C06530_T_3_1_1"].C);
            Assert.Equal(1000000m, d["C06530_T_3_1_2"].C);
        }

        /// <summary>
        /// The return above filed through eLTAX (K01000_T_1_1_40) with two offices: 札幌 (北海道, 3 staff) and
        /// 大阪 (大阪府, 5 staff), whose municipality is registered only after a first 再計算, and an interim
        /// payment entered on 第六号様式 (C060001.C44) for 北海道.
        /// </summary>
        [Fact]
        public void RecalculatingAReturnWithOfficesGivesTheLocalTaxesByPrefectureAndMunicipality()
        {
            DataManager d = MakeReturn();
            d["K01000_T_1_1_40"].SS = "1";
            Office(d, "1", "札幌支店", 3, "01100：札幌市");
            DataRow osaka = Office(d, "27", "大阪支店", 5, "");
            Recalculate(d);
            osaka["C22"] = "27100：大阪市";
            d.T.Tables["C060001"].Select("C1 = '1'")[0]["C44"] = 5000m;
            Recalculate(d);

            // 法人税割: the tax of H01010 cut to thousands (2,534,000), shared by staff (316,750 each),
            // each share cut to thousands, at 1.0%, cut to hundreds; 均等割: 20,000 a year for 6 months.
            DataRow hokkaido = d.T.Tables["C060001"].Select("C1 = '1'")[0];
            Assert.Equal(2534000m, d["CKYOTU_T_1_1_7"].C);
            Assert.Equal(950000m, (decimal)hokkaido["C27"]);
            Assert.Equal(9500m, (decimal)hokkaido["C33"]);
            Assert.Equal(10000m, (decimal)hokkaido["C40"]);
            Assert.Equal(19500m - 5000m, (decimal)hokkaido["C45"]);
            Assert.Equal(15800m + 10000m, (decimal)d.T.Tables["C060001"].Select("C1 = '27'")[0]["C43"]);
            // The municipalities (C200001) and the e-filing summary of the offices (C100051) keep the codes as text.
            Assert.Equal(new object[] { "01100", 3m, "27100", 5m }, d.T.Tables["C200001"].Select("", "VIEWIDX").SelectMany(r => new[] { r["C602"], r["C605"] }));
            Assert.Equal(new object[] { "01100001100", "01100", "27100027100", "27100" },
                d.T.Tables["C100051"].Select("C4 = 1", "VIEWIDX").SelectMany(r => new[] { r["C1"], r["C3"] }));
        }

        /// <summary>
        /// A corporation with its one office in Tokyo's special wards (code 48), once recalculated, enters
        /// 1,000 yen of loss before group relief (第二十号の四様式, item 12 of 2-ロ); 再計算 carries it to the
        /// next term.
        /// </summary>
        [Fact]
        public void C20400CarriesTheLossBeforeGroupReliefOfAWardsOnlyCorporation()
        {
            DataManager d = MakeReturn();
            Office(d, "48", "本社", 5, "");
            Recalculate(d);
            d["C20400_T_2_2_12"].C = 1000m;
            Recalculate(d);

            Assert.Equal("東京都特別区のみ", d["CKKISO_T_1_1_9"].S);
            Assert.Equal(1000m, d["C20400_T_2_4_12"].C);
            Assert.Equal(1000m, d["C20400_T_2_4_18"].C);
        }

        /// <summary>
        /// The row commands of the menus on 別表四's list of additions (H040001) recalculate the form as a
        /// cell change does: its total H04000_T_3_1_1 follows each command, in the saved return too.
        /// </summary>
        [Fact]
        public void RowCommandsOnScheduleFourKeepItsTotalInTheSavedReturn()
        {
            MessageManager.Responder = (id, title, text, buttons) => buttons[0];
            string path = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid() + ".xml");
            try
            {
                using (FormMain main = new FormMain())
                {
                    main.Show();
                    Click(main, "新規作成");
                    Click(main, "H04000_HOJIN");
                    FormMDIBase form = main.MdiChildren.OfType<FormMDIBase>().Single(f => f.Name == "H04000_HOJIN");
                    form.D.CreateInitDBRows("H040001", 3);
                    foreach (DataRow r in form.D.T.Tables["H040001"].Rows) r["C3"] = new[] { 100m, 200m, 207m }[(int)r["VIEWIDX"] - 1];
                    form.DBReDraw();
                    DataManager saved = null;
                    foreach (var (command, row, total) in new[] { ("行の削除", 1, 307m), ("行のコピー", 1, 307m), ("行の挿入", 0, 307m),
                        ("行の貼付け", 0, 514m), ("行を下へ移動", 0, 514m), ("行を上へ移動", 1, 514m) })
                    {
                        form.MoveFieldNo("H04000_D_1_C3", row);
                        Click(main, command);
                        form.D.Save(path);
                        saved = new DataManager();
                        saved.Load(path);
                        Assert.Equal(total, saved["H04000_T_3_1_1"].C);
                    }
                    // The cursor goes with the row moved up.
                    Assert.Equal(0, form.GetActiveRowIndex());
                    Assert.Equal(new object[] { 207m, 100m, 207m }, saved.T.Tables["H040001"].Select("", "VIEWIDX").Select(r => r["C3"]));
                }
            }
            finally
            {
                MessageManager.Responder = null;
                File.Delete(path);
            }
        }

        [Fact]
        public void C06900TakesItsBaseFromC06500AndC06110()
        {
            DataManager d = MakeReturn();
            d.InvokeEvent = false;
            Menu(d, "C06500", "TIHOU");
            d["C06500_T_1_1_24"].C = 5000000m;
            d["C06110_T_1_2_4"].C = 1000000m;
            d["C06110_T_2_2_5"].C = 234567m;

            d.ForcedInvokeCalculate("C06900");

            Assert.Equal(3765433m, d["C06900_T_1_8_1"].C);
            Assert.Equal(100m, d["C06900_T_1_8_2"].C);
            Assert.Equal(3765433m, d["C06900_T_1_8_3"].C);
        }

        /// <summary>
        /// A refund account typed where the forms open it: on HKANPU and HSINS1 (T_3_1_9 = 1) the bank,
        /// branch, deposit kind and number, on HSINS2 (T_3_1_9 = 0) the account holder. 再計算 keeps
        /// them and codes the bank (銀行 1), the branch (支店 2) and the deposit kind (普通 1).
        /// </summary>
        [Fact]
        public void RecalculatingKeepsTheRefundAccountTypedOnTheRefundForms()
        {
            DataManager d = MakeReturn();
            d.InvokeEvent = false;
            foreach (string form in new[] { "HKANPU", "HSINS1" })
            {
                d[form + "_T_3_1_9"].I = 1;
                d[form + "_T_3_1_11"].S = "銀行";
                d[form + "_T_3_1_14"].S = "支店";
                d[form + "_T_3_1_16"].S = "普通";
                d[form + "_T_3_1_18"].S = "1234567";
            }
            d["HSINS2_T_3_1_19"].S = "カブシキガイシャ";

            Recalculate(d);

            foreach (string form in new[] { "HKANPU", "HSINS1" })
                Assert.Equal(new object[] { "銀行", 1, "支店", 2, "普通", 1, "1234567" }, new object[] { d[form + "_T_3_1_11"].S,
                    d[form + "_T_3_1_12"].I, d[form + "_T_3_1_14"].S, d[form + "_T_3_1_15"].I, d[form + "_T_3_1_16"].S, d[form + "_T_3_1_17"].I, d[form + "_T_3_1_18"].S });
            Assert.Equal("カブシキガイシャ", d["HSINS2_T_3_1_19"].S);
        }

        /// <summary>
        /// 適用 on H08000's summary (T_8_1_2) opens its three amounts; 再計算 keeps the amounts typed
        /// there and takes their balance, 500,000 - 100,000 + 20,000.
        /// </summary>
        [Fact]
        public void RecalculatingKeepsTheAmountsTypedOnH08000sSummary()
        {
            DataManager d = MakeReturn();
            d.InvokeEvent = false;
            d["H08000_T_8_1_2"].S = "適用";
            d["H08000_T_8_1_3"].C = 500000m;
            d["H08000_T_8_1_4"].C = 100000m;
            d["H08000_T_8_1_5"].C = 20000m;

            Recalculate(d);

            Assert.Equal(420000m, d["H08000_T_8_1_6"].C);
        }

        /// <summary>
        /// H06180: one row whose C18 (1,500,000) exceeds its C17 (1,000,000) makes the C20 total
        /// negative; that row and the form count nothing, not 8,000,000,000.
        /// </summary>
        [Fact]
        public void H06180CountsNothingWhenItsTotalIsNegative()
        {
            DataManager d = new DataManager();
            d.InvokeEvent = false;
            DataRow row = Row(d, "H061801", "C17", 1000000m, "C18", 1500000m);

            d.ForcedInvokeCalculate("H06180");

            Assert.Equal(-500000m, d["H06180_T_5_1_1"].C);
            Assert.Equal(0m, (decimal)row["C19"]);
            Assert.Equal(0m, d["H06180_T_1_1_1"].C);
        }

        /// <summary>
        /// H06090 (old rule): a carry-over of 1,000,000 against a cap of 200,000 (20% of a tax of
        /// 1,000,000) that H06520 has already used up with 300,000 leaves no room, so nothing of the
        /// carry-over is used this year.
        /// </summary>
        [Fact]
        public void H06090UsesNoCarryOverWhenH06520TakesTheWholeCap()
        {
            DataManager d = new DataManager();
            d.InvokeEvent = false;
            d["H06090_T_2_2_1"].C = 1000000m;
            d["H01010_T_1_1_2"].C = 1000000m;
            d["H06520_T_1_1_6"].C = 300000m;

            d.ForcedInvokeCalculate("H06090");

            Assert.Equal(200000m, d["H06090_T_1_1_4"].C);
            Assert.Equal(0m, d["H06090_T_1_1_12"].C);
            Assert.Equal(0m, d["H06090_T_1_1_18"].C);
            Assert.Equal(0m, d["H06090_T_2_3_1"].C);
        }

        /// <summary>
        /// 別表十（十一）, 別表十六（七） and 別表十七（二十）付表八 by their rules: H10110's line 10
        /// adds line 9 once; H16070's flag tells whether a recalculation changed the total; H17208's
        /// C13 is C8 percent of T_4_2_2 on a row with research expenses (C9).
        /// </summary>
        [Fact]
        public void H10110H16070AndH17208FollowTheirLines()
        {
            DataManager d = new DataManager();
            d.InvokeEvent = false;
            d["H10110_T_1_2_5"].C = 1000m;
            d["H10110_T_1_1_4"].C = 5000m;
            Row(d, "H160701", "C7", 1000m, "C8", 400m);
            d["H17208_T_4_2_2"].S = "1000";
            DataRow research = Row(d, "H172082", "C8", 30m, "C9", 500m);

            foreach (string id in new[] { "H10110", "H16070", "H17208" }) d.ForcedInvokeCalculate(id);

            Assert.Equal(1000m, d["H10110_T_1_2_10"].C);
            Assert.Equal(4000m, d["H10110_T_1_1_9"].C);
            Assert.Equal(600m, d["H16070_T_1_1_1"].C);
            Assert.True(d["H16070_T_Flag01"].B);
            Assert.Equal(300m, (decimal)research["C13"]);
            Assert.Equal(300m, d["H17208_T_4_1_2"].C);

            d.ForcedInvokeCalculate("H16070");
            Assert.False(d["H16070_T_Flag01"].B);
        }

        private static DataManager MakeReturn()
        {
            DataManager d = new DataManager();
            d.InvokeEvent = false;
            foreach (string id in new[] { "C06530", "C06532" }) Menu(d, id, "TIHOU");
            d["K01000_T_1_1_2"].I = 0;
            d["K01000_T_1_1_60"].S = "令";
            d["X_JIGYONENDOFROMyy"].I = 6; d["X_JIGYONENDOFROMmm"].I = 10; d["X_JIGYONENDOFROMdd"].I = 1;
            d["K01000_T_1_1_61"].S = "令";
            d["X_JIGYONENDOTOyy"].I = 7; d["X_JIGYONENDOTOmm"].I = 3; d["X_JIGYONENDOTOdd"].I = 31;
            d["H05010_T_3_5_1"].C = 10000000m;
            d["H04000_T_1_1_1"].C = 12345678m;
            Row(d, "H080201", "C13", 10000m);
            Row(d, "H080201", "C15", 3000m, "C35", 1000m);
            Row(d, "C065321", "C3", 1000001m);
            Row(d, "C065321", "C3", 333333m);
            d.InvokeEvent = true;
            return d;
        }

        private static void Recalculate(DataManager d)
        {
            d.InvokeEvent = false;
            CalculateMain.AllExecute(d, new EventArgs());
            d.InvokeEvent = true;
        }

        /// <summary>An office entered as the 事業所情報 screen stores it: prefecture code, name, staff, municipality "code：name".</summary>
        private static DataRow Office(DataManager d, string prefecture, string name, int staff, string municipality)
        {
            DataRow office = Row(d, "CJIGYO1", "C3", prefecture);
            office["C1"] = name;
            office["C7"] = staff;
            office["C22"] = municipality;
            return office;
        }

        /// <summary>Clicks a command of the main window's menus by its key, as a user does.</summary>
        private static void Click(Form main, string key)
        {
            var items = new List<ToolStripItem>();
            for (var menus = new Queue<ToolStripItemCollection>(new[] { main.MainMenuStrip.Items }); menus.Count > 0;)
                foreach (ToolStripItem item in menus.Dequeue())
                {
                    items.Add(item);
                    if (item is ToolStripDropDownItem menu) menus.Enqueue(menu.DropDownItems);
                }
            ToolStripItem command = items.First(i => i.Name == key);
            Assert.True(command.Enabled, key);
            command.PerformClick();
            Application.DoEvents();
        }

        private static void Menu(DataManager d, string id, string kubun)
        {
            DataRow row = d.T.Tables["MainMenu"].NewRow();
            row["ID"] = id; row["KUBUN"] = kubun; row["VISIBLE"] = true;
            d.T.Tables["MainMenu"].Rows.Add(row);
        }

        private static DataRow Row(DataManager d, string table, params object[] values)
        {
            d.CreateInitDBRows(table, d.T.Tables[table].Rows.Count + 1);
            DataRow row = d.T.Tables[table].Rows[d.T.Tables[table].Rows.Count - 1];
            for (int i = 0; i < values.Length; i += 2) row[(string)values[i]] = values[i + 1];
            return row;
        }
    }
}
