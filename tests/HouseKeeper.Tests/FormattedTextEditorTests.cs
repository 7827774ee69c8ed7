using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.FormattedLinkLabel;
using Xunit;

namespace HouseKeeper.Tests
{
    public class FormattedTextEditorTests
    {
        // Opens the formatted-text editor form on a designed label's Value, as its property's type
        // editor does, lets the dialog handler work in it, and gives back what the label then holds.
        static string Edit(string value, Action<Form> inDialog)
        {
            HostForm host = Ui.Design("UltraFormattedLinkLabel");
            PropertyDescriptor property = TypeDescriptor.GetProperties(host.Component)["Value"];
            property.SetValue(host.Component, value);
            UITypeEditor editor = (UITypeEditor)property.GetEditor(typeof(UITypeEditor));
            Ui.OnDialog = inDialog;
            property.SetValue(host.Component, editor.EditValue(null, host.Component.Site, property.GetValue(host.Component)));
            return (string)property.GetValue(host.Component);
        }

        // Clicks the toolbar tool of that key.
        static void Tool(Form dialog, string key)
        {
            Control c = dialog.Controls.Find(key, true).First(x => !(x is TabPage));
            if (c is Button) ((Button)c).PerformClick(); else Ui.Call(c, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        static void Ok(Form dialog) { Ui.Get<Infragistics.Win.Misc.UltraButton>(dialog, "btnOK").PerformClick(); }

        [Fact]
        public void TheFormattedTabMakesTheSelectionBoldAndCentredAndOkWritesTheMarkupBack()
        {
            Ui.Run(() =>
            {
                string value = Edit("hello world", d =>
                {
                    TextBox box = Ui.Get<TextBox>(Ui.Get<UltraFormattedTextEditor>(d, "ultraFormattedTextEditor1"), "Box");
                    box.Select(0, 5);
                    Tool(d, "Bold");
                    Tool(d, "Center");
                    Ok(d);
                });
                Assert.Equal("<p style=\"text-align:center;\"><b>hello</b> world</p>", value);
            });
        }
    }
}
