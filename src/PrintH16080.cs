/*
 * Adds one draw class for the H16080 sheet; its only callback, Zero, decides field 17 by a related
 * total.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Drawing;
//using Hand.Control;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 用紙ID：H16080 特定資産の譲渡等のあった場合の各種控除の特例適用に当たっての注意事項
    /// （特定の事業用資産の買換え及び譲渡の場合の長期譲渡所得の課税の特例）
    /// </summary>
    class PrintH16080 : PrintClass
    {
        public PrintH16080(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawH16080(id_, PrintHojin.PRINTDATADLL, dm_));
        }

        class DrawH16080 : HojinDrawClass
        {
            public DrawH16080(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += Zero;
            }

            /// <summary>
            /// Returns true only for fields whose 要素３ is "17", and then only when the total named
            /// タグ名_T_1_{要素２}_15 is non-zero; タグ名 H16080 with 要素２ 1 reads H16080_T_1_1_15.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                return (fieldname_.要素３ == "17" &&
                    dm_[string.Format("{0}_T_1_{1}_15", fieldname_.タグ名, fieldname_.要素２)].C != decimal.Zero);
            }
        }
    }
}
