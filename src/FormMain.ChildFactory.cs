/*
 * Builds and prepares the child windows that the main menu opens inside the main form.
 * GetMdiChildInstance turns a screen id into a new form object, and every form it builds is given
 * the same _dataManager, so all screens read and write one shared store. A few ids pick their
 * class from values already held in that store. Only the forms for C20000 and C20001 get a handler
 * that refreshes the processing-select toolbar entry after they calculate. SettingMdiDialog then
 * names a form and hooks it to the main form's state handlers, message manager, icon, colour and
 * context menu.
 */
using System.Data;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Common;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Hojin37
{
    /// <summary>
    /// 法人メインメニュー
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        #region メソッド
        /// <summary>
        /// 画面起動
        /// </summary>
        /// <param name="id_">起動ファイルＩD</param>
        private FormMDIBase GetMdiChildInstance(string id_)
        {
            // Starts as null and stays null when no case label matches, because the switch has no
            // default branch. An unknown, misspelled or null id therefore comes back as null
            // rather than throwing, and a caller must test for null before it shows the form or
            // subscribes to it.
            FormMDIBase mdide = null;

            // Matching is an exact, case-sensitive comparison of the whole string, so "k01000" or
            // "K01000 " matches nothing. The compiler rejects a repeated case label, so adding an
            // id that is already listed fails to build. Because the labels are distinct constants,
            // their order in the switch does not change which branch runs.
            switch (id_)
            {
                case "K01000":				//	会社データ登録
                    // Each call creates a new instance, so opening the same id twice yields two
                    // separate form objects. All of them are handed the single _dataManager, so a
                    // value entered on one screen is in the same store that every other screen is
                    // given.
                    mdide = new Table_K01000(_dataManager);
                    break;
                case "KYOTEI":				//	共通データ登録
                    mdide = new Table_KYOTEI(_dataManager);
                    break;
                // KZKIHO and H06070 carry the same label text, but each id builds its own class.
                // Changing one of those classes does not change the other screen.
                case "KZKIHO":				//	税額計算
                    mdide = new Table_KZKIHO(_dataManager);
                    break;
                case "KZDAIA":				//	法定調書
                    mdide = new Table_KZDAIA(_dataManager);
                    break;
                case "KZKSA1":				//	税額集計表1
                    mdide = new Table_KZKSA1(_dataManager);
                    break;
                case "KZKSA2":				//	税額集計表2
                    mdide = new Table_KZKSA2(_dataManager);
                    break;
                case "MEMO00":              //  メモ
                    mdide = new Table_MEMO(_dataManager);
                    break;
                // From here the H-prefixed ids map one to one onto a class of the same name. They
                // take only the data manager and read no stored value to choose their class.
                case "H01011":				//	貸借対照表（Ａ）
                    mdide = new Table_H01011(_dataManager);
                    break;
                case "H01012":				//	貸借対照表（Ｂ）
                    mdide = new Table_H01012(_dataManager);
                    break;
                case "H01021":				//	貸借対照表科目内訳書（Ａ）
                    mdide = new Table_H01021(_dataManager);
                    break;
                case "H01022":				//	貸借対照表科目内訳書（Ｂ）
                    mdide = new Table_H01022(_dataManager);
                    break;
                case "H02000":				//	損益計算書
                    mdide = new Table_H02000(_dataManager);
                    break;
                case "H03010":				//	販売費及び一般管理費の内訳書
                    mdide = new Table_H03010(_dataManager);
                    break;
                case "H03011":				//	製造原価報告書
                    mdide = new Table_H03011(_dataManager);
                    break;
                case "H04000":				//	勘定科目内訳書
                    mdide = new Table_H04000(_dataManager);
                    break;
                case "H05010":				//	受取利息配当金等の内訳書
                    mdide = new Table_H05010(_dataManager);
                    break;
                case "H05020":				//	支払利子割引料等の内訳書
                    mdide = new Table_H05020(_dataManager);
                    break;
                // The H060xx to H065xx ids below form one family of sales and purchase breakdown
                // screens. Each variant is its own class, so a change to one layout does not
                // affect its siblings.
                case "H06013":				//	売上（収入）金額・仕入金額の内訳素（医療等）
                    mdide = new Table_H06013(_dataManager);
                    break;
                case "H06020":				//	売上（収入）金額・仕入金額の内訳素（建設）
                    mdide = new Table_H06020(_dataManager);
                    break;
                case "H06023":				//	売上（収入）金額・仕入金額の内訳素（運輸通信）
                    mdide = new Table_H06023(_dataManager);
                    break;
                case "H06024":				//	売上（収入）金額・仕入金額の内訳素（金融保険）
                    mdide = new Table_H06024(_dataManager);
                    break;
                case "H06025":				//	売上（収入）金額・仕入金額の内訳素（不動産）
                    mdide = new Table_H06025(_dataManager);
                    break;
                case "H06022":				//	売上（収入）金額・仕入金額の内訳素（人材ｻｰﾋﾞｽ）
                    mdide = new Table_H06022(_dataManager);
                    break;
                case "H06030":				//	売上（収入）金額・仕入金額の内訳素（農林水産鉱業）
                    mdide = new Table_H06030(_dataManager);
                    break;
                case "H06031":				//	売上（収入）金額・仕入金額の内訳素（飲食店業）
                    mdide = new Table_H06031(_dataManager);
                    break;
                case "H06040":				//	売上（収入）金額・仕入金額の内訳素（卸・小売業/店舗販売）
                    mdide = new Table_H06040(_dataManager);
                    break;
                case "H06043":				//	売上（収入）金額・仕入金額の内訳素（卸・小売業/無店舗販売）
                    mdide = new Table_H06043(_dataManager);
                    break;
                case "H06042":				//	売上（収入）金額・仕入金額の内訳素（農林水産物直売業）
                    mdide = new Table_H06042(_dataManager);
                    break;
                case "H06052":				//	売上（収入）金額・仕入金額の内訳素（食肉小売業）
                    mdide = new Table_H06052(_dataManager);
                    break;
                case "H06580":				//	売上（収入）金額・仕入金額の内訳素（料亭・バー・キャバレー）
                    mdide = new Table_H06580(_dataManager);
                    break;
                case "H06581":				//	売上（収入）金額・仕入金額の内訳素（料亭・バー・キャバレー）チェックシ
                    mdide = new Table_H06581(_dataManager);
                    break;
                case "H06290":				//	売上（収入）金額・仕入金額の内訳素（その他）
                    mdide = new Table_H06290(_dataManager);
                    break;
                case "H06060":				//	売上（収入）金額・仕入金額の内訳素（各項目）
                    mdide = new Table_H06060(_dataManager);
                    break;
                // This id shares its label text with KZKIHO above but builds a different class, so
                // the two ids open two different screens.
                case "H06070":				//	税額計算
                    mdide = new Table_H06070(_dataManager);
                    break;
                case "H06261":				//	確定申告書（一般）第二表（２／２）
                    mdide = new Table_H06261(_dataManager);
                    break;
                case "H06170":				//	青色申告特別控除計算書
                    mdide = new Table_H06170(_dataManager);
                    break;
                case "H06520":				//	決算の確定の日等
                    mdide = new Table_H06520(_dataManager);
                    break;
                // H06340 and H06370 each have a matching follow-up screen, H06510 and H06511
                // below. The switch builds each one on its own and does not open either partner.
                case "H06340":              //  個別一括評価金銭債権に係る貸倒引当金の計算書【個別評価金銭債権】
                    mdide = new Table_H06340(_dataManager);
                    break;
                case "H06350":              //  個別一括評価金銭債権に係る貸倒引当金の計算書【一括評価金銭債権】
                    mdide = new Table_H06350(_dataManager);
                    break;
                case "H06370":              //  一括評価金銭債権に係る貸倒引当金の計算書
                    mdide = new Table_H06370(_dataManager);
                    break;
                case "H06510":				//	貸倒引当金の計算に関する明細書・繰入率等※H06340用
                    mdide = new Table_H06510(_dataManager);
                    break;
                case "H06511":				//	貸倒引当金の計算に関する明細書・繰入率等※H06370用
                    mdide = new Table_H06511(_dataManager);
                    break;
                case "H06390":              //  特別償却準備金
                    mdide = new Table_H06390(_dataManager);
                    break;
                case "H06180":              //  繰戻額等の計算書（特別償却準備金）
                    mdide = new Table_H06180(_dataManager);
                    break;
                case "H06256":              //  給与等の支給額が増加した場合の特別控除額等
                    mdide = new Table_H06256(_dataManager);
                    break;
                case "H06600":              //  教育訓練費の額に係る税額控除に関する明細書
                    mdide = new Table_H06600(_dataManager);
                    break;
                case "H06601":              //	控除税額（教育訓練費）
                    mdide = new Table_H06601(_dataManager);
                    break;
                case "H06602":              //	翌期へ移越す控除額（教育訓練費）
                    mdide = new Table_H06602(_dataManager);
                    break;
                case "H06270":              //  法人税額計算
                    mdide = new Table_H06270(_dataManager);
                    break;
                case "H07010":				//	受取報酬料金等内訳書
                    mdide = new Table_H07010(_dataManager);
                    break;
                case "H07015":				//	支払報酬料金等内訳書
                    mdide = new Table_H07015(_dataManager);
                    break;
                case "H07020":				//	役員給与明細書
                    mdide = new Table_H07020(_dataManager);
                    break;
                case "H07030":				//	役員報酬手当等及び人件費の内訳書
                    mdide = new Table_H07030(_dataManager);
                    break;
                case "H08000":				//	事業概況説明書
                    mdide = new Table_H08000(_dataManager);
                    break;
                case "H08020":				//	役員(':役員給与等：前年and当年')明細書
                    mdide = new Table_H08020(_dataManager);
                    break;
                case "H10070":				//  株主等資本等変動計算書
                    mdide = new Table_H10070(_dataManager);
                    break;
                case "H11010":				//	利子等の支払明細書
                    mdide = new Table_H11010(_dataManager);
                    break;
                case "H11012":				//	利子等の支払調書総括表
                    mdide = new Table_H11012(_dataManager);
                    break;
                case "H11020":				//	配当等の支払明細書
                    mdide = new Table_H11020(_dataManager);
                    break;
                case "H14020":				//	源泉所得税の（':特別徴収税額':）納付書
                    mdide = new Table_H14020(_dataManager);
                    break;
                case "H14040":				//	源泉所得税及び再登特別所得税の（':徴収猶予':）申請書
                    mdide = new Table_H14040(_dataManager);
                    break;
                // H10050 further down carries the same label text, but it builds Table_H10050
                // rather than this class. The two ids are not aliases of each other.
                case "H15000":				//	固定資産台帳
                    mdide = new Table_H15000(_dataManager);
                    break;
                case "H16010":				//	外国税額控除額の計算書
                    mdide = new Table_H16010(_dataManager);
                    break;
                case "H16020":				//	上記③欄の租税の額の計算明細書
                    mdide = new Table_H16020(_dataManager);
                    break;
                case "H16040":				//	所得の金額の計算に関する明細書
                    mdide = new Table_H16040(_dataManager);
                    break;
                case "H16060":				//	所得税額の控除額の計算に関する明細書
                    mdide = new Table_H16060(_dataManager);
                    break;
                case "H16070":				//	事業税の損金算入額の計算に関する明細書
                    mdide = new Table_H16070(_dataManager);
                    break;
                case "H16080":				//	法人税・地方法人税及び都道府県・市町村民税の損金算入額の計算に関する明細書
                    mdide = new Table_H16080(_dataManager);
                    break;
                case "H16090":				//	地方法人特別税及び地方法人税の損金算入額等の計算明細書
                    mdide = new Table_H16090(_dataManager);
                    break;
                case "H16100":				//	法人事業概況説明書（2／2）
                    mdide = new Table_H16100(_dataManager);
                    break;
                case "H18000":				//	申請書総括表
                    mdide = new Table_H18000(_dataManager);
                    break;
                case "HKANPU":				//	還付請求書
                    mdide = new Table_HKANPU(_dataManager);
                    break;
                case "HSINS1":				//	「外国法人・内国法人の区分」の見直しに伴う法人設立届出書別表
                    mdide = new Table_HSINS1(_dataManager);
                    break;
                case "HSINS2":				//	法人設立届出書（参考書式）
                    mdide = new Table_HSINS2(_dataManager);
                    break;
                case "HKURIM":				//	繰戻し還付届出書
                    mdide = new Table_HKURIM(_dataManager);
                    break;
                case "HSONSI":				//	欠損金の繰戻しによる還付に係る特例の不適用選択届出書
                    mdide = new Table_HSONSI(_dataManager);
                    break;
                case "HSAIGA":				//	災害損失の繰戻しによる還付請求書
                    mdide = new Table_HSAIGA(_dataManager);
                    break;
                case "HSAIEK":				//	災害損失欠損金の損金算入に関する届出書
                    mdide = new Table_HSAIEK(_dataManager);
                    break;
                case "HTEKIY":				//	租税特別措置法の適用額に関する明細書
                    mdide = new Table_HTEKIY(_dataManager);
                    break;
                case "HT0034":				//	申告期限延長の届出書
                    mdide = new Table_HT0034(_dataManager);
                    break;

                // The cases after this blank line are still in the same switch. The gap only
                // groups them visually and has no effect on which branch matches.
                case "H05011":				//	その他の内訳書
                    mdide = new Table_H05011(_dataManager);
                    break;
                case "H06590":				//	売上（収入）金額・仕入金額の内訳書（修正申告書）
                    mdide = new Table_H06590(_dataManager);
                    break;
                case "H06560":				//	売上（収入）金額・仕入金額の内訳書（国際電話）
                    mdide = new Table_H06560(_dataManager);
                    break;
                case "H06570":				//	売上（収入）金額・仕入金額の内訳書（和歌山県）
                    mdide = new Table_H06570(_dataManager);
                    break;
                case "H07011":				//	受取報酬料金等内訳書
                    mdide = new Table_H07011(_dataManager);
                    break;
                case "H08030":				//	資本関係書類
                    // H08030 and H08031 share the Table_H08030 class and differ only in the two
                    // extra constructor arguments. Here they are 451 and an empty string. A change
                    // to that constructor's signature or meaning affects both screens, and both
                    // call sites must be edited together.
                    mdide = new Table_H08030(_dataManager, 451, "");
                    break;
                case "H08031":				//	資本関係書類別表１
                    // The same class as H08030 above, built with 452 and a non-empty second
                    // string. This is the only place that distinguishes the two screens.
                    mdide = new Table_H08030(_dataManager, 452, "H08030_D_1_C24");
                    break;
                case "H09020":				//  特定同族会社の特別税率の適用に係る留保金額の計算に関する明細書
                    mdide = new Table_H09020(_dataManager);
                    break;
                case "H10110":				//	令和二年分以降用の株主資本等変動計算書
                    mdide = new Table_H10110(_dataManager);
                    break;
                case "H10050":				//	固定資産台帳
                    mdide = new Table_H10050(_dataManager);
                    break;
                case "H10051":				//	繰延資産台帳
                    mdide = new Table_H10051(_dataManager);
                    break;
                case "H10060":				//	固定資産売却損益計算書
                    mdide = new Table_H10060(_dataManager);
                    break;
                case "H10061":				//	少額資産・特定事業用資産等売老損益集計表
                    mdide = new Table_H10061(_dataManager);
                    break;
                case "H10080":				//	リース取得資産台帳
                    mdide = new Table_H10080(_dataManager);
                    break;
                case "H10081":				//	リース取得資産台帳（取得価額の合計額）
                    mdide = new Table_H10081(_dataManager);
                    break;
                case "H12010":				//	特別税率非該当法人の法人事業概況説明書
                    mdide = new Table_H12010(_dataManager);
                    break;
                case "H12020":				//	中間申告書（指導顧問）
                    mdide = new Table_H12020(_dataManager);
                    break;
                case "H12060":				//	中間申告予定申告書
                    mdide = new Table_H12060(_dataManager);
                    break;
                case "H12100":				//	再評価による調整金・再評価税
                    mdide = new Table_H12100(_dataManager);
                    break;
                case "H12130":				//	総合特別区域における課税の特例に係る課税標準の特別控除額の計算書
                    mdide = new Table_H12130(_dataManager);
                    break;
                case "H13010":				//	報酬･料金の支払明細書
                    mdide = new Table_H13010(_dataManager);
                    break;
                case "H13020":				//	報酬･料金の支払調書
                    mdide = new Table_H13020(_dataManager);
                    break;
                case "H13030":				//	不動産の使用料等の支払調書
                    mdide = new Table_H13030(_dataManager);
                    break;
                case "H13040":				//	不動産の譲受けの対価等の支払調書
                    mdide = new Table_H13040(_dataManager);
                    break;
                case "H13050":				//	不動産等の譲渡対価の受領者の情報
                    mdide = new Table_H13050(_dataManager);
                    break;
                case "H14030":				//	源泉徴収票
                    mdide = new Table_H14030(_dataManager);
                    break;
                case "H14050":				//	事業所得等に係る臨時所得の平均課税の計算書（質問検査権）
                    mdide = new Table_H14050(_dataManager);
                    break;
                case "H16110":				//	外国関係会社に係る所得の課税（いわゆるタックス・ヘイブン対策税制）に関する明細書
                    mdide = new Table_H16110(_dataManager);
                    break;
                case "H17100":				//	新旧対照表（連結納税）
                    mdide = new Table_H17100(_dataManager);
                    break;
                case "H17101":				//	申告書別表添付書類一覧表（連結納税）
                    mdide = new Table_H17101(_dataManager);
                    break;
                case "H17203":				//	連結事業概況説明書
                    mdide = new Table_H17203(_dataManager);
                    break;
                case "H17204":				//	（別表4）扶養にかかる事項（B）
                    mdide = new Table_H17204(_dataManager);
                    break;
                case "H17205":				//	（別表4）繰下げ納付の届出の適用額の明細書
                    mdide = new Table_H17205(_dataManager);
                    break;
                case "H17206":				//	（参考）財産及び債務の明細書
                    mdide = new Table_H17206(_dataManager);
                    break;
                case "H17207":				//	異常所得又は回避所得に係る計算明細書
                    mdide = new Table_H17207(_dataManager);
                    break;
                case "H17208":				//	（特例）残存耐用年数に関する付表
                    mdide = new Table_H17208(_dataManager);
                    break;
                case "H17209":				//	（特例）国外所得基因税額控除等規定の判定に係る計算明細書
                    mdide = new Table_H17209(_dataManager);
                    break;

                // The H173xx ids each map to a class of their own name. They read no stored value,
                // so the screen chosen never depends on the current data.
                case "H17305":				//	外国税額控除額の計算書（別表6(3)）
                    mdide = new Table_H17305(_dataManager);
                    break;
                case "H17306":				//	上記③欄の租税の額の計算明細書（別表6（4））
                    mdide = new Table_H17306(_dataManager);
                    break;
                case "H17307":				//	欠損金額等に関する明細書（別表7（1))
                    mdide = new Table_H17307(_dataManager);
                    break;
                case "H17308":				//	当期欠損金の繰戻しによる還付請求書（別表7（3））
                    mdide = new Table_H17308(_dataManager);
                    break;
                case "H17310":				//	特別税額控除額の計算に関する付表（別表7（5
                    mdide = new Table_H17310(_dataManager);
                    break;
                case "H17311":				//	所属金の繰戻しによる還付に係る特例の不適用選択届出書
                    mdide = new Table_H17311(_dataManager);
                    break;
                case "H17312":				//	受取配当等の益金不算入に関する明細書（別表8（1)の付表）
                    mdide = new Table_H17312(_dataManager);
                    break;
                case "H17313":				//	特別勘定の経理をした金額の損金算入に関する付表（別表8（2）の付表）
                    mdide = new Table_H17313(_dataManager);
                    break;
                case "H17315":				//	寄附金の損金不算入額の計算に関する付表（別表9(1））
                    mdide = new Table_H17315(_dataManager);
                    break;
                case "H17316":				//	組合等損失額の損金不算入額の計算に関する付表（別表9(2)）
                    mdide = new Table_H17316(_dataManager);
                    break;
                case "H17317":				//	貸倒引当金の損金不算入額の計算に関する付表（別表10(4))
                    mdide = new Table_H17317(_dataManager);
                    break;
                case "H17318":				//	返品調整引当金の損金不算入額の計算に関する付表（別表10(7）)
                    mdide = new Table_H17318(_dataManager);
                    break;
                case "H17319":				//	損害保険料の負金不算入額の計算に関する付表（別表10(8)）
                    mdide = new Table_H17319(_dataManager);
                    break;
                case "H17320":				//	退職給与引当金調書（別表10(10)(11)）
                    mdide = new Table_H17320(_dataManager);
                    break;
                case "H17321":				//	貸倒れ等による損金額の計算（別表10(14)）
                    mdide = new Table_H17321(_dataManager);
                    break;
                case "H17322":				//	通算子法人に対する寄附金の損金不算入額等の計算に関する明細書（別表14（10）)
                    mdide = new Table_H17322(_dataManager);
                    break;
                case "H17040":				//	欠損金の損金算入等に関する明細書(連結)
                    mdide = new Table_H17040(_dataManager);
                    break;
                case "HSOSHI":				//	組織再編税制関連書類総括表
                    mdide = new Table_HSOSHI(_dataManager);
                    break;

                case "HTKTEI":				//	欠損金の損金算入に関する届出書（令和4年以降）
                    mdide = new Table_HTKTEI(_dataManager);
                    break;
                    
                //	共通
                //--連結情報
                case "CKYOTU":              //	連結納税基本情報（共通）
                    // Chooses between two classes from a value held in the shared store. Only a
                    // value of exactly 3 gives Table_CKYOTU_1, and every other value, including 0,
                    // gives Table_CKYOTU_0. For example, a stored 2 opens Table_CKYOTU_0. The
                    // choice is made once at construction, so changing the stored value later does
                    // not swap a form that is already open.
                    if (_dataManager[(object)"X_SHINKOKUKBNkubunCD"].I == 3)
                        mdide = new Table_CKYOTU_1(_dataManager);
                    else
                        mdide = new Table_CKYOTU_0(_dataManager);
                    break;
                case "CJIGYO":              //	連結納税事業情報（通常申告書①）
                    // The outer test asks whether the K01000_T_1_1_40 entry equals decimal.One
                    // exactly. When it does, the inner switch picks from classes 3, 4, 5, 8 and 9.
                    // Otherwise it picks from classes 0, 1, 2, 6 and 7. Both branches read the
                    // same CKYOTU_T_3_1_2 entry, so two stored values together decide which of ten
                    // classes opens.
                    if (_dataManager[(object)"K01000_T_1_1_40"].C == decimal.One)
                    {
                        // Codes 1 to 4 each name one class, and every other value falls to the
                        // default. With the outer value equal to one, a code of 2 opens
                        // Table_CJIGYO_5, while a code of 0 or 7 opens Table_CJIGYO_3.
                        switch (_dataManager[(object)"CKYOTU_T_3_1_2"].I)           // 申告区分
                        {
                            case 1:
                                mdide = new Table_CJIGYO_4(_dataManager);    // 中間申告
                                break;
                            case 2:
                                mdide = new Table_CJIGYO_5(_dataManager);    // 期中単体申告
                                break;
                            case 3:
                                mdide = new Table_CJIGYO_8(_dataManager);    // 修正申告
                                break;
                            case 4:
                                mdide = new Table_CJIGYO_9(_dataManager);    // 更正申告
                                break;
                            default:
                                mdide = new Table_CJIGYO_3(_dataManager);    // 確定申告
                                break;
                        }

                    }
                    else
                    {
                        // The same codes map onto the other family. For example, a code of 2 opens
                        // Table_CJIGYO_2, and anything outside 1 to 4 opens Table_CJIGYO_0. Keep
                        // the two inner switches in step when a new code is added, or one family
                        // will send that code to its default class.
                        switch (_dataManager[(object)"CKYOTU_T_3_1_2"].I)           // 申告区分
                        {
                            case 1:
                                mdide = new Table_CJIGYO_1(_dataManager);    // 中間申告
                                break;
                            case 2:
                                mdide = new Table_CJIGYO_2(_dataManager);    // 期中単体申告
                                break;
                            case 3:
                                mdide = new Table_CJIGYO_6(_dataManager);    // 修正申告
                                break;
                            case 4:
                                mdide = new Table_CJIGYO_7(_dataManager);    // 更正申告
                                break;
                            default:
                                mdide = new Table_CJIGYO_0(_dataManager);    // 確定申告
                                break;
                        }
                    }
                    // This break ends the CJIGYO case after the nested if and switch. Each inner
                    // branch has already assigned mdide, so this id never returns null.
                    break;
                // The C06xxx ids from here on map one to one onto classes of the same name and
                // take only the data manager.
                case "C06002":              //	勘定科目割合連結集計表（①－１）
                    mdide = new Table_C06002(_dataManager);
                    break;
                case "C06004":              //	連結精算表(単体用）(④－６、２－１、２－１－２、２－２セット）
                    mdide = new Table_C06004(_dataManager);
                    break;
                case "C06006":              //	連結精算表（単体用）('０４／’３２改正用）(④－６、２－１、２－１－２、２－２セット）
                    mdide = new Table_C06006(_dataManager);
                    break;
                case "C06003":              //	連結精算表(単体用)（④－６、２－１、２－２セット）
                    mdide = new Table_C06003(_dataManager);
                    break;
                case "C06005":              //	連結精算表(単体用)('０４／’３２改正用）(④－６、２－１、２－２セット）
                    mdide = new Table_C06005(_dataManager);
                    break;

                case "C06011":              //	連結ｸﾞﾙｰﾌﾟ納税額等の計算書（通算税効果額の配賦に関する明細書）
                    mdide = new Table_C06011(_dataManager);
                    break;
                case "C06100":              //	連結申告書別表四（②－１）
                    mdide = new Table_C06100(_dataManager);
                    break;
                case "C06101":              //	連結申告書別表四('０４／’３２改正用）(②－１）
                    mdide = new Table_C06101(_dataManager);
                    break;
                case "C06102":              //	連結申告書別表四（②－１、②－２セット）
                    mdide = new Table_C06102(_dataManager);
                    break;
                case "C06110":              //	連結申告書別表四（参考様式）（②－１）
                    mdide = new Table_C06110(_dataManager);
                    break;
                case "C06111":              //	連結申告書別表四（参考様式）('０４／’３２改正用）(②－１）
                    mdide = new Table_C06111(_dataManager);
                    break;
                case "C06112":              //	連結申告書別表四（参考様式）（②－１、②－２セット）
                    mdide = new Table_C06112(_dataManager);
                    break;

                // C20230 further down also builds Table_C06230, so this class serves two menu ids.
                case "C06230":              //	連結申告書別表[（':４（一）':）改正前ver.（':４の（一）':）]（②－４－１
                    mdide = new Table_C06230(_dataManager);
                    break;
                case "C06430":              //	連結申告書別表（':１０の（一）:'）造作（②－１０－２）
                    mdide = new Table_C06430(_dataManager);
                    break;
                case "C06500":              //	連結申告書別表四（②－１、②－２、②－４－１、②－６－２、②－７－１、
                    mdide = new Table_C06500(_dataManager);
                    break;
                case "C06501":              //	連結申告書別表四('０３／’３２改正用）
                    mdide = new Table_C06501(_dataManager);
                    break;
                case "C06502":              //	連結申告書別表四（②－１、②－２、②－９－２、②－１０－１、②－１４）
                    mdide = new Table_C06502(_dataManager);
                    break;
                //--欠損金額等に関する明細書（②－７－１セット）
                case "C06520":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06520(_dataManager);
                    break;
                case "C06521":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06521(_dataManager);
                    break;
                case "C06526":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06526(_dataManager);
                    break;
                case "C06522":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06522(_dataManager);
                    break;
                case "C06525":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06525(_dataManager);
                    break;
                case "C06527":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06527(_dataManager);
                    break;
                case "C06523":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06523(_dataManager);
                    break;
                case "C06524":              //	欠損金額等に関する明細書（②－７－１）
                    mdide = new Table_C06524(_dataManager);
                    break;
                //--青色申告特別控除計算書（②－７－１、②－７－２セット）
                case "C06530":              //	青色申告特別控除計算書（②－７－１、②－７－２）
                    mdide = new Table_C06530(_dataManager);
                    break;
                case "C06531":              //	青色申告特別控除計算書（②－７－１、②－７－２）
                    mdide = new Table_C06531(_dataManager);
                    break;
                case "C06534":              //	青色申告特別控除計算書（②－７－１、②－７－２）
                    mdide = new Table_C06534(_dataManager);
                    break;
                case "C06532":              //	青色申告特別控除計算書（②－７－１、②－７－２）
                    mdide = new Table_C06532(_dataManager);
                    break;
                case "C06533":              //	青色申告特別控除計算書（②－７－１、②－７－２）
                    mdide = new Table_C06533(_dataManager);
                    break;
                case "C06535":              //	青色申告特別控除計算書（②－７－１、②－７－２）
                    mdide = new Table_C06535(_dataManager);
                    break;
                //--その他セット（②－７－１）
                case "C06540":              //	その他
                    mdide = new Table_C06540(_dataManager);
                    break;
                case "C06541":              //	その他
                    mdide = new Table_C06541(_dataManager);
                    break;
                case "C06542":              //	その他
                    mdide = new Table_C06542(_dataManager);
                    break;
                //--対象展開連結損金額の計算に関する明細書（②－９－１）
                case "C06550":              //	対象展開連結損金額の計算に関する明細書（②－９－１）
                    mdide = new Table_C06550(_dataManager);
                    break;
                case "C06551":              //	対象展開連結損金額の計算に関する明細書（②－９－１）
                    mdide = new Table_C06551(_dataManager);
                    break;
                case "C06552":              //	対象展開連結損金額の計算に関する明細書（②－９－１）
                    mdide = new Table_C06552(_dataManager);
                    break;
                //--教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）セット
                case "C06565":              //	教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）
                    mdide = new Table_C06565(_dataManager);
                    break;
                case "C06561":              //	教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）
                    mdide = new Table_C06561(_dataManager);
                    break;
                case "C06566":              //	教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）
                    mdide = new Table_C06566(_dataManager);
                    break;
                case "C06562":              //	教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）
                    mdide = new Table_C06562(_dataManager);
                    break;
                case "C06567":              //	教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）
                    mdide = new Table_C06567(_dataManager);
                    break;
                case "C06563":              //	教育訓練費の額に係る税額控除に関する明細書（②－１４（特別税額控除額の計算に関する付表）の付表）
                    mdide = new Table_C06563(_dataManager);
                    break;

                // C06601 to C06605 all carry one label and differ only in the class they create.
                case "C06600":              //	連結控除税額（②－１４－１）
                    mdide = new Table_C06600(_dataManager);
                    break;
                case "C06602":              //	連結翌期へ移越す額（②－１４－１）
                    mdide = new Table_C06602(_dataManager);
                    break;
                case "C06601":              //	連結翌期へ移越す額（②－１４－１）
                    mdide = new Table_C06601(_dataManager);
                    break;
                case "C06603":              //	連結翌期へ移越す額（②－１４－１）
                    mdide = new Table_C06603(_dataManager);
                    break;
                case "C06604":              //	連結翌期へ移越す額（②－１４－１）
                    mdide = new Table_C06604(_dataManager);
                    break;
                case "C06605":              //	連結翌期へ移越す額（②－１４－１）
                    mdide = new Table_C06605(_dataManager);
                    break;

                // C06900 and C06902 share a label and C06901 and C06903 are numbered variants.
                // Each of the four still opens a different class.
                case "C06900":              //	連結税額計算（②－２７）
                    mdide = new Table_C06900(_dataManager);
                    break;
                case "C06901":              //	連結税額計算（②－２７－２）
                    mdide = new Table_C06901(_dataManager);
                    break;
                case "C06902":              //	連結税額計算（②－２７）
                    mdide = new Table_C06902(_dataManager);
                    break;
                case "C06903":              //	連結税額計算（②－２７－４）
                    mdide = new Table_C06903(_dataManager);
                    break;
                

                //--連結納税基本情報
                case "C06120":              //	連結納税基本情報（通常）
                    // Here the C06120 and C06121 ids each open their own class, with no stored
                    // value checked.
                    mdide = new Table_C06120(_dataManager);
                    break;
                case "C06121":              //	連結納税基本情報（':（2-30）連結みなし申告が生じている法人あり:'）
                    mdide = new Table_C06121(_dataManager);
                    break;


                case "C06140":              // 改正対応連結納税基本情報
                    mdide = new Table_C06140(_dataManager);
                    break;

                case "C07001":              //	勘定科目合計連結集計表（①－１）
                    mdide = new Table_C07001(_dataManager);
                    break;
                case "C07002":              // 法人税の所得金額に対する税額（②－２７）
                    mdide = new Table_C07002(_dataManager);
                    break;
                case "C07003":              // 改正対応連結納税基本情報
                    mdide = new Table_C07003(_dataManager);
                    break;
                /// 連結税額計算（②－２７）
                case "C07100":
                    mdide = new Table_C07100(_dataManager);
                    break;
                /// 連結税額計算（②－２７－２）
                case "C07101":
                    mdide = new Table_C07101(_dataManager);
                    break;
                /// 連結納税損金経理要控除法人税額
                case "C07200":
                    mdide = new Table_C07200(_dataManager);
                    break;
                /// 法人税扶養控除額
                case "C07201":
                    mdide = new Table_C07201(_dataManager);
                    break;
                /// 繰下給付の適用額の明細書
                case "C07210":
                // C07210 and C20410 are stacked labels that fall into one constructor call. Both
                // ids open the same Table_C07210 class and cannot be told apart by the form that
                // results.
                case "C20410":
                    mdide = new Table_C07210(_dataManager);
                    break;
                /// 財産の明細及び債務の明細
                case "C07220":
                    mdide = new Table_C07220(_dataManager);
                    break;
                /// 復興特別法人税額の内訳明細書
                case "C07300":
                    mdide = new Table_C07300(_dataManager);
                    break;

                case "C10000":				//	当期欠損金の明細
                    // The test here is the reverse of the CJIGYO one above. When the entry is
                    // anything but exactly one, this id's own class opens. When it equals one, the
                    // shared Table_C10002 opens. With a stored 0, C10000 opens Table_C10000, but
                    // with a stored 1 both C10000 and C10001 open Table_C10002.
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C10000(_dataManager);
                    else
                        mdide = new Table_C10002(_dataManager);
                    break;
                case "C10001":				//	当期欠損金の明細（２）
                    // The same rule as C10000. When the entry equals one, C10000 and C10001 both
                    // give a Table_C10002 instance.
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C10001(_dataManager);
                    else
                        mdide = new Table_C10002(_dataManager);
                    break;
                case "C10003":				//	雑損控除額の計算
                    // C10003 and C10004 share Table_C10005 in the equal-to-one case, in the same
                    // way as the pair above.
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C10003(_dataManager);
                    else
                        mdide = new Table_C10005(_dataManager);
                    break;
                case "C10004":				//	雑損控除額の計算（２）
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C10004(_dataManager);
                    else
                        mdide = new Table_C10005(_dataManager);
                    break;
                case "C10006":				//	外国税額控除額の計算書（別表６（３））
                    // C10006 and C10007 share Table_C10008 when the entry equals one, and
                    // otherwise each opens its own class.
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C10006(_dataManager);
                    else
                        mdide = new Table_C10008(_dataManager);
                    break;
                case "C10007":				//	上記③欄の租税（外国法人税）の額の計算明細書（別表６（４））
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C10007(_dataManager);
                    else
                        mdide = new Table_C10008(_dataManager);
                    break;
                case "C20000":				//	当期欠損金の明細（連結）
                    mdide = new Table_C20000(_dataManager);
                    // Only C20000 and C20001 subscribe the main form's handler to AfterCalcurate.
                    // After these two screens calculate, the processing-select toolbar entry is
                    // recomputed. Any other screen that needs the same refresh must be added both
                    // here and to the id test in _form_AfterCalcurate.
                    mdide.AfterCalcurate += new FormMDIBase.InvokeAfterCalcurate(_form_AfterCalcurate);
                    break;
                case "C20001":				//	当期欠損金の明細（連結）
                    mdide = new Table_C20001(_dataManager);
                    // This subscription mirrors the one for C20000, and the handler accepts
                    // exactly these two ids.
                    mdide.AfterCalcurate += new FormMDIBase.InvokeAfterCalcurate(_form_AfterCalcurate);
                    break;
                case "C20230":
                    // This id reuses Table_C06230, the same class as C06230. Its form differs only
                    // in the id a caller later gives it through SettingMdiDialog.
                    mdide = new Table_C06230(_dataManager);
                    break;
                case "C20430":
                    mdide = new Table_C20430(_dataManager);
                    break;
                case "C20320":				//	欠損金の損金算入等に関する明細書
                    mdide = new Table_C20320(_dataManager);
                    break;
                case "C20400":				//	雑損控除額の計算
                    mdide = new Table_C20400(_dataManager);
                    break;
                case "C20420":				//	雑損控除額の計算（２）
                    mdide = new Table_C20420(_dataManager);
                    break;
                case "C20500":				//	外国税額控除額の計算書（別表６（３））
                    mdide = new Table_C20500(_dataManager);
                    break;
                case "C22020":				//	差引翌期へ繰り越す欠損金額又は災害損失金額
                    // Follows the same rule as C10000. An entry equal to one selects Table_C22021,
                    // and any other value selects Table_C22020.
                    if (_dataManager[(object)"K01000_T_1_1_40"].C != decimal.One)
                        mdide = new Table_C22020(_dataManager);
                    else
                        mdide = new Table_C22021(_dataManager);
                    break;
                case "C20300":				//	欠損金額及び災害損失金額の計算に関する明細書
                    mdide = new Table_C20300(_dataManager);
                    break;
                case "CIRYOU":				//	長期・短期哀拡法人事前確定届出取りやめ・取りやめ承認申請
                    mdide = new Table_CIRYOU(_dataManager);
                    break;

                //	法人
                case "NKYOTU":              //	登録(法人)
                    // The N, L and D prefixed ids below each build a class of the same name and
                    // take only the data manager.
                    mdide = new Table_NKYOTU(_dataManager);
                    break;
                case "NHOJIN":              //	登録(法人)
                    mdide = new Table_NHOJIN(_dataManager);
                    break;
                case "NFUKE1":              //	登録(法人)
                    mdide = new Table_NFUKE1(_dataManager);
                    break;
                case "NSICHO":              //	登録(法人)
                    mdide = new Table_NSICHO(_dataManager);
                    break;
                case "LITRAN":              //	連動(法人)
                    mdide = new Table_LITRAN(_dataManager);
                    break;
                case "LFUKEN":              //	連動(法人)
                    mdide = new Table_LFUKEN(_dataManager);
                    break;
                case "LSICHO":              //	連動(法人)
                    mdide = new Table_LSICHO(_dataManager);
                    break;
                case "LKURIC":              //	連動(法人)
                    mdide = new Table_LKURIC(_dataManager);
                    break;
                case "DKIHON":              //	データ集計(法人)
                    mdide = new Table_DKIHON(_dataManager);
                    break;
                case "DORGNZ":              //	データ集計(法人)
                    mdide = new Table_DORGNZ(_dataManager);
                    break;
                case "DZAIMU":              //	データ集計(法人)
                    mdide = new Table_DZAIMU(_dataManager);
                    break;
                case "DSOUFU":              //	データ集計(法人)
                    mdide = new Table_DSOUFU(_dataManager);
                    break;
            }

            // Returns the new form or null. Nothing in this method names the form, attaches the
            // main form's handlers or shows it, so that setup is left to the caller.
            return mdide;
        }

        /// <summary>
        /// 計算後のイベントを実行
        /// </summary>
        private void _form_AfterCalcurate(string ID_, string fieldNo_, System.Data.DataRow row_)
        {
            // Reacts only to the two ids whose forms were subscribed in GetMdiChildInstance. Any
            // other ID returns without touching the toolbar.
            if (ID_ == "C20000" || ID_ == "C20001")
            {
                // BeginUpdate batches the toolbar change, and the finally block makes sure
                // EndUpdate runs even if the state lookup throws. Without it, an exception would
                // leave the toolbar in update mode.
                Toolbars.BeginUpdate();

                try
                {
                    bool tFlag = true;
                    // With no active child, the processing-select entry is disabled. Otherwise the
                    // child's Name is the lookup key, and for forms set up by SettingMdiDialog
                    // that name is the id and the bind category joined by an underscore.
                    if (ActiveMdiChild != null)
                        tFlag = GetProcessSelectToolEnable("処理選択", ActiveMdiChild.Name);
                    else
                        tFlag = false;

                    // Applies the computed flag to the processing-select menu entry through the
                    // main form's shared enable routine.
                    MenuEnableSetSub("処理選択", tFlag);
                }
                finally
                {
                    Toolbars.EndUpdate();
                }
            }
        }

        /// <summary>
        /// 呼び出しツールのタイトル設定
        /// </summary>
        /// <param name="mdi_">対象となる画面オブジェクト</param>
        /// <param name="id_">Id</param>
        /// <param name="kubun_">bind区分</param>
        /// <param name="text_">ダイアログテキスト</param>
        public void SettingMdiDialog(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // For any DPI value other than 96, the title label's Top docking is removed before
            // layout and put back afterwards. If mdi_ is not a Dialog_C06000JIgyoZeiMenjyo, the
            // cast throws and the empty catch lets setup go on. The same is true if titleLabel
            // cannot be reached.
            if (ControlsManager.GetInstance().DPI != 96f)
            {
                try
                {
                    ((Dialog_C06000JIgyoZeiMenjyo)mdi_).titleLabel.Dock = DockStyle.None;
                }
                catch
                {
                }
            }
            // Paired with ResumeLayout at the end, so the property and handler changes below cause
            // a single layout pass. Removing either call breaks that pairing.
            mdi_.SuspendLayout();
            mdi_.ControlScroll();
            // Joins the id and bind category with an underscore. For example, id_ "ABC" with
            // kubun_ "2" gives the name "ABC_2". Toolbar state lookups such as the one in
            // _form_AfterCalcurate key on this name.
            mdi_.Name = id_ + '_' + kubun_;
            mdi_.Text = text_;
            // Links the child back to this main form and to the shared per-item message manager,
            // so messages from the child go through the same manager that every child configured
            // here gets.
            mdi_.DialogFormMainBase = this;
            mdi_.MessageMan = messageManagerKobetu;
            // The events are subscribed with +=. Calling this method twice on one form adds each
            // handler twice, and the main form's handler then runs twice per event.
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(ChangeSaveState);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(this.ChangePageState);
            mdi_.Icon = this.Icon;
            // The calculation colour is copied once from the current settings. A settings change
            // made later does not reach a form already configured here.
            mdi_.CalcColor = configManager.Setting.ColorIndex;
            // Every dialog configured here receives the main form's contextMenuStrip1 instance.
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);
            // Puts the title label back to Top docking after the setup above, using the same DPI
            // test and the same silently skipped cast as before.
            if (ControlsManager.GetInstance().DPI != 96f)
            {
                try
                {
                    ((Dialog_C06000JIgyoZeiMenjyo)mdi_).titleLabel.Dock = DockStyle.Top;
                }
                catch
                {
                }
            }

            // Applies all pending layout at once, with the title label already docked Top again on
            // non-96 DPI displays.
            mdi_.ResumeLayout();
        }


        #endregion
    }
}
