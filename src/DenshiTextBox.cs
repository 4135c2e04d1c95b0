/*
 * A Windows Forms text box that lets through digits and a few control keys, and uses plus or minus
 * to toggle one leading minus sign unless IsDateTime is set. Each text change reformats the whole
 * text with Lambda.Controls.Row.GetDisplayValue, passing IsDateTime as CommaOff and LimitInput as
 * MaxInt. Both handlers keep the caret the same distance from the end of the text, so it stays put
 * when characters change before it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Hojin37
{
    public class DenshiTextBox : TextBox
    {
        public DenshiTextBox()
        {
        }

        private bool _isDateTime;

        [Browsable(true)]
        public bool IsDateTime
        {
            get { return _isDateTime; }
            set { _isDateTime = value; }
        }

        [Browsable(true)]
        public short LimitInput
        {
            get { return _limitInput; }
            set { _limitInput = value; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Digits pass unchanged; any other key is swallowed unless a case below releases it.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                e.Handled = true;
                switch (e.KeyChar)
                {
                    // Copy, backspace, tab, paste and cut control characters stay enabled.
                    case '\u0003':
                    case (char)Keys.Back:
                    case (char)Keys.Tab:
                    case '\u0016':
                    case '\u0018':
                        e.Handled = false;
                        break;

                    case '+':
                    case '-':
                        if (!IsDateTime)
                        {
                            // Either key removes an existing minus, but only '-' adds one; the key
                            // itself stays handled, so no sign is typed.
                            if (Text.IndexOf("-") != -1)
                            {
                                // For example, "-123" with the caret at 2 gives pos 2, so in "123"
                                // the caret lands at 1, still before "23".
                                int pos = Text.Length - SelectionStart;
                                Text = Text.Remove(Text.IndexOf("-"), 1);
                                if (Text.Length >= pos)
                                {
                                    SelectionStart = Text.Length - pos;
                                }
                            }
                            else if (e.KeyChar == '-')
                            {
                                int pos = Text.Length - SelectionStart;
                                Text = Text.Insert(0, "-");
                                SelectionStart = Text.Length - pos;
                            }
                        }
                        break;
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // If formatting throws, base.OnTextChanged is skipped and TextChanged subscribers are
            // not notified.
            try
            {
                if (!string.IsNullOrEmpty(Text))
                {
                    int pos = Text.Length - SelectionStart;
                    Lambda.Controls.Cell cell = new Lambda.Controls.Cell();
                    cell.ValueType = Lambda.Controls.ValueType.Long;
                    cell.StringNum = false;
                    cell.CommaOff = IsDateTime;
                    cell.HalfNum = false;
                    cell.MaxInt = _limitInput;
                    Text = Lambda.Controls.Row.GetDisplayValue(cell, Text);
                    // Clamping keeps SelectionStart from going negative when the formatted text is
                    // shorter than pos.
                    if (Text.Length < pos)
                    {
                        pos = Text.Length;
                    }
                    SelectionStart = Text.Length - pos;
                }
                base.OnTextChanged(e);
            }
            catch
            {
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            SelectAll();
            ImeMode = ImeMode.Off;
        }

        /// <summary>
        /// This default is passed to the formatter as MaxInt on every text change.
        /// </summary>
        private short _limitInput = 2;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.TextAlign = HorizontalAlignment.Right;
            this.ResumeLayout(false);
        }
    }
}
