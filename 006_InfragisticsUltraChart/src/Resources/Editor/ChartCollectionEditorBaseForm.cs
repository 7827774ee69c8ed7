using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// The base of the chart collection editors: the collection's items in a list, an Add button per
	/// item type and a Remove button on a toolbar, and a property grid on the selected item. Items
	/// are added to and removed from the collection as the user clicks.
	/// </summary>
	public class ChartCollectionEditorBaseForm : Form
	{
		private const string RemoveKey = "Remove";

		private readonly IChartCollection collection;
		private readonly PropertyDescriptor property;
		protected Infragistics.UltraChart.Design.RoundBorderListBox listBox = new Infragistics.UltraChart.Design.RoundBorderListBox();
		protected PropertyGrid propertyGrid = new PropertyGrid();
		protected UltraToolbarsManager ultraToolbarsManager1 = new UltraToolbarsManager(new System.ComponentModel.Container());
		private readonly UltraToolbarsDockArea toolbarArea = new UltraToolbarsDockArea();
		private readonly Button okButton = new Button();

		public ChartCollectionEditorBaseForm(IChartCollection collection, PropertyDescriptor property)
		{
			this.collection = collection;
			this.property = property;

			this.listBox.Dock = DockStyle.Left;
			this.listBox.Width = 200;
			this.listBox.SelectedIndexChanged += new EventHandler(this.listBox_SelectedIndexChanged);
			this.propertyGrid.Dock = DockStyle.Fill;
			this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
			this.okButton.Text = Infragistics.UltraChart.Design.SR.GetString("SR_OK");
			this.okButton.Dock = DockStyle.Bottom;
			this.okButton.DialogResult = DialogResult.OK;
			this.AcceptButton = this.okButton;

			UltraToolbar toolbar = new UltraToolbar("Items");
			string[] names = this.TypeNames;
			ToolBase[] tools = new ToolBase[names.Length + 1];
			for (int i = 0; i < names.Length; i++)
			{
				tools[i] = new ButtonTool(names[i]);
				tools[i].SharedProps.Caption = names[i];
			}
			tools[names.Length] = new ButtonTool(RemoveKey);
			tools[names.Length].SharedProps.Caption = Infragistics.UltraChart.Design.SR.GetString("SR_Remove");
			this.ultraToolbarsManager1.Tools.AddRange(tools);
			toolbar.Tools.AddRange(tools);
			this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { toolbar });
			this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.toolbar_ToolClick);
			this.toolbarArea.ToolbarsManager = this.ultraToolbarsManager1;
			this.toolbarArea.DockedPosition = DockedPosition.Top;

			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.listBox);
			this.Controls.Add(this.toolbarArea);
			this.Controls.Add(this.okButton);
			this.StartPosition = FormStartPosition.CenterParent;
			// The axis, chart area, chart layer and label layout behavior editors set this size again and
			// the annotation editor takes it from its resources; the others keep it.
			this.ClientSize = new System.Drawing.Size(624, 405);
		}

		/// <summary>The collection edited.</summary>
		protected IChartCollection Collection
		{
			get { return this.collection; }
		}

		/// <summary>The names of the item types the user can add; one Add button each.</summary>
		protected virtual string[] TypeNames
		{
			get { return new string[0]; }
		}

		/// <summary>The item types, in the order of TypeNames.</summary>
		protected virtual Type[] ItemTypes
		{
			get { return new Type[0]; }
		}

		/// <summary>Adds a new item of the type to the collection and selects it.</summary>
		protected virtual void AddItem(Type type)
		{
			object item = Activator.CreateInstance(type, true);
			IProvideChartComponent provider = item as IProvideChartComponent;
			if (provider != null && provider.ChartComponent == null)
				provider.ChartComponent = ((IProvideChartComponent)this.collection).ChartComponent;
			this.collection.Add(item);
			this.listBox.SelectedIndex = this.listBox.Items.Add(item);
			this.RefreshChart();
		}

		/// <summary>Called once the form has loaded the collection's items.</summary>
		protected virtual void OnLoaded()
		{
		}

		/// <summary>Redraws the collection's chart.</summary>
		protected void RefreshChart()
		{
			IChartComponent chart = ((IProvideChartComponent)this.collection).ChartComponent;
			if (chart != null)
				chart.Invalidate(Infragistics.UltraChart.Shared.Styles.CacheLevel.PrimaryCache);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Mono's auto-scaling widens the grid's inner view past the grid (the grid sized it
			// before scaling it); resizing the grid lays the view out again, buttons and all.
			this.propertyGrid.Width++;
			this.propertyGrid.Width--;
			this.listBox.Items.Clear();
			foreach (object item in this.collection)
				this.listBox.Items.Add(item);
			if (this.listBox.Items.Count > 0)
				this.listBox.SelectedIndex = 0;
			this.OnLoaded();
		}

		private void toolbar_ToolClick(object sender, ToolClickEventArgs e)
		{
			if (e.Tool.Key == RemoveKey)
			{
				object item = this.listBox.L.SelectedItem;
				if (item == null)
					return;
				this.collection.Remove(item);
				this.listBox.Items.Remove(item);
				this.propertyGrid.SelectedObject = null;
				this.RefreshChart();
				return;
			}
			int index = Array.IndexOf(this.TypeNames, e.Tool.Key);
			if (index >= 0)
				this.AddItem(this.ItemTypes[index]);
		}

		private void listBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.propertyGrid.SelectedObject = this.listBox.L.SelectedItem;
		}

		private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			Infragistics.UltraChart.Design.Util.RefreshListBox(this.listBox.L);
			this.RefreshChart();
		}
	}
}
