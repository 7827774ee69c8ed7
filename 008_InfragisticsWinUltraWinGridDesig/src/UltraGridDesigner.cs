#region Using directives
using System;
using System.ComponentModel;
using System.Collections;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using Infragistics.Shared;
using Infragistics.Shared.Serialization;
using Infragistics.Win;						
using Infragistics.Win.Design;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Design;
using Infragistics.Win.Layout;

#endregion // Using directives

namespace Infragistics.Win.UltraWinGrid.Design
{
	/// <summary>
	/// The designer class for the UltraGrid, UltraCombo and UltraDropDown controls.
	/// </summary>
	public class UltraGridDesigner : UltraControlDesigner, IUIElementCreationFilter
	{
		#region Private Variables

		private bool verbsAdded = false;
		private DesignerActionListCollection actionLists;

		#endregion Private Variables

		#region GetTextBaseLine
        
		/// <summary>
		/// Returns TextBaseLine value associated with the bottommost text element of the specified control.
		/// </summary>
		/// <returns>A Defaultable Integer value</returns>
		protected override DefaultableInteger GetTextBaseLine()
		{
			// Only the combo reports a baseline; grids and drop-downs return Default so the base
			// designer's own handling applies.
			UltraCombo ultraCombo = this.Control as UltraCombo;
			if (ultraCombo != null)
			{
				return GetUltraComboTextBaseLine();
			}

			return DefaultableInteger.Default;
		}

		/// <summary>
		/// Baseline is the text height measured from the top of the display-text area, e.g. a
		/// 13-pixel text height with a TextArea top of 4 gives 17.
		/// </summary>
		private DefaultableInteger GetUltraComboTextBaseLine()
		{
			UltraCombo ultraCombo = this.Control as UltraCombo;
			
			// Note: the following means only the font specified directly 
			// on the control, so the font of her parent would be ignored

			Font font = ultraCombo.Appearance.CreateFont(ultraCombo.Font);
			// Fall back to the control's own Font so the measurement below always has a font.
			if (font == null)
			{
				font = ultraCombo.Font;
			}

			EditorWithTextUIElement editorWithTextUIElement = ultraCombo.UIElement.GetDescendant(typeof(EditorWithTextUIElement)) as EditorWithTextUIElement;
			// Before the element tree has been built there is nothing to measure, so Default is
			// returned instead of a guessed value.
			if (editorWithTextUIElement == null)
			{
				return DefaultableInteger.Default;
			}
			
			EditorWithTextDisplayTextUIElement editorDisplayTextUIElement = editorWithTextUIElement.GetDescendant(typeof(EditorWithTextDisplayTextUIElement)) as EditorWithTextDisplayTextUIElement;
			if (editorDisplayTextUIElement == null)
			{
				return DefaultableInteger.Default;
			}
            
			// TextArea is relative to the control, so its Top is the offset that is added to the
			// text height.
			Rectangle displayRect = editorDisplayTextUIElement.TextArea;

			int height = Infragistics.Win.Utilities.GetTextHeight(this.Control, ContentAlignment.TopLeft, font);
			height += displayRect.Top;

			DefaultableInteger textBaseLine = new DefaultableInteger(height);
			return textBaseLine;
		}
		#endregion // GetTextBaseLine
       
		#region UltraGrid Designer Verb

