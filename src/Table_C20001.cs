/*
 * Key-grid form with a tax-rate import button docked at the top; clicking it runs ImportTaxRate on
 * the shared data and then redraws the grid.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Hojin37.TaxRateImport;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>市町村別の均等割額・法人税割の税率（C200001）と、その税率の取込み</summary>
    public class Table_C20001 : TableWithKeyGrid
    {
        private readonly Button _importTaxRateButton = new Button { Text = "税率取込", Dock = DockStyle.Top };

        /// <summary>
        /// The base also receives "C20000" along with the data manager; no help page is set here.
        /// </summary>
        public Table_C20001(DataManager dataManager_) : base(dataManager_, "C20000")
        {
            _importTaxRateButton.Click += (s, e) =>
            {
                ImportTaxRate.Execute(D, this);
                // Redrawing after the import lets the grid show whatever the import wrote into the
                // data.
                DBReDraw();
            };
            Controls.Add(_importTaxRateButton);
            // Sets the starting state once; after that the button changes only when
            // UpdateImportTaxRateButtonEnabled is called again.
            UpdateImportTaxRateButtonEnabled();
        }

        /// <summary>税率の取込みは eLTAX を利用するとき（K01000_T_1_1_40 が 1）だけ: 税率は市町村の地方公共団体コード（C401）で選ぶ</summary>
        public void UpdateImportTaxRateButtonEnabled()
        {
            _importTaxRateButton.Enabled = D["K01000_T_1_1_40"].I == 1;
        }
    }
}
