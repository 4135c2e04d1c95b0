// Stand-in for the framework's field and cell attribute (Hand.Fendevio.Lambda.FieldAttribute).
namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// The input state of a field (DataItem.A) or of a detail cell (column "A_Cn", stored as int).
    /// Five states do the work; the program's files name them in their own words, so every other
    /// name is an alias of one state (names that stand in the same place in twin code share a value):
    /// <list type="bullet">
    /// <item>Default (0): enterable; calculations may overwrite it (Utility.DataFieldInputCheck is true).</item>
    /// <item>Protect: shown, not enterable (locked, calculated only, or off for this return).</item>
    /// <item>Calculated: holds a calculated value the user may still type over.</item>
    /// <item>Edited: the user typed the value; calculations keep it (DataFieldInputCheck is false).
    ///   Screens set this when the user types into a field or cell that is not Protect.</item>
    /// <item>Hidden: not shown.</item>
    /// </list>
    /// A few names that stand for an input format or a special state (半角, 符号任意, Title, TImport...) are kept
    /// apart; they behave as Default.
    /// </summary>
    public enum FieldAttribute
    {
        Default = 0,
        Protect = 1,
        Calculated = 2,
        Edited = 3,
        Hidden = 4,
        Title = 8,
        HLine = 9,
        InputTime2 = 12,
        HANKAKU_EISUUJI = 13,
        半角 = 14,
        ゲタ = 15,
        符号任意 = 16,
        NoCopy = 17,
        Required = 18,
        TImport = 20,

        // Default: enterable (the conversions reset fields to it under their own names)
        TypeT = Default, NonEdit = Default, OUT1 = Default, Kind = Default, TypeN = Default, OUT2 = Default, Shou = Default,
        W40 = Default, B00 = Default, Temp = Default, 計算 = Default, Info = Default,
        None = Default, NONE = Default, NORMAL = Default, Normal = Default, Input = Default,
        Unlocked = Default, UNPROT = Default, NonProtect = Default, MUTABLE = Default, NO_CHECK = Default,
        NOCHEK = Default, EditAble = Default, Enable = Default, 入力可 = Default, NYURIYOKU = Default,
        FIELD_Input = Default, INPUT_PERMISSION = Default, Optional = Default, Always_Show = Default,
        Display = Default, TUser = Default, Tab = Default, OutCell = Default,

        // Protect: not enterable
        W10 = Protect, LIGHTBLUE = Protect, OUTPUT = Protect,
        PROTECT = Protect, PROTECTED = Protect, Protected = Protect, ReadOnly = Protect, Readonly = Protect,
        READ_ONLY = Protect, Locked = Protect, Lock = Protect, IMUTABLE = Protect, ALL_PROTECT = Protect,
        Disabled = Protect, Disable = Protect, UnInput = Protect, 保護 = Protect, 入力不可能 = Protect,
        非活性 = Protect, Inhibited = Protect, INPUT_INHIBITION = Protect, FIELD_NotInput = Protect,
        NOINPUT = Protect, KOTEI = Protect, Fixed = Protect, Locked_Writable = Protect,
        TReadOnly = Protect, CalculateOnlyProtected = Protect, 利用不可 = Protect,
        Always_Skip = Protect, NoInputCopy = Protect,
        NoInputNoCopy = Protect, SKYBLUE = Protect,
        Update = Protect, IndentEditable = Protect, ShowCell = Protect,

        // Calculated: calculated, may be typed over
        盤外 = Calculated, Peculiar = Calculated,
        Init = Calculated, Calc = Calculated, Computed = Calculated, KEISAN = Calculated,
        Auto = Calculated, FIELD_Calculation = Calculated, Edit = Calculated,

        // Edited: typed by the user, kept by the calculations
        Decimal = Edited,
        Read = Edited, UnInput_Fix = Edited, InputValueSum = Edited, NO_INPUT_INHIBITION = Edited,
        Null = Edited, Modified = Edited, Manual = Edited, FIELD_MustInput = Edited,
        HighConfidenceGuessEdit = Edited, ProtectedEIDInvolved = Edited, Editable = Edited, HideCell = Edited,

        // Hidden
        Skip = Hidden,
        NotVisible = Hidden, Invisible = Hidden, HIDDEN = Hidden, 非表示 = Hidden,
    }
}
