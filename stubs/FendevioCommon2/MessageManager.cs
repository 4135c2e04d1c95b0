// Stand-in for the maker's FendevioCommon2.MessageManager: shows a message of its catalogue in a dialog and returns the ID of the button chosen.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>Answers a message in place of the user: gets the message as it would be shown, returns a button ID.</summary>
    public delegate string MessageResponder(string id, string title, string text, IList<string> buttons);

    public class MessageManager : Component
    {
        public MessageManager() { }
        public MessageManager(IContainer container) { container?.Add(this); }

        public List<MessageButton> MessageButtons { get; } = new List<MessageButton>();
        public List<MessageSetting> MessageSettings { get; } = new List<MessageSetting>();
        /// <summary>Shows a message's detail text open rather than behind the 詳細 button.</summary>
        public bool IsDetailMessageDisp { get; set; }

        /// <summary>When set, each message goes to it instead of a dialog (a program run without a user).</summary>
        public static MessageResponder Responder { get; set; }

        public string MessageShow(string id, params string[] args) => MessageShow(id, args, null);

        public string MessageShow(string id, string[] args, IWin32Window owner)
        {
            MessageSetting s = Find(id);
            return Show(s, args, s.Button, s.AcceptButton, s.CancelButton, 0, owner);
        }

        /// <summary>Shows a message with the buttons given here instead of those of its setting.</summary>
        public string SMessageShow(string id, string[] args, string acceptButton, string cancelButton, bool showCancel, int defaultButton, string checkBoxText, IWin32Window owner)
        {
            MessageSetting s = Find(id);
            var buttons = new List<string> { acceptButton };
            if (showCancel && !string.IsNullOrEmpty(cancelButton)) buttons.Add(cancelButton);
            return Show(s, args, buttons, acceptButton, showCancel ? cancelButton : acceptButton, defaultButton, owner);
        }

        /// <summary>Shows a message that is in no catalogue, with an OK button; returns "OK".</summary>
        public static string SimpleMessageShow(string title, string messageMain, string messageDetail, string checkBoxText, MessageIconType iconType)
        {
            var s = new MessageSetting { ID = "", Title = title, MessageMain = messageMain, MessageDetail = messageDetail, IconType = iconType };
            return new MessageManager { IsDetailMessageDisp = true }.Show(s, null, new List<string> { "OK" }, "OK", "OK", 0, null);
        }

        private MessageSetting Find(string id)
        {
            // A message missing from the catalogue still reaches the user, under its ID.
            return MessageSettings.FirstOrDefault(m => m.ID == id)
                ?? new MessageSetting { ID = id, Title = id, MessageMain = id + " <0> <1>", AcceptButton = "OK", CancelButton = "OK", Button = { "OK" } };
        }

        private static string Fill(string text, string[] args)
        {
            text = text ?? "";
            for (int i = 0; args != null && i < args.Length; i++)
                text = text.Replace("<" + i + ">", args[i]);
            return text;
        }

        private string Show(MessageSetting s, string[] args, List<string> buttons, string accept, string cancel, int defaultButton, IWin32Window owner)
        {
            string title = Fill(s.Title, args), main = Fill(s.MessageMain, args), detail = Fill(s.MessageDetail, args);
            if (buttons == null || buttons.Count == 0)
                buttons = new List<string> { string.IsNullOrEmpty(accept) ? "OK" : accept };
            if (Responder != null)
                return Responder(s.ID, title, detail.Length > 0 ? main + "\r\n" + detail : main, buttons);

            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false,
                StartPosition = FormStartPosition.CenterParent, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, ShowInTaskbar = false })
            {
                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(12) };
                var text = new FlowLayoutPanel { AutoSize = true };
                Icon icon = IconOf(s.IconType);
                if (icon != null) text.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Size = new Size(36, 36) });
                text.Controls.Add(new Label { Text = main, AutoSize = true, MaximumSize = new Size(560, 0) });
                layout.Controls.Add(text);
                var detailLabel = new Label { Text = detail, AutoSize = true, MaximumSize = new Size(560, 0), Visible = IsDetailMessageDisp && detail.Length > 0 };
                layout.Controls.Add(detailLabel);
                var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Right };
                string answer = cancel;
                foreach (string id in buttons)
                {
                    MessageButton b = MessageButtons.FirstOrDefault(x => x.ID == id);
                    var button = new Button { Text = b?.Text ?? id, AutoSize = true, Tag = id };
                    button.Click += (o, e) => { answer = (string)((Button)o).Tag; form.Close(); };
                    row.Controls.Add(button);
                    if (id == accept) form.AcceptButton = button;
                    if (id == cancel) form.CancelButton = button;
                }
                if (!IsDetailMessageDisp && detail.Length > 0)
                {
                    var more = new Button { Text = "詳細", AutoSize = true };
                    more.Click += (o, e) => { detailLabel.Visible = true; more.Enabled = false; };
                    row.Controls.Add(more);
                }
                layout.Controls.Add(row);
                form.Controls.Add(layout);
                form.Shown += (o, e) => { if (defaultButton < row.Controls.Count) row.Controls[defaultButton].Focus(); };
                form.ShowDialog(owner);
                return answer ?? "";
            }
        }

        private static Icon IconOf(MessageIconType type)
        {
            switch (type)
            {
                case MessageIconType.INFORMATION: return SystemIcons.Information;
                case MessageIconType.QUESTION: return SystemIcons.Question;
                case MessageIconType.WARNING: return SystemIcons.Warning;
                case MessageIconType.ERROR: return SystemIcons.Error;
                default: return null;
            }
        }
    }
}
