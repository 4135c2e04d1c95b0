// Stand-in for the framework's input controls (laTextBox, laComboBox, laCheckBox, laRadioGroup, laRadioButton, laButton): plain WinForms controls bound to one cell.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>An editor that can take its value from the data and hand it back.</summary>
    public interface IInputCompo
    {
        /// <summary>Hands the edited value to the data.</summary>
        void LeaveCell();
        /// <summary>Shows the value the data holds.</summary>
        void RefreshCell();
    }

    /// <summary>What every bound editor shares: its cell, its record, and its value as text.</summary>
    internal interface IBoundEditor : IInputCompo
    {
        Cell Cell { get; set; }
        int CurrentRecordNum { get; set; }
        Row Owner { get; set; }
        string Value { get; set; }
        Control Control { get; }
    }

    public class laTextBox : TextBox, IBoundEditor
    {
        string _shown;
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsInput { get; set; }
        Row IBoundEditor.Owner { get; set; }
        Control IBoundEditor.Control { get { return this; } }
        string IBoundEditor.Value { get { return Text; } set { Text = _shown = value; } }
        public void LeaveCell() { if (Text != _shown) { _shown = Text; ((IBoundEditor)this).Owner?.Commit(this); } }
        public void RefreshCell() { ((IBoundEditor)this).Owner?.Show(this); }
        protected override void OnLeave(EventArgs e) { LeaveCell(); base.OnLeave(e); }
        /// <summary>Shows the value formatted (thousands separators) once the cursor has left.</summary>
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); RefreshCell(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ((IBoundEditor)this).Owner?.Entered(this); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled) ((IBoundEditor)this).Owner?.KeyMove(this, e); }
    }

    public class laComboBox : ComboBox, IBoundEditor
    {
        string _shown;
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsInput { get; set; }
        public bool IsNoChangeBeforeCalc { get; set; }
        /// <summary>Field the combo box edits.</summary>
        public string GetFldNo() { return Cell == null ? "" : Cell.FieldName; }
        Row IBoundEditor.Owner { get; set; }
        Control IBoundEditor.Control { get { return this; } }
        string IBoundEditor.Value { get { return Text; } set { Text = _shown = value; } }
        public void LeaveCell() { if (Text != _shown) { _shown = Text; ((IBoundEditor)this).Owner?.Commit(this); } }
        public void RefreshCell() { ((IBoundEditor)this).Owner?.Show(this); }
        protected override void OnSelectionChangeCommitted(EventArgs e) { base.OnSelectionChangeCommitted(e); BeginInvoke((Action)LeaveCell); }
        protected override void OnLeave(EventArgs e) { LeaveCell(); base.OnLeave(e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ((IBoundEditor)this).Owner?.Entered(this); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled && !DroppedDown) ((IBoundEditor)this).Owner?.KeyMove(this, e); }
    }

    /// <summary>A check box: "1" when checked, "0" when not.</summary>
    public class laCheckBox : CheckBox, IBoundEditor
    {
        bool _showing;
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        Row IBoundEditor.Owner { get; set; }
        Control IBoundEditor.Control { get { return this; } }
        string IBoundEditor.Value
        {
            get { return Checked ? "1" : "0"; }
            set { _showing = true; Checked = value == "1"; _showing = false; }
        }
        public void LeaveCell() { }
        public void RefreshCell() { ((IBoundEditor)this).Owner?.Show(this); }
        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (!_showing) ((IBoundEditor)this).Owner?.Commit(this);
        }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ((IBoundEditor)this).Owner?.Entered(this); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled) ((IBoundEditor)this).Owner?.KeyMove(this, e); }
    }

    public class laRadioButton : RadioButton
    {
    }

    /// <summary>A group of radio buttons: its value is the number of the checked button, from 0.</summary>
    public class laRadioGroup : Panel, IBoundEditor
    {
        bool _showing;
        public laRadioGroup()
        {
            RadioButton = new List<laRadioButton>();
        }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
        public bool IsDBFirstSetting { get; set; }
        public List<laRadioButton> RadioButton { get; private set; }
        Row IBoundEditor.Owner { get; set; }
        Control IBoundEditor.Control { get { return this; } }
        string IBoundEditor.Value
        {
            get { return RadioButton.FindIndex(r => r.Checked).ToString(); }
            set
            {
                _showing = true;
                int i;
                int.TryParse(value, out i);
                for (int n = 0; n < RadioButton.Count; n++) RadioButton[n].Checked = n == i;
                _showing = false;
            }
        }
        public void LeaveCell() { }
        public void RefreshCell() { ((IBoundEditor)this).Owner?.Show(this); }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            RadioButton r = e.Control as RadioButton;
            if (r == null) return;
            r.CheckedChanged += (s, a) => { if (!_showing && r.Checked) ((IBoundEditor)this).Owner?.Commit(this); };
            r.Enter += (s, a) => ((IBoundEditor)this).Owner?.Entered(this);
        }
    }

    public class laButton : Button
    {
        public laButton() { }
        public laButton(IContainer container) { container?.Add(this); }
        public Cell Cell { get; set; }
        public int CurrentRecordNum { get; set; }
        public object DataItem { get; set; }
    }
}
