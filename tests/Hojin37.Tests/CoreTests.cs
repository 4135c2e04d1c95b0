using System;
using System.Data;
using System.IO;
using Hand.Fendevio.Hojin37;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Hojin37.Tests
{
    public class CoreTests
    {
        [Fact]
        public void RecalculatingANewReturnRaisesNothing()
        {
            DataManager d = new DataManager();
            CalculateMain.AllExecute(d, new EventArgs());
            Assert.Equal(1, d["X_SHINKOKUKBNkubunCD"].I);
        }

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

        [Fact]
        public void RoundingCutsToPowersOfTenOrToDecimalPlaces()
        {
            // A digit count of 0 or more keeps multiples of 10^n (3: thousands); a negative one keeps decimals.
            Assert.Equal(12345000m, Utility.RoundDown(12345678m, 3));
            Assert.Equal(12300m, Utility.RoundDown(12345m, 2));
            Assert.Equal(45.6m, Utility.RoundDown(45.678m, -1));
            Assert.Equal(-1000m, Utility.RoundDown(-1999m, 3));
            Assert.Equal(0.124m, Utility.RoundUp(0.12301m, -3));
            Assert.Equal(13000m, Utility.RoundUp(12001m, 3));
            Assert.Equal(-2000m, Utility.RoundUp(-1001m, 3));
            Assert.Equal(12000m, Utility.RoundUp(12000m, 3));
            Assert.Equal(678m, Utility.Remainder(12345678m, 3));
            Assert.Equal(0m, Utility.CalcDivision(5m, 0m));
        }

        [Fact]
        public void EraNamesAndDatesConvertBothWays()
        {
            Assert.Equal(5, Utility.GengoNo("令"));
            Assert.Equal(4, Utility.GengoNo("平成"));
            Assert.Equal(0, Utility.GengoNo(""));
            Assert.Equal("平", Utility.GengoShortString(4));
            Assert.Equal("令和", Utility.GengoFromShort("令"));
            Assert.Equal(new DateTime(2024, 10, 1), Utility.SeirekiToDateTime("令", 6, 10, 1));
            Assert.Equal(new DateTime(2019, 4, 30), Utility.WarekiToDateTime(4, 31, 4, 30));
            Assert.Throws<ArgumentOutOfRangeException>(() => Utility.SeirekiToDateTime("", 6, 10, 1));
            Assert.True(Utility.IsYMLastDay_Wareki("令", 6, 2, 29));
            Assert.False(Utility.IsYMLastDay_Wareki("令", 6, 2, 28));
            Assert.True(Utility.IsYMLastDay_Wareki("令", 7, 2, 28));
            Assert.False(Utility.IsYMLastDay_Wareki("", 7, 2, 28));
        }

        [Fact]
        public void ACellTheUserTypedIsKeptByTheCalculation()
        {
            DataManager d = MakeReturn();
            DataRow typed = d.T.Tables["H080201"].Rows[0];
            typed["A_C16"] = FieldAttribute.Edited;
            typed["C16"] = 100m;
            DataRow other = Row(d, "H080201", "C13", 2000m, "C16", 7m);

            d.ForcedInvokeCalculate("H08020");

            Assert.Equal(100m, (decimal)typed["C16"]);
            Assert.Equal(100m, (decimal)other["C16"]);
            Assert.Equal(9900m + 1900m, d["H08020_T_1_1_1"].C);
        }

        [Fact]
        public void AChangedCellOrFieldRecalculatesItsFormWhileEventsAreOn()
        {
            DataManager d = MakeReturn();
            d.InvokeEvent = false;
            d.T.Tables["H080201"].Rows[0]["C13"] = 20000m;
            d["K01000_T_1_1_2"].I = 1;
            Assert.Equal(0m, d["H08020_T_1_1_1"].C);
            Assert.Equal(0, d["X_SHINKOKUKBNkubunCD"].I);

            DataRow office = Row(d, "CJIGYO1");

            d.InvokeEvent = true;
            d.T.Tables["H080201"].Rows[0]["C13"] = 10000m;
            d["K01000_T_1_1_2"].SS = "0";
            office["C3"] = "27";

            Assert.Equal(9500m, d["H08020_T_1_1_1"].C);
            Assert.Equal(1, d["X_SHINKOKUKBNkubunCD"].I);
            // CJIGYO names the office's prefecture from the list of its prefecture column.
            Assert.Equal("大阪府", office["C4"]);
            Assert.True(d.Modified);
        }

        [Fact]
        public void ASavedReturnIsReadBackWhole()
        {
            DataManager d = MakeReturn();
            d.Edition = 2025;
            d.InvokeEvent = false;
            d["X_NOZEISHANM"].S = "株式会社　見本";
            d["H01020_T_6_3_1"].SS = "19.0";
            d["C06902_T_3_2_2"].A = FieldAttribute.Edited;
            string path = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid() + ".xml");
            try
            {
                d.Save(path);
                DataManager e = new DataManager { Edition = 2025 };
                e.Load(path);

                Assert.False(e.Modified);
                Assert.False(e.IsOldEdition);
                Assert.Equal("2025", e.FileEdition);
                Assert.Equal("株式会社　見本", e["X_NOZEISHANM"].S);
                Assert.Equal(19.0m, e["H01020_T_6_3_1"].C);
                Assert.Equal(10000000m, e["H05010_T_3_5_1"].C);
                Assert.Equal(FieldAttribute.Edited, e["C06902_T_3_2_2"].A);
                Assert.Equal(2, e.T.Tables["H080201"].Rows.Count);
                Assert.Equal(1000m, (decimal)e.T.Tables["H080201"].Rows[1]["C35"]);
                Assert.Equal(2, (int)e.T.Tables["C065321"].Rows[1]["VIEWIDX"]);

                // A file of another edition waits in OldT until it is moved into the new tables.
                DataManager next = new DataManager { Edition = 2026 };
                next.Load(path);
                Assert.True(next.IsOldEdition);
                Assert.Empty(next.T.Tables["H080201"].Rows);
                Assert.True(Utility.MoveToNewDB(next, null, true));
                Assert.Equal(3000m, (decimal)next.T.Tables["H080201"].Rows[1]["C15"]);
            }
            finally
            {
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
