/*
 * Prints a form whose drawer adds only a Zero handler on onJyokenZero. For a group of row fields,
 * Zero returns whether a companion field holds a nonzero C value; every other field gets false.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37 {
    class PrintH16100 : PrintClass {
        public PrintH16100(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.drawClasses.Add(new DrawH16100(id_, PrintHojin.PRINTDATADLL, dm_));
        }
        class DrawH16100 : HojinDrawClass {
            public DrawH16100(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_) {
                this.onJyokenZero += Zero;
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_) {

                switch (fieldname_.ToString()) {
                    case "H16100_T_1_1_13":
                    case "H16100_T_1_2_13":
                    case "H16100_T_1_3_13":
                    case "H16100_T_1_4_13":
                    case "H16100_T_1_5_13":
                        // The companion name is built from 要素２ of the field name, so each field
                        // ending 13 checks the matching entry ending 11; fields ending 16 check
                        // the entry ending 14 the same way.
                        return (dm_[string.Format("H16100_T_1_{0}_11", fieldname_.要素２)]).C != 0;
                    case "H16100_T_1_6_5":
                        return dm_[string.Format("H16100_T_1_{0}_3", fieldname_.要素２)].C != 0;
                    case "H16100_T_1_1_16":
                    case "H16100_T_1_2_16":
                    case "H16100_T_1_3_16":
                    case "H16100_T_1_4_16":
                    case "H16100_T_1_5_16":
                        return (dm_[string.Format("H16100_T_1_{0}_14", fieldname_.要素２)]).C != 0;
                    default:
                        return false;
                }


            }
        }
    }
}
