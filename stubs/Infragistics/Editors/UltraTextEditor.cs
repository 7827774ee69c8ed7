// Stands in for Infragistics.Win.UltraWinEditors.UltraTextEditor and EditorButton: a text box (a
// composed TextBox) with buttons on its right whose clicks raise EditorButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A button of an editor, found by its key.</summary>
    public class EditorButton
    {
        internal readonly Button Button = new Button { Dock = DockStyle.Right, Width = 60 };
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get { return Button.Text; } set { Button.Text = value; } }
        public bool Visible { get { return Button.Visible; } set { Button.Visible = value; } }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class UltraTextEditor : UltraControlBase, System.ComponentModel.ISupportInitialize
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        private readonly EditorButtonsCollection buttonsRight;

        public UltraTextEditor()
        {
            buttonsRight = new EditorButtonsCollection(this);
            Controls.Add(box);
            box.TextChanged += delegate { base.Text = box.Text; EventHandler h = ValueChanged; if (h != null) h(this, EventArgs.Empty); };
            box.Enter += delegate { CancelEventHandler h = BeforeEnterEditMode; if (h != null) h(this, new CancelEventArgs()); };
            box.Leave += delegate { EventHandler h = AfterExitEditMode; if (h != null) h(this, EventArgs.Empty); };
        }

        public override string Text { get { return box.Text; } set { box.Text = value; } }
        public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

        public event EventHandler ValueChanged;
        public event CancelEventHandler BeforeEnterEditMode;
        public event EventHandler AfterExitEditMode;
        public event EditorButtonEventHandler EditorButtonClick;

        internal void AddButton(EditorButton button)
        {
            Controls.Add(button.Button);
            button.Button.Click += delegate { EditorButtonEventHandler h = EditorButtonClick; if (h != null) h(this, new EditorButtonEventArgs(button)); };
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}
