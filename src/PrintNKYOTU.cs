using GenkaData37;
using MahoujinShared37;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Hojin37
{
	/// <summary>
	/// Registers one DrawClass-based layout for the given form id. It adds no hooks or paging, so
	/// base class behaviour alone decides the output.
	/// </summary>
	class PrintNKYOTU : PrintClass
	{
		public PrintNKYOTU(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			this.drawClasses.Add(new DrawNKYOTU(id_, PrintHojin.PRINTDATADLL, dm_));
		}

		class DrawNKYOTU : DrawClass
		{
			public DrawNKYOTU(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				return;
			}
		}
	}
}
