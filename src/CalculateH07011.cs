/*
 * Recomputes derived columns on every row of the H070111 table in D.T. Era strings are turned into
 * era numbers, three text choices are mapped to numeric codes, and amount columns are summed and
 * combined. Each row is changed between BeginEdit and EndEdit. Columns C921..C925, C941..C945,
 * C701..C710 and C461..C470 are overwritten only where Utility.DataFieldInputCheck returns true.
 * Totals are taken after the columns they add, and C941..C945 read C921..C925, so the order of
 * steps matters.
 */
#region 名前空間
using System;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;
using System.Data;

#endregion

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// The class has no fields; all state lives in the DataRows it edits.
	/// </summary>
	class CalculateH07011 : ICalculate
	{
        public string FormName { get { return "H07011"; } }
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
				foreach (DataRow cs in D.T.Tables["H070111"].Rows)
				{
					cs.BeginEdit();
					// Each era-number column sits one below its string column: C3 from C4, then
					// every fifth column from C101 and from C301 for twenty entries (C101 from
					// C102 up to C196 from C197).
					cs["C3"] = Utility.GengoNo(cs["C4"].ToString());
					for (int i = 0; i <= 19; i++)
					{
						cs["C" + string.Format("{0}", 101 + 5 * i)] = Utility.GengoNo(cs["C" + string.Format("{0}", 102 + 5 * i)].ToString());
						cs["C" + string.Format("{0}", 301 + 5 * i)] = Utility.GengoNo(cs["C" + string.Format("{0}", 302 + 5 * i)].ToString());
					}
					cs["C14"] = Utility.GengoNo(cs["C15"].ToString());
					cs["C19"] = Utility.GengoNo(cs["C20"].ToString());
					for (int i = 0; i <= 19; i++)
					{
						// Twenty more pairs run from C501 to C596, and the next loop covers ten
						// pairs from C801 to C846.
						cs["C" + string.Format("{0}", 501 + 5 * i)] = Utility.GengoNo(cs["C" + string.Format("{0}", 502 + 5 * i)].ToString());
					}
					for (int i = 0; i <= 9; i++)
					{
						cs["C" + string.Format("{0}", 801 + 5 * i)] = Utility.GengoNo(cs["C" + string.Format("{0}", 802 + 5 * i)].ToString());
					}
					string p;
					p = cs["C2"].ToString();
					// Text that matches no case, including an empty cell, gives code 0.
					switch (p)
					{
						case "適格合併":
							cs["C1"] = 1;
							break;
						case "残余財産の確定":
							cs["C1"] = 2;
							break;
						default:
							cs["C1"] = 0;
							break;
					}
					p = cs["C10"].ToString();
					switch (p)
					{
						case "合併(適格)":
							cs["C9"] = 1;
							break;
						case "合併(非適格)":
							cs["C9"] = 2;
							break;
						case "残余財産の確定":
							cs["C9"] = 3;
							break;
						case "適格分割":
							cs["C9"] = 4;
							break;
						case "適格現物出資":
							cs["C9"] = 5;
							break;
						case "適格現物分配":
							cs["C9"] = 6;
							break;
						default:
							cs["C9"] = 0;
							break;
					}
					p = cs["C12"].ToString();
					switch (p)
					{
						case "被合併法人等":
							cs["C11"] = 1;
							break;
						case "当該法人":
							cs["C11"] = 2;
							break;
						default:
							cs["C11"] = 0;
							break;
					}
					// The direct (decimal) casts require each column to hold a decimal; a DBNull
					// or any other type throws InvalidCastException.
					cs["C869"] = (decimal)cs["C861"] + (decimal)cs["C862"] + (decimal)cs["C863"] + (decimal)cs["C864"] + (decimal)cs["C865"];
					cs["C889"] = (decimal)cs["C881"] + (decimal)cs["C882"] + (decimal)cs["C883"] + (decimal)cs["C884"] + (decimal)cs["C885"];
					cs["C909"] = (decimal)cs["C901"] + (decimal)cs["C902"] + (decimal)cs["C903"] + (decimal)cs["C904"] + (decimal)cs["C905"];
					for (int i = 921; i <= 925; i++)
					{
						if (Utility.DataFieldInputCheck(cs, "C" + string.Format("{0}", i)))
						{
							// Entries pair by position: C921 = C881 - C901, up to C925 = C885 -
							// C905.
							cs["C" + string.Format("{0}", i)] = ((decimal)cs["C" + string.Format("{0}", 881 + i - 921)]) - (decimal)cs["C" + string.Format("{0}", 901 + i - 921)];
						}
					}
					cs["C929"] = (decimal)cs["C921"] + (decimal)cs["C922"] + (decimal)cs["C923"] + (decimal)cs["C924"] + (decimal)cs["C925"];
					for (int i = 941; i <= 945; i++)
					{
						if (Utility.DataFieldInputCheck(cs, "C" + string.Format("{0}", i)))
						{
							// C941 = min(C861 - C871, C921), so C921..C925 must be computed first.
							// Example: C861 = 1000, C871 = 300 and C921 = 500 give 500.
							cs["C" + string.Format("{0}", i)] = Math.Min((decimal)cs["C" + string.Format("{0}", 861 + i - 941)] - (decimal)cs["C" + string.Format("{0}", 871 + i - 941)], (decimal)cs["C" + string.Format("{0}", 921 + i - 941)]);
						}
					}
					cs["C949"] = (decimal)cs["C941"] + (decimal)cs["C942"] + (decimal)cs["C943"] + (decimal)cs["C944"] + (decimal)cs["C945"];
					cs["C659"] = (decimal)cs["C641"] + (decimal)cs["C642"] + (decimal)cs["C643"] + (decimal)cs["C644"] + (decimal)cs["C645"] + (decimal)cs["C646"] + (decimal)cs["C647"] + (decimal)cs["C648"] + (decimal)cs["C649"] + (decimal)cs["C650"];
					cs["C679"] = (decimal)cs["C661"] + (decimal)cs["C662"] + (decimal)cs["C663"] + (decimal)cs["C664"] + (decimal)cs["C665"] + (decimal)cs["C666"] + (decimal)cs["C667"] + (decimal)cs["C668"] + (decimal)cs["C669"] + (decimal)cs["C670"];
					cs["C699"] = (decimal)cs["C681"] + (decimal)cs["C682"] + (decimal)cs["C683"] + (decimal)cs["C684"] + (decimal)cs["C685"] + (decimal)cs["C686"] + (decimal)cs["C687"] + (decimal)cs["C688"] + (decimal)cs["C689"] + (decimal)cs["C690"];
					for (int i = 701; i <= 710; i++)
					{
						if (Utility.DataFieldInputCheck(cs, "C" + string.Format("{0}", i)))
						{
							// C701 = min(C661, C681), and so on through C710.
							cs["C" + string.Format("{0}", i)] = Math.Min((decimal)cs["C" + string.Format("{0}", 661 + i - 701)], (decimal)cs["C" + string.Format("{0}", 681 + i - 701)]);
						}
					}
					cs["C719"] = (decimal)cs["C701"] + (decimal)cs["C702"] + (decimal)cs["C703"] + (decimal)cs["C704"] + (decimal)cs["C705"] + (decimal)cs["C706"] + (decimal)cs["C707"] + (decimal)cs["C708"] + (decimal)cs["C709"] + (decimal)cs["C710"];
					cs["C259"] = (decimal)cs["C241"] + (decimal)cs["C242"] + (decimal)cs["C243"] + (decimal)cs["C244"] + (decimal)cs["C245"] + (decimal)cs["C246"] + (decimal)cs["C247"] + (decimal)cs["C248"] + (decimal)cs["C249"] + (decimal)cs["C250"];
					cs["C459"] = (decimal)cs["C441"] + (decimal)cs["C442"] + (decimal)cs["C443"] + (decimal)cs["C444"] + (decimal)cs["C445"] + (decimal)cs["C446"] + (decimal)cs["C447"] + (decimal)cs["C448"] + (decimal)cs["C449"] + (decimal)cs["C450"];
					for (int i = 461; i <= 470; i++)
					{
						if (Utility.DataFieldInputCheck(cs, "C" + string.Format("{0}", i)))
						{
							// C461 = C241 + C441, through C470 = C250 + C450; C479 then totals the
							// ten results.
							cs["C" + string.Format("{0}", i)] = ((decimal)cs["C" + string.Format("{0}", 241 + i - 461)]) + (decimal)cs["C" + string.Format("{0}", 441 + i - 461)];
						}
					}
					cs["C479"] = (decimal)cs["C461"] + (decimal)cs["C462"] + (decimal)cs["C463"] + (decimal)cs["C464"] + (decimal)cs["C465"] + (decimal)cs["C466"] + (decimal)cs["C467"] + (decimal)cs["C468"] + (decimal)cs["C469"] + (decimal)cs["C470"];
					// Closes the edit opened for this row before moving to the next one.
					cs.EndEdit();
				}
			}
			catch (Exception QQ)
			{
				throw QQ;
			}
		}
    }
}
