/*
 * Builds and serves the access-denied dialog: a nested table with a warning cell and three text
 * rows, plus a button bar whose Close button calls back into this controller over AJAX. Index and
 * Close share one flow: rebuild the model when storage is enabled, check credits, run the before
 * meta action, then the matching Internal method loads the model through InitModelInternal from
 * the app service and renders the view. Element fields start null. Each Initialize method builds
 * its element only while its field is null and assigns that field before building children, so the
 * children can point back to it. CleanElements resets every field so the tree can be rebuilt.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for AccessDeniedView.
    /// </summary>
    public abstract class AccessDeniedViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewModel>
    {
        
        /// <summary>
        /// AreaName returns this value. The Close button trigger repeats the literal "App" instead
        /// of reading it, so a rename has to change both places.
        /// </summary>
        private const string AREA_NAME = "App";
        
        /// <summary>
        /// Returned by ControllerName. The Close trigger, the credit keys and the hyperlink
        /// builders also write "AccessDeniedView" literally, so keep them in step with it.
        /// </summary>
        private const string CONTROLLER_NAME = "AccessDeniedView";
        
        /// <summary>
        /// Passed to View on every rendering path of Index and Close, so both actions render under
        /// this one view name.
        /// </summary>
        private const string VIEW_NAME = "AccessDeniedView";
        
        /// <summary>
        /// Read when Index or Close build a fresh model. While it is null those actions cast 0 to
        /// the perspective enum instead, whereas CreateModel passes it on as it is, null included.
        /// </summary>
        private System.Nullable<AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Only CreateModel hands this to the model. Index and Close ignore it and supply their own
        /// init action value.
        /// </summary>
        private System.Nullable<AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewInitActionEnum> _currentInitAction;
		
		/// <summary>
		/// The element fields form one tree, each field named after its path of ids. They stay null
		/// until the matching Initialize method runs, and that null check is what stops an element
		/// from being built twice.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAccessErrorDialogContentTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAccessErrorDialogContentTableTrrow1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAccessErrorDialogContentTableTrrow1Tdcell1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAccessErrorDialogContentTableTrrow1Tdcell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSorryHeader;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAccessDeniedHeader;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnspaceRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMessageContent;
		
		/// <summary>
		/// Root of the button bar. It is built separately from the content table and stored in
		/// ViewData under "divButtons".
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtons;
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnClose;

        
        /// <summary>
        /// Gets the name of the release containing this view model.
        /// </summary>
        /// <value>The name of the release containing this view model.</value>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Gets the name of the area containing the controller.
        /// </summary>
        /// <value>The name of the area containing the controller.</value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the controller.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Gets the name of the view.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Gets the screen code of the view.
        /// </summary>
        /// <value>The screen code of the view.</value>
        public override string ScreenCode
        {
            get
            {
                // This screen code is the prefix of the span and button label keys and of the
                // credit keys used by Index and Close.
                return "BusinessLine.App.AccessDeniedView";
            }
        }
        
        /// <summary>
        /// Created on the first request and reused afterwards, so every call returns the same list
        /// instance. It starts empty and nothing in this class adds to it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
                
        /// <summary>
        /// Specifies screen codes whose menus are available when the current view is rendered.
        /// </summary>
        /// <returns>The list of available screen codes.</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            // Callers get the live list, so any entries they add stay visible to later calls on
            // the same controller instance.
            return this.availableScreenCodes;
        }

        /// <summary>
        /// Overrides the base hook to return true for every request and action, with no condition
        /// on the user or the model.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
		
		/// <summary>
		/// Root builder. It creates the outer table with no label key, creates its child
		/// collection, builds row 1 through that row's own initializer, and then publishes the
		/// table in ViewData under its id.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTableElement()
		{
			if (this._tblAccessErrorDialogContentTable == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable";
				// Must come before InitializeAccessErrorDialogContentTablerow1Element, which reads
				// this field as the row's ParentElement. If it were moved later, the row would get
				// a null parent.
				tmp1_body._tblAccessErrorDialogContentTable = tmp1_init;
				// The collection has to exist before the Add below, and the child initializer does
				// not create it.
				this._tblAccessErrorDialogContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAccessErrorDialogContentTablerow1Element();
				// Adds whatever the row field holds after initialisation. A row built earlier by
				// an override or a prior call is reused rather than replaced.
				this._tblAccessErrorDialogContentTable.ChildElements.Add(this._tblAccessErrorDialogContentTableTrrow1);
				// Only the two root elements go into ViewData. Nested elements can be reached only
				// through their parents' ChildElements and Cells.
				base.ViewData["tblAccessErrorDialogContentTable"] = this._tblAccessErrorDialogContentTable;
			}
		}
		
		/// <summary>
		/// Row 1 of the outer table holds two cells, added as cell 1 then cell 2, which fixes their
		/// order within the row.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTable;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1 = tmp1_init;
				// Rows keep their cells in a Cells collection rather than in ChildElements. It is
				// created before either cell initializer runs so that both Adds have a target.
				this._tblAccessErrorDialogContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAccessErrorDialogContentTablerow1cell1Element();
				this._tblAccessErrorDialogContentTableTrrow1.Cells.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell1);
				this.InitializeAccessErrorDialogContentTablerow1cell2Element();
				this._tblAccessErrorDialogContentTableTrrow1.Cells.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2);
			}
		}
		
		/// <summary>
		/// Leaf cell with no children: only styling is set, so it carries nothing but its CSS class
		/// and height.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell1Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell1 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell1";
				tmp1_init.CssClass = "bWarning";
				// A fixed height of 140 pixels, parsed by the Unit string constructor. A string
				// that does not parse as a unit would throw here while the tree is being built.
				tmp1_init.Height = new System.Web.UI.WebControls.Unit("140px");
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell1 = tmp1_init;
			}
		}
		
		/// <summary>
		/// Second cell of outer row 1. It hosts the whole inner table, so its field must be set
		/// before the inner table initializer reads it as ParentElement.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTableElement();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable);
			}
		}
		
		/// <summary>
		/// Inner table with four rows added in a fixed order: sorry line, access-denied header,
		/// spacer, message. Each row initializer runs immediately before its Add, so on the first
		/// build the Add never sees a null field.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTableElement()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1);
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2);
				// The spacer row sits between the header row and the message row. Reordering these
				// call-and-Add pairs changes the order of the rows in the table.
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpaceElement();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace);
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable.ChildElements.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3);
			}
		}
		
		/// <summary>
		/// Inner row 1 holds a single cell whose id ends in tdcell2. No tdcell1 is created for this
		/// row.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow1";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1.Cells.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2);
			}
		}
		
		/// <summary>
		/// Bold cell that holds the sorry span. Its field is assigned before
		/// InitializeSorryHeaderElement runs, because that span reads it as its parent.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow1cell2Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow1_tdcell2";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2 = tmp1_init;
				// The bold style is carried as an extra attribute on the cell, with both the
				// attribute name and its value wrapped in StringValueWrapper.
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-weight:bold;");
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSorryHeaderElement();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2.ChildElements.Add(this._spnSorryHeader);
			}
		}
		
		/// <summary>
		/// Builds the span that shows "Sorry,". Its constructor takes a key made from the screen
		/// code plus the element id, "BusinessLine.App.AccessDeniedView" + "." + "spnSorryHeader",
		/// while structural elements pass null instead.
		/// </summary>
		public virtual void InitializeSorryHeaderElement()
		{
			if (this._spnSorryHeader == null)
			{
				// One wrapper object is assigned to help text, title and text below, so the three
				// properties share it instead of holding three separate copies.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp1_tmp1_init = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Sorry,");
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AccessDeniedView.spnSorryHeader");
				tmp1_init.Controller = this;
				tmp1_init.Id = "spnSorryHeader";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2;
				tmp1_init.HelpText = tmp1_tmp1_init;
				tmp1_init.Title = tmp1_tmp1_init;
				tmp1_init.Text = tmp1_tmp1_init;
				tmp1_body._spnSorryHeader = tmp1_init;
				// Only a format wrapper has Values. When the text is one, each value becomes an
				// entry with an empty Name and its Value (an empty string when it has none), and
				// the list is serialized into the data-sentencevalues attribute. When the test
				// fails, the attribute is left unset.
				if (this._spnSorryHeader.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> jsonForSentence = new System.Collections.Generic.List<object>();
Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._spnSorryHeader.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in formatWrapper.Values)
{
	// Example: two values, the first holding "x" and the second holding nothing, give the entries
	// {Name "", Value "x"} and {Name "", Value ""}, in the order Values yields them.
	jsonForSentence.Add(new {Name = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
}
// The JSON goes through the helper meant for HTML attributes and is written through the Attributes
// indexer under data-sentencevalues.
this._spnSorryHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonForSentence);
				}
			}
		}
		
		/// <summary>
		/// Inner row 2 holds a single cell, numbered tdcell3 in both its id and its field name.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow2";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2.Cells.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3);
			}
		}
		
		/// <summary>
		/// Header cell: two CSS classes given in one space-separated string, plus an inline bold
		/// style added as an extra attribute.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow2cell3Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow2_tdcell3";
				tmp1_init.CssClass = "SectionPageColumn SectionTitle";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("font-weight:bold;");
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeAccessDeniedHeaderElement();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3.ChildElements.Add(this._spnAccessDeniedHeader);
			}
		}
		
		/// <summary>
		/// Same pattern as the sorry span, with the key
		/// "BusinessLine.App.AccessDeniedView.spnAccessDeniedHeader" and the text "Access Denied!"
		/// shared by text, title and help text.
		/// </summary>
		public virtual void InitializeAccessDeniedHeaderElement()
		{
			if (this._spnAccessDeniedHeader == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp1_tmp1_init = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access Denied!");
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AccessDeniedView.spnAccessDeniedHeader");
				tmp1_init.Controller = this;
				tmp1_init.Id = "spnAccessDeniedHeader";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3;
				tmp1_init.HelpText = tmp1_tmp1_init;
				tmp1_init.Title = tmp1_tmp1_init;
				tmp1_init.Text = tmp1_tmp1_init;
				tmp1_body._spnAccessDeniedHeader = tmp1_init;
				// Mirrors the sentence-values step of the sorry span, where each wrapped value
				// maps to one entry with an empty Name.
				if (this._spnAccessDeniedHeader.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> jsonForSentence = new System.Collections.Generic.List<object>();
Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._spnAccessDeniedHeader.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in formatWrapper.Values)
{
	jsonForSentence.Add(new {Name = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
}
this._spnAccessDeniedHeader.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonForSentence);
				}
			}
		}
		
		/// <summary>
		/// Spacer row: a single cell that holds an unlabeled span.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpaceElement()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrowSpace";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace.Cells.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2);
			}
		}
		
		/// <summary>
		/// The cell's field is set before InitializespaceRowElement runs, since the span takes this
		/// cell as its ParentElement.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerowSpacecell2Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrowSpace_tdcell2";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializespaceRowElement();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2.ChildElements.Add(this._spnspaceRow);
			}
		}
		
		/// <summary>
		/// Unlike the labeled spans, this one is constructed with a null key, gets no help text or
		/// title, and has its text assigned only after the field is stored.
		/// </summary>
		public virtual void InitializespaceRowElement()
		{
			if (this._spnspaceRow == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "spnspaceRow";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2;
				tmp1_body._spnspaceRow = tmp1_init;
				this._spnspaceRow.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// Checked the same way as the labeled spans, so every span goes through the same
				// sentence-values logic.
				if (this._spnspaceRow.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> jsonForSentence = new System.Collections.Generic.List<object>();
Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._spnspaceRow.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in formatWrapper.Values)
{
	jsonForSentence.Add(new {Name = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
}
this._spnspaceRow.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonForSentence);
				}
			}
		}
		
		/// <summary>
		/// Inner row 3 carries the message cell and is the last row added to the inner table.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow3";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2Element();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3.Cells.Add(this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2);
			}
		}
		
		/// <summary>
		/// Message cell. Its field must exist before InitializeMessageContentElement, which reads
		/// it as the span's parent.
		/// </summary>
		public virtual void InitializeAccessErrorDialogContentTablerow1cell2AccessErrorDialogContentTablerow3cell2Element()
		{
			if (this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2 == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "tblAccessErrorDialogContentTable_trrow1_tdcell2_tblAccessErrorDialogContentTable_trrow3_tdcell2";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3;
				tmp1_body._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2 = tmp1_init;
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMessageContentElement();
				this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2.ChildElements.Add(this._spnMessageContent);
			}
		}
		
		/// <summary>
		/// Builds the message span, keyed with the screen code and its id. Text, title and help
		/// text all show the same sentence through one shared wrapper.
		/// </summary>
		public virtual void InitializeMessageContentElement()
		{
			if (this._spnMessageContent == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp1_tmp1_init = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You don\'t have permissions to access this page. Please contact the user responsible for the Platform.");
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.App.AccessDeniedView.spnMessageContent");
				tmp1_init.Controller = this;
				tmp1_init.Id = "spnMessageContent";
				tmp1_init.ParentElement = this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2;
				tmp1_init.HelpText = tmp1_tmp1_init;
				tmp1_init.Title = tmp1_tmp1_init;
				tmp1_init.Text = tmp1_tmp1_init;
				tmp1_body._spnMessageContent = tmp1_init;
				// Same sentence-values handling as the other labeled spans.
				if (this._spnMessageContent.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> jsonForSentence = new System.Collections.Generic.List<object>();
Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._spnMessageContent.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in formatWrapper.Values)
{
	jsonForSentence.Add(new {Name = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
}
this._spnMessageContent.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonForSentence);
				}
			}
		}
		
		/// <summary>
		/// Second root: a div of buttons, independent of the content table and published in
		/// ViewData under "divButtons". It is the ParentElement of the Close button, so its field
		/// is assigned before InitializeCloseElement runs.
		/// </summary>
		public virtual void InitializeButtonsElement()
		{
			if (this._divButtons == null)
			{
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
				tmp1_init.Controller = this;
				tmp1_init.Id = "divButtons";
				tmp1_init.CssClass = "FenlalioButtonLine ModalSeparator";
				tmp1_body._divButtons = tmp1_init;
				this._divButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCloseElement();
				// Adds the button whether it was built just now or already existed, so a Close
				// button pre-set by an override is kept.
				this._divButtons.ChildElements.Add(this._btnClose);
				base.ViewData["divButtons"] = this._divButtons;
			}
		}
		
		/// <summary>
		/// Builds the Close button and attaches one click trigger that calls this controller's
		/// Close action.
		/// </summary>
		public virtual void InitializeCloseElement()
		{
			if (this._btnClose == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmp1_tmp1_init = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
				AccessDeniedViewControllerGenerated tmp1_body = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton tmp1_init = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AccessDeniedView.btnClose");
				tmp1_init.Controller = this;
				tmp1_init.Id = "btnClose";
				tmp1_init.CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter";
				tmp1_init.ParentElement = this._divButtons;
				tmp1_init.HelpText = tmp1_tmp1_init;
				tmp1_init.Title = tmp1_tmp1_init;
				tmp1_init.Text = tmp1_tmp1_init;
				tmp1_body._btnClose = tmp1_init;
				if (this._btnClose.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					System.Collections.Generic.List<object> jsonForSentence = new System.Collections.Generic.List<object>();
Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = this._btnClose.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> v in formatWrapper.Values)
{
	jsonForSentence.Add(new {Name = string.Empty, Value = v.HasValue ? v.Value : string.Empty});
}
this._btnClose.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonForSentence);
				}
				// Adds to the button's existing OnClick collection instead of replacing it, so any
				// triggers already there are kept.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection triggerCollectionOnClick = this._btnClose.OnClick;
				{
					// The trigger targets App/AccessDeniedView/Close by GET over AJAX, with the
					// form blocked. The Close action therefore has to keep accepting GET, which
					// its AcceptVerbs attribute ensures.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger callTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
					callTrigger.AreaName = "App";
					callTrigger.ControllerName = "AccessDeniedView";
					callTrigger.ActionName = "Close";
					callTrigger.UseAjax = true;
					callTrigger.BlockForm = true;
					callTrigger.Method = System.Web.Mvc.HttpVerbs.Get;
					triggerCollectionOnClick.Add(callTrigger);
					// Registers the service action key "AccessDeniedView.Close" against the
					// button. The Close action uses the same key for its credit check.
					this.GetServiceActionConfiguration(new string[] {
								"AccessDeniedView.Close"}, this._btnClose);
				}
			}
		}
		
		/// <summary>
		/// Base elements come first, then the content table and the button bar, then the after
		/// hook. Each root call builds its whole subtree. A second call on the same instance makes
		/// both root calls do nothing, because their fields are already set.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			this.InitializeAccessErrorDialogContentTableElement();
			this.InitializeButtonsElement();
			// Runs after both trees exist, so an override can adjust any element field.
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Virtual hook keyed by placeholder name and element. The switch has only a default
		/// branch, so for any perspective it returns null unless an override supplies a value.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
					default:
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Same shape as the placeholder value hook: null for every perspective here.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
					default:
						break;
			}
			return result;
		}
		
		/// <summary>
		/// Returns null for every perspective unless overridden.
		/// </summary>
		protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
			switch (this.Model.CurrentPerspective)
			{
					default:
						break;
			}
			return result;
		}
				
		/// <summary>
		/// Nulls every element field, children included, so the next InitializeElements builds a
		/// fresh tree. Clearing only a root would not do: its child initializers would find their
		/// old fields set and re-add the old children. ViewData is not touched here, and a rebuild
		/// overwrites both root keys.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._tblAccessErrorDialogContentTable = null;
			this._tblAccessErrorDialogContentTableTrrow1 = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell1 = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2 = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTable = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1 = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow1Tdcell2 = null;
			this._spnSorryHeader = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2 = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow2Tdcell3 = null;
			this._spnAccessDeniedHeader = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpace = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrowSpaceTdcell2 = null;
			this._spnspaceRow = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3 = null;
			this._tblAccessErrorDialogContentTableTrrow1Tdcell2TblAccessErrorDialogContentTableTrrow3Tdcell2 = null;
			this._spnMessageContent = null;
			this._divButtons = null;
			this._btnClose = null;
		}
                       
        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <returns>The view model.</returns>
        protected override AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewModel CreateModel()
        {
            // Passes the stored init action and perspective, either of which may be null at this
            // point. Index and Close, by contrast, always supply both.
            return new AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewModel(_currentInitAction, _currentPerspective);
        }

        protected override void SetModelDefaultValues()
        {
        }
        
        /// <summary>
        /// Gives ErrorMessage a new node every time a model is built, so nothing carries over from
        /// an earlier model. FillModel replaces this node only when the service returns a message.
        /// </summary>
        protected override void InitializeModelAttributes()
		{
			this.Model.ErrorMessage.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
		}
        
        /// <summary>
        /// Controller action for GET Index request.
        /// </summary>
         [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index()
        {
            // With model storage enabled, the model is rebuilt for this request in this order:
            // before hook, new model with init action Index and the stored perspective, after
            // hook, attributes, defaults. Without storage, the existing Model is used as it is.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective gives (AccessDeniedViewPerspectiveEnum)0. A stored
                // value passes through its int value unchanged.
                this.Model = new AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewModel(AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewInitActionEnum.Index, (AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)0));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            // EmptyResult is the fallback. An AJAX request that fails the credit check or the
            // before-action check gets it, because only non-AJAX requests render the view in those
            // branches.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit key is the controller name plus the action, "AccessDeniedView.Index", not
			// the screen code.
			if (this.HasCreditsToPerformAction("AccessDeniedView.Index"))
			{
				// The before meta action can veto the action. On true, the internal action runs
				// and the after meta action follows, but crediting happens only if
				// IsActionSuccesful.
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					result = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");
					if (this.IsActionSuccesful())
					{
						// Credited under the screen code plus a suffix:
						// "BusinessLine.App.AccessDeniedView" + ".AccessDeniedView.Index" gives
						// "BusinessLine.App.AccessDeniedView.AccessDeniedView.Index".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AccessDeniedView.Index"), "AccessDeniedView", "BusinessLine");
					}
				}
				else
				{
					// The failure paths record a message first and, for full-page requests, build
					// the elements and render the same view. IndexInternal and the model service
					// call are skipped.
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// A credit shortage follows the same shape as the vetoed case, but with its own
				// message.
				this.AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
        
        /// <summary>
        /// Method that executes model initialization, elements initialization and after, view returning for the action Index.
        /// </summary>
        /// <returns>The ActionResult from rendering the view.</returns>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // Loads the model. This class supplies the service-backed InitModelInternal for that
            // step.
            this.InitModel();
			
			// If the request was redirected in the IndexInternal or any previous call, skip the rest of the code, because can happen that a model wasn't created
			if (this.IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}
			
			System.Web.Mvc.ActionResult result;
            // When AvoidInitializingElements is set, the view is rendered without building the
            // element tree or the view actions here.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            result = this.View(ViewName, this.Model);
            return result;
        }
        
        /// <summary>
        /// Returns the URL for the given action and parameters.
        /// </summary>
		/// <returns>The resulting URL.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative link from the fixed path plus the current perspective, formatted
            // by the enum's ToString. With perspective Person the result is
            // "App/AccessDeniedView/Index?Perspective=Person". Model must not be null.
            System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("App/AccessDeniedView/Index");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Controller action for GET Close request.
        /// </summary>
         [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Close()
        {
            // Same sequence as Index, except the fresh model records Close as its init action, so
            // GetHyperLink afterwards returns the Close link.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                this.Model = new AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewModel(AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewInitActionEnum.Close, (AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : (int)0));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// Uses the key "AccessDeniedView.Close", the same key the Close button registers
			// through GetServiceActionConfiguration.
			if (this.HasCreditsToPerformAction("AccessDeniedView.Close"))
			{
				if (this.ExecuteBeforeActionMetaAction("Close"))
				{
					result = this.CloseInternal();
					this.ExecuteAfterActionMetaAction("Close");
					if (this.IsActionSuccesful())
					{
						// Credited as "BusinessLine.App.AccessDeniedView.AccessDeniedView.Close".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, ".AccessDeniedView.Close"), "AccessDeniedView", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Close");
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
        
        /// <summary>
        /// Method that executes model initialization, elements initialization and after, view returning for the action Close.
        /// </summary>
        /// <returns>The ActionResult from rendering the view.</returns>
        protected virtual System.Web.Mvc.ActionResult CloseInternal()
        {
            // Does the same work as IndexInternal: loads the model and renders under the same view
            // name.
            this.InitModel();
			
			// If the request was redirected in the CloseInternal or any previous call, skip the rest of the code, because can happen that a model wasn't created
			if (this.IsRequestBeingRedirected)
			{
				return new System.Web.Mvc.EmptyResult();
			}
			
			System.Web.Mvc.ActionResult result;
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            result = this.View(ViewName, this.Model);
            return result;
        }
        
        /// <summary>
        /// Returns the URL for the given action and parameters.
        /// </summary>
		/// <returns>The resulting URL.</returns>
        protected virtual string GetCloseHyperLink()
        {
            // Example: perspective Person yields "App/AccessDeniedView/Close?Perspective=Person".
            System.Text.StringBuilder hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("App/AccessDeniedView/Close");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }
		
		/// <summary>
		/// Picks the link builder by the model's init action. Returns null when there is no model
		/// or when the init action matches neither case.
		/// </summary>
		protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewInitActionEnum.Index:
                        hyperLink = GetIndexHyperLink();
                        break;
                    case AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewInitActionEnum.Close:
                        hyperLink = GetCloseHyperLink();
                        break;
                }
            }
            return hyperLink;
        }
        
        /// <summary>
        /// With a model, only the Person perspective yields the page id and every other perspective
        /// gives null. Without a model, the same id is returned unconditionally.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
			{
				switch (this.Model.CurrentPerspective)
				{
					case AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewPerspectiveEnum.Person:
						pageId = "10000249";
						break;
				}
			}
			else
			{
				pageId = "10000249";
			}
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, a missing model gives null here. With a model, only the Person
        /// perspective yields an id, made of "app." followed by the page id string.
        /// </summary>
        protected override string GetPackageId()
        {
			string packageId = null;
            if (this.Model != null)
            {
				switch (Model.CurrentPerspective)
				{
					case AlneDex.BLTemplate.Mvc.App.Models.AccessDeniedViewPerspectiveEnum.Person:
						packageId = "app.10000249";
						break;
				}
            }
            return packageId;
        }
		
		/// <summary>
        /// Initializes model. 
        /// </summary>
        protected override void InitModelInternal()
        {
            // Skipped entirely when AvoidCallingInitTransaction is set, which leaves the model as
            // already built and CurrentPageName unset by this method.
            if (!this.AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.App.InitAccessDeniedViewModelResponseMessage resp = null;
                // The client is disposed when the using block ends, before FillModel runs. Only
                // the response object is read after that point.
                using (AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient wsClient = new AlneDex.BLTemplate.Services.Contracts.App.AppServiceClient())
                {
                    // The request carries the current user context. FillInitModelRequestMessage
                    // can add further fields before the call.
                    AlneDex.BLTemplate.Services.Contracts.App.InitAccessDeniedViewModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.App.InitAccessDeniedViewModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    // Any exception from the service call propagates out of this method, and
                    // FillModel is not reached.
                    resp = wsClient.InitAccessDeniedViewModel(req);
                }
                // FillModel reads resp.ErrorMessage directly, so it needs a non-null response.
                this.FillModel(resp);
                // The page name comes from the screen label lookup for this screen code, with
                // "Access Error" passed as the second argument.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Access Error"));
            }
        }
        
        /// <summary>
        /// Fills model with the given service response.
		/// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.App.InitAccessDeniedViewModelResponseMessage resp)
		{
            // A null ErrorMessage leaves the node set by InitializeModelAttributes in place.
            // Otherwise the service value becomes both the current and the original value, so the
            // two are equal straight after loading.
            if (resp.ErrorMessage != null)
			{
				this.Model.ErrorMessage.Value = resp.ErrorMessage;
				this.Model.ErrorMessage.OriginalValue = this.Model.ErrorMessage.Value;
			}
            // Runs whether or not an error message arrived.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Override to fill the request message object to call the service operation.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.App.InitAccessDeniedViewModelRequestMessage req)
        {
        }
    }
}

#pragma warning restore 1591
