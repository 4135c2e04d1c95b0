/*
 * Stores six independent flags, one for each sub-schedule of schedule 16 that can be selected.
 * Each flag starts false and is read and written through its matching property, with no checks and
 * no change notification.
 */
namespace Hand.Fendevio.Hojin37 {
	/// <summary>
	/// 法人所得37年度版用の別表選択状態を保持するクラス
	/// </summary>
	public class BeppyoSelectState {

		/// <summary>
		/// A new instance has all six flags false, so it means that no schedule is selected until a
		/// caller sets one.
		/// </summary>
		private bool beppyo161Checked = false;
		private bool beppyo162Checked = false;
		private bool beppyo164Checked = false;
		private bool beppyo166Checked = false;
		private bool beppyo167Checked = false;
		private bool beppyo168Checked = false;

		/// <summary>
		/// 別表十六（一）の選択状態
		/// </summary>
		public bool Beppyo161Checked {
			get { return this.beppyo161Checked; }
			set { this.beppyo161Checked = value; }
		}

		/// <summary>
		/// 別表十六（二）の選択状態
		/// </summary>
		public bool Beppyo162Checked {
			get { return this.beppyo162Checked; }
			set { this.beppyo162Checked = value; }
		}

		/// <summary>
		/// 別表十六（四）の選択状態
		/// </summary>
		public bool Beppyo164Checked {
			get { return this.beppyo164Checked; }
			set { this.beppyo164Checked = value; }
		}

		/// <summary>
		/// 別表十六（六）の選択状態
		/// </summary>
		public bool Beppyo166Checked {
			get { return this.beppyo166Checked; }
			set { this.beppyo166Checked = value; }
		}

		/// <summary>
		/// 別表十六（七）の選択状態
		/// </summary>
		public bool Beppyo167Checked {
			get { return this.beppyo167Checked; }
			set { this.beppyo167Checked = value; }
		}

		/// <summary>
		/// 別表十六（八）の選択状態
		/// </summary>
		public bool Beppyo168Checked {
			get { return this.beppyo168Checked; }
			set { this.beppyo168Checked = value; }
		}
	}
}
