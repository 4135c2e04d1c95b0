/*
 * Binds the DataManager to D and sets HelpPage to HP_TABLE_C06500; the screen adds nothing else to
 * FormMDIBase.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>連結申告書別表四（②－１、②－２、②－４－１、②－６－２、②－７－１、</summary>
    public class Table_C06500 : FormMDIBase
    {
        public Table_C06500(DataManager dataManager_)
        {
            D = dataManager_;
            HelpPage = HojinHelp.HP_TABLE_C06500;
        }
    }
}
