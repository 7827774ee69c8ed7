/*
 * Declares a public enumeration of three modes, Schema, DataEntry and SaveLoad, with explicit
 * values 0, 1 and 2 so that their numeric values stay fixed.
 */
#region Using directives

using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using ContentAlignment = System.Drawing.ContentAlignment;
#endregion Using directives

namespace Infragistics.Win.UltraWinDataSource.Design
{
	public enum UltraDataSourceDesignerControlMode
	{
		Schema = 0,

		DataEntry = 1,

		SaveLoad = 2
	}
}
