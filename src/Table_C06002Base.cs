using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>都道府県別の画面の基底</summary>
    public class Table_C06002Base : TableWithKeyGrid
    {
        public Table_C06002Base(DataManager dataManager_) : base(dataManager_, "C06000")
        {
        }
    }
}
