using System;
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win.SupportDialogs.FormattedTextEditor
{
	/// <summary>
	/// A dialog the formatted text editor opens by type name: it takes its settings, is shown,
	/// and hands back what the user chose.
	/// </summary>
	public interface ISupportDialog
	{
		/// <summary>Takes the dialog's settings, keyed by name.</summary>
		void Initialize(Hashtable settings, EventHandler applyCallback);

		/// <summary>What the user chose, keyed by name.</summary>
		Hashtable Result { get; }

		/// <summary>Shows the dialog modally over the owner.</summary>
		DialogResult ShowDialog(IWin32Window owner);
	}

	/// <summary>The alignment of a paragraph tag the raw text editor inserts.</summary>
	internal enum ParagraphTagType
	{
		Left,
		Center,
		Right,
		Justify,
	}
}
