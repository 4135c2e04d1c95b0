// Stand-in for the framework's small enums (Hand.Fendevio.Lambda): edit kinds, storage kinds and designer settings.
namespace Hand.Fendevio.Lambda
{
    /// <summary>Row and tree-row edits (DataManager.DBRowEdit, the forms' edit menu).</summary>
    public enum DBEditType { Insert, Delete, Copy, Paste, Up, Down, MoveUp, MoveDown }

    public enum DBType { Lambda, Simple, Hojin }

    public enum CurrentDirecotryConfirmType { None, YesNo }

    public enum OldTSetVersionUpType { None, Create }

    public enum FendevioOperationType { None }

    /// <summary>Whether a prefecture or city (CKYOTU_T_14_1_x) is present.</summary>
    public enum MainMenuShisu { NonExist = 0, Exist = 1 }

    /// <summary>Filing kind of C06523 (C06523_T_2_2_10).</summary>
    public enum MainMenuBillSyori { None = 0, JYUNKAKU = 1 }

    /// <summary>
    /// Filing codes held in X_SHINKOKUKBNkubunCD. CalculateK01000 sets 1 to 3 from the K01000
    /// return kind (確定, 中間, 修正: K01000_T_1_1_2 plus one) and 27 for an estimated return;
    /// the shinkokuKbn* names are the ones the K01000 screen gives its four choices.
    /// </summary>
    public enum ShinkokuKubunCD
    {
        確定申告 = 1,
        中間申告 = 2,
        訂正申告等 = 3,
        予定申告 = 27,
        白色中小 = 99,
        shinkokuKbnKihon = 確定申告,
        shinkokuKbnKakutei = 中間申告,
        shinkokuKbnTsuuka = 訂正申告等,
        shinkokuKbnTyukanSyusei = 予定申告,
    }
}
