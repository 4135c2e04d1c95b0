/*
 * Writes rates from TaxRateMaster into the rows of table C200001 for the fiscal period held in
 * dataManager. Execute parses the period, asks before overwriting rows that already hold entries,
 * has TaxRateMaster.Select choose one rate set per C401 code, zeroes the matched rows, then writes
 * amounts through SetAnnualTaxAmount and a rate through SetTaxRate. IsEnteredInTargetFields and
 * SetAnnualTaxAmount share one precedence among three column groups, so the check inspects the
 * cells the write would touch. Each failure shows a message and returns, and InvokeEvent is off
 * while rows change and back on before the forced recalculation.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal static class ImportTaxRate
    {
        /// <summary>
        /// Order matters: the question comes before any change, Select runs before zeroing so a
        /// failed master read leaves rows untouched, and all matched rows are zeroed before any is
        /// written. Rows without a match, including those with an empty C401, are never modified.
        /// </summary>
        public static void Execute(DataManager dataManager, Form owner)
        {
            DateTime beginning;
            DateTime ending;
            // Both dates must convert or the import stops with HOJIN145; the beginning uses the
            // X_JIGYONENDOFROM fields with K01000_T_1_1_60, the ending the X_JIGYONENDOTO fields
            // with K01000_T_1_1_61.
            if (TryParseToDateTime(dataManager["K01000_T_1_1_60"].S, dataManager["X_JIGYONENDOFROMyy"].I, dataManager["X_JIGYONENDOFROMmm"].I, dataManager["X_JIGYONENDOFROMdd"].I, out beginning) == false ||
                TryParseToDateTime(dataManager["K01000_T_1_1_61"].S, dataManager["X_JIGYONENDOTOyy"].I, dataManager["X_JIGYONENDOTOmm"].I, dataManager["X_JIGYONENDOTOdd"].I, out ending) == false)
            {
                dataManager.MessageManKobetu.MessageShow("HOJIN145", new string[] { owner.Text }, owner);
                return;
            }
            var cityTownVillageRows = dataManager.T.Tables["C200001"].Select("", "C5");
            foreach (var row in cityTownVillageRows)
            {
                // Rows with an empty C401 are never overwritten, so only coded rows with existing
                // entries raise the question; it is asked at most once, and any answer other than
                // HOJINYes cancels the import.
                if (string.IsNullOrEmpty(row["C401"].ToString()) == false &&
                    IsEnteredInTargetFields(row, dataManager))
                {
                    var messageResult = dataManager.MessageManKobetu.SMessageShow("HOJIN146", new string[] { owner.Text }, "HOJINYes", "HOJINNo", true, 0, "", owner);
                    if (messageResult != "HOJINYes")
                    {
                        return;
                    }
                    break;
                }
            }
            Dictionary<string, CityTownVillage> cityTownVillages;
            string[] excludedCityTownVillageNames;
            try
            {
                // Any exception here, such as a missing or schema-invalid file or no rate set
                // fitting the period, is shown with its full text while detail display is forced
                // on, then restored.
                cityTownVillages = TaxRateMaster.Select(cityTownVillageRows, beginning, ending, out excludedCityTownVillageNames);
            }
            catch (Exception e)
            {
                var previousValue = dataManager.MessageManKobetu.IsDetailMessageDisp;
                dataManager.MessageManKobetu.IsDetailMessageDisp = true;
                dataManager.MessageManKobetu.MessageShow("HOJIN147", new string[] { owner.Text, e.ToString() }, owner);
                dataManager.MessageManKobetu.IsDetailMessageDisp = previousValue;
                return;
            }
            // InvokeEvent stays false through zeroing and writing; the finally below sets it back
            // once the writing loop ends, whether it completes or throws.
            dataManager.InvokeEvent = false;
            foreach (var row in cityTownVillageRows)
            {
                var cityTownVillageCode = row["C401"].ToString();
                if (cityTownVillages.ContainsKey(cityTownVillageCode))
                {
                    // Zeroing first is needed because SetAnnualTaxAmount writes only one column
                    // group and only its filled slots, and SetTaxRate writes nothing when no rate
                    // matches. Cleared: C39, C81 to C88, C797 to C820, C28 and C29.
                    row.BeginEdit();
                    row["C39"] = 0;
                    for (var i = 0; i <= 7; i++)
                    {
                        row[string.Format("C{0}", 81 + i)] = 0;
                    }
                    for (var i = 0; i <= 23; i++)
                    {
                        row[string.Format("C{0}", 797 + i)] = 0;
                    }
                    row["C28"] = 0;
                    row["C29"] = 0;
                    row.EndEdit();
                }
            }
            try
            {
                foreach (var row in cityTownVillageRows)
                {
                    var cityTownVillageCode = row["C401"].ToString();
                    CityTownVillage cityTownVillage;
                    if (cityTownVillages.TryGetValue(cityTownVillageCode, out cityTownVillage))
                    {
                        // CancelEdit undoes only this row's writes since BeginEdit, so the row
                        // falls back to its zeroed values; rows finished earlier keep their new
                        // values.
                        row.BeginEdit();
                        try
                        {
                            SetAnnualTaxAmount(row, dataManager, cityTownVillage.PerCapitaRate);
                            SetTaxRate(row, dataManager, cityTownVillage.PerIncomeRate);
                            row.EndEdit();
                        }
                        catch
                        {
                            row.CancelEdit();
                            throw;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                var previousValue = dataManager.MessageManKobetu.IsDetailMessageDisp;
                dataManager.MessageManKobetu.IsDetailMessageDisp = true;
                dataManager.MessageManKobetu.MessageShow("HOJIN149", new string[] { e.ToString() }, owner);
                dataManager.MessageManKobetu.IsDetailMessageDisp = previousValue;
                return;
            }
            finally
            {
                dataManager.InvokeEvent = true;
            }
            // Reached only after every matched row was written and InvokeEvent is true again.
            dataManager.ForcedInvokeCalculate("C20000");
            // With nothing excluded HOJIN150 is shown; otherwise HOJIN148 lists the excluded names
            // one per line in ascending C5 order, as Select returns them.
            if (excludedCityTownVillageNames.Length == 0)
            {
                dataManager.MessageManKobetu.MessageShow("HOJIN150", new string[] { owner.Text }, owner);
                return;
            }
            var previous = dataManager.MessageManKobetu.IsDetailMessageDisp;
            dataManager.MessageManKobetu.IsDetailMessageDisp = true;
            var excludedNames = string.Join(Environment.NewLine, excludedCityTownVillageNames);
            dataManager.MessageManKobetu.MessageShow("HOJIN148", new string[] { owner.Text, excludedNames }, owner);
            dataManager.MessageManKobetu.IsDetailMessageDisp = previous;
        }

        /// <summary>
        /// A zero year, month or day fails at once, and any exception from Utility.GengoNo or
        /// Utility.WarekiToDateTime also yields false with dateTime set to MinValue.
        /// </summary>
        private static bool TryParseToDateTime(string era, int year, int month, int day, out DateTime dateTime)
        {
            if (year == 0 || month == 0 || day == 0)
            {
                dateTime = DateTime.MinValue;
                return false;
            }
            try
            {
                dateTime = Utility.WarekiToDateTime(Utility.GengoNo(era), year, month, day);
                return true;
            }
            catch
            {
                dateTime = DateTime.MinValue;
                return false;
            }
        }

        /// <summary>
        /// Checks the rate cell first, C29 when CKKISO_T_1_1_7 equals the literal tested, else C28;
        /// a nonzero value returns true. Otherwise the first group with any non-empty key cell
        /// (C701 to C724 for PartA rows, then C57 to C64) decides alone, mirroring
        /// SetAnnualTaxAmount.
        /// </summary>
        private static bool IsEnteredInTargetFields(DataRow row, DataManager dataManager)
        {
            var fieldName = dataManager["CKKISO_T_1_1_7"].S == "該当" ? "C29" : "C28";
            if ((decimal)row[fieldName] != 0)
            {
                return true;
            }
            // Key C701+i pairs with amount C797+i, e.g. i=5 checks C706 and C802; filled keys
            // whose amounts are all zero give false without looking further.
            if ((int)row["C700"] == (int)TaxRateType.PartA)
            {
                var entered = false;
                for (var i = 0; i <= 23; i++)
                {
                    if (string.IsNullOrEmpty(row[string.Format("C{0}", 701 + i)].ToString()) == false)
                    {
                        if ((decimal)row[string.Format("C{0}", 797 + i)] != 0)
                        {
                            return true;
                        }
                        entered = true;
                    }
                }
                if (entered)
                {
                    return false;
                }
            }
            // Key C57+i pairs with amount C81+i for i from 0 to 7.
            var entered1 = false;
            for (var i = 0; i <= 7; i++)
            {
                if (string.IsNullOrEmpty(row[string.Format("C{0}", 57 + i)].ToString()) == false)
                {
                    if ((decimal)row[string.Format("C{0}", 81 + i)] != 0)
                    {
                        return true;
                    }
                    entered1 = true;
                }
            }
            if (entered1)
            {
                return false;
            }
            // Only when no key in either group is filled does C39 decide.
            return (decimal)row["C39"] != 0;
        }

        /// <summary>
        /// Writes one group only, chosen as in IsEnteredInTargetFields, and only the slots whose
        /// key is filled. With K01000_T_1_1_19 equal to 1 each slot gets Amounts[0]; otherwise
        /// GetAnnualTaxAmount uses CKYOTU_T_8_1_6 and the count cell beside the slot.
        /// </summary>
        private static void SetAnnualTaxAmount(DataRow row, DataManager dataManager, PerCapitaRate perCapitaRate)
        {
            var isAutoInputChecked = dataManager["K01000_T_1_1_19"].I == 1;
            var commonStock = dataManager["CKYOTU_T_8_1_6"].C;
            if ((int)row["C700"] == (int)TaxRateType.PartA)
            {
                var entered = false;
                for (var i = 0; i <= 23; i++)
                {
                    if (string.IsNullOrEmpty(row[string.Format("C{0}", 701 + i)].ToString()) == false)
                    {
                        // Count for slot i is C773+i, e.g. i=0 reads C773 and writes C797.
                        row[string.Format("C{0}", 797 + i)] = isAutoInputChecked ? perCapitaRate.Amounts[0] : GetAnnualTaxAmount(commonStock, (int)row[string.Format("C{0}", 773 + i)], perCapitaRate.Amounts);
                        entered = true;
                    }
                }
                if (entered)
                {
                    return;
                }
            }
            var entered1 = false;
            for (var i = 0; i <= 7; i++)
            {
                if (string.IsNullOrEmpty(row[string.Format("C{0}", 57 + i)].ToString()) == false)
                {
                    // Count for slot i is C73+i, e.g. i=7 reads C80 and writes C88.
                    row[string.Format("C{0}", 81 + i)] = isAutoInputChecked ? perCapitaRate.Amounts[0] : GetAnnualTaxAmount(commonStock, (int)row[string.Format("C{0}", 73 + i)], perCapitaRate.Amounts);
                    entered1 = true;
                }
            }
            if (entered1)
            {
                return;
            }
            // Fallback when no key is filled: one amount from the count in C56.
            row["C39"] = isAutoInputChecked ? perCapitaRate.Amounts[0] : GetAnnualTaxAmount(commonStock, (decimal)row["C56"], perCapitaRate.Amounts);
        }

        /// <summary>
        /// An employeeCount of 50 or less uses slots 0, 2, 4, 6 across commonStock ceilings of
        /// 10,000,000, 100,000,000 and 1,000,000,000 (inclusive); above 50 uses slots 1, 3, 5, 7
        /// with a further ceiling of 5,000,000,000 and slot 8 beyond. Example: commonStock
        /// 100,000,000 with employeeCount 51 returns amounts[3], with 50 returns amounts[2].
        /// </summary>
        private static decimal GetAnnualTaxAmount(decimal commonStock, decimal employeeCount, decimal[] amounts)
        {
            if (employeeCount <= 50m)
            {
                if (commonStock <= 10000000m)
                {
                    return amounts[0];
                }
                if (commonStock <= 100000000m)
                {
                    return amounts[2];
                }
                if (commonStock <= 1000000000m)
                {
                    return amounts[4];
                }
                return amounts[6];
            }
            if (commonStock <= 10000000m)
            {
                return amounts[1];
            }
            if (commonStock <= 100000000m)
            {
                return amounts[3];
            }
            if (commonStock <= 1000000000m)
            {
                return amounts[5];
            }
            if (commonStock <= 5000000000m)
            {
                return amounts[7];
            }
            return amounts[8];
        }

        /// <summary>
        /// Takes the first rate whose condition holds, conditioned rates coming first, and writes
        /// its Value to C29 or C28 by the CKKISO_T_1_1_7 test; with no match nothing is written and
        /// the zero from Execute remains.
        /// </summary>
        private static void SetTaxRate(DataRow row, DataManager data, PerIncomeRate perIncomeRate)
        {
            foreach (var rate in perIncomeRate.Rates)
            {
                if (IsSatisfyCondition(data, rate.Condition))
                {
                    if (data["CKKISO_T_1_1_7"].S == "該当")
                    {
                        row["C29"] = rate.Value;
                    }
                    else
                    {
                        row["C28"] = rate.Value;
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// A null condition holds. Each subtest treats its own null as met, so under Or a missing
        /// subtest makes the whole true; any other Operator combines with AND.
        /// </summary>
        private static bool IsSatisfyCondition(DataManager data, RateCondition condition)
        {
            if (condition == null)
            {
                return true;
            }
            var isSatisfyCommonStockCondition = IsSatisfyCommonStockCondition(data, condition.CommonStock);
            var isSatisfyCorpTaxAmountCondition = IsSatisfyCorpTaxAmountCondition(data, condition.CorpTaxAmount);
            return condition.Operator == LogicalOperatorType.Or ? isSatisfyCommonStockCondition || isSatisfyCorpTaxAmountCondition : isSatisfyCommonStockCondition && isSatisfyCorpTaxAmountCondition;
        }

        /// <summary>
        /// The compared figure is H05010_T_3_5_1 for Type Only, else CKYOTU_T_8_1_6, _8_1_5 or
        /// _8_1_7 for the three named EtcTypes, else CKYOTU_T_8_1_2. Upper requires val at or above
        /// its Value for OrMore, strictly above otherwise; Lower at or below for OrLess, strictly
        /// below otherwise.
        /// </summary>
        private static bool IsSatisfyCommonStockCondition(DataManager data, CommonStockCondition condition)
        {
            if (condition == null)
            {
                return true;
            }
            var isSatisfyCondition = true;
            decimal val;
            if (condition.Type == CommonStockType.Only)
            {
                val = data["H05010_T_3_5_1"].C;
            }
            else if (condition.EtcType == CommonStockEtcType.TaxRateTypePart1)
            {
                val = data["CKYOTU_T_8_1_6"].C;
            }
            else if (condition.EtcType == CommonStockEtcType.AdjustedCapital)
            {
                val = data["CKYOTU_T_8_1_5"].C;
            }
            else if (condition.EtcType == CommonStockEtcType.TaxRateTypePart2)
            {
                val = data["CKYOTU_T_8_1_7"].C;
            }
            else
            {
                val = data["CKYOTU_T_8_1_2"].C;
            }
            if (condition.Upper != null)
            {
                var upper = condition.Upper;
                var v = upper.Value;
                if (upper.Type == MoreType.OrMore)
                {
                    isSatisfyCondition &= val >= v;
                }
                else
                {
                    isSatisfyCondition &= val > v;
                }
            }
            if (condition.Lower != null)
            {
                var lower = condition.Lower;
                var v = lower.Value;
                if (lower.Type == LessType.OrLess)
                {
                    isSatisfyCondition &= val <= v;
                }
                else
                {
                    isSatisfyCondition &= val < v;
                }
            }
            return isSatisfyCondition;
        }

        /// <summary>
        /// Bounds are scaled before comparing with CKYOTU_T_1_1_7: an Upper Value of 24,000,000
        /// with K01000_T_3_1_1 of 6 becomes 12,000,000. Direction and strictness match the
        /// commonStock test.
        /// </summary>
        private static bool IsSatisfyCorpTaxAmountCondition(DataManager data, CorpTaxAmountCondition condition)
        {
            if (condition == null)
            {
                return true;
            }
            var isSatisfyCondition = true;
            var val = data["CKYOTU_T_1_1_7"].C;
            if (condition.Upper != null)
            {
                var upper = condition.Upper;
                var v = upper.Value * data["K01000_T_3_1_1"].C / 12.0m;
                if (upper.Type == MoreType.OrMore)
                {
                    isSatisfyCondition &= val >= v;
                }
                else
                {
                    isSatisfyCondition &= val > v;
                }
            }
            if (condition.Lower != null)
            {
                var lower = condition.Lower;
                var v = lower.Value * data["K01000_T_3_1_1"].C / 12.0m;
                if (lower.Type == LessType.OrLess)
                {
                    isSatisfyCondition &= val <= v;
                }
                else
                {
                    isSatisfyCondition &= val < v;
                }
            }
            return isSatisfyCondition;
        }
    }
}
