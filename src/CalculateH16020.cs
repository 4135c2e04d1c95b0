/*
 * Computes the H16020 depreciation schedule. Each row of the H160201 table is processed in VIEWIDX
 * order: the code derives a depreciation class, looks up rates in the static tables by the row's
 * C13 value, works out allowed and excess amounts, and writes them back into the row. Input
 * attributes are set before any value is computed, so the later steps can tell which fields to
 * recompute and which to leave alone. Data rows feed two kinds of sums. Running subtotals are
 * emptied into each 小計 row as it is reached. Form-wide totals go into the H16020_T_2_1_* fields,
 * which ClearFields zeroes before the row loop begins.
 */
using System;
using System.Linq;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// H16020イベントクラス
    /// </summary>
    public class CalculateH16020 : ICalculate
    {
        /// <summary>
        /// 様式名
        /// </summary>
        public string FormName
        {
            // The form identifier is a constant string. Nothing in this class reads it.
            get { return "H16020"; }
        }

        /// <summary>
        /// 旧定率法の償却率
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 定額償却 =
        {
            0.000M,0.684M,0.536M,0.438M,0.369M,0.319M,0.280M,0.250M,0.226M,0.206M,0.189M,0.175M,0.162M,0.152M,0.142M,0.134M,0.127M,0.120M,0.114M,0.109M,
            0.104M,0.099M,0.095M,0.092M,0.088M,0.085M,0.082M,0.079M,0.076M,0.074M,0.072M,0.069M,0.067M,0.066M,0.064M,0.062M,0.060M,0.059M,0.057M,0.056M,
            0.055M,0.053M,0.052M,0.051M,0.050M,0.049M,0.048M,0.047M,0.046M,0.045M,0.044M,0.043M,0.043M,0.042M,0.041M,0.040M,0.040M,0.039M,0.038M,0.038M,
            0.037M,0.036M,0.036M,0.035M,0.035M,0.034M,0.034M,0.033M,0.033M,0.032M,0.032M,0.032M,0.031M,0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.028M,
            0.028M,0.028M,0.027M,0.027M,0.026M,0.026M,0.026M,0.026M,0.026M,0.025M,0.025M,0.025M,0.025M,0.024M,0.024M,0.024M,0.023M,0.023M,0.023M,0.023M
        };

        /// <summary>
        /// 償却率（250%定率法）
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 定率償却旧定額法 =
        {
            0.000M,1.000M,0.833M,0.625M,0.500M,0.417M,0.357M,0.313M,0.278M,0.250M,0.227M,0.208M,0.192M,0.179M,0.167M,0.156M,0.147M,0.139M,0.132M,
            0.125M,0.119M,0.114M,0.109M,0.104M,0.100M,0.096M,0.093M,0.089M,0.086M,0.083M,0.081M,0.078M,0.076M,0.074M,0.071M,0.069M,0.068M,0.066M,0.064M,
            0.063M,0.061M,0.060M,0.058M,0.057M,0.056M,0.054M,0.053M,0.052M,0.051M,0.050M,0.049M,0.048M,0.047M,0.046M,0.045M,0.045M,0.044M,0.043M,0.042M,
            0.042M,0.041M,0.040M,0.040M,0.039M,0.038M,0.038M,0.037M,0.037M,0.036M,0.036M,0.035M,0.035M,0.034M,0.034M,0.033M,0.033M,0.032M,0.032M,0.032M,
            0.031M,0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.029M,0.028M,0.028M,0.028M,0.027M,0.027M,0.027M,0.027M,0.026M,0.026M,0.026M,0.026M,0.025M,
            0.025M
        };

        /// <summary>
        /// 改定償却率（250%定率法）
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 定率償却 =
        {
            0.000M,0.000M,1.000M,1.000M,1.000M,0.500M,0.500M,0.334M,0.334M,0.334M,0.250M,0.250M,0.200M,0.200M,0.200M,0.167M,0.167M,0.143M,0.143M,0.143M,
            0.125M,0.125M,0.112M,0.112M,0.112M,0.100M,0.100M,0.091M,0.091M,0.084M,0.084M,0.084M,0.077M,0.077M,0.072M,0.072M,0.072M,0.067M,0.067M,0.067M,
            0.063M,0.063M,0.059M,0.059M,0.059M,0.056M,0.056M,0.053M,0.053M,0.053M,0.050M,0.050M,0.048M,0.048M,0.046M,0.046M,0.046M,0.044M,0.044M,0.044M,
            0.042M,0.042M,0.042M,0.040M,0.039M,0.039M,0.038M,0.038M,0.038M,0.038M,0.036M,0.036M,0.035M,0.035M,0.034M,0.034M,0.033M,0.033M,0.033M,0.032M,
            0.032M,0.031M,0.031M,0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.029M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.026M,0.026M
        };

        /// <summary>
        /// 保証率（250%定率法）
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 保証率 =
        {
            0.00000M,0.00000M,0.02789M,0.05274M,0.06249M,0.05776M,0.05496M,0.05111M,0.04731M,0.04448M,0.04123M,0.03870M,0.03633M,0.03389M,0.03217M,0.03063M,
            0.02905M,0.02757M,0.02616M,0.02517M,0.02408M,0.02296M,0.02226M,0.02157M,0.02058M,0.01989M,0.01902M,0.01866M,0.01803M,0.01766M,0.01688M,0.01655M,
            0.01585M,0.01532M,0.01532M,0.01494M,0.01425M,0.01393M,0.01370M,0.01317M,0.01306M,0.01261M,0.01248M,0.01210M,0.01175M,0.01175M,0.01153M,0.01126M,
            0.01102M,0.01072M,0.01053M,0.01036M,0.01028M,0.01015M,0.01007M,0.00961M,0.00952M,0.00945M,0.00934M,0.00895M,0.00892M,0.00882M,0.00847M,0.00847M,
            0.00847M,0.00828M,0.00828M,0.00810M,0.00800M,0.00771M,0.00771M,0.00751M,0.00751M,0.00738M,0.00738M,0.00726M,0.00726M,0.00716M,0.00693M,0.00693M,
            0.00683M,0.00683M,0.00673M,0.00653M,0.00653M,0.00645M,0.00627M,0.00627M,0.00620M,0.00603M,0.00649M,0.00632M,0.00615M,0.00598M,0.00594M,0.00578M,
            0.00563M,0.00549M,0.00549M,0.00546M
        };

        /// <summary>
        /// 償却率（200%定率法）
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 定額償却改定償却率 =
        {
            0.000M,1.000M,0.667M,0.500M,0.400M,0.333M,0.286M,0.250M,0.222M,0.200M,0.182M,0.167M,0.154M,0.143M,0.133M,0.125M,0.118M,0.111M,0.105M,0.100M,
            0.095M,0.091M,0.087M,0.083M,0.080M,0.077M,0.074M,0.071M,0.069M,0.067M,0.065M,0.063M,0.061M,0.059M,0.057M,0.056M,0.054M,0.053M,0.051M,0.050M,
            0.049M,0.048M,0.047M,0.045M,0.044M,0.043M,0.043M,0.042M,0.041M,0.040M,0.039M,0.038M,0.038M,0.037M,0.036M,0.036M,0.035M,0.034M,0.034M,0.033M,
            0.033M,0.032M,0.032M,0.031M,0.031M,0.030M,0.030M,0.029M,0.029M,0.029M,0.028M,0.028M,0.027M,0.027M,0.027M,0.026M,0.026M,0.026M,0.025M,0.025M,
            0.025M,0.024M,0.024M,0.024M,0.024M,0.023M,0.023M,0.023M,0.022M,0.022M,0.022M,0.022M,0.022M,0.021M,0.021M,0.021M,0.021M,0.020M,0.020M,0.020M
        };

        /// <summary>
        /// 改定償却率（200%定率法）
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 定額償却改定保証率 =
        {
            0.000M,0.000M,1.000M,1.000M,0.500M,0.334M,0.334M,0.334M,0.250M,0.250M,0.200M,0.200M,0.167M,0.167M,0.143M,0.143M,0.125M,0.112M,0.112M,0.112M,
            0.100M,0.100M,0.091M,0.084M,0.084M,0.084M,0.077M,0.072M,0.072M,0.072M,0.067M,0.067M,0.063M,0.063M,0.059M,0.059M,0.056M,0.056M,0.053M,0.053M,
            0.050M,0.050M,0.048M,0.046M,0.046M,0.044M,0.044M,0.044M,0.042M,0.042M,0.040M,0.039M,0.039M,0.038M,0.038M,0.038M,0.036M,0.035M,0.035M,0.034M,
            0.034M,0.033M,0.033M,0.032M,0.032M,0.031M,0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.026M,0.026M,
            0.026M,0.024M,0.024M,0.024M,0.024M,0.023M,0.023M,0.023M,0.022M,0.022M,0.022M,0.022M,0.022M,0.021M,0.021M,0.021M,0.021M,0.020M,0.020M,0.020M
        };

        /// <summary>
        /// 保証率（200%定率法）
        /// </summary>
        /// <remarks>耐用年数 - 1 を添字とする</remarks>
        static decimal[] 定率償却即時償却保証率 =
        {
            0.00000M,0.00000M,11089e-5M,12499e-5M,10800e-5M,9911e-5M,8680e-5M,7909e-5M,7126e-5M,6552e-5M,5992e-5M,5566e-5M,5180e-5M,4854e-5M,4565e-5M,4294e-5M,
            4038e-5M,3884e-5M,3693e-5M,3486e-5M,3335e-5M,3182e-5M,3052e-5M,2969e-5M,2841e-5M,2716e-5M,2624e-5M,2568e-5M,2463e-5M,2366e-5M,2286e-5M,2216e-5M,
            2161e-5M,2097e-5M,2051e-5M,1974e-5M,1950e-5M,1882e-5M,1860e-5M,1791e-5M,1741e-5M,1694e-5M,1664e-5M,1664e-5M,1634e-5M,1601e-5M,1532e-5M,1499e-5M,
            1475e-5M,1440e-5M,1422e-5M,1422e-5M,1370e-5M,1370e-5M,1337e-5M,1288e-5M,1281e-5M,1281e-5M,1240e-5M,1240e-5M,1201e-5M,1201e-5M,1165e-5M,1165e-5M,
            1130e-5M,1130e-5M,1097e-5M,1097e-5M,1065e-5M,1034e-5M,1034e-5M,1006e-5M,1063e-5M,1035e-5M,1007e-5M,980e-5M,954e-5M,929e-5M,929e-5M,907e-5M,
            884e-5M,929e-5M,907e-5M,885e-5M,864e-5M,885e-5M,864e-5M,844e-5M,863e-5M,844e-5M,825e-5M,807e-5M,790e-5M,807e-5M,790e-5M,773e-5M,
            757e-5M,773e-5M,757e-5M,742e-5M
        };

        /// <summary>
        /// 計算
        /// </summary>
        /// <param name="D"></param>
        public void Calculate( DataManager D, System.EventArgs eventArgs_ )
        {
            // Calculate runs in a fixed order: header copies, attribute setup, resetting the
            // totals, then one pass over the rows. Inside a data row each value is built from
            // values computed above it. C18 must exist before the rates are applied; C37, C38 and
            // C50 must exist before C51; C60 before C61; and C61 before C20, C24, C25, C28 and
            // C30. Moving a block upward would make it read the figures the row kept from the
            // previous run. A field behind a guard is overwritten only when the guard passes;
            // otherwise its stored value is used as it stands.
            try
            {
                // Copies K01000_T_3_1_1 into this form's header. The C38 formula in the row loop
                // multiplies by this copy and divides by 60, so the copy has to be made before the
                // loop runs.
                D["H16020_T_1_1_1"].C = D["K01000_T_3_1_1"].C;

                // Utility.GengoNo turns the era text in H16020_T_1_1_10 into a numeric code for
                // H16020_T_1_1_2. The statement after it does the same for H16020_T_1_1_11 into
                // H16020_T_1_1_6.
                D["H16020_T_1_1_2"].C = Utility.GengoNo(D["H16020_T_1_1_10"].S);

                D["H16020_T_1_1_6"].C = Utility.GengoNo(D["H16020_T_1_1_11"].S);

                // 表面は修正を抑止
                for ( int i = 1; i <= 50; i++ )
                {
                    // When H16020_T_3_1_2 reads 0, all fifty total fields from H16020_T_2_1_1 to
                    // _50 become Fixed, so they only show the sums built further down. Any other
                    // value makes them Decimal. H16020_T_2_1_51 lies outside this loop and keeps
                    // whatever attribute it already had.
                    D["H16020_T_2_1_" + i.ToString()].A =
                        ( D["H16020_T_3_1_2"].I == 0 ) ? FieldAttribute.Fixed : FieldAttribute.Decimal;
                }

                // フィールドクリア
                ClearFields( D );

                // 小計
                decimal 小計C14 = 0, 小計C15 = 0, 小計C16 = 0, 小計C82 = 0, 小計C17 = 0, 小計C19 = 0, 小計C20 = 0, 小計C21 = 0,
                    小計C22 = 0, 小計C23 = 0, 小計C24 = 0, 小計C25 = 0, 小計C26 = 0, 小計C27 = 0, 小計C28 = 0, 小計C84 = 0,
                    小計C29 = 0, 小計C30 = 0, 小計C32 = 0, 小計C34 = 0, 小計C36 = 0, 小計C37 = 0, 小計C38 = 0, 小計C42 = 0,
                    小計C44 = 0, 小計C45 = 0, 小計C47 = 0, 小計C49 = 0, 小計C50 = 0, 小計C51 = 0, 小計C57 = 0, 小計C58 = 0,
                    小計C85 = 0, 小計C59 = 0, 小計C60 = 0, 小計C61 = 0, 小計C62 = 0, 小計C63 = 0, 小計C64 = 0, 小計C65 = 0,
                    小計C66 = 0, 小計C67 = 0, 小計C68 = 0, 小計C69 = 0, 小計C70 = 0, 小計C71 = 0, 小計C72 = 0, 小計C73 = 0,
                    小計C74 = 0;

                // Select with an empty filter returns every row, sorted by VIEWIDX ascending. This
                // order matters because the 小計 accumulators declared above collect data rows until
                // a 小計 row comes up; the sums are then written into that row and reset. For
                // example, rows with C14 of 100 and 200 followed by a 小計 row give that row 300. A
                // later row of 50 followed by another 小計 row gives that second row 50. Data rows
                // after the last 小計 row still count toward the form totals but belong to no
                // subtotal.
                foreach ( var row in D.T.Tables["H160201"].Select( "", "VIEWIDX" ) )
                {
                    // BeginEdit puts the row into edit mode, which holds back its change events
                    // and constraint checks until the EndEdit at the bottom of the loop. All the
                    // column writes below therefore land as one edit of this row.
                    row.BeginEdit();

                    // 属性設定
                    if ( row["C1"].ToString() == "　 小　計" )
                    {
                        // A row whose C1 matches the subtotal label exactly, full-width spaces
                        // included, is treated as a 小計 row. Every column listed in this branch
                        // becomes Fixed, because the row's numbers come from the accumulators and
                        // its text is blanked further down. The match is character for character,
                        // so any other label, even one differing only in spacing, is handled as a
                        // data row.
                        row["A_C2"] = FieldAttribute.Fixed;
                        row["A_C3"] = FieldAttribute.Fixed;
                        row["A_C5"] = FieldAttribute.Fixed;
                        row["A_C6"] = FieldAttribute.Fixed;
                        row["A_C7"] = FieldAttribute.Fixed;
                        row["A_C8"] = FieldAttribute.Fixed;
                        row["A_C10"] = FieldAttribute.Fixed;
                        row["A_C11"] = FieldAttribute.Fixed;
                        row["A_C12"] = FieldAttribute.Fixed;
                        row["A_C13"] = FieldAttribute.Fixed;
                        row["A_C14"] = FieldAttribute.Fixed;
                        row["A_C15"] = FieldAttribute.Fixed;
                        row["A_C16"] = FieldAttribute.Fixed;
                        row["A_C17"] = FieldAttribute.Fixed;
                        row["A_C19"] = FieldAttribute.Fixed;
                        row["A_C20"] = FieldAttribute.Fixed;
                        row["A_C21"] = FieldAttribute.Fixed;
                        row["A_C22"] = FieldAttribute.Fixed;
                        row["A_C23"] = FieldAttribute.Fixed;
                        row["A_C24"] = FieldAttribute.Fixed;
                        row["A_C25"] = FieldAttribute.Fixed;
                        row["A_C26"] = FieldAttribute.Fixed;
                        row["A_C27"] = FieldAttribute.Fixed;
                        row["A_C28"] = FieldAttribute.Fixed;
                        row["A_C84"] = FieldAttribute.Fixed;
                        row["A_C29"] = FieldAttribute.Fixed;
                        row["A_C30"] = FieldAttribute.Fixed;
                        row["A_C31"] = FieldAttribute.Fixed;
                        row["A_C32"] = FieldAttribute.Fixed;
                        row["A_C33"] = FieldAttribute.Fixed;
                        row["A_C34"] = FieldAttribute.Fixed;
                        row["A_C35"] = FieldAttribute.Fixed;
                        row["A_C36"] = FieldAttribute.Fixed;
                        row["A_C37"] = FieldAttribute.Fixed;
                        row["A_C38"] = FieldAttribute.Fixed;
                        row["A_C39"] = FieldAttribute.Fixed;
                        row["A_C40"] = FieldAttribute.Fixed;
                        row["A_C41"] = FieldAttribute.Fixed;
                        row["A_C42"] = FieldAttribute.Fixed;
                        row["A_C43"] = FieldAttribute.Fixed;
                        row["A_C44"] = FieldAttribute.Fixed;
                        row["A_C45"] = FieldAttribute.Fixed;
                        row["A_C46"] = FieldAttribute.Fixed;
                        row["A_C47"] = FieldAttribute.Fixed;
                        row["A_C48"] = FieldAttribute.Fixed;
                        row["A_C49"] = FieldAttribute.Fixed;
                        row["A_C50"] = FieldAttribute.Fixed;
                        row["A_C51"] = FieldAttribute.Fixed;
                        row["A_C52"] = FieldAttribute.Fixed;
                        row["A_C53"] = FieldAttribute.Fixed;
                        row["A_C54"] = FieldAttribute.Fixed;
                        row["A_C55"] = FieldAttribute.Fixed;
                        row["A_C56"] = FieldAttribute.Fixed;
                        row["A_C57"] = FieldAttribute.Fixed;
                        row["A_C58"] = FieldAttribute.Fixed;
                        row["A_C85"] = FieldAttribute.Fixed;
                        row["A_C59"] = FieldAttribute.Fixed;
                        row["A_C60"] = FieldAttribute.Fixed;
                        row["A_C61"] = FieldAttribute.Fixed;
                        row["A_C62"] = FieldAttribute.Fixed;
                        row["A_C63"] = FieldAttribute.Fixed;
                        row["A_C64"] = FieldAttribute.Fixed;
                        row["A_C65"] = FieldAttribute.Fixed;
                        row["A_C66"] = FieldAttribute.Fixed;
                        row["A_C67"] = FieldAttribute.Fixed;
                        row["A_C68"] = FieldAttribute.Fixed;
                        row["A_C69"] = FieldAttribute.Fixed;
                        row["A_C70"] = FieldAttribute.Fixed;
                        row["A_C71"] = FieldAttribute.Fixed;
                        row["A_C72"] = FieldAttribute.Fixed;
                        row["A_C73"] = FieldAttribute.Fixed;
                        row["A_C74"] = FieldAttribute.Fixed;
                        row["A_C75"] = FieldAttribute.Fixed;
                        row["A_C82"] = FieldAttribute.Fixed;
                        row["A_C83"] = FieldAttribute.Fixed;
                    }
                    else
                    {
                        // Data rows open their entry columns for input as Decimal. Columns that
                        // neither this list nor the mode branches below touch, such as C18, C76 to
                        // C80 and C86, keep the attribute they already carry.
                        row["A_C2"] = FieldAttribute.Decimal;
                        row["A_C3"] = FieldAttribute.Decimal;
                        row["A_C5"] = FieldAttribute.Decimal;
                        row["A_C6"] = FieldAttribute.Decimal;
                        row["A_C7"] = FieldAttribute.Decimal;
                        row["A_C8"] = FieldAttribute.Decimal;
                        row["A_C10"] = FieldAttribute.Decimal;
                        row["A_C11"] = FieldAttribute.Decimal;
                        row["A_C12"] = FieldAttribute.Decimal;
                        row["A_C13"] = FieldAttribute.Decimal;
                        row["A_C14"] = FieldAttribute.Decimal;
                        row["A_C15"] = FieldAttribute.Decimal;
                        row["A_C16"] = FieldAttribute.Decimal;
                        row["A_C19"] = FieldAttribute.Decimal;
                        row["A_C21"] = FieldAttribute.Decimal;
                        row["A_C22"] = FieldAttribute.Decimal;
                        row["A_C23"] = FieldAttribute.Decimal;
                        row["A_C26"] = FieldAttribute.Decimal;
                        row["A_C27"] = FieldAttribute.Decimal;
                        row["A_C84"] = FieldAttribute.Decimal;
                        row["A_C29"] = FieldAttribute.Decimal;
                        row["A_C31"] = FieldAttribute.Decimal;
                        row["A_C32"] = FieldAttribute.Decimal;
                        row["A_C35"] = FieldAttribute.Decimal;
                        row["A_C45"] = FieldAttribute.Decimal;
                        row["A_C48"] = FieldAttribute.Decimal;
                        row["A_C52"] = FieldAttribute.Decimal;
                        row["A_C53"] = FieldAttribute.Decimal;
                        row["A_C54"] = FieldAttribute.Decimal;
                        row["A_C55"] = FieldAttribute.Decimal;
                        row["A_C56"] = FieldAttribute.Decimal;
                        row["A_C57"] = FieldAttribute.Decimal;
                        row["A_C85"] = FieldAttribute.Decimal;
                        row["A_C59"] = FieldAttribute.Decimal;
                        row["A_C64"] = FieldAttribute.Decimal;
                        row["A_C65"] = FieldAttribute.Decimal;
                        row["A_C67"] = FieldAttribute.Decimal;
                        row["A_C70"] = FieldAttribute.Decimal;
                        row["A_C72"] = FieldAttribute.Decimal;
                        row["A_C74"] = FieldAttribute.Decimal;
                        row["A_C75"] = FieldAttribute.Decimal;
                        row["A_C82"] = FieldAttribute.Decimal;
                        row["A_C83"] = FieldAttribute.Decimal;

                        // H16020_T_3_1_1 chooses the mode for the derived columns. With 0 they are
                        // computed here; with 1 they are all opened for input; with any other
                        // value their attributes are left exactly as they were.
                        if ( D["H16020_T_3_1_1"].C == 0 )
                        {
                            // In mode 0 these columns are Fixed. Where the later guard is a direct
                            // test for Fixed (C24, C28, C30, C58, C62 and C63), the value is
                            // recomputed on every run whatever was typed into it.
                            row["A_C17"] = FieldAttribute.Fixed;
                            row["A_C24"] = FieldAttribute.Fixed;
                            row["A_C25"] = FieldAttribute.Fixed;
                            row["A_C28"] = FieldAttribute.Fixed;
                            row["A_C30"] = FieldAttribute.Fixed;
                            row["A_C36"] = FieldAttribute.Fixed;
                            row["A_C37"] = FieldAttribute.Fixed;
                            row["A_C49"] = FieldAttribute.Fixed;
                            row["A_C50"] = FieldAttribute.Fixed;
                            row["A_C51"] = FieldAttribute.Fixed;
                            row["A_C58"] = FieldAttribute.Fixed;
                            row["A_C60"] = FieldAttribute.Fixed;
                            row["A_C62"] = FieldAttribute.Fixed;
                            row["A_C63"] = FieldAttribute.Fixed;
                            row["A_C68"] = FieldAttribute.Fixed;
                            row["A_C69"] = FieldAttribute.Fixed;
                            row["A_C71"] = FieldAttribute.Fixed;
                            row["A_C73"] = FieldAttribute.Fixed;

                            // These columns keep the Modified attribute if the user has overridden
                            // them, so a typed value survives repeated runs. Only columns not
                            // marked Modified are switched back to Calculated, which lets the
                            // guards below recompute them.
                            if ( (FieldAttribute)row["A_C20"] != FieldAttribute.Modified ) row["A_C20"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C33"] != FieldAttribute.Modified ) row["A_C33"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C34"] != FieldAttribute.Modified ) row["A_C34"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C38"] != FieldAttribute.Modified ) row["A_C38"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C39"] != FieldAttribute.Modified ) row["A_C39"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C40"] != FieldAttribute.Modified ) row["A_C40"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C41"] != FieldAttribute.Modified ) row["A_C41"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C42"] != FieldAttribute.Modified ) row["A_C42"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C43"] != FieldAttribute.Modified ) row["A_C43"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C44"] != FieldAttribute.Modified ) row["A_C44"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C46"] != FieldAttribute.Modified ) row["A_C46"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C47"] != FieldAttribute.Modified ) row["A_C47"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C61"] != FieldAttribute.Modified ) row["A_C61"] = FieldAttribute.Calculated;
                            if ( (FieldAttribute)row["A_C66"] != FieldAttribute.Modified ) row["A_C66"] = FieldAttribute.Calculated;
                        }
                        else if ( D["H16020_T_3_1_1"].C == 1 )
                        {
                            // Mode 1 marks every derived column Decimal. The direct attribute
                            // tests below skip Decimal columns, so C36, C37, C49, C50, C24, C28,
                            // C30, C58, C62 and C63 keep their stored values in this mode.
                            row["A_C17"] = FieldAttribute.Decimal;
                            row["A_C20"] = FieldAttribute.Decimal;
                            row["A_C24"] = FieldAttribute.Decimal;
                            row["A_C25"] = FieldAttribute.Decimal;
                            row["A_C28"] = FieldAttribute.Decimal;
                            row["A_C30"] = FieldAttribute.Decimal;
                            row["A_C33"] = FieldAttribute.Decimal;
                            row["A_C34"] = FieldAttribute.Decimal;
                            row["A_C36"] = FieldAttribute.Decimal;
                            row["A_C37"] = FieldAttribute.Decimal;
                            row["A_C38"] = FieldAttribute.Decimal;
                            row["A_C39"] = FieldAttribute.Decimal;
                            row["A_C40"] = FieldAttribute.Decimal;
                            row["A_C41"] = FieldAttribute.Decimal;
                            row["A_C42"] = FieldAttribute.Decimal;
                            row["A_C43"] = FieldAttribute.Decimal;
                            row["A_C44"] = FieldAttribute.Decimal;
                            row["A_C46"] = FieldAttribute.Decimal;
                            row["A_C47"] = FieldAttribute.Decimal;
                            row["A_C49"] = FieldAttribute.Decimal;
                            row["A_C50"] = FieldAttribute.Decimal;
                            row["A_C51"] = FieldAttribute.Decimal;
                            row["A_C58"] = FieldAttribute.Decimal;
                            row["A_C60"] = FieldAttribute.Decimal;
                            row["A_C61"] = FieldAttribute.Decimal;
                            row["A_C62"] = FieldAttribute.Decimal;
                            row["A_C63"] = FieldAttribute.Decimal;
                            row["A_C66"] = FieldAttribute.Decimal;
                            row["A_C68"] = FieldAttribute.Decimal;
                            row["A_C69"] = FieldAttribute.Decimal;
                            row["A_C71"] = FieldAttribute.Decimal;
                            row["A_C73"] = FieldAttribute.Decimal;
                        }
                    }

                    // 計算
                    if ( row["C1"].ToString() != "　 小　計" )
                    {
                        // C17 is C14 + C15 - C16; for example, 1,000,000 + 200,000 - 50,000 =
                        // 1,150,000. It later serves as the base for the guarantee amount C44 and
                        // for the 特別償却 figure in TsudaBasic.
                        if ( Utility.DataFieldInputCheck( row, "C17" ) )
                        {
                            row["C17"] = (decimal)row["C14"] + (decimal)row["C15"] - (decimal)row["C16"];
                        }

                        // HojinUtility.ConvertToDateTime builds 改正法取得日 from the K01000_T_1_1_60
                        // text and the X_JIGYONENDOFROM year, month and day. 取得日 is built the same
                        // way from the row's C5 to C8. C6, C7 and C8 must hold boxed int values,
                        // because the (int) casts cannot unbox any other type or DBNull and would
                        // throw.
                        DateTime 改正法取得日 = HojinUtility.ConvertToDateTime(
                            D["K01000_T_1_1_60"].S, D["X_JIGYONENDOFROMyy"].I, D["X_JIGYONENDOFROMmm"].I,
                                D["X_JIGYONENDOFROMdd"].I );
                            DateTime 取得日 = HojinUtility.ConvertToDateTime(
                            row["C5"].ToString(), (int)row["C6"], (int)row["C7"], (int)row["C8"] );
                        // C1928 chooses the base amount. Rows dated on or after 改正法取得日 use C14 +
                        // C15; earlier rows use C19. The same local is read again later for the
                        // C61 ceiling and for C20, so it has to keep this value until the row is
                        // done.
                        decimal C1928 = (取得日.CompareTo( 改正法取得日 ) >= 0 ? (decimal)row["C14"] + (decimal)row["C15"] :
                            (decimal)row["C19"]);

                        // C18 adjusts the base: C1928 - C21 - C22 - C23 + C26 + C27 - C29 + C84.
                        // For instance, a base of 1,000,000 with C21 of 300,000 and every other
                        // term at 0 gives 700,000. No guard protects C18, and most later steps
                        // compare against it or multiply by it.
                        row["C18"] = C1928 - (decimal)row["C21"] - (decimal)row["C22"] - (decimal)row["C23"] +
                            (decimal)row["C26"] + (decimal)row["C27"] - (decimal)row["C29"] + (decimal)row["C84"];

                        // 取得
                        if ( row["C10"].ToString() == "昭" ||
                          ( row["C10"].ToString() == "平" && (int)row["C11"] < 19 ) ||
                          ( row["C10"].ToString() == "平" && (int)row["C11"] == 19 && (int)row["C12"] <= 3 ) )
                        {
                            // C80 holds the depreciation class that every rate lookup below
                            // depends on. Class 1 is decided from the C10/C11/C12 date alone: any
                            // 昭 date, a 平 year before 19, or 平19 with C12 of 3 or less.
                            row["C80"] = 1;
                        }
                        else
                        {
                            // 平 dates after that point are then classed by their C5/C6/C7 date.
                            // With C5 of 平, a C6 before 24, or 24 with C7 of at most 3, gives
                            // class 2. A later 平 date, or C5 equal to Utility.GengoShortString( 5
                            // ), gives class 3. Any other C5 gives class 0, for which all the rate
                            // lookups below come out 0.
                            if ( ( row["C10"].ToString() == "平" && (int)row["C11"] == 19 && (int)row["C12"] > 3 ) ||
                            ( row["C10"].ToString() == "平" && (int)row["C11"] > 19 ) )
                            {
                                if ( ( row["C5"].ToString() == "平" && (int)row["C6"] < 24 ) || ( row["C5"].ToString() == "平" && (int)row["C6"] == 24 && (int)row["C7"] <= 3 ) )
                                {
                                    // C83 overrides only when it is exactly 附則第３条第３項, which turns
                                    // class 2 into 4. Example: C10 平, C11 19, C12 4, C5 平, C6 23
                                    // and an empty C83 give class 2.
                                    row["C80"] = ( row["C83"].ToString() == "附則第３条第３項" ) ? 4 : 2;
                                }
                                else if ( ( row["C5"].ToString() == "平" && (int)row["C6"] == 24 && (int)row["C7"] > 3 ) ||
                                  ( row["C5"].ToString() == "平" && (int)row["C6"] > 24 ) ||
                                  ( row["C5"].ToString() == Utility.GengoShortString( 5 ) ) )
                                {
                                    // Here the override runs the other way: a C83 exactly equal to
                                    // 附則第３条第２項 turns class 3 into class 2. Any other C83 text
                                    // keeps the row at 3.
                                    row["C80"] = ( row["C83"].ToString() == "附則第３条第２項" ) ? 2 : 3;
                                }
                                else
                                {
                                    row["C80"] = 0;
                                }
                            }
                            else
                            {
                                // A C10 date that matches none of the tests above, for example an
                                // era other than 昭 or 平, is classed by C5/C6/C7 alone. Here only
                                // class 3, class 2 through the C83 override, or class 0 can
                                // result; class 4 cannot arise on this path.
                                if ( ( row["C5"].ToString() == "平" && (int)row["C6"] == 24 && (int)row["C7"] > 3 ) ||
                                  ( row["C5"].ToString() == "平" && (int)row["C6"] > 24 ) ||
                                  ( row["C5"].ToString() == Utility.GengoShortString( 5 ) ) )
                                {
                                    row["C80"] = ( row["C83"].ToString() == "附則第３条第２項" ) ? 2 : 3;
                                }
                                else
                                {
                                    row["C80"] = 0;
                                }
                            }
                        }
                        // C4 and C9 store the numeric era codes of the C5 and C10 texts. They are
                        // written after C80 is set, and the class decision does not read them.
                        row["C4"] = Utility.GengoNo( row["C5"].ToString() );
                        row["C9"] = Utility.GengoNo( row["C10"].ToString() );

                        decimal structMonthCalc;

                        // C33 is filled only for class 1 rows whose C18 is above C32; every other
                        // row gets 0. When K01000_T_3_1_1 is 12, the rate comes straight from 定額償却
                        // at index C13 - 1. A C13 of 0 gives 0 without touching the table.
                        if ( Utility.DataFieldInputCheck( row, "C33" ) )
                        {
                            if ( (int)row["C80"] == 1 )
                            {
                                if ( (decimal)row["C18"] > (decimal)row["C32"] )
                                {
                                    if ( D["K01000_T_3_1_1"].C == 12 )
                                    {
                                        row["C33"] = ( (int)row["C13"] != 0 ) ?
                                          定額償却[(int)row["C13"] - 1] : 0;
                                    }
                                    else if ( D["K01000_T_3_1_1"].C != 0 )
                                    {
                                        // For other non-zero values, C13 is rescaled to C13 * 12 /
                                        // K01000_T_3_1_1, rounded down, and used as the index
                                        // instead. C13 of 10 with a value of 6 gives 20, so entry
                                        // 19 is read. A rescaled result of 0 gives a rate of 0.
                                        structMonthCalc = Utility.RoundDown( (int)row["C13"] * 12 / D["K01000_T_3_1_1"].C, 0 );
                                        if ( structMonthCalc <= 100 )
                                        {
                                            row["C33"] = (int)structMonthCalc != 0 ? 定額償却[(int)structMonthCalc - 1] : 0;
                                        }
                                        else
                                        {
                                            // When the rescaled figure would exceed 100, the
                                            // lookup falls back to the unscaled C13. No index
                                            // above 100 is ever taken from the rescaled value.
                                            row["C33"] = ( (int)row["C13"] != 0 ) ?
                                              定額償却[(int)row["C13"] - 1] : 0;
                                        }
                                    }
                                    else
                                    {
                                        // If K01000_T_3_1_1 is 0, C33 is set to 0 and nothing is
                                        // divided by it.
                                        row["C33"] = 0;
                                    }
                                }
                                else
                                {
                                    row["C33"] = 0;
                                }
                            }
                            else
                            {
                                row["C33"] = 0;
                            }
                        }

                        // C34 multiplies C18 by the C33 rate and rounds down, again only for class
                        // 1 rows with C18 above C32. When C31 is non-zero the result is prorated
                        // by C31 / K01000_T_3_1_1: for example, 1,000,000 × 0.100 × 6 / 12 =
                        // 50,000.
                        if ( Utility.DataFieldInputCheck( row, "C34" ) )
                        {
                            if ( (int)row["C80"] == 1 )
                            {
                                if ( (decimal)row["C18"] > (decimal)row["C32"] )
                                {
                                    if ( D["K01000_T_3_1_1"].C == 12 )
                                    {
                                        if ( (int)row["C31"] == 0 )
                                        {
                                            row["C34"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C33"], 0 );
                                        }
                                        else
                                        {
                                            row["C34"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C33"] * (int)row["C31"] /
                                              (decimal)D["K01000_T_3_1_1"].C, 0 );
                                        }
                                    }
                                    else if ( D["K01000_T_3_1_1"].C != 0 )
                                    {
                                        // This recomputes the same rescaled index as C33 so that
                                        // C34 can tell whether C33 was read at the rescaled or the
                                        // unscaled position.
                                        structMonthCalc = Utility.RoundDown( (int)row["C13"] * 12 / D["K01000_T_3_1_1"].C, 0 );
                                        if ( structMonthCalc <= 100 )
                                        {
                                            if ( (int)row["C31"] == 0 )
                                            {
                                                row["C34"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C33"], 0 );
                                            }
                                            else
                                            {
                                                row["C34"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C33"] * (int)row["C31"] /
                                                  (decimal)D["K01000_T_3_1_1"].C, 0 );
                                            }
                                        }
                                        else
                                        {
                                            // When the rescaled index went past 100, the proration
                                            // changes. With C31 at 0 the amount is scaled by
                                            // K01000_T_3_1_1 / 12; otherwise by C31 / 12. Example:
                                            // 1,000,000 × 0.100 × 6 / 12 = 50,000.
                                            if ( (int)row["C31"] == 0 )
                                            {
                                                row["C34"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C33"] * D["K01000_T_3_1_1"].C / 12, 0 );
                                            }
                                            else
                                            {
                                                row["C34"] = Utility.RoundDown( (decimal)row["C18"] * ( decimal )row["C33"] * ( int )row["C31"] / 12, 0 );
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A K01000_T_3_1_1 of 0 gives 0, matching C33, so the
                                        // zero-divisor case never divides.
                                        row["C34"] = 0;
                                    }
                                }
                                else
                                {
                                    row["C34"] = 0;
                                }
                            }
                            else
                            {
                                row["C34"] = 0;
                            }
                        }

                        // C36 and C37 are recomputed only while their attribute is neither Decimal
                        // nor Modified, so a value the user owns is left untouched. C36 is C34 ×
                        // C35, rounded down.
                        if ( (FieldAttribute)row["A_C36"] != FieldAttribute.Decimal && (FieldAttribute)row["A_C36"] != FieldAttribute.Modified )
                        {
                            if ( (decimal)row["C18"] > (decimal)row["C32"] )
                            {
                                row["C36"] = Utility.RoundDown( (decimal)row["C34"] * (decimal)row["C35"], 0 );
                                // Any C36 above 10,000,000,000 is reset to 0.
                                if ( (decimal)row["C36"] > 10000000000 ) row["C36"] = 0;
                            }
                            else
                            {
                                row["C36"] = 0;
                            }
                        }

                        if ( (FieldAttribute)row["A_C37"] != FieldAttribute.Decimal && (FieldAttribute)row["A_C37"] != FieldAttribute.Modified )
                        {
                            if ( (decimal)row["C18"] > (decimal)row["C32"] )
                            {
                                // C37 caps C34 + C36 at the room left above C32. With C18 at
                                // 700,000, C32 at 50,000, C34 at 70,000 and C36 at 0, it is
                                // 70,000; with C18 at 100,000 it drops to 50,000. Rows whose C18
                                // is at or below C32 get 0.
                                row["C37"] = Math.Min( (decimal)row["C34"] + (decimal)row["C36"],
                                  (decimal)row["C18"] - (decimal)row["C32"] );
                            }
                            else
                            {
                                row["C37"] = 0;
                            }
                        }

                        // C38 applies only to class 1 rows whose C18 + C29 - C84 is at or below
                        // C32. It covers the case where the row has no room left above C32, which
                        // is also where C37 is 0.
                        if ( Utility.DataFieldInputCheck( row, "C38" ) )
                        {
                            if ( (int)row["C80"] == 1 )
                            {
                                if ( (decimal)row["C18"] + (decimal)row["C29"] - (decimal)row["C84"] <=
                                  (decimal)row["C32"] )
                                {
                                    // The figure is (C32 - 1) × H16020_T_1_1_1 / 60, rounded down,
                                    // capped at C18 - 1 and floored at 0. With C32 at 50,000 and a
                                    // header value of 12, 49,999 × 12 / 60 = 9,999.8 becomes
                                    // 9,999; a C18 of 5,000 lowers it to 4,999, and a C18 of 0
                                    // ends at 0.
                                    row["C38"] = Math.Min( Utility.RoundDown( ( (decimal)row["C32"] - 1 ) * D["H16020_T_1_1_1"].C / 60, 0 ),
                                      (decimal)row["C18"] - 1 );
                                    row["C38"] = Math.Max( (decimal)row["C38"], 0 );

                                }
                                else
                                {
                                    row["C38"] = 0;
                                }
                            }
                            else
                            {
                                row["C38"] = 0;
                            }
                        }

                        // C39 is set only for classes above 1, and it is 0 whenever K01000_T_3_1_1
                        // is 12. Otherwise class 2 reads 定率償却旧定額法 and classes 3 and 4 read
                        // 定額償却改定償却率, both at index C13 - 1.
                        if ( Utility.DataFieldInputCheck( row, "C39" ) )
                        {
                            if ( (int)row["C80"] > 1 )
                            {
                                if ( D["K01000_T_3_1_1"].C == 12 )
                                {
                                    row["C39"] = 0;
                                }
                                else if ( (int)row["C80"] == 2 )
                                {
                                    row["C39"] = (int)row["C13"] != 0 ? 定率償却旧定額法[(int)row["C13"] - 1] : 0;
                                }
                                else if ( (int)row["C80"] == 3 || (int)row["C80"] == 4 )
                                {
                                    row["C39"] = (int)row["C13"] != 0 ? 定額償却改定償却率[(int)row["C13"] - 1] : 0;
                                }
                            }
                            else
                            {
                                row["C39"] = 0;
                            }
                        }

                        // C40 reads the same class-dependent table as C39. It keeps the rate
                        // unchanged when K01000_T_3_1_1 is 12. For any other value it multiplies
                        // the rate by that value over 12 and passes the result to Utility.RoundUp
                        // with a digits argument of -3.
                        if ( Utility.DataFieldInputCheck( row, "C40" ) )
                        {
                            if ( (int)row["C80"] > 1 )
                            {
                                decimal structOldRateResult = 0;
                                if ( (int)row["C80"] == 2 )
                                {
                                    structOldRateResult = (int)row["C13"] != 0 ? 定率償却旧定額法[(int)row["C13"] - 1] : 0;
                                }
                                else if ( (int)row["C80"] == 3 || (int)row["C80"] == 4 )
                                {
                                    structOldRateResult = (int)row["C13"] != 0 ? 定額償却改定償却率[(int)row["C13"] - 1] : 0;
                                }


                                if ( D["K01000_T_3_1_1"].C == 12 )
                                {
                                    row["C40"] = structOldRateResult;
                                }
                                else
                                {
                                    row["C40"] = Utility.RoundUp( structOldRateResult * D["K01000_T_3_1_1"].C / 12, -3 );
                                }
                            }
                            else
                            {
                                row["C40"] = 0;
                            }
                        }

                        // C41 is used when K01000_T_3_1_1 is not 12; it is C18 × C39, rounded
                        // down. At 12, where C39 is 0, it uses C40 instead, and only if C31 is
                        // non-zero. With C31 at 0 it stays 0, and C42 carries the amount in that
                        // case.
                        if ( Utility.DataFieldInputCheck( row, "C41" ) )
                        {
                            if ( (int)row["C80"] > 1 )
                            {
                                if ( D["K01000_T_3_1_1"].C == 12 )
                                {
                                    if ( (int)row["C31"] == 0 )
                                    {
                                        row["C41"] = 0;
                                    }
                                    else
                                    {
                                        row["C41"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C40"], 0 );
                                    }
                                }
                                else
                                {
                                    row["C41"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C39"], 0 );
                                }
                            }
                            else
                            {
                                row["C41"] = 0;
                            }
                        }

                        // C42 is C18 × C40, rounded down, and prorated by C31 / K01000_T_3_1_1
                        // when C31 is non-zero: 800,000 × 0.200 × 9 / 12 = 120,000. If C31 is
                        // non-zero and that value is 0, no branch runs and C42 keeps the value it
                        // already held.
                        if ( Utility.DataFieldInputCheck( row, "C42" ) )
                        {
                            if ( (int)row["C80"] > 1 )
                            {
                                if ( (int)row["C31"] == 0 )
                                {
                                    row["C42"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C40"], 0 );
                                }
                                else if ( D["K01000_T_3_1_1"].C != 0 )
                                {
                                    row["C42"] = Utility.RoundDown( (decimal)row["C18"] * (decimal)row["C40"] * (int)row["C31"] /
                                      (decimal)D["K01000_T_3_1_1"].C, 0 );
                                }
                            }
                            else
                            {
                                row["C42"] = 0;
                            }
                        }

                        // 保証率
                        if ( Utility.DataFieldInputCheck( row, "C43" ) )
                        {
                            // C43 takes the class 2 value from 保証率 and the class 3 and 4 value
                            // from 定率償却即時償却保証率, both at index C13 - 1. Classes 0 and 1 get 0.
                            if ( (int)row["C80"] == 2 )
                            {
                                row["C43"] = (int)row["C13"] != 0 ? 保証率[(int)row["C13"] - 1] : 0;
                            }
                            else if ( (int)row["C80"] == 3 || (int)row["C80"] == 4 )
                            {
                                row["C43"] = (int)row["C13"] != 0 ? 定率償却即時償却保証率[(int)row["C13"] - 1] : 0;
                            }
                            else
                            {
                                row["C43"] = 0;
                            }
                        }

                        // C44
                        if ( Utility.DataFieldInputCheck( row, "C44" ) )
                        {
                            // C44 is C17 × C43, rounded down, for classes 2 and 3. It is the
                            // threshold that C46, C47, C49, C50 and C79 compare against.
                            if ( (int)row["C80"] == 2 || (int)row["C80"] == 3 )
                            {
                                row["C44"] = Utility.RoundDown( (decimal)row["C17"] * (decimal)row["C43"], 0 );
                            }
                            else if ( (int)row["C80"] == 4 )
                            {
                                // Class 4 subtracts C82 from C17 first. With C17 at 1,000,000, C82
                                // at 100,000 and a rate of 0.05, the result is 45,000 instead of
                                // 50,000.
                                row["C44"] = Utility.RoundDown( ( (decimal)row["C17"] - (decimal)row["C82"] ) * (decimal)row["C43"], 0 );
                            }
                            else
                            {
                                row["C44"] = 0;
                            }
                        }

                        // 改定償却率
                        if ( Utility.DataFieldInputCheck( row, "C46" ) )
                        {
                            // C46 chooses the revised rate: 定率償却 for class 2, 定額償却改定保証率 for
                            // classes 3 and 4. It is filled only when the period amount falls
                            // below C44. That amount is C42 when K01000_T_3_1_1 is 12 and C31 is
                            // 0, and C41 in every other case. The same C42-or-C41 choice repeats
                            // in C47, C49, C50 and C79, so a change to it here has to be made in
                            // all of them.
                            if ( (int)row["C80"] > 1 )
                            {
                                decimal structOldRateResult = 0;
                                if ( (int)row["C80"] == 2 )
                                {
                                    structOldRateResult = (int)row["C13"] != 0 ? 定率償却[(int)row["C13"] - 1] : 0;
                                }
                                else if ( (int)row["C80"] == 3 || (int)row["C80"] == 4 )
                                {
                                    structOldRateResult = (int)row["C13"] != 0 ? 定額償却改定保証率[(int)row["C13"] - 1] : 0;
                                }

                                if ( D["K01000_T_3_1_1"].C == 12 )
                                {
                                    if ( (int)row["C31"] == 0 )
                                    {
                                        if ( (decimal)row["C42"] < (decimal)row["C44"] )
                                        {
                                            row["C46"] = structOldRateResult;
                                        }
                                        else
                                        {
                                            row["C46"] = 0;
                                        }
                                    }
                                    else
                                    {
                                        if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                        {
                                            row["C46"] = structOldRateResult;
                                        }
                                        else
                                        {
                                            row["C46"] = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                    {
                                        // Outside the 12 case, the revised rate is scaled by
                                        // K01000_T_3_1_1 / 12 and passed through Utility.RoundUp
                                        // with -3, the same treatment C40 receives.
                                        row["C46"] = Utility.RoundUp( structOldRateResult * D["K01000_T_3_1_1"].C / 12, -3 );
                                    }
                                    else
                                    {
                                        row["C46"] = 0;
                                    }
                                }
                            }
                            else
                            {
                                row["C46"] = 0;
                            }
                        }

                        // C47 is C45 × C46, rounded down, when the compared amount is under C44.
                        // It is prorated by C31 / K01000_T_3_1_1 when C31 is non-zero: with C45 at
                        // 600,000, C46 at 0.250, C31 at 6 and a value of 12, it is 75,000.
                        if ( Utility.DataFieldInputCheck( row, "C47" ) )
                        {
                            if ( (int)row["C80"] > 1 )
                            {
                                if ( D["K01000_T_3_1_1"].C == 12 )
                                {
                                    if ( (int)row["C31"] == 0 )
                                    {
                                        if ( (decimal)row["C42"] < (decimal)row["C44"] )
                                        {
                                            row["C47"] = Utility.RoundDown( (decimal)row["C45"] * (decimal)row["C46"], 0 );
                                        }
                                        else
                                        {
                                            row["C47"] = 0;
                                        }
                                    }
                                    else
                                    {
                                        if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                        {
                                            row["C47"] = Utility.RoundDown( (decimal)row["C45"] * (decimal)row["C46"] * (int)row["C31"] /
                                              (decimal)D["K01000_T_3_1_1"].C, 0 );
                                        }
                                        else
                                        {
                                            row["C47"] = 0;
                                        }
                                    }
                                }
                                else
                                {
                                    if ( (int)row["C31"] == 0 )
                                    {
                                        if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                        {
                                            row["C47"] = Utility.RoundDown( (decimal)row["C45"] * (decimal)row["C46"], 0 );
                                        }
                                        else
                                        {
                                            row["C47"] = 0;
                                        }
                                    }
                                    else
                                    {
                                        if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                        {
                                            // A K01000_T_3_1_1 of 0 gives 0 here instead of a
                                            // division by zero.
                                            if ( D["K01000_T_3_1_1"].C != 0 )
                                            {
                                                row["C47"] = Utility.RoundDown( (decimal)row["C45"] * (decimal)row["C46"] * (int)row["C31"] /
                                              D["K01000_T_3_1_1"].C, 0 );
                                            }
                                            else
                                            {
                                                row["C47"] = 0;
                                            }
                                        }
                                        else
                                        {
                                            row["C47"] = 0;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                row["C47"] = 0;
                            }
                        }

                        // C49 is filled while its attribute is neither Decimal nor Modified, and
                        // no class test applies. When the compared amount is under C44 it
                        // multiplies C48 by C47; otherwise by C42. It always rounds down.
                        if ( (FieldAttribute)row["A_C49"] != FieldAttribute.Decimal && (FieldAttribute)row["A_C49"] != FieldAttribute.Modified )
                        {
                            if ( D["K01000_T_3_1_1"].C == 12 )
                            {
                                if ( (int)row["C31"] == 0 )
                                {
                                    if ( (decimal)row["C42"] < (decimal)row["C44"] )
                                    {
                                        row["C49"] = Utility.RoundDown( (decimal)row["C47"] * (decimal)row["C48"], 0 );
                                    }
                                    else
                                    {
                                        // With C42 at 120,000 and C48 at 0.1, this branch yields
                                        // 12,000. For classes 0 and 1, C42 and C47 are 0 whenever
                                        // the steps above computed them, so C49 is 0 as well.
                                        row["C49"] = Utility.RoundDown( (decimal)row["C42"] * (decimal)row["C48"], 0 );
                                    }
                                }
                                else
                                {
                                    if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                    {
                                        row["C49"] = Utility.RoundDown( (decimal)row["C47"] * (decimal)row["C48"], 0 );
                                    }
                                    else
                                    {
                                        row["C49"] = Utility.RoundDown( (decimal)row["C42"] * (decimal)row["C48"], 0 );
                                    }
                                }
                            }
                            else
                            {
                                if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                {
                                    row["C49"] = Utility.RoundDown( (decimal)row["C47"] * (decimal)row["C48"], 0 );
                                }
                                else
                                {
                                    row["C49"] = Utility.RoundDown( (decimal)row["C42"] * (decimal)row["C48"], 0 );
                                }
                            }
                        }

                        decimal structAnsewer;
                        if ( (FieldAttribute)row["A_C50"] != FieldAttribute.Decimal && (FieldAttribute)row["A_C50"] != FieldAttribute.Modified )
                        {
                            // structAnsewer is the ceiling for C50. It is the full C18 when C56 is
                            // exactly 即時償却, and C18 - 1 for any other text. The "- 1" keeps
                            // ordinary rows from taking their whole C18 amount.
                            structAnsewer = row["C56"].ToString() == "即時償却" ? (decimal)row["C18"] : (decimal)row["C18"] - 1;
                            if ( D["K01000_T_3_1_1"].C == 12 )
                            {
                                if ( (int)row["C31"] == 0 )
                                {
                                    if ( (decimal)row["C42"] < (decimal)row["C44"] )
                                    {
                                        // C50 is the smaller of the ceiling and the period amount
                                        // plus C49, raised to 0 if negative. The period amount is
                                        // C47 or C42, chosen by the same comparison as before.
                                        // Example: with C18 at 20,000, C47 at 30,000 and C49 at
                                        // 3,000, the sum 33,000 is cut to 19,999.
                                        row["C50"] = Utility.NegativeToZero( Math.Min( (decimal)row["C47"] + (decimal)row["C49"],
                                          structAnsewer ) );
                                    }
                                    else
                                    {
                                        row["C50"] = Utility.NegativeToZero( Math.Min( (decimal)row["C42"] + (decimal)row["C49"],
                                          structAnsewer ) );
                                    }
                                }
                                else
                                {
                                    if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                    {
                                        row["C50"] = Utility.NegativeToZero( Math.Min( (decimal)row["C47"] + (decimal)row["C49"],
                                          structAnsewer ) );
                                    }
                                    else
                                    {
                                        row["C50"] = Utility.NegativeToZero( Math.Min( (decimal)row["C42"] + (decimal)row["C49"],
                                          structAnsewer ) );
                                    }
                                }
                            }
                            else
                            {
                                if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                {
                                    row["C50"] = Utility.NegativeToZero( Math.Min( (decimal)row["C47"] + (decimal)row["C49"],
                                      structAnsewer ) );
                                }
                                else
                                {
                                    row["C50"] = Utility.NegativeToZero( Math.Min( (decimal)row["C42"] + (decimal)row["C49"],
                                      structAnsewer ) );
                                }
                            }
                        }

                        if ( Utility.DataFieldInputCheck( row, "C51" ) )
                        {
                            // C51 adds the three amount routes, C37 + C38 + C50. For class 1 rows
                            // only the first two can be non-zero; for classes above 1 mostly C50
                            // contributes. The 割増償却 basis and C60 both read C51.
                            row["C51"] = (decimal)row["C37"] + (decimal)row["C38"] + (decimal)row["C50"];
                        }

                        // A Fixed C85 or C59 is forced to 0 before it is used, so only editable
                        // entries count. C86 is then C59 - C85, floored at 0; it is the per-row
                        // counterpart of H16020_T_2_1_51, which is set after the loop.
                        if ( (FieldAttribute)row["A_C85"] == FieldAttribute.Fixed ) row["C85"] = 0;
                        if ( (FieldAttribute)row["A_C59"] == FieldAttribute.Fixed ) row["C59"] = 0;

                        row["C86"] = Utility.NegativeToZero( (decimal)row["C59"] - (decimal)row["C85"] );

                        // 割増特別等計算
                        decimal TsudaBasic = 0;
                        if ( row["C56"].ToString() == "割増償却" )
                        {
                            // TsudaBasic is the cap for C58 and depends on C56. 割増償却 uses C55 ×
                            // C51 - C57, rounded down; with C55 at 0.3, C51 at 100,000 and C57 at
                            // 5,000 it is 25,000.
                            TsudaBasic = Utility.RoundDown( (decimal)row["C55"] * (decimal)row["C51"] - (decimal)row["C57"], 0 );
                        }
                        else if ( row["C56"].ToString() == "特別償却" )
                        {
                            // 特別償却 uses C17 instead of C51 as the multiplicand. Any other C56 text
                            // leaves TsudaBasic at 0, which in turn caps the ordinary C58 path at
                            // 0.
                            TsudaBasic = Utility.RoundDown( (decimal)row["C55"] * (decimal)row["C17"] - (decimal)row["C57"], 0 );
                        }

                        // C58 is written only while its attribute is Fixed, which mode 0 gives
                        // data rows. In class 1 rows with a non-zero C37, it is the smaller of
                        // TsudaBasic and what remains of C18 after C32, C37 and C57.
                        if ( (FieldAttribute)row["A_C58"] == FieldAttribute.Fixed )
                        {
                            if ( (int)row["C80"] == 1 )
                            {
                                if ( (decimal)row["C37"] != 0 )
                                {
                                    row["C58"] = Math.Min( (decimal)row["C18"] - (decimal)row["C32"] - (decimal)row["C37"] - (decimal)row["C57"],
                                      TsudaBasic );
                                }
                                else if ( (decimal)row["C38"] != 0 )
                                {
                                    // Class 1 rows where only C38 is non-zero take -C57 - C59.
                                    // Rows where neither amount is non-zero take -C57. No floor is
                                    // applied in either case.
                                    row["C58"] = -(decimal)row["C57"] - (decimal)row["C59"];
                                }
                                else
                                {
                                    row["C58"] = -(decimal)row["C57"];
                                }
                            }
                            else
                            {
                                if ( row["C56"].ToString() == "即時償却" )
                                {
                                    // 即時償却 rows of other classes take C18 - C50 - C57 when C59 is
                                    // 0, and 0 otherwise.
                                    row["C58"] = ( (decimal)row["C59"] == 0 ? (decimal)row["C18"] - (decimal)row["C50"] - (decimal)row["C57"] : 0 );
                                }
                                else
                                {
                                    // The remaining rows take the smaller of TsudaBasic and C18 -
                                    // C50 - C57 - C86 - 1, floored at 0. For example, C18 at
                                    // 500,000, C50 at 100,000, C57 and C86 at 0, and TsudaBasic at
                                    // 30,000 give 30,000.
                                    row["C58"] = Utility.NegativeToZero( Math.Min( (decimal)row["C18"] - (decimal)row["C50"] - (decimal)row["C57"] -
                                      (decimal)row["C86"] - 1, TsudaBasic ) );
                                }
                            }
                        }

                        if ( Utility.DataFieldInputCheck( row, "C60" ) )
                        {
                            // C60 = C51 + C58 + C59 - C85 is the row's combined figure, which C61
                            // is then limited against.
                            row["C60"] = (decimal)row["C51"] + (decimal)row["C58"] + (decimal)row["C59"] - (decimal)row["C85"];
                        }

                        // structSaikinteiKingaku is the ceiling for C61, derived from C1928. Class
                        // 1 rows subtract C32 when C18 is above C32, and 1 otherwise. 即時償却 rows of
                        // other classes keep the full amount; all remaining rows subtract 1. Each
                        // result is floored at 0.
                        decimal structSaikinteiKingaku = 0;
                        if ( Utility.DataFieldInputCheck( row, "C61" ) )
                        {
                            if ( (int)row["C80"] == 1 )
                            {
                                if ( (decimal)row["C18"] > (decimal)row["C32"] )
                                {
                                    structSaikinteiKingaku = Utility.NegativeToZero( C1928 - (decimal)row["C32"] );
                                }
                                else
                                {
                                    structSaikinteiKingaku = Utility.NegativeToZero( C1928 - 1 );
                                }
                            }
                            else if ( row["C56"].ToString() == "即時償却" )
                            {
                                structSaikinteiKingaku = Utility.NegativeToZero( C1928 );
                            }
                            else
                            {
                                structSaikinteiKingaku = Utility.NegativeToZero( C1928 - 1 );
                            }

                            // C61 is the smaller of C60 and that ceiling. With C60 at 80,000 and a
                            // ceiling of 60,000, it is 60,000.
                            row["C61"] = Math.Min( (decimal)row["C60"], structSaikinteiKingaku );

                        }

                        if ( (FieldAttribute)row["A_C62"] == FieldAttribute.Fixed )
                        {
                            // C62 and C63 split the difference between C60 and C61, each floored
                            // at 0, and each is written only when Fixed. With C60 at 80,000 and
                            // C61 at 60,000, C62 is 20,000 and C63 is 0.
                            row["C62"] = Utility.NegativeToZero( (decimal)row["C60"] - (decimal)row["C61"] );
                        }

                        if ( (FieldAttribute)row["A_C63"] == FieldAttribute.Fixed )
                        {
                            row["C63"] = Utility.NegativeToZero( (decimal)row["C61"] - (decimal)row["C60"] );
                        }

                        if ( Utility.DataFieldInputCheck( row, "C66" ) )
                        {
                            // C66 is C62 capped at C64 + C65. With C62 at 20,000, C64 at 5,000 and
                            // C65 at 3,000, it is 8,000.
                            row["C66"] = Math.Min( (decimal)row["C62"], (decimal)row["C64"] + (decimal)row["C65"] );
                        }

                        if ( Utility.DataFieldInputCheck( row, "C68" ) )
                        {
                            // C68 carries C63 + C64 + C65, less C66 and C67, forward. It feeds C76
                            // below.
                            row["C68"] = (decimal)row["C63"] + (decimal)row["C64"] + (decimal)row["C65"] - (decimal)row["C66"] - (decimal)row["C67"];
                        }

                        if ( Utility.DataFieldInputCheck( row, "C69" ) )
                        {
                            // C69 takes the smaller of C62 - C66 and C58 + C86 only when
                            // K01000_T_1_1_1 is 0. Any other value there forces 0.
                            if ( D["K01000_T_1_1_1"].C == 0 )
                            {
                                row["C69"] = Math.Min( (decimal)row["C62"] - (decimal)row["C66"], (decimal)row["C58"] + (decimal)row["C86"] );
                            }
                            else
                            {
                                row["C69"] = 0;
                            }
                        }

                        if ( Utility.DataFieldInputCheck( row, "C71" ) )
                        {

                            // C71 and C73 each subtract one further amount in turn. With C69 at
                            // 10,000, C70 at 2,000 and C72 at 1,000, C71 is 8,000 and C73 is
                            // 7,000.
                            row["C71"] = (decimal)row["C69"] - (decimal)row["C70"];
                        }

                        if ( Utility.DataFieldInputCheck( row, "C73" ) )
                        {
                            row["C73"] = (decimal)row["C71"] - (decimal)row["C72"];
                        }

                        // C20 needs C61, which is why it is computed this late. It is C1928 - C61;
                        // for example, 1,000,000 - 60,000 = 940,000. C24, C25, C28 and C30 chain
                        // from it in this order, so moving any of them earlier would read last
                        // run's figures.
                        if ( Utility.DataFieldInputCheck( row, "C20" ) )
                        {
                            row["C20"] = C1928 - (decimal)row["C61"];
                        }

                        if ( (FieldAttribute)row["A_C24"] == FieldAttribute.Fixed )
                        {
                            // C24 = C20 - C21 - C22, written only when its attribute is Fixed.
                            row["C24"] = (decimal)row["C20"] - (decimal)row["C21"] - (decimal)row["C22"];
                        }

                        if ( Utility.DataFieldInputCheck( row, "C25" ) )
                        {
                            // C25 mirrors C61 whenever Utility.DataFieldInputCheck allows, which
                            // keeps C28 tied to this run's C61.
                            row["C25"] = (decimal)row["C61"];
                        }

                        if ( (FieldAttribute)row["A_C28"] == FieldAttribute.Fixed )
                        {
                            // C28 = C24 - C23 + C25 + C27 + C26 and C30 = C28 - C29 + C84. Each is
                            // written only when its attribute is Fixed, so in mode 1 both keep
                            // their entered values.
                            row["C28"] = (decimal)row["C24"] - (decimal)row["C23"] + (decimal)row["C25"] +
                              (decimal)row["C27"] + (decimal)row["C26"];
                        }

                        if ( (FieldAttribute)row["A_C30"] == FieldAttribute.Fixed )
                        {
                            row["C30"] = (decimal)row["C28"] - (decimal)row["C29"] + (decimal)row["C84"];
                        }

                        // C76 to C79 have no guard and are always written. C76 = C20 - C21 + C68 -
                        // C71.
                        row["C76"] = (decimal)row["C20"] - (decimal)row["C21"] + (decimal)row["C68"] - (decimal)row["C71"];
                        if ( (int)row["C80"] == 2 )
                        {
                            // C77 takes the same class rate as C39, but without C39's zeroing when
                            // K01000_T_3_1_1 is 12. C78 is then C76 × C77, rounded down.
                            row["C77"] = (int)row["C13"] != 0 ? 定率償却旧定額法[(int)row["C13"] - 1] : 0;
                        }
                        else if ( (int)row["C80"] == 3 || (int)row["C80"] == 4 )
                        {
                            row["C77"] = (int)row["C13"] != 0 ? 定額償却改定償却率[(int)row["C13"] - 1] : 0;
                        }
                        else
                        {
                            row["C77"] = 0;
                        }
                        row["C78"] = Utility.RoundDown( (decimal)row["C76"] * (decimal)row["C77"], 0 );

                        // C79 depends on the same compared amount as C46. If that amount is under
                        // C44, C79 is C45. Otherwise, if C78 is under C44, it is C76; else it is
                        // 0. Classes 0 and 1 always get 0.
                        if ( (int)row["C80"] > 1 )
                        {
                            if ( D["K01000_T_3_1_1"].C == 12 )
                            {
                                if ( (int)row["C31"] == 0 )
                                {
                                    if ( (decimal)row["C42"] < (decimal)row["C44"] )
                                    {
                                        row["C79"] = (decimal)row["C45"];
                                    }
                                    else if ( (decimal)row["C78"] < (decimal)row["C44"] )
                                    {
                                        row["C79"] = (decimal)row["C76"];
                                    }
                                    else
                                    {
                                        row["C79"] = 0;
                                    }
                                }
                                else
                                {
                                    if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                    {
                                        row["C79"] = (decimal)row["C45"];
                                    }
                                    else if ( (decimal)row["C78"] < (decimal)row["C44"] )
                                    {
                                        row["C79"] = (decimal)row["C76"];
                                    }
                                    else
                                    {
                                        row["C79"] = 0;
                                    }
                                }
                            }
                            else
                            {
                                if ( (decimal)row["C41"] < (decimal)row["C44"] )
                                {
                                    row["C79"] = (decimal)row["C45"];
                                }
                                else if ( (decimal)row["C78"] < (decimal)row["C44"] )
                                {
                                    row["C79"] = (decimal)row["C76"];
                                }
                                else
                                {
                                    row["C79"] = 0;
                                }
                            }
                        }
                        else
                        {
                            row["C79"] = 0;
                        }

                        // 小計
                        小計C14 += (decimal)row["C14"];
                        // Every data row adds into the running subtotals, and only a following 小計
                        // row empties them. The columns added here must stay in step with the
                        // columns written in the 小計 branch. A column added in one place and not
                        // the other either never appears or keeps growing across subtotal rows.
                        小計C15 += (decimal)row["C15"];
                        小計C16 += (decimal)row["C16"];
                        小計C82 += (decimal)row["C82"];
                        小計C17 += (decimal)row["C17"];
                        小計C19 += (decimal)row["C19"];
                        小計C20 += (decimal)row["C20"];
                        小計C21 += (decimal)row["C21"];
                        小計C22 += (decimal)row["C22"];
                        小計C23 += (decimal)row["C23"];
                        小計C24 += (decimal)row["C24"];
                        小計C25 += (decimal)row["C25"];
                        小計C26 += (decimal)row["C26"];
                        小計C27 += (decimal)row["C27"];
                        小計C28 += (decimal)row["C28"];
                        小計C84 += (decimal)row["C84"];
                        小計C29 += (decimal)row["C29"];
                        小計C30 += (decimal)row["C30"];
                        小計C32 += (decimal)row["C32"];
                        小計C34 += (decimal)row["C34"];
                        小計C36 += (decimal)row["C36"];
                        小計C37 += (decimal)row["C37"];
                        小計C38 += (decimal)row["C38"];
                        小計C42 += (decimal)row["C42"];
                        小計C44 += (decimal)row["C44"];
                        小計C45 += (decimal)row["C45"];
                        小計C47 += (decimal)row["C47"];
                        小計C49 += (decimal)row["C49"];
                        小計C50 += (decimal)row["C50"];
                        小計C51 += (decimal)row["C51"];
                        小計C57 += (decimal)row["C57"];
                        小計C58 += (decimal)row["C58"];
                        小計C85 += (decimal)row["C85"];
                        小計C59 += (decimal)row["C59"];
                        小計C60 += (decimal)row["C60"];
                        小計C61 += (decimal)row["C61"];
                        小計C62 += (decimal)row["C62"];
                        小計C63 += (decimal)row["C63"];
                        小計C64 += (decimal)row["C64"];
                        小計C65 += (decimal)row["C65"];
                        小計C66 += (decimal)row["C66"];
                        小計C67 += (decimal)row["C67"];
                        小計C68 += (decimal)row["C68"];
                        小計C69 += (decimal)row["C69"];
                        小計C70 += (decimal)row["C70"];
                        小計C71 += (decimal)row["C71"];
                        小計C72 += (decimal)row["C72"];
                        小計C73 += (decimal)row["C73"];
                        小計C74 += (decimal)row["C74"];

                        // 集計
                        D["H16020_T_2_1_1"].C += (decimal)row["C14"];
                        // The same values also go into the form totals H16020_T_2_1_*, which span
                        // all data rows regardless of 小計 rows. ClearFields zeroes them first, so
                        // repeated runs do not double them. The column-to-field pairing is fixed
                        // here; for example, C82 goes to _48, C84 to _49 and C85 to _50.
                        D["H16020_T_2_1_2"].C += (decimal)row["C15"];
                        D["H16020_T_2_1_3"].C += (decimal)row["C16"];
                        D["H16020_T_2_1_48"].C += (decimal)row["C82"];
                        D["H16020_T_2_1_4"].C += (decimal)row["C17"];
                        D["H16020_T_2_1_5"].C += (decimal)row["C19"];
                        D["H16020_T_2_1_6"].C += (decimal)row["C20"];
                        D["H16020_T_2_1_7"].C += (decimal)row["C21"];
                        D["H16020_T_2_1_8"].C += (decimal)row["C22"];
                        D["H16020_T_2_1_9"].C += (decimal)row["C23"];
                        D["H16020_T_2_1_10"].C += (decimal)row["C24"];
                        D["H16020_T_2_1_11"].C += (decimal)row["C25"];
                        D["H16020_T_2_1_12"].C += (decimal)row["C26"];
                        D["H16020_T_2_1_13"].C += (decimal)row["C27"];
                        D["H16020_T_2_1_14"].C += (decimal)row["C28"];
                        D["H16020_T_2_1_49"].C += (decimal)row["C84"];
                        D["H16020_T_2_1_15"].C += (decimal)row["C29"];
                        D["H16020_T_2_1_16"].C += (decimal)row["C30"];
                        D["H16020_T_2_1_17"].C += (decimal)row["C32"];
                        D["H16020_T_2_1_18"].C += (decimal)row["C34"];
                        D["H16020_T_2_1_19"].C += (decimal)row["C36"];
                        D["H16020_T_2_1_20"].C += (decimal)row["C37"];
                        D["H16020_T_2_1_21"].C += (decimal)row["C38"];
                        // H16020_T_2_1_22 is set to 0 rather than summed, so it reads 0 after
                        // every run.
                        D["H16020_T_2_1_22"].C = 0;
                        D["H16020_T_2_1_23"].C += (decimal)row["C42"];
                        D["H16020_T_2_1_24"].C += (decimal)row["C44"];
                        D["H16020_T_2_1_25"].C += (decimal)row["C45"];
                        D["H16020_T_2_1_26"].C += (decimal)row["C47"];
                        D["H16020_T_2_1_27"].C += (decimal)row["C49"];
                        D["H16020_T_2_1_28"].C += (decimal)row["C50"];
                        D["H16020_T_2_1_29"].C += (decimal)row["C51"];
                        D["H16020_T_2_1_30"].C += (decimal)row["C57"];
                        D["H16020_T_2_1_31"].C += (decimal)row["C58"];
                        D["H16020_T_2_1_50"].C += (decimal)row["C85"];
                        D["H16020_T_2_1_32"].C += (decimal)row["C59"];
                        D["H16020_T_2_1_33"].C += (decimal)row["C60"];
                        D["H16020_T_2_1_34"].C += (decimal)row["C61"];
                        D["H16020_T_2_1_35"].C += (decimal)row["C62"];
                        D["H16020_T_2_1_36"].C += (decimal)row["C63"];
                        D["H16020_T_2_1_37"].C += (decimal)row["C64"];
                        D["H16020_T_2_1_38"].C += (decimal)row["C65"];
                        D["H16020_T_2_1_39"].C += (decimal)row["C66"];
                        D["H16020_T_2_1_40"].C += (decimal)row["C67"];
                        D["H16020_T_2_1_41"].C += (decimal)row["C68"];
                        D["H16020_T_2_1_42"].C += (decimal)row["C69"];
                        D["H16020_T_2_1_43"].C += (decimal)row["C70"];
                        D["H16020_T_2_1_44"].C += (decimal)row["C71"];
                        D["H16020_T_2_1_45"].C += (decimal)row["C72"];
                        D["H16020_T_2_1_46"].C += (decimal)row["C73"];
                        D["H16020_T_2_1_47"].C += (decimal)row["C74"];
                    }
                    else
                    {
                        // 項目クリア
                        row["C2"] = "";
                        // In a 小計 row the text columns are blanked and the date, rate and count
                        // columns are zeroed. None of them is carried in the accumulators.
                        row["C3"] = "";
                        row["C5"] = "";
                        row["C10"] = "";
                        row["C83"] = "";
                        row["C52"] = "";
                        row["C53"] = "";
                        row["C54"] = "";
                        row["C56"] = "";
                        row["C75"] = "";

                        row["C4"] = 0;
                        row["C6"] = 0;
                        row["C7"] = 0;
                        row["C8"] = 0;
                        row["C9"] = 0;
                        row["C11"] = 0;
                        row["C12"] = 0;
                        row["C13"] = 0;
                        row["C31"] = 0;
                        row["C33"] = 0;
                        row["C35"] = 0;
                        row["C39"] = 0;
                        row["C40"] = 0;
                        row["C41"] = 0;
                        row["C43"] = 0;
                        row["C46"] = 0;
                        row["C48"] = 0;
                        row["C55"] = 0;

                        // 小計値代入
                        row["C14"] = 小計C14;
                        // Each subtotal is written into this 小計 row, and its accumulator is reset
                        // right after. The next 小計 row therefore covers only the data rows between
                        // the two. With no data row since the previous 小計 row, these values come
                        // out 0.
                        小計C14 = 0;
                        row["C15"] = 小計C15;
                        小計C15 = 0;
                        row["C16"] = 小計C16;
                        小計C16 = 0;
                        row["C17"] = 小計C17;
                        小計C17 = 0;
                        row["C82"] = 小計C82;
                        小計C82 = 0;
                        row["C19"] = 小計C19;
                        小計C19 = 0;
                        row["C20"] = 小計C20;
                        小計C20 = 0;
                        row["C21"] = 小計C21;
                        小計C21 = 0;
                        row["C22"] = 小計C22;
                        小計C22 = 0;
                        row["C23"] = 小計C23;
                        小計C23 = 0;
                        row["C24"] = 小計C24;
                        小計C24 = 0;
                        row["C25"] = 小計C25;
                        小計C25 = 0;
                        row["C26"] = 小計C26;
                        小計C26 = 0;
                        row["C27"] = 小計C27;
                        小計C27 = 0;
                        row["C28"] = 小計C28;
                        小計C28 = 0;
                        row["C84"] = 小計C84;
                        小計C84 = 0;
                        row["C29"] = 小計C29;
                        小計C29 = 0;
                        row["C30"] = 小計C30;
                        小計C30 = 0;
                        row["C32"] = 小計C32;
                        小計C32 = 0;
                        row["C34"] = 小計C34;
                        小計C34 = 0;
                        row["C36"] = 小計C36;
                        小計C36 = 0;
                        row["C37"] = 小計C37;
                        小計C37 = 0;
                        row["C38"] = 小計C38;
                        小計C38 = 0;
                        row["C42"] = 小計C42;
                        小計C42 = 0;
                        row["C44"] = 小計C44;
                        小計C44 = 0;
                        row["C45"] = 小計C45;
                        小計C45 = 0;
                        row["C47"] = 小計C47;
                        小計C47 = 0;
                        row["C49"] = 小計C49;
                        小計C49 = 0;
                        row["C50"] = 小計C50;
                        小計C50 = 0;
                        row["C51"] = 小計C51;
                        小計C51 = 0;
                        row["C57"] = 小計C57;
                        小計C57 = 0;
                        row["C58"] = 小計C58;
                        小計C58 = 0;
                        row["C85"] = 小計C85;
                        小計C85 = 0;
                        row["C59"] = 小計C59;
                        小計C59 = 0;
                        row["C60"] = 小計C60;
                        小計C60 = 0;
                        row["C61"] = 小計C61;
                        小計C61 = 0;
                        row["C62"] = 小計C62;
                        小計C62 = 0;
                        row["C63"] = 小計C63;
                        小計C63 = 0;
                        row["C64"] = 小計C64;
                        小計C64 = 0;
                        row["C65"] = 小計C65;
                        小計C65 = 0;
                        row["C66"] = 小計C66;
                        小計C66 = 0;
                        row["C67"] = 小計C67;
                        小計C67 = 0;
                        row["C68"] = 小計C68;
                        小計C68 = 0;
                        row["C69"] = 小計C69;
                        小計C69 = 0;
                        row["C70"] = 小計C70;
                        小計C70 = 0;
                        row["C71"] = 小計C71;
                        小計C71 = 0;
                        row["C72"] = 小計C72;
                        小計C72 = 0;
                        row["C73"] = 小計C73;
                        小計C73 = 0;
                        row["C74"] = 小計C74;
                        小計C74 = 0;
                    }

                    // EndEdit commits this row's edits before the next row in VIEWIDX order is
                    // read.
                    row.EndEdit();
                }

                // H16020_T_2_1_51 is the C59 total less the C85 total, floored at 0. It is
                // computed on the totals rather than summed from each row's C86, so it can differ
                // from that sum: per-row differences of +10,000 and -10,000 give a C86 sum of
                // 10,000 but a result of 0 here.
                D["H16020_T_2_1_51"].C = Utility.NegativeToZero( D["H16020_T_2_1_32"].C - D["H16020_T_2_1_50"].C );
            }
            catch ( Exception e )
            {
                // Any exception goes back to the caller. Rows processed before the failure keep
                // the values written to them.
                throw e;
            }
        }

        #region "フィールドクリア"
        /// <summary>
        /// ClearFields zeroes the form totals H16020_T_2_1_1 to _51 that Calculate fills, including
        /// _51, which is set after the loop. It must run before the row loop; otherwise each run
        /// would add onto the previous run's totals.
        /// </summary>
        private void ClearFields( DataManager D_ )
        {
            D_["H16020_T_2_1_1"].C = 0;
            D_["H16020_T_2_1_2"].C = 0;
            D_["H16020_T_2_1_3"].C = 0;
            D_["H16020_T_2_1_4"].C = 0;
            D_["H16020_T_2_1_5"].C = 0;
            D_["H16020_T_2_1_6"].C = 0;
            D_["H16020_T_2_1_7"].C = 0;
            D_["H16020_T_2_1_8"].C = 0;
            D_["H16020_T_2_1_9"].C = 0;
            D_["H16020_T_2_1_10"].C = 0;
            D_["H16020_T_2_1_11"].C = 0;
            D_["H16020_T_2_1_12"].C = 0;
            D_["H16020_T_2_1_13"].C = 0;
            D_["H16020_T_2_1_14"].C = 0;
            D_["H16020_T_2_1_49"].C = 0;
            D_["H16020_T_2_1_15"].C = 0;
            D_["H16020_T_2_1_16"].C = 0;
            D_["H16020_T_2_1_17"].C = 0;
            D_["H16020_T_2_1_18"].C = 0;
            D_["H16020_T_2_1_19"].C = 0;
            D_["H16020_T_2_1_20"].C = 0;
            D_["H16020_T_2_1_21"].C = 0;
            D_["H16020_T_2_1_22"].C = 0;
            D_["H16020_T_2_1_23"].C = 0;
            D_["H16020_T_2_1_24"].C = 0;
            D_["H16020_T_2_1_25"].C = 0;
            D_["H16020_T_2_1_26"].C = 0;
            D_["H16020_T_2_1_27"].C = 0;
            D_["H16020_T_2_1_28"].C = 0;
            D_["H16020_T_2_1_29"].C = 0;
            D_["H16020_T_2_1_30"].C = 0;
            D_["H16020_T_2_1_31"].C = 0;
            D_["H16020_T_2_1_50"].C = 0;
            D_["H16020_T_2_1_32"].C = 0;
            D_["H16020_T_2_1_51"].C = 0;
            D_["H16020_T_2_1_33"].C = 0;
            D_["H16020_T_2_1_34"].C = 0;
            D_["H16020_T_2_1_35"].C = 0;
            D_["H16020_T_2_1_36"].C = 0;
            D_["H16020_T_2_1_37"].C = 0;
            D_["H16020_T_2_1_38"].C = 0;
            D_["H16020_T_2_1_39"].C = 0;
            D_["H16020_T_2_1_40"].C = 0;
            D_["H16020_T_2_1_41"].C = 0;
            D_["H16020_T_2_1_42"].C = 0;
            D_["H16020_T_2_1_43"].C = 0;
            D_["H16020_T_2_1_44"].C = 0;
            D_["H16020_T_2_1_45"].C = 0;
            D_["H16020_T_2_1_46"].C = 0;
            D_["H16020_T_2_1_47"].C = 0;
            D_["H16020_T_2_1_48"].C = 0;
        }
        #endregion
    }
}