		/// <summary>
		/// Returns the supporting verbs list to be used
		/// in the design-time tasklist
		/// </summary>
		public override DesignerVerbCollection Verbs
		{
			get
			{
				DesignerVerbCollection designerVerbCollection = base.Verbs;
				
				// The base collection may be handed back on every get; the flag keeps the verbs
				// from being added again on each call.
				if ( !this.verbsAdded && designerVerbCollection != null)
				{

					// Only one designer verb is added, worded for the control type; all three open
					// the same dialog.
					if ( this.Control is UltraGrid)
					{
						designerVerbCollection.Add(new DesignerVerb(SR.GetString("DesignerVerbUltraGridDesigner"), 
							new EventHandler(this.OnGridDesignerSelected)));
					}
					else if ( this.Control is UltraCombo)
					{
						designerVerbCollection.Add(new DesignerVerb(SR.GetString("DesignerVerbUltraComboDesigner"), 
							new EventHandler(this.OnGridDesignerSelected)));
					}
					else if ( this.Control is UltraDropDown)
					{
						designerVerbCollection.Add(new DesignerVerb(SR.GetString("DesignerVerbUltraDropDownDesigner"), 
							new EventHandler(this.OnGridDesignerSelected)));
					}

					// Layout wizard and reset apply to every grid-based control, so they follow
					// the type-specific verb.
					if ( this.Control is UltraGridBase )
					{
						designerVerbCollection.Add(new DesignerVerb(SR.GetString("DesignerVerbLayoutWizard"), 
							new EventHandler(this.DisplayLayoutWizard)));

						designerVerbCollection.Add(new DesignerVerb(SR.GetString("DesignerVerbResetLayout"), 
							new EventHandler(this.ResetLayout)));
					}

					this.verbsAdded = true;
				}
				return designerVerbCollection;
			}
		}

		internal void OnGridDesignerSelected(object sender, EventArgs e)
		{
			this.ShowDesignerDialog(false);
		}

		private void ResetLayout(object sender, EventArgs e)
		{
			// The verb is only added for UltraGridBase controls; this guard keeps the cast below
			// valid.
			if (!(this.Control is UltraGridBase)) return;

			UltraGridBase grid = (UltraGridBase)this.Control;

			string resetPrompt = SR.GetString("UltraGridDesignerResetLayoutMessage");
			string resetTitle  = SR.GetString("UltraGridDesignerResetLayoutTitle");

			MessageBoxButtons buttons  = MessageBoxButtons.YesNo;
			MessageBoxIcon    icon     = MessageBoxIcon.Question; 

			DialogResult dlgResult = System.Windows.Forms.MessageBox.Show( resetPrompt, resetTitle, buttons, icon );
			// Anything other than Yes leaves the layout untouched.
			if ( dlgResult == DialogResult.Yes )
			{
				IComponentChangeService componentChangeService = null;
				IDesignerHost designerHost = null;
				DesignerTransaction t = null;

				try
				{
					try	
					{
						componentChangeService = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;

						designerHost  = this.GetService(typeof(IDesignerHost)) as IDesignerHost;
						// The transaction groups the reset into one undoable designer action.
						if ( designerHost != null )
							t = designerHost.CreateTransaction( SR.GetString("Transaction_ResetLayout") );

						// Announcing the change before the reset lets the host record the prior
						// state for undo and mark the form dirty.
						if ( componentChangeService != null )
						{
							componentChangeService.OnComponentChanging( grid, null);
							componentChangeService.OnComponentChanged( grid, null, null, null);
						}

						// Notifications are turned off so the many property changes made by Reset
						// are not each reported to the host.
						this.DesignerChangeNotificationsDisabled = true;
					}
					catch (Exception)
					{
					}
					grid.DisplayLayout.Reset();
					// Re-enabled straight after the reset; the finally block repeats this so an
					// exception cannot leave notifications off.
					this.DesignerChangeNotificationsDisabled = false;

					t.Commit();
				}
				catch (Exception)
				{
				}
				finally
				{
					this.DesignerChangeNotificationsDisabled = false;
				}
			}
		}

		private void DisplayLayoutWizard(object sender, EventArgs e)
		{
			try
			{
				// The wizard receives this designer so it can reach host services through it.
				UltraGridLayoutWizard form = new UltraGridLayoutWizard(this);
		
				IUIService uiSvc = this.GetService(typeof(IUIService)) as IUIService;
		
				// Showing through IUIService parents the dialog to the host window; plain
				// ShowDialog is the fallback when none is available.
				if( uiSvc != null )
					uiSvc.ShowDialog(form);
				else
					form.ShowDialog();
			}
			catch (Exception)
			{
			}
		}
		#endregion // UltraGrid Designer Verb

