// Stand-in for the framework's own message catalogue (the messages M.. that the framework and the program show through messageManagerLambda).
using Hand.Fendevio.FendevioCommon2;
using MessageManager = Hand.Fendevio.MahoujinCommon2.MessageManager;

namespace Hand.Fendevio.Lambda
{
    public static class LambdaMessages
    {
        public static MessageManager Create()
        {
            var m = new MessageManager();
            Button(m, "LambdaOK", "&OK");
            Button(m, "LambdaCancel", "キャンセル");
            Button(m, "LambdaYes", "はい(&Y)");
            Button(m, "LambdaNo", "いいえ(&N)");
            Message(m, "M01", "確認", MessageIconType.QUESTION, "データが変更されています\r\n保存しますか？", "", "LambdaYes", "LambdaNo", "LambdaCancel");
            Message(m, "M02", "確認", MessageIconType.QUESTION, "データが変更されています\r\n保存しますか？", "", "LambdaYes", "LambdaNo");
            Message(m, "M10", "データを開く", MessageIconType.ERROR, "データを開けませんでした\r\n<0>", "<1>", "LambdaOK");
            Message(m, "M11", "データを開く", MessageIconType.WARNING, "開いているデータは選択できません", "", "LambdaOK");
            Message(m, "M20", "データの削除", MessageIconType.QUESTION, "選択したデータ（<0>件）を削除します\r\nよろしいですか？", "", "LambdaOK", "LambdaCancel");
            Message(m, "M21", "ステータス変更", MessageIconType.INFORMATION, "<0>件のデータのステータスを「<1>」に変更しました", "", "LambdaOK");
            Message(m, "M22", "税理士基本情報一括変更", MessageIconType.QUESTION, "選択したデータ（<0>件）の税理士基本情報を変更します\r\nよろしいですか？", "", "LambdaOK", "LambdaCancel");
            Message(m, "M23", "税理士基本情報一括変更", MessageIconType.INFORMATION, "<0>件のデータの税理士基本情報を変更しました", "", "LambdaOK");
            Message(m, "M24", "データの選択", MessageIconType.WARNING, "データが選択されていません", "", "LambdaOK");
            Message(m, "M28", "ファイル出力", MessageIconType.ERROR, "ファイルを出力できませんでした\r\n<0>", "<1>", "LambdaOK");
            Message(m, "M64", "印刷", MessageIconType.ERROR, "印刷中にエラーが発生しました", "<0>", "LambdaOK");
            Message(m, "M118", "フォルダの選択", MessageIconType.WARNING, "このフォルダは使用できません\r\n別のフォルダを選択してください", "", "LambdaOK");
            Message(m, "M126", "一括チェック", MessageIconType.ERROR, "一括チェックの定義を読み込めませんでした", "<0>", "LambdaOK");
            Message(m, "M129", "一括チェック", MessageIconType.INFORMATION, "エラーはありませんでした", "", "LambdaOK");
            Message(m, "M131", "一括チェック", MessageIconType.WARNING, "エラーがあります\r\nエラー一覧を確認してください", "", "LambdaOK");
            return m;
        }

        private static void Button(MessageManager m, string id, string text)
        {
            m.MessageButtons.Add(new MessageButton { ID = id, Text = text, Enable = true });
        }

        private static void Message(MessageManager m, string id, string title, MessageIconType icon, string main, string detail, params string[] buttons)
        {
            var s = new MessageSetting { ID = id, Title = title, IconType = icon, MessageMain = main, MessageDetail = detail, AcceptButton = buttons[0] };
            s.CancelButton = buttons[buttons.Length - 1];
            s.Button.AddRange(buttons);
            m.MessageSettings.Add(s);
        }
    }
}
