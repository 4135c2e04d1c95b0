using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 全体再計算。Runs every schedule's calculation over one return.
    /// </summary>
    public static class CalculateMain
    {
        /// <summary>
        /// The forms (calculator FormNames) in run order: the basic information and the offices
        /// first, then the schedules that take nothing from other schedules, the national-tax
        /// schedules (income, retained earnings and losses before the tax computation), the
        /// local-tax forms, the tables that the prefecture and municipality forms build
        /// (C060001, C200001), and last the summaries and transcriptions that read those tables.
        /// Some schedules read each other (for example H01010 and H03010, CKYOTU and C06500),
        /// so AllExecute runs the list twice.
        /// </summary>
        public static readonly string[] Order =
        {
            "K01000", "CJIGYO",
            "C06120", "C06121", "C06532", "C06533", "C06535", "C06540", "C06541", "C06542", "C06550", "C06551", "C06552",
            "DKIHON", "DORGNZ", "DSOUFU", "H05011", "H06010", "H06031", "H06040", "H06043", "H06072",
            "H06570", "H07011", "H08000", "H08020", "H08030", "H09020", "H10050", "H10060", "H10080",
            "H10110", "H12010", "H12020", "H12060", "H12100", "H12130", "H13010", "H13020", "H13030",
            "H13040", "H13050", "H14030", "H14050", "H16060", "H16070", "H16110", "H17040", "H17100",
            "H17201", "H17208", "H17205", "H17206", "H17207", "H17305", "H17306", "H17307", "H17308",
            "H17310", "H17311", "H17313", "H17315", "H17317", "H17319", "H17320", "H17322",
            "HSAIEK", "HSAIGA", "HSOSHI", "HT0034",
            "C06530", "C06531", "C06534", "C06900", "C06902", "H06030", "H06560", "H10070", "H11020",
            "H14040", "H16020", "H16040", "H16080", "H16090", "H16100", "H18000", "HSONSI",
            "H04000", "H04TEN", "H05010", "H07010", "H07015", "H07020", "H07030",
            "H06052", "H06090", "H06170", "H06180", "H06260", "H06270", "H06310", "H06320", "H06340",
            "H06510", "H06520", "H06580", "H06600", "H02000", "H03010", "H01010", "H05020", "H11010",
            "H11012", "H14020", "H15000", "HKANPU", "HSINS1", "HSINS2", "CSYKEI",
            "H01020", "H06042", "H06290", "HKURIM",
            "CKYOTU", "C06500", "C06502", "CIRYOU", "C06100", "C06230", "C06110",
            "C06101", "C06111", "C06501", "C06901", "C06903", "C06522", "C06430", "C06527", "C06525",
            "C06523", "C06524", "C06520", "C06521", "C06526",
            "CKKISO", "C07300",
            "C06000", "C07000", "LFUKEN", "C20000", "C20300",
            "C07100", "C07101", "C07220", "C20420", "C07210", "CGKISO", "C07200", "C07201", "C20320",
            "C20400", "C22020", "C22021", "C10000", "C10002", "C10003", "C10005", "C10006", "C10008",
        };

        /// <summary>Recalculates the whole return.</summary>
        public static void AllExecute(DataManager D, EventArgs e)
        {
            for (int pass = 0; pass < 2; pass++)
            {
                foreach (string formName in Order)
                {
                    D.ForcedInvokeCalculate(formName, e);
                }
            }
        }
    }
}