		#region UltraGridBaseActionList
		
		/// <summary>
		/// DesignerActionList for the UltraGrid.
		/// </summary>
		public class UltraGridBaseActionList<ProductType> : UltraActionListBase<ProductType>
			where ProductType : UltraGridBase
		{
			#region Constructor

			/// <summary>
			/// Initializes a new instance of the <see cref="UltraGridBaseActionList{ProductType}"/> class
			/// </summary>
			/// <param name="product">The control for which this action list is being constructed.</param>
			public UltraGridBaseActionList(ProductType product)
				: base(product)
			{
			}

			#endregion Constructor

			#region CreateActionItems

			/// <summary>
			/// Called when 'SmartTagsActionListItems' is required.
			/// </summary>
			/// <param name="actionItems">The DesignerActionItemCollection to fill with items.</param>
			protected override void CreateActionItems(DesignerActionItemCollection actionItems)
			{
				// Items are added in layers: common grid items first, then drop-down items, then
				// combo or grid items, so the smart tag keeps that order.
				this.CreateUltraGridBaseActionItems( actionItems );

				// UltraDropDownBase is checked separately because both the combo and the drop-down
				// get DisplayMember and ValueMember.
				if ( this.Product is UltraDropDownBase )
					this.CreateDropDownBaseActionItems( actionItems );

				if ( this.Product is UltraCombo )
					this.CreateUltraComboActionItems( actionItems );

				if ( this.Product is UltraGrid )
					this.CreateUltraGridActionItems( actionItems );
			}

            private void CreateUltraGridBaseActionItems(DesignerActionItemCollection actionItems)
            {
                this.AddActionPropertyItem(actionItems, "DataSource", SR.GetString("UltraGridBaseActionList_P_DataSource_DisplayName"), "DataSource");
                this.AddActionPropertyItem(actionItems, "DataMember", SR.GetString("UltraGridBaseActionList_P_DataMember_DisplayName"), "DataMember");

                this.AddActionMethodItem(actionItems, this, "ShowDesignerDialog", SR.GetString("UltraGridBaseActionList_M_ShowDesignerDialog_DisplayName"), null, SR.GetString("UltraGridBaseActionList_M_ShowDesignerDialog_Description"));
            }

			private void CreateDropDownBaseActionItems(DesignerActionItemCollection actionItems)
			{
                // Columns is bound to DisplayLayout, so editing it is reported as a DisplayLayout
                // change.
                this.AddActionPropertyItem(actionItems, "Columns", SR.GetString("UltraGridBaseActionList_P_Columns_DisplayName"), "DisplayLayout", SR.GetString("UltraGridBaseActionList_P_Columns_Description"), false/*specialAttributeCategory*/);
                this.AddActionPropertyItem(actionItems, "DisplayMember", SR.GetString("UltraGridBaseActionList_P_DisplayMember_DisplayName"), "DisplayMember");
                this.AddActionPropertyItem(actionItems, "ValueMember", SR.GetString("UltraGridBaseActionList_P_ValueMember_DisplayName"), "ValueMember");
            }

			private void CreateUltraComboActionItems(DesignerActionItemCollection actionItems)
			{
                this.AddActionPropertyItem(actionItems, "AutoEdit", SR.GetString("UltraGridBaseActionList_P_AutoEdit_DisplayName"), "AutoEdit");
                this.AddActionPropertyItem(actionItems, "DisplayStyle", SR.GetString("UltraGridBaseActionList_P_DisplayStyle_DisplayName"), "DisplayStyle");
                this.AddActionPropertyItem(actionItems, "LimitToList", SR.GetString("UltraGridBaseActionList_P_LimitToList_DisplayName"), "LimitToList");
                this.AddActionPropertyItem(actionItems, "DropDownStyle", SR.GetString("UltraGridBaseActionList_P_DropDownStyle_DisplayName"), "DropDownStyle");
            }

			private void CreateUltraGridActionItems(DesignerActionItemCollection actionItems)
			{
                this.AddActionPropertyItem(actionItems, "Dock", SR.GetString("UltraGridBaseActionList_P_Dock_DisplayName"), "Dock");
                // Nested settings are exposed as flat names and tied to DisplayLayout as the
                // member that changes.
                this.AddActionPropertyItem(actionItems, "DisplayLayout_ViewStyle", SR.GetString("UltraGridBaseActionList_P_DisplayLayout_ViewStyle_DisplayName"), "DisplayLayout", "DisplayLayout_ViewStyle");
                this.AddActionPropertyItem(actionItems, "DisplayLayout_CaptionVisible", SR.GetString("UltraGridBaseActionList_P_DisplayLayout_CaptionVisible_DisplayName"), "DisplayLayout", "DisplayLayout_CaptionVisible");
                this.AddActionPropertyItem(actionItems, "DisplayLayout_Override_WrapHeaderText", SR.GetString("UltraGridBaseActionList_P_DisplayLayout_Override_WrapHeaderText_DisplayName"), "DisplayLayout", "DisplayLayout_Override_WrapHeaderText");
            }

			#endregion CreateActionItems

			#region Properties

			/// <summary>
			/// Gets or sets the AutoEdit setting of the combo.
			/// </summary>
			public bool AutoEdit
			{
				get { return this.GetValueTypeValue<bool>("AutoEdit"); }
				set { this.SetValue("AutoEdit", value); }
			}

			/// <summary>
			/// Returns the Columns collection of the first band.
			///	</summary>
			///	<seealso cref="Infragistics.Win.UltraWinGrid.UltraGridColumn"/>
			[Editor(typeof(Infragistics.Win.UltraWinGrid.ColumnUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public Infragistics.Win.UltraWinGrid.ColumnsCollection Columns 
            {
                // Always the first band's columns; the setter is empty because the editor changes
                // the collection in place.
                get { return this.Product.DisplayLayout.Bands[0].Columns; }
                set { } 
            }

			/// <summary>
			/// Gets or sets the name of the data member for the grid.
			/// </summary>
			[Editor("System.Windows.Forms.Design.DataMemberListEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
			public string DataMember
			{
				get { return this.GetReferenceTypeValue<string>("DataMember"); }
				set { this.SetValue("DataMember", value); }
			}

			/// <summary>
			/// Gets or sets the data source for the grid.
			/// </summary>
			[AttributeProvider(typeof(IListSource))]
			public object DataSource
			{
				get { return this.GetReferenceTypeValue<object>("DataSource"); }
				set { this.SetValue("DataSource", value); }
			}

			/// <summary>
			/// Sets the <see cref="ViewStyle"/> property of the grid.
			/// </summary>
			public ViewStyle DisplayLayout_ViewStyle
			{
				get { return this.GetValueTypeValue<ViewStyle>("DisplayLayout_ViewStyle"); }
				set { this.SetValue("DisplayLayout_ViewStyle", value); }
			}

			/// <summary>
			/// Sets the CaptionVisible property of the grid's DisplayLayout.
			/// </summary>
			public DefaultableBoolean DisplayLayout_CaptionVisible
			{
				get { return this.GetValueTypeValue<DefaultableBoolean>("DisplayLayout_CaptionVisible"); }
				set { this.SetValue("DisplayLayout_CaptionVisible", value); }
			}

			/// <summary>
			/// Gets or sets the wrap header text for the grid.
			/// </summary>
			public DefaultableBoolean DisplayLayout_Override_WrapHeaderText
			{
				get { return this.GetValueTypeValue<DefaultableBoolean>("DisplayLayout_Override_WrapHeaderText"); }
				set { this.SetValue("DisplayLayout_Override_WrapHeaderText", value); }
			}

			/// <summary>
			/// Gets or sets the name of the list member that is displayed.
			/// </summary>
			[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
			public string DisplayMember
			{
				get { return this.GetReferenceTypeValue<string>("DisplayMember"); }
				set { this.SetValue("DisplayMember", value); }
			}

			/// <summary>
			/// Sets the display style of the control.
			/// </summary>
			/// <seealso cref="EmbeddableElementDisplayStyle"/>
			public EmbeddableElementDisplayStyle DisplayStyle
			{
				get { return this.GetValueTypeValue<EmbeddableElementDisplayStyle>("DisplayStyle"); }
				set { this.SetValue("DisplayStyle", value); }
			}

			/// <summary>
			/// Gets or sets how the control is docked within its parent.
			/// </summary>
			public DockStyle Dock
			{
				get { return this.GetValueTypeValue<DockStyle>("Dock"); }
				set { this.SetValue("Dock", value); }
			}

			/// <summary>
			/// Gets or sets the drop down style of the combo.
			/// </summary>
			/// <seealso cref="Infragistics.Win.UltraWinGrid.UltraCombo"/>
			public UltraComboStyle DropDownStyle
			{
				get { return this.GetValueTypeValue<UltraComboStyle>("DropDownStyle"); }
				set { this.SetValue("DropDownStyle", value); }
			}

			/// <summary>
			/// Gets or sets the value that determines whether the text in the combo can be something different from the rows.
			/// </summary>
			/// <remarks>
			/// <p class="body">If this property is true the user can only type a value that matches one of the values in the list.</p>
			/// </remarks>
			public bool LimitToList
			{
				get { return this.GetValueTypeValue<bool>("LimitToList"); }
				set { this.SetValue("LimitToList", value); }
			}
        		
			#endregion Properties

			#region ShowDesignerDialog

			/// <summary>
			/// Displays the UltraGrid designer dialog
			/// </summary>
			public void ShowDesignerDialog()
			{
				// The action list is only hooked to this designer type; with any other designer
				// the call does nothing.
				UltraGridDesigner designer = this.Designer as UltraGridDesigner;
				if ( designer != null )
					designer.ShowDesignerDialog( false );
			}

			#endregion ShowDesignerDialog
            
			#region ValueMember

			/// <summary>
			/// Gets or sets the name of the list member from which to retrieve the values.
			///	</summary>
			[Editor("System.Windows.Forms.Design.DataMemberFieldEditor, System.Design", "System.Drawing.Design.UITypeEditor, System.Drawing")]
			public string ValueMember
			{
				get { return this.GetReferenceTypeValue<string>("ValueMember"); }
				set { this.SetValue("ValueMember", value); }
			}
			#endregion ValueMember

		}
		#endregion UltraGridBaseActionList

		#region IUIElementCreationFilter Interface

		void IUIElementCreationFilter.AfterCreateChildElements(Infragistics.Win.UIElement parent)
		{
			// Only the prompt area shown on an empty grid gets the start button and prompt text;
			// every other element is left alone.
			DesignerPromptAreaUIElement dui = parent as DesignerPromptAreaUIElement;
			if (dui != null )
			{
				Rectangle row = parent.RectInsideBorders;

				StartButtonUIElement elemButton = new StartButtonUIElement(parent, this, SR.GetString("UltraGridDesignerStartButtonText"));
				// With a row at (10,20) sized 400x30 the button becomes (13,23,96,24), inset 3
				// pixels on top, left and bottom.
				int borderThickness = 3;
				elemButton.Rect = new Rectangle(row.X + borderThickness, row.Y + borderThickness, 96, row.Height - 2*borderThickness);
                parent.ChildElements.Add(elemButton);
				
			    string promptText = this.Control is UltraDropDown ? 
			        SR.GetString("UltraDropDownDesignerStartPrompt") : 
			        SR.GetString("UltraGridDesignerStartPrompt");

				TextUIElement elemText = new TextUIElement(parent, promptText);
				// The text starts 6 pixels right of the button: with the example above, X = 109 +
				// 6 = 115, width 400 - 96 - 6 = 298, full row height.
				elemText.Rect = new Rectangle(elemButton.Rect.Right + borderThickness*2, row.Y, row.Width - elemButton.Rect.Width - borderThickness*2, row.Height);
				elemText.TextVAlign = VAlign.Middle;
				parent.ChildElements.Add(elemText);
			}
		}

		bool IUIElementCreationFilter.BeforeCreateChildElements(UIElement parent)
		{
			// Returning false lets the normal child elements be created before
			// AfterCreateChildElements adds to them.
			return false;
		}

		#endregion IUIElementCreationFilter Interface

		#region Initialize
		/// <summary>
		/// Initializes the control. This method is called by the host and is
		/// responsible for associating the designer with the control.
		/// </summary>
		/// <param name="component">The control being designed.</param>
		public override void Initialize(IComponent component)
		{
			base.Initialize(component);

			// Subscribed here and removed in Dispose so the designer stops receiving change events
			// once it is gone.
			IComponentChangeService CS = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			if (CS != null)
				CS.ComponentChanging += new ComponentChangingEventHandler(this.OnComponentChanging);
			
			// The combo gets no start prompt, so the creation filter is only attached to grids and
			// drop-downs.
			if (this.Control is UltraGrid || this.Control is UltraDropDown)
			{
				UltraControlBase ctrlBase = this.Control as UltraControlBase;

				// An existing creation filter is never replaced by the designer's.
				if (ctrlBase != null && ctrlBase.CreationFilter == null)
					ctrlBase.CreationFilter = (IUIElementCreationFilter)this;
			}
		}

		/// <summary>
		/// Lets nested design classes reach the protected GetService and notification flag.
		/// </summary>
		internal object InternalGetService(Type serviceType)
		{
			return this.GetService(serviceType);
		}

		internal bool InternalDesignerChangeNotificationsDisabled
		{
			get
			{
				return this.DesignerChangeNotificationsDisabled;
			}
			set
			{
				this.DesignerChangeNotificationsDisabled = value;
			}	
		}
		#endregion

		#region GetHitTest
		/// <summary>
		/// Notifies the designer that a mouse action has occurred at the specified point on the control. The mouse message will only be sent to the designer if it was originally routed through the associated control.
		/// </summary>
		/// <param name="point">The test coordinates.</param>
		/// <returns>True if the coordinates specified are within the bounds of the control.</returns>
		protected override bool GetHitTest(System.Drawing.Point point)
		{
			UltraGridBase grid = this.Control as UltraGridBase;
			if (grid != null)
			{
				ControlUIElementBase controlUIElement = grid.DisplayLayout.UIElement;
				if (controlUIElement != null)
				{
					// The start button must receive clicks at design time; other points go to the
					// base hit test.
					StartButtonUIElement startUIElement = controlUIElement.GetDescendant(typeof(StartButtonUIElement)) as StartButtonUIElement;
					if (startUIElement != null)
					{
						// The point arrives in screen coordinates while the element rectangle is
						// in control coordinates, so the rectangle is converted first.
						if ( this.Control . RectangleToScreen( startUIElement.RectInsideButtonBorders).Contains( point ) )
							return true;
					}
				}
			}			
			return base.GetHitTest (point);
		}
		#endregion GetHitTest

        #region InitializeNewComponent
        /// <summary>
        /// Waits for the control to be placed on the form.
        /// </summary>
        /// <param name="defaultValues">The default values for the control.</param>
        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            // The setup dialog must wait until the control is sited on the form; a parent is taken
            // as that sign.
            base.InitializeNewComponent(defaultValues);
            
            // If the control is not yet parented, subscribe to the ParentChanged event, 
            // which will fire when the control is added to the form.
            if (this.Control.Parent == null)
                this.Control.ParentChanged += new EventHandler(this.OnControlParentChanged);                
            else            
                this.Control.Paint += new PaintEventHandler(this.OnControlPaint);
        }

        #region OnControlPaint
        
        /// <summary>
        /// Unsubscribing first makes the dialog open only once, on the first paint.
        /// </summary>
        private void OnControlPaint(object sender, PaintEventArgs e)
        {
            this.Control.Paint -= new PaintEventHandler(this.OnControlPaint);
            this.ShowDesignerDialog(true);
        }

        #endregion //OnControlPaint

        #region OnControlParentChanged
        /// <summary>
        /// Unsubscribed first so later reparenting does not reopen the dialog.
        /// </summary>
        private void OnControlParentChanged(object sender, EventArgs e)
        {
            this.Control.ParentChanged -= new EventHandler(this.OnControlParentChanged);
            this.ShowDesignerDialog(true);
        }
        #endregion OnControlParentChanged

        #region ShowDesignerDialog
        /// <summary>
        /// If the control in the in quick start mode the dialog's 'Create structure from wizard' button 
        /// is initially disabled (see UltraGridDesignerDialog.OnLoad).
        /// </summary>
        /// <param name="quickStartMode">Determines whether the control is in quick start mode.</param>
        private void ShowDesignerDialog( bool quickStartMode )
        {
            // Read the registry setting for whether or not the designer dialog should 
            // be shown automatically in quick start mode.
            Microsoft.Win32.RegistryKey key = null;
            // Missing or unreadable setting means the quick-start dialog is shown.
            bool showQuickStart = true;
            try
            {
                // CreateSubKey opens the key or creates it if absent.
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(UltraGridDesignerDialog.DESIGNER_REG_KEY );
                if (key != null)
                {
                    try
                    {
                        object value = key.GetValue("ShowQuickStartOnNewControlInstance", true);
                        // A value that cannot be converted keeps the default of true.
                        showQuickStart = Convert.ToBoolean(value);
                    }
                    catch
                    {
                        // for any exception assume that the setting is not in the registry.  
                        // this could occur in the rare instance that someone manually edits 
                        // the setting and uses an invalid value.
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // The key is closed whether reading succeeded or not.
                if (key != null)
                    key.Close();
            }

            // A new control gets the default preset even when the dialog itself is suppressed.
            if (quickStartMode)
                this.ApplyDefaultPreset();
         
            // If the setting is set to false, we do not want to display the UltraGridDesigner
            if (quickStartMode && !showQuickStart)
                return;

            UltraGridDesignerDialog dlg = null;

            try
            {
                // update the cursor while opening the dialog
                Cursor.Current = Cursors.WaitCursor;

                // Quick start mode is passed on so the dialog can adjust its initial state.
                dlg = new UltraGridDesignerDialog(this.Control as UltraGridBase, this, quickStartMode);
            
                IUIService uiSvc = this.GetService(typeof(IUIService)) as IUIService;
                if ( uiSvc != null )
                    uiSvc.ShowDialog( dlg );
                else
                    dlg.ShowDialog();
            }
            finally
            {
                // The dialog is disposed and the wait cursor restored even if showing it throws.
                if (dlg != null)
                    dlg.Dispose();

                dlg = null;

                // put the cursor back to normal
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion ShowDesignerDialog

        #region OnComponentChanging

        private void OnComponentChanging ( object sender, ComponentChangingEventArgs e )
        {
            // Only member changes on this designer's own component are handled; whole-component
            // notifications have a null Member and are ignored.
            if ( e.Component == this.Component && e.Member != null )
            {
                IComponentChangeService CS = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
                if (CS != null)
                {
                    // Re-raising with a null member reports the whole component as changed, which
                    // also avoids handling our own notification again.
                    CS.OnComponentChanging(this.Component, null); 
                    CS.OnComponentChanged(this.Component, null, null, null);
                }
            }
        }

        #endregion // OnComponentChanging


        #endregion // InitializeNewComponent

        #region Dispose

        /// <summary>
        /// Releases resources used by the designer.
        /// </summary>
        /// <param name="disposing">True to release both managed and unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            IComponentChangeService CS = this.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
            if (CS != null)
                CS.ComponentChanging -= new ComponentChangingEventHandler(this.OnComponentChanging);

            base.Dispose(disposing);
        }

        #endregion //Dispose

        #region ApplyDefaultPreset
        
        /// <summary>
        /// Controls that are not grid-based are skipped by the null check in the overload.
        /// </summary>
        private void ApplyDefaultPreset()
        {
            this.ApplyDefaultPreset(this.Control as UltraGridBase);
        }

		internal void ApplyDefaultPreset( UltraGridBase gridBase )
		{
            if (gridBase == null)
                return;

            PresetsManager presetsManager = new PresetsManager();
            
			// The registry entry is created on first use so DefaultPresetFilePath has a value to
			// read.
			if( !presetsManager.IsDefaultPresetValueInRegistry )
            {
                presetsManager.CreateStandardDefaultPresetValueInRegistry();
            }
                
            string presetFilePath = presetsManager.DefaultPresetFilePath;

            // Null, empty or non-existent paths silently apply no preset.
            if( presetFilePath != null && presetFilePath.Length > 0 && File.Exists( presetFilePath ) )
            {
                // The preset file format is unknown, so XML is tried first and binary only if XML
                // loading throws.
                bool isXml = true;
                try
                {
                    // try to apply xml.
                    //
                    gridBase.ApplyPresetFromXml( presetFilePath, false /* preremove presets? */ );
                }
                catch
                {
                    isXml = false;
                }
                    
                if (!isXml)
                {
                    // try to apply binary.
                    //
                    try
                    {
                        // A file that is neither format leaves the control unchanged.
                        gridBase.ApplyPresetFromBinary( presetFilePath, false /* preremove presets? */ );
                    }
                    catch
                    {
                    }
                }
            }
		}
        #endregion //ApplyDefaultPreset
      
        /// <summary>
        /// Returns a flage indicating whether this control suports having custom property pages. 
        /// </summary>
        public override bool AllowCustomPropertyPages
        {
            get
            {
                return false;
            }
        }

        #region Action Lists

        /// <summary>
        /// Overridden. Gets... This property gets called once, and adds task methods accordingly.
        /// </summary>
        public override DesignerActionListCollection ActionLists 
        {
            get
            {
                // The collection is built once and cached; later gets return the same instance.
                if (actionLists == null) 
                {
                    actionLists = new DesignerActionListCollection();
                    
                    // If the Control is not yet initialized, don't add the ActionLists.
                    if ( this.Control != null )
                    {
                        // This doesn't seem to accomplish anything since the
                        // return value isn't used.
                        this.Control.GetType();

                        // Checked in this order with IsAssignableFrom so subclasses get the list
                        // of their base control type.
                        if ( typeof( UltraGrid ).IsAssignableFrom( this.Control.GetType() ) )
                        {
                            actionLists.Add( new UltraGridBaseActionList<UltraGrid>( this.Control as UltraGrid /* product */ ) );
                        }
                        else if ( typeof( UltraCombo ).IsAssignableFrom( this.Control.GetType() ) )
                        {
                            actionLists.Add( new UltraGridBaseActionList<UltraCombo>( this.Control as UltraCombo /* product */ ) );
                        }
                        else if ( typeof( UltraDropDown ).IsAssignableFrom( this.Control.GetType() ) )
                        {
                            actionLists.Add( new UltraGridBaseActionList<UltraDropDown>( this.Control as UltraDropDown /* product */ ) );
                        }
                    }
                }
              
                return actionLists;
            }
        }
        
        #endregion // Action Lists
    }
}
