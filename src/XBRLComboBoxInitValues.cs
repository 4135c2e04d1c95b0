/*
 * Initial string values for XBRL combo boxes, one public field each; in a default instance of this
 * struct every field is null.
 */
namespace Hand.Fendevio.Hojin37
{
	public struct XBRLComboBoxInitValues
	{
		public string Combo1_1_1;
		public string Combo1_1_2;

		public string Combo1_2_1;
		public string Combo1_2_2;
		public string Combo1_2_3;

		public string Combo1_3_1;
		public string Combo1_3_2;
		public string Combo1_3_3;
		public string Combo1_3_4;

		public string Combo2_1_1;
		public string Combo2_1_2;
		public string Combo2_1_3;
	}
}
