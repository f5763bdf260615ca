/*
 * Lazily builds the part of the controller's view-element tree that sits under the main table's
 * bottom row. That row holds one cell, the cell holds a form table styled LinksContainer, and that
 * table's single row places an options box, separators, a folders box and a tools box side by
 * side. Each Initialize method creates its element only while its backing field is null, calls its
 * children's initializers, then adds the now-filled child fields to its own collection. Calling
 * any of them a second time therefore changes nothing. The options box holds two links that
 * redirect to other actions and pass the current page URL and name from the model, so the target
 * page can lead back.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	// MainTable.TrRowBottom
	
	/// <summary>
	/// Controller BuyerDossierManagementController
	/// </summary>
	public abstract partial class BuyerDossierManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementModel>
	{
		#region Methods
		
		/// <summary>
		/// Builds the bottom row and its only cell. ParentElement is copied from _tblMainTable when
		/// the row is constructed, so the main table has to be initialized first or the row gets a
		/// null parent.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Initialize data for MainTable.TrRowBottom
			if(_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable,
                };
				// The collection is created only inside the null guard, so a second call keeps the
				// existing row and its cells instead of adding the cell twice.
				_tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Must run before the Add on the next line: the child initializer is what fills
				// _tblMainTableTrRowBottomTdCell1, and adding before it would put a null or stale
				// reference into Cells.
				this.InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}

		
			
		/// <summary>
		/// Creates the single cell of the bottom row, which exists only to host the form table. It
		/// is linked to the row through ParentElement and becomes the row's child through the Add
		/// in the row initializer.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1
			if(_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom,
                };
				_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Fills _tblMainTableTrRowBottomTdCell1TblForm so the Add below has an element to
				// attach.
				this.InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}

		
			
		/// <summary>
		/// Builds the nested table carrying the LinksContainer CSS class. Its only child is the
		/// boxes row, added through ChildElements rather than a cell collection.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm
			if(_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                    CssClass = "LinksContainer",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                };
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}

		
			
		/// <summary>
		/// Assembles the boxes row by initializing and adding five cells in a fixed order. The
		/// order of the Add calls is the left-to-right order of the cells in the row, so reordering
		/// the pairs moves the boxes on screen.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                };
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				// The separator cell has no children; it only adds horizontal spacing between the
				// options box and the folders box.
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}

		
			
		/// <summary>
		/// The options cell takes 32% of the row width, matching the folders cell, with 2%
		/// separators between the boxes. Unit.Parse turns "32%" into a percentage unit.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes.TdBoxOptionsCell			
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                    Width = System.Web.UI.WebControls.Unit.Parse("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
			}
		}

		/// <summary>
		/// Builds the link box widget that groups the Create and Delete links under the title
		/// "Options". The string passed to the constructor has the same shape as the other element
		/// keys, built from the business line path plus the element id.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes.TdBoxOptionsCell.BoxBoxOptions			
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                // One wrapper instance is shared by HelpText and Title. Title is replaced with
                // "Options" further down, after the links are built, while HelpText keeps this
                // initial wrapper.
                Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> temp_var_SelVal_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.Tendering.BuyerDossierManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                    HelpText = temp_var_SelVal_0,
                    Title = temp_var_SelVal_0,
                };
				// The links are initialized before they are added to Fields, because the Add calls
				// below read _lnkCreateBoxLink and _lnkDeleteBoxLink. Create is added first, so it
				// comes before Delete in the widget's field list.
				this.InitializeCreateBoxLinkElement();
				this.InitializeDeleteBoxLinkElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkCreateBoxLink);
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(_lnkDeleteBoxLink);
			}
		}

		/// <summary>
		/// Builds the Create link. One wrapper with the text "Create" serves as help text, title
		/// and visible text. Clicking it redirects to ProcedureProfileOptions.Index in the
		/// Procedureprofile area rather than in this controller's own area.
		/// </summary>
		public virtual void InitializeCreateBoxLinkElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes.TdBoxOptionsCell.BoxBoxOptions.LnkCreateBoxLink
			if(_lnkCreateBoxLink == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> temp_var_SelVal_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                _lnkCreateBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagement.lnkCreateBoxLink")
                {
                    Controller = this,
                    Id = "lnkCreateBoxLink",
                    HelpText = temp_var_SelVal_1,
                    Title = temp_var_SelVal_1,
                    Text = temp_var_SelVal_1,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
				// Runs only when Text is a StringFormatValueWrapper. It then turns each format
				// value into an object with an empty key and the value, using an empty string when
				// the value has none. For example, two values with the second unset give
				// [{key:"",value:v1},{key:"",value:""}], which is stored as a JSON HTML attribute.
				if(_lnkCreateBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
					foreach(var sentValue in (_lnkCreateBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = sentValue.HasValue ? sentValue.Value : string.Empty });
					}
					_lnkCreateBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// prevCtxUrl and prevCtxLbl pass the model's current URL and page name as they
				// are, so the target action receives a way back to this page.
				_lnkCreateBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = "Procedureprofile",
					ControllerName = "ProcedureProfileOptions",
					ActionName = "Index",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
	{
		Name = "prevCtxUrl",
		Value = Model.CurrentUrl,
	},
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
	{
		Name = "prevCtxLbl",
		Value = Model.CurrentPageName,
	}),
				});
				// The link is exposed to the view under the same key as its Id. It is then passed
				// with the "Controller.Action" name of its own redirect target, which keeps the
				// configuration lookup aligned with where the click leads.
				ViewData["lnkCreateBoxLink"] = _lnkCreateBoxLink;
				this.GetServiceActionConfiguration(new[] { "ProcedureProfileOptions.Index" }, _lnkCreateBoxLink);
			}
		}

		/// <summary>
		/// Builds the Delete link for the buyer dossiers. Unlike Create, it sets only Text, without
		/// help text or title. The constructor key names the bulk-action controller, matching the
		/// redirect target below.
		/// </summary>
		public virtual void InitializeDeleteBoxLinkElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes.TdBoxOptionsCell.BoxBoxOptions.LnkDeleteBoxLink
			if(_lnkDeleteBoxLink == null)
			{
                _lnkDeleteBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDelete")
                {
                    Controller = this,
                    Id = "lnkDeleteBoxLink",
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delete Buyer Dossiers"),
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false),
                };
				if(_lnkDeleteBoxLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
					foreach(var sentValue in (_lnkDeleteBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper).Values)
					{
						sentenceValues.Add(new { key = string.Empty, value = sentValue.HasValue ? sentValue.Value : string.Empty });
					}
					_lnkDeleteBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Redirects to BuyerDossierManagementBulkAction.Delete in this controller's
				// AREA_NAME. It adds two arguments beyond the back-link pair: the current
				// perspective and the init action.
				_lnkDeleteBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = "BuyerDossierManagementBulkAction",
					ActionName = "Delete",
					Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
	{
		Name = "prevCtxUrl",
		Value = Model.CurrentUrl,
	},
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
	{
		Name = "prevCtxLbl",
		Value = Model.CurrentPageName,
	},
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
	{
		Name = "perspective",
		Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()),
	},
	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
	{
		Name = "initAction",

		Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()),
	}),
				});
				// Registers the Delete link in ViewData under its Id. Its configuration is looked
				// up with the same action name as its redirect target.
				ViewData["lnkDeleteBoxLink"] = _lnkDeleteBoxLink;
				this.GetServiceActionConfiguration(new[] { "BuyerDossierManagementBulkAction.Delete" }, _lnkDeleteBoxLink);
			}
		}

		/// <summary>
		/// Creates the first separator, a 2% wide cell with no child elements. Leaving
		/// ChildElements unset is deliberate for this spacer, unlike the content cells.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes.TdSeparatorCell1
			// Create empty cell
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                    Width = System.Web.UI.WebControls.Unit.Parse("2%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
			}
		}

		
			
		/// <summary>
		/// Builds the folders cell at 32% width, the same as the options cell. It wraps a single
		/// box element the same way the options cell wraps its link box.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
		{
			// Initialize data for MainTable.TrRowBottom.TdCell1.TblForm.TrBoxes.TdBoxFoldersCell			
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                    Width = System.Web.UI.WebControls.Unit.Parse("32%"),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                };
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Must precede the Add below so that
				// _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders is
				// filled before it is attached.
				this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
			}
		}

		#endregion
	}
} // namespace

#pragma warning restore 1591
