/*
 * Prints the H06030 form through one draw class that hooks two callbacks. Zero links fields whose
 * 要素２ is 4 or 7 to another data-manager item in the same table and returns whether that item's C
 * value is non-zero. JokenPrint turns the text of two fields into percentage strings.
 */
using System;
using Hand.Fendevio.Lambda.Print;
using C = Hand.Fendevio.Lambda.Print.DrawClass;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    class PrintH06030 : Lambda.Print.PrintClass
    {
        public PrintH06030(string id_, Lambda.DataManager dm_)
            : base(id_, dm_)
		{
         drawClasses.Add(new DrawH06030(id_, PrintHojin.PRINTDATADLL, dm_));
        }

      class DrawH06030 : HojinDrawClass
      {
         public DrawH06030(string id_, string printdll_, Lambda.DataManager dm_)
             : base(id_, printdll_, dm_)
         {
            onJyokenZero += Zero;
            onJudgeJyoken += JokenPrint;
         }

         private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
         {
            // Only 要素２ values 4 and 7 are linked; for example a field with 要素１ 1, 要素２ 4 and 要素３ 2
            // checks the item whose 要素２ is 2 and 要素３ is 5, while 要素２ 7 with 要素３ 2 checks 要素２ 5 and
            // 要素３ 3. int.Parse throws on a non-numeric part.
            switch (int.Parse(fieldname_.要素２))
            {
               case 4:
                  return dm_[$"{fieldname_.タグ名}_T_{fieldname_.要素１}_{int.Parse(fieldname_.要素２)-2}_{int.Parse(fieldname_.要素３)+3}"].C != 0;
               case 7:
                  return dm_[$"{fieldname_.タグ名}_T_{fieldname_.要素１}_{int.Parse(fieldname_.要素２)-2}_{int.Parse(fieldname_.要素３)+1}"].C != 0;
               default:
                  return false;
            }
         }

         private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
         {
            switch (((FieldNameClass)outrec_.FieldName).ToString())
            {
               case "H06030_T_1_1_9":
               case "H06030_T_1_1_10":
                  // For example the text "12.0" becomes "12％".
                  outrec_.Text[0] = outrec_.Text[0].Replace(".0", "") + "％";
                  break;
               default:
                  break;
            }
         }

      }
   }
}
