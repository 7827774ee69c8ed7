/*
 * Drives the formatted-text editor form of a designed link label's Value property and checks the
 * markup it writes back. Edit sets the starting markup, installs the test's callback, calls the
 * property's type editor and returns the value then stored on the label. The small helpers click
 * toolbar tools, tab headers, OK and context-menu entries; they are used inside that callback
 * while the form is open. Each test selects a range in the editor's inner text box, styles it
 * through tools or sub-dialogs and compares the resulting string. The font, hyperlink and image
 * dialogs come to the same callback, so those tests branch on the form's type and return early.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DesignerHost;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.SupportDialogs.FormattedTextEditor;
using Infragistics.Win.UltraWinEditors;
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
            // Set through the descriptor before the editor is fetched, so the value handed to
            // EditValue below is this starting markup.
            property.SetValue(host.Component, value);
            // GetEditor returns the UITypeEditor registered for Value, the same one a property
            // grid would open; if none were registered, the null result would make EditValue below
            // throw.
            UITypeEditor editor = (UITypeEditor)property.GetEditor(typeof(UITypeEditor));
            // Assigned before EditValue opens the editor form, because EditValue does not return
            // until that form closes.
            Ui.OnDialog = inDialog;
            // EditValue gets a null context and the label's site as provider. Its result is stored
            // through the descriptor, as a property grid does after its editor closes, and Edit
            // then reads the stored value back rather than the returned one.
            property.SetValue(host.Component, editor.EditValue(null, host.Component.Site, property.GetValue(host.Component)));
            return (string)property.GetValue(host.Component);
        }

        // Clicks the toolbar tool of that key.
        static void Tool(Form dialog, string key)
        {
            // Find searches nested controls by Name. A tab page can carry the same key as a tool,
            // so tab pages are skipped and the first other match is taken; First throws if there
            // is none.
            Control c = dialog.Controls.Find(key, true).First(x => !(x is TabPage));
            Ui.Call(c, "OnClick", EventArgs.Empty);
            // DoEvents pumps the message queue so that work posted by the click is done before the
            // next step reads the editor.
            Application.DoEvents();
        }

        static void Ok(Form dialog) { Ui.Get<Infragistics.Win.Misc.UltraButton>(dialog, "btnOK").PerformClick(); }

        // Clicks the header of the tab of that key ("Value" or "RawText").
        static void Tab(Form dialog, string key)
        {
            // The tab headers here are items of a ToolStrip inside the tab control, looked up by
            // item key; clicking one is what triggers the raw-text test's check on leaving a tab.
            Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(dialog, "ultraTabControl1").Controls.OfType<ToolStrip>().First().Items[key].PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Box is the text box inside the formatted editor; the range selected in it is what the
        /// tools and menu entries act on.
        /// </summary>
        static TextBox Box(Form dialog) { return Ui.Get<TextBox>(Ui.Get<UltraFormattedTextEditor>(dialog, "ultraFormattedTextEditor1"), "Box"); }

        // Clicks the entry of the formatted editor's context menu with that text.
        static void Menu(Form dialog, string text)
        {
            ContextMenuStrip menu = Box(dialog).ContextMenuStrip;
            // Entries are matched by exact display text, ellipsis included, so a caller passes the
            // caption as shown.
            menu.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void TheFormattedTabMakesTheSelectionBoldAndCentredAndOkWritesTheMarkupBack()
        {
            Ui.Run(() =>
            {
                string value = Edit("hello world", d =>
                {
                    TextBox box = Ui.Get<TextBox>(Ui.Get<UltraFormattedTextEditor>(d, "ultraFormattedTextEditor1"), "Box");
                    // Characters 0 to 5 cover "hello" only, so bold wraps just that word while
                    // Center applies to the whole paragraph.
                    box.Select(0, 5);
                    Tool(d, "Bold");
                    Tool(d, "Center");
                    Ok(d);
                });
                Assert.Equal("<p style=\"text-align:center;\"><b>hello</b> world</p>", value);
            });
        }
    
        [Fact]
        public void TheToolListsSetSizeAndColourAndTheToolbarAddsALine()
        {
            Ui.Run(() =>
            {
                string value = Edit("abc", d =>
                {
                    Box(d).Select(0, 3);
                    ComboBox size = (ComboBox)d.Controls.Find("Font Size", true)[0];
                    size.DroppedDown = true; size.DroppedDown = false;
                    size.SelectedItem = "14";
                    // Setting SelectedItem from code does not raise SelectionChangeCommitted,
                    // which WinForms raises only for user choices, so the handler is called
                    // directly to apply the size to the selected text.
                    Ui.Call(size, "OnSelectionChangeCommitted", EventArgs.Empty);
                    ComboBox color = (ComboBox)d.Controls.Find("Text Color", true)[0];
                    color.DroppedDown = true; color.DroppedDown = false;
                    color.SelectedItem = "Red";
                    Ui.Call(color, "OnSelectionChangeCommitted", EventArgs.Empty);
                    // A zero-length selection at offset 3, the end of "abc", so the line is
                    // inserted after the styled span rather than replacing it, giving the trailing
                    // hr element.
                    Box(d).Select(3, 0);
                    Tool(d, "Horizontal Line");
                    Ok(d);
                });
                Assert.Equal("<span style=\"font-size:14pt; color:Red;\">abc</span><hr/>", value);
            });
        }

        [Fact]
        public void TheRawTabShowsAMarkupErrorOffersToRevertOnLeavingAndAsksOnOk()
        {
            Ui.Run(() =>
            {
                // Filled in by the callback while the form is open and checked after Edit returns.
                string status = null, stayedOn = null, reverted = null;
                // With No in place, the first try to leave the unparsable raw text is expected to
                // keep the RawText tab selected; Yes, set later, is expected to revert to the last
                // good markup.
                Ui.MessageAnswer = DialogResult.No;
                string value = Edit("<b>x</b>", d =>
                {
                    Tab(d, "RawText");
                    TextBox raw = Ui.Get<TextBox>(d, "txtXMLValue");
                    // An unclosed bold tag, which the status group box is expected to report as an
                    // error.
                    raw.Text = "<b>y";
                    status = Ui.Get<Infragistics.Win.Misc.UltraGroupBox>(d, "ugbStatus").Text;
                    Tab(d, "Value");
                    stayedOn = Ui.Get<Infragistics.Win.UltraWinTabControl.UltraTabControl>(d, "ultraTabControl1").SelectedTab.Key;
                    Ui.MessageAnswer = DialogResult.Yes;
                    Tab(d, "Value");
                    reverted = raw.Text;
                    Tab(d, "RawText");
                    // A valid value is typed first and then one with a stray tag; the expected
                    // result shows that OK, answered with OK, keeps the last value that parsed.
                    raw.Text = "<u>z</u>";
                    raw.Text = "<u>z</u><q>";
                    Ui.MessageAnswer = DialogResult.OK;
                    Ok(d);
                });
                Assert.Equal("Status: error", status);
                Assert.Equal("RawText", stayedOn);
                Assert.Equal("<b>x</b>", reverted);
                // Three messages in all: one for each of the two tries to leave the raw tab and
                // one on OK, the last being the parse error.
                Assert.Equal(3, Ui.Messages.Count);
                Assert.StartsWith("Error parsing the formatted text:", Ui.Messages[2]);
                Assert.Equal("<u>z</u>", value);
            });
        }

        [Fact]
        public void TheFontDialogStylesTheSelection()
        {
            Ui.Run(() =>
            {
                string value = Edit("abc", d =>
                {
                    // Opened from the Font... menu entry; filled and closed here, after which the
                    // outer branch goes on to Ok.
                    if (d is Infragistics.Win.SupportDialogs.FormattedTextEditor.FontDialog)
                    {
                        Ui.Get<UltraFontNameEditor>(d, "ufneName").Text = "Serif";
                        Ui.Get<UltraCheckEditor>(d, "chkItalic").Checked = true;
                        Ui.Get<Infragistics.Win.Misc.UltraButton>(d, "btnOK").PerformClick();
                        return;
                    }
                    // Offset 1 length 2 selects "bc", so "a" stays outside the italic and
                    // font-family wrapping.
                    Box(d).Select(1, 2);
                    Menu(d, "Font...");
                    Ok(d);
                });
                Assert.Equal("a<i><span style=\"font-family:Serif;\">bc</span></i>", value);
            });
        }

        [Fact]
        public void TheHyperlinkDialogLinksTheSelectionAndAsksBeforeAnEmptyLink()
        {
            Ui.Run(() =>
            {
                // Message count when OK was pressed with no address; one means the empty link was
                // asked about once and the Cancel answer kept the hyperlink dialog open for the
                // second try.
                int asked = 0;
                Ui.MessageAnswer = DialogResult.Cancel;
                string value = Edit("see here", d =>
                {
                    if (d is HyperLinkDialog)
                    {
                        Ui.Get<Infragistics.Win.Misc.UltraButton>(d, "btnOK").PerformClick();
                        asked = Ui.Messages.Count;
                        Ui.Get<UltraTextEditor>(d, "txtURL").Text = "http://example.org/";
                        Ui.Get<UltraTextEditor>(d, "txtToolTipText").Text = "Example";
                        Ui.Get<Infragistics.Win.Misc.UltraButton>(d, "btnOK").PerformClick();
                        return;
                    }
                    // Offset 4 length 4 selects "here" in "see here".
                    Box(d).Select(4, 4);
                    Tool(d, "Hyperlink");
                    Ok(d);
                });
                Assert.Equal(1, asked);
                Assert.Equal("see <a href=\"http://example.org/\" title=\"Example\">here</a>", value);
            });
        }

        [Fact]
        public void TheImageDialogInsertsThePickedFileAndAsksToStayWithoutAUrl()
        {
            Ui.Run(() =>
            {
                // A real 4 by 3 bitmap is written to the temp folder so the image dialog is given
                // an existing file.
                string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ftue-test.png");
                using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(4, 3)) b.Save(file);
                int asked = 0;
                // OK is the answer when the image dialog asks about a missing URL; the test
                // expects the dialog to stay open so the path can then be typed.
                Ui.MessageAnswer = DialogResult.OK;
                string value = Edit("ab", d =>
                {
                    if (d is ImageDialog)
                    {
                        Ui.Get<Infragistics.Win.Misc.UltraButton>(d, "btnOK").PerformClick();
                        asked = Ui.Messages.Count;
                        Ui.Get<UltraTextEditor>(d, "txtURL").Text = file;
                        Ui.Get<Infragistics.Win.Misc.UltraButton>(d, "btnOK").PerformClick();
                        return;
                    }
                    // An empty selection at offset 1, so the image goes between "a" and "b".
                    Box(d).Select(1, 0);
                    Tool(d, "Image");
                    Ok(d);
                });
                Assert.Equal(1, asked);
                // Only the start and the end are checked, so any attributes the editor writes
                // between src and the closing slash do not matter.
                Assert.StartsWith("a<img src=\"" + file + "\"", value);
                Assert.EndsWith("/>b", value);
            });
        }
    }
}
