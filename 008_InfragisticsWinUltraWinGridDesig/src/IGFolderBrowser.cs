/*
 * Wraps a FolderBrowserDialog: callers set Description, call ShowDialog and then read
 * DirectoryPath, and the last pick becomes the dialog's starting folder next time.
 */
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// Lets the user pick a folder; DirectoryPath holds the pick (empty when cancelled).
	/// </summary>
	internal class IGFolderBrowser
	{
		private string description = string.Empty;
		private string directoryPath = string.Empty;

		internal string Description
		{
			get { return this.description; }
			set { this.description = value ?? string.Empty; }
		}

		internal string DirectoryPath
		{
			get { return this.directoryPath; }
		}

		internal DialogResult ShowDialog( IWin32Window owner )
		{
			using ( FolderBrowserDialog dialog = new FolderBrowserDialog() )
			{
				dialog.Description = this.description;
				dialog.SelectedPath = this.directoryPath;
				DialogResult result = dialog.ShowDialog( owner );
				// Any result other than OK clears the path, so after a cancel the next dialog
				// opens with no folder preset.
				this.directoryPath = result == DialogResult.OK ? dialog.SelectedPath : string.Empty;
				return result;
			}
		}
	}
}
