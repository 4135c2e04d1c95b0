// Stand-in for the framework's conversion runner (FormMainBase.FormKurikoshiShowProc): pick a saved return, convert it, save it as a new return.
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    public partial class FormMainBase
    {
        /// <summary>
        /// Carry-forward, amended and estimated returns: dlg_ (a FormKurikoshi) picks a saved return, which is opened as
        /// opening does, converted by proc_, named in pse_ and saved beside it as a new return that stays
        /// open. False when the user stops or the conversion fails (the return is then closed; its file is unchanged).
        /// </summary>
        public bool FormKurikoshiShowProc(Form dlg_, DataManager.ConvertProc proc_, string caption_, string helpNo_, DialogPropertyEdit pse_)
        {
            FormOpen picker = (FormOpen)dlg_;
            PrepareDataWindow(picker, helpNo_);
            picker.Text = caption_;
            if (picker.ShowDialog(this) != DialogResult.OK || !OpenDataFile(picker.FilePath)) return false;
            string source = _dataManager.FilePath;
            try
            {
                proc_(_dataManager);
                pse_.Text = caption_;
                pse_.Number = _dataManager["X_Number"].S;
                pse_.DataName = _dataManager[LambdaMainProperty.NameField].S;
                if (pse_.ShowDialog(this) != DialogResult.OK) throw new LambdaCancelException(caption_);
                _dataManager["X_Number"].SS = pse_.Number;
                _dataManager[LambdaMainProperty.NameField].SS = pse_.DataName;
            }
            catch (Exception ex)
            {
                IsDataAlive = false;
                _dataManager.NewData();
                if (!(ex is LambdaCancelException))
                    MessageManager.SimpleMessageShow(caption_, ex.Message, ex.ToString(), "", MessageIconType.ERROR);
                LoadMenuEx(true, true, true, true, true);
                return false;
            }
            _dataManager.Save(Path.Combine(Path.GetDirectoryName(source), Path.GetFileNameWithoutExtension(source) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + DataFileExtension));
            UCDataListRecentOpen.AddRecent(_dataManager.FilePath);
            LoadMenuEx(true, true, true, true, true);
            return true;
        }
    }
}
