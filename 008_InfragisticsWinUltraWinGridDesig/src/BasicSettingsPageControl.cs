using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The designer dialog's page of basic settings (declared by the dialog; its settings are
	/// edited on the other pages).
	/// </summary>
	internal class BasicSettingsPageControl : UserControl
	{
	}

	/// <summary>
	/// The designer dialog's data schema page (declared by the dialog; the schema is edited in
	/// the edit schema dialog).
	/// </summary>
	internal class DataSchemaPageControl : UserControl
	{
	}
}
