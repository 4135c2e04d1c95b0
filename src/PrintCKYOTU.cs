/*
 * Registers one HojinDrawClass-derived draw object under the given id, adding no logic of its own
 * beyond what the base classes provide.
 */
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
	class PrintCKYOTU : PrintClass
	{
		public PrintCKYOTU( string id_, DataManager dm_ )
			: base( id_, dm_ )
		{
			drawClasses.Add( new DrawCKYOTU( id_, PrintHojin.PRINTDATADLL, dm_ ) );
		}

		private class DrawCKYOTU : HojinDrawClass
		{
			public DrawCKYOTU( string id_, string printdll_, DataManager dm_ )
				: base( id_, printdll_, dm_ )
			{
			}
		}
	}
}
