/*
 * Reads TaxRateMaster.xml from Application.StartupPath, validating it against the
 * TaxRateMaster.xsd schema embedded in the assembly, and turns the entries for requested codes
 * into CityTownVillage objects. Select groups data rows by C401, streams Prefecture and
 * CityTownVillage elements in one forward pass, and builds objects only for codes present in the
 * rows. Each Create method parses one element, descending with ReadToDescendant and moving across
 * with ReadToNextSibling, and SelectPerRate keeps, per CityTownVillage, the rate set whose range
 * fits the fiscal period. Parse, schema and selection failures surface as exceptions for the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace Hand.Fendevio.Hojin37.TaxRateImport
{
    internal static class TaxRateMaster
    {
        /// <summary>
        /// Returns the text of the first Version element, or "-" when the file is missing,
        /// unreadable, fails validation before Version is reached, or has no Version.
        /// </summary>
        public static string GetFileVersion()
        {
            try
            {
                using (var stream = new FileStream(GetFilePath(), FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var settings = CreateXmlReaderSettings();
                    using (var reader = XmlReader.Create(stream, settings))
                    {
                        if (reader.ReadToDescendant("Version"))
                        {
                            return reader.ReadString();
                        }
                    }
                }
            }
            catch
            {
            }
            return "-";
        }

        /// <summary>
        /// Rows with an empty C401, and rows whose code has no CityTownVillage element, come back
        /// as excluded names, built from GetPrefectureName of C4 followed by C1 and ordered by
        /// ascending C5 through the SortedDictionary. C5 must be distinct among excluded rows,
        /// since Add throws on a repeated key; a code repeated in the file likewise throws when
        /// added to the result. Rows sharing a code all receive the same CityTownVillage.
        /// </summary>
        public static Dictionary<string, CityTownVillage> Select(DataRow[] rows, DateTime beginning, DateTime ending, out string[] excludedCityTownVillageNames)
        {
            var cityTownVillages = new Dictionary<string, CityTownVillage>();
            var dataRowsEachBusinessAddress = new Dictionary<string, List<DataRow>>();
            var excludedDataRows = new SortedDictionary<decimal, string>();
            foreach (var row in rows)
            {
                string cityTownVillageCode = row["C401"].ToString();
                if (string.IsNullOrEmpty(cityTownVillageCode))
                {
                    var cityTownVillageSalesNo = (decimal)row["C5"];
                    var name = $"{GetPrefectureName(row["C4"].ToString())}{row["C1"]}";
                    excludedDataRows.Add(cityTownVillageSalesNo, name);
                }
                else
                {
                    List<DataRow> dataRows;
                    if (dataRowsEachBusinessAddress.TryGetValue(cityTownVillageCode, out dataRows) == false)
                    {
                        dataRows = new List<DataRow>();
                        dataRowsEachBusinessAddress.Add(cityTownVillageCode, dataRows);
                    }
                    dataRows.Add(row);
                }
            }
            using (var stream = new FileStream(GetFilePath(), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var settings = CreateXmlReaderSettings();
                using (var reader = XmlReader.Create(stream, settings))
                {
                    if (reader.ReadToDescendant("Prefecture"))
                    {
                        do
                        {
                            // Disposing a subtree reader leaves the outer reader on that element's
                            // end tag, so ReadToNextSibling moves to the next sibling instead of
                            // searching inside; every Create method relies on the same pattern.
                            using (var tmp = reader.ReadSubtree())
                            {
                                if (tmp.ReadToDescendant("CityTownVillage"))
                                {
                                    do
                                    {
                                        using (var subtree = tmp.ReadSubtree())
                                        {
                                            // A fresh subtree reader starts before its root, so
                                            // Read positions it on the element before GetAttribute
                                            // or IsEmptyElement can be used.
                                            subtree.Read();
                                            var code = subtree.GetAttribute("code");
                                            List<DataRow> dataRows;
                                            // Elements for codes not in the rows are skipped
                                            // unparsed, so the type-pair check and period
                                            // selection never run for them.
                                            if (dataRowsEachBusinessAddress.TryGetValue(code, out dataRows))
                                            {
                                                var cityTownVillage = CreateCityTownVillage(subtree, beginning, ending);
                                                cityTownVillages.Add(code, cityTownVillage);
                                            }
                                        }
                                    } while (tmp.ReadToNextSibling("CityTownVillage"));
                                }
                            }
                        } while (reader.ReadToNextSibling("Prefecture"));
                    }
                }
            }
            // Every row of a code with no CityTownVillage element joins the excluded list.
            foreach (var kvp in dataRowsEachBusinessAddress)
            {
                if (cityTownVillages.ContainsKey(kvp.Key) == false)
                {
                    foreach (var dataRow in kvp.Value)
                    {
                        var cityTownVillageSalesNo = (decimal)dataRow["C5"];
                        var name = $"{GetPrefectureName(dataRow["C4"].ToString())}{dataRow["C1"]}";
                        excludedDataRows.Add(cityTownVillageSalesNo, name);
                    }
                }
            }
            excludedCityTownVillageNames = new string[excludedDataRows.Count];
            excludedDataRows.Values.CopyTo(excludedCityTownVillageNames, 0);
            return cityTownVillages;
        }

        private static string GetFilePath()
        {
            return Path.Combine(Application.StartupPath, "TaxRateMaster.xml");
        }

        /// <summary>
        /// Schema validation with no ValidationEventHandler makes the reader throw on the first
        /// invalid node. The resource name is the namespace plus .TaxRateMaster.xsd, so the
        /// embedded file must stay in step with the namespace. Skipping whitespace and comments
        /// lets ReadToNextSibling and ReadString see only elements and text.
        /// </summary>
        private static XmlReaderSettings CreateXmlReaderSettings()
        {
            var settings = new XmlReaderSettings()
            {
                IgnoreWhitespace = true,
                IgnoreComments = true,
                ValidationType = ValidationType.Schema
            };
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(TaxRateMaster).Namespace + ".TaxRateMaster.xsd"))
            {
                var schema = System.Xml.Schema.XmlSchema.Read(stream, null);
                settings.Schemas.Add(schema);
            }
            return settings;
        }

        /// <summary>
        /// Completes the C4 name for messages: the first two listed names are returned as they are,
        /// the next two get one suffix, and every other name gets the other suffix.
        /// </summary>
        private static string GetPrefectureName(string name)
        {
            switch (name)
            {
                case "北海道":
                case "東京都":
                    return name;

                case "京都":
                case "大阪":
                    return name + "府";

                default:
                    return name + "県";
            }
        }

        /// <summary>
        /// Children must come in the order Name, PerCapitaRates, PerIncomeRates, because
        /// ReadToNextSibling only moves forward; a missing group leaves its list empty and
        /// SelectPerRate then throws. All entries are parsed before one of each kind is kept.
        /// </summary>
        private static CityTownVillage CreateCityTownVillage(XmlReader reader, DateTime beginning, DateTime ending)
        {
            var options = new CityTownVillageOptions();
            var perCapitaRates = new List<PerCapitaRate>();
            var perIncomeRates = new List<PerIncomeRate>();
            if (reader.ReadToDescendant("Name"))
            {
                options.Name = reader.ReadString();
            }
            if (reader.ReadToNextSibling("PerCapitaRates") && reader.ReadToDescendant("PerCapitaRate"))
            {
                do
                {
                    using (var subtree = reader.ReadSubtree())
                    {
                        subtree.Read();
                        var perCapitaRate = CreatePerCapitaRate(subtree);
                        perCapitaRates.Add(perCapitaRate);
                    }
                } while (reader.ReadToNextSibling("PerCapitaRate"));
            }
            if (reader.ReadToNextSibling("PerIncomeRates") && reader.ReadToFollowing("PerIncomeRate"))
            {
                do
                {
                    using (var subtree = reader.ReadSubtree())
                    {
                        subtree.Read();
                        var perIncomeRate = CreatePerIncomeRate(subtree);
                        perIncomeRates.Add(perIncomeRate);
                    }
                } while (reader.ReadToNextSibling("PerIncomeRate"));
            }
            // Both choices use the same period; a kind with no fitting set fails the whole Select.
            options.PerCapitaRate = SelectPerRate(perCapitaRates, beginning, ending);
            options.PerIncomeRate = SelectPerRate(perIncomeRates, beginning, ending);
            return new CityTownVillage(options);
        }

        /// <summary>
        /// Amount no attributes are one-based: no="1" fills Amounts[0] and no="9" fills Amounts[8],
        /// so values outside 1 to 9 throw, and slots with no Amount stay 0. decimal.Parse uses the
        /// current culture.
        /// </summary>
        private static PerCapitaRate CreatePerCapitaRate(XmlReader reader)
        {
            var options = new PerCapitaRateOptions();
            if (reader.ReadToDescendant("FiscalYearValidRange"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Range = CreateFiscalYearValidRange(subtree);
                }
            }
            if (reader.ReadToNextSibling("Amounts") && reader.ReadToDescendant("Amount"))
            {
                do
                {
                    var i = int.Parse(reader.GetAttribute("no")) - 1;
                    options.Amounts[i] = decimal.Parse(reader.ReadString());
                } while (reader.ReadToNextSibling("Amount"));
            }
            return new PerCapitaRate(options);
        }

        /// <summary>
        /// Rates are appended in file order; PerIncomeRate's constructor then moves conditioned
        /// ones first.
        /// </summary>
        private static PerIncomeRate CreatePerIncomeRate(XmlReader reader)
        {
            var options = new PerIncomeRateOptions();

            if (reader.ReadToDescendant("FiscalYearValidRange"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Range = CreateFiscalYearValidRange(subtree);
                }
            }
            if (reader.ReadToNextSibling("Rates") && reader.ReadToDescendant("Rate"))
            {
                do
                {
                    using (var subtree = reader.ReadSubtree())
                    {
                        subtree.Read();
                        var rate = CreateRate(subtree);
                        options.Rates.Add(rate);
                    }
                } while (reader.ReadToNextSibling("Rate"));
            }
            return new PerIncomeRate(options);
        }

        /// <summary>
        /// An empty FiscalYearValidRange means no limit: Target None, Start MinValue, End MaxValue.
        /// Otherwise an empty Start or End opens that side the same way, Target must name a
        /// FiscalYearValidTarget member or Enum.Parse throws, and DateTime.Parse uses the current
        /// culture.
        /// </summary>
        private static FiscalYearValidRange CreateFiscalYearValidRange(XmlReader reader)
        {
            var options = new FiscalYearValidRangeOptions();
            if (reader.IsEmptyElement)
            {
                options.Target = FiscalYearValidTarget.None;
                options.Start = DateTime.MinValue;
                options.End = DateTime.MaxValue;
            }
            else
            {
                if (reader.ReadToDescendant("Target"))
                {
                    options.Target = (FiscalYearValidTarget)Enum.Parse(typeof(FiscalYearValidTarget), reader.ReadString());
                }
                if (reader.ReadToNextSibling("Start"))
                {
                    options.Start = reader.IsEmptyElement ? DateTime.MinValue : DateTime.Parse(reader.ReadString());
                }
                if (reader.ReadToNextSibling("End"))
                {
                    options.End = reader.IsEmptyElement ? DateTime.MaxValue : DateTime.Parse(reader.ReadString());
                }
            }
            return new FiscalYearValidRange(options);
        }

        /// <summary>
        /// Sorts in place by the integer value of Target, highest first, then returns the first
        /// entry that fits: Start targets test the beginning date, End targets the ending date, and
        /// any other Target is taken with no date test. An empty list or no fit throws
        /// XmlException, which Execute reports through HOJIN147.
        /// </summary>
        private static T SelectPerRate<T>(List<T> perRates, DateTime beginning, DateTime ending) where T : IPerRate
        {
            perRates.Sort((r1, r2) => (int)(r2.Range?.Target ?? FiscalYearValidTarget.None) - (int)(r1.Range?.Target ?? FiscalYearValidTarget.None));
            foreach (var perRate in perRates)
            {
                switch (perRate.Range.Target)
                {
                    case FiscalYearValidTarget.Start:
                        if (IsValidFiscalYearRange(beginning, perRate.Range.Start, perRate.Range.End))
                        {
                            return perRate;
                        }
                        break;
                    case FiscalYearValidTarget.End:
                        if (IsValidFiscalYearRange(ending, perRate.Range.Start, perRate.Range.End))
                        {
                            return perRate;
                        }
                        break;
                    default:
                        return perRate;
                }
            }
            throw new XmlException("事業年度に一致するデータがありません。");
        }

        /// <summary>
        /// Both ends are inclusive, so a date equal to Start or End fits; with MinValue and
        /// MaxValue defaults every date fits.
        /// </summary>
        private static bool IsValidFiscalYearRange(DateTime target, DateTime start, DateTime end)
        {
            return start <= target && target <= end;
        }

        /// <summary>
        /// Value must parse as a decimal; a present but empty Condition still yields null, so the
        /// rate then matches unconditionally.
        /// </summary>
        private static Rate CreateRate(XmlReader reader)
        {
            var options = new RateOptions();
            if (reader.ReadToDescendant("Value"))
            {
                options.Value = decimal.Parse(reader.ReadString());
            }
            if (reader.ReadToNextSibling("Condition"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Condition = CreateRateCondition(subtree);
                }
            }
            return new Rate(options);
        }

        /// <summary>
        /// An empty Condition yields null, which IsSatisfyCondition treats as met. Children are
        /// read in the order CommonStock, CorpTaxAmount, Operator; an absent Operator leaves the
        /// default of LogicalOperatorType.
        /// </summary>
        private static RateCondition CreateRateCondition(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }
            var options = new RateConditionOptions();
            if (reader.ReadToDescendant("CommonStock"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.CommonStock = CreateCommonStockCondition(subtree);
                }
            }
            if (reader.ReadToNextSibling("CorpTaxAmount"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.CorpTaxAmount = CreateCorpTaxAmountCondition(subtree);
                }
            }
            if (reader.ReadToNextSibling("Operator"))
            {
                options.Operator = (LogicalOperatorType)Enum.Parse(typeof(LogicalOperatorType), reader.ReadString());
            }
            return new RateCondition(options);
        }

        /// <summary>
        /// An empty CommonStock yields null, meaning no test. Type and EtcType are parsed by name
        /// and checked for agreement before Upper and Lower are read.
        /// </summary>
        private static CommonStockCondition CreateCommonStockCondition(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }
            var options = new CommonStockConditionOptions();
            if (reader.ReadToDescendant("Type"))
            {
                options.Type = (CommonStockType)Enum.Parse(typeof(CommonStockType), reader.ReadString());
            }
            if (reader.ReadToNextSibling("EtcType"))
            {
                options.EtcType = (CommonStockEtcType)Enum.Parse(typeof(CommonStockEtcType), reader.ReadString());
            }
            // 相関チェック
            if (options.Type == CommonStockType.Only && options.EtcType != CommonStockEtcType.None ||
                options.Type == CommonStockType.Etc && options.EtcType == CommonStockEtcType.None)
            {
                // Rejects Type Only with an EtcType other than None, and Type Etc with EtcType
                // None, so for these Types the evaluator's choice of figure follows from one
                // field.
                throw new XmlException("\"資本金又は資本金等\"の値と\"資本金等の区分\"の値に整合性がありません。");
            }
            if (reader.ReadToNextSibling("Upper"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Upper = CreateUpperThreshold(subtree);
                }
            }
            if (reader.ReadToNextSibling("Lower"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Lower = CreateLowerThreshold(subtree);
                }
            }
            return new CommonStockCondition(options);
        }

        /// <summary>
        /// An empty CorpTaxAmount yields null and imposes no test; Upper must precede Lower.
        /// </summary>
        private static CorpTaxAmountCondition CreateCorpTaxAmountCondition(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }
            var options = new CorpTaxAmountConditionOptions();
            if (reader.ReadToDescendant("Upper"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Upper = CreateUpperThreshold(subtree);
                }
            }
            if (reader.ReadToNextSibling("Lower"))
            {
                using (var subtree = reader.ReadSubtree())
                {
                    subtree.Read();
                    options.Lower = CreateLowerThreshold(subtree);
                }
            }
            return new CorpTaxAmountCondition(options);
        }

        /// <summary>
        /// An empty Upper yields null and imposes no bound; otherwise Value must parse as a decimal
        /// and Type must name a MoreType member, read in that order.
        /// </summary>
        private static UpperThreshold CreateUpperThreshold(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }
            var options = new UpperThresholdOptions();
            if (reader.ReadToDescendant("Value"))
            {
                options.Value = decimal.Parse(reader.ReadString());
            }
            if (reader.ReadToNextSibling("Type"))
            {
                options.Type = (MoreType)Enum.Parse(typeof(MoreType), reader.ReadString());
            }
            return new UpperThreshold(options);
        }

        /// <summary>
        /// Mirrors CreateUpperThreshold for LessType: an empty Lower yields null and imposes no
        /// bound.
        /// </summary>
        private static LowerThreshold CreateLowerThreshold(XmlReader reader)
        {
            if (reader.IsEmptyElement)
            {
                return null;
            }
            var options = new LowerThresholdOptions();
            if (reader.ReadToDescendant("Value"))
            {
                options.Value = decimal.Parse(reader.ReadString());
            }
            if (reader.ReadToNextSibling("Type"))
            {
                options.Type = (LessType)Enum.Parse(typeof(LessType), reader.ReadString());
            }
            return new LowerThreshold(options);
        }
    }
}
