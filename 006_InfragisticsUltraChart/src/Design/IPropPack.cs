namespace Infragistics.UltraChart.Design
{
	/// <summary>
	/// Interface to expose the DataSource and DataMember properties publically
	/// So that we can utilize a single propgrid to edit the child objects of the
	/// three UltraGrids (it compares the IPropPack's DataSource and DataMember properties)
	/// That way, we can just set the contents of the 3 grids and then all the mapping grids
	/// are handled for us.
	/// </summary>
	public interface IPropPack
	{
		#region Properties
		/// <summary>
		/// The mapping grids compare DataSource and DataMember together, so implementers expose
		/// both.
		/// </summary>
		object DataSource { get; set; }
		string DataMember { get; set; }
		#endregion
	}//end of IPropPack
}
