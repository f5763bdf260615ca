/*
 * Builds, on first use, part of the view element tree for this bulk-action page: a link in the
 * result list grid that posts a paging-style change, a separator row in the form table, and a
 * bottom row holding a toolbar of buttons. Each initializer checks its backing field for null and
 * creates the element only once, setting its Id and ParentElement. Container initializers call
 * their child initializers before adding the resulting fields to the Cells, ChildElements,
 * LeftElements or RightElements collections. Repeated calls leave existing elements untouched, so
 * model values captured into the tree are those present at the first call.
 */
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated {


    /// <summary>
    /// Operation Type Management Bulk Action Controller Generated Base Class

    /// </summary>
    
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementBulkActionModel>
    {
		
		/// <summary>
		/// Initializes the MainTable Form FormGrid ResultList depending on the current model state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
			// Element LinkChangePagingStyle
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the link shows
				// the same literal label in all three places.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper linkChangePagingStyleTextvw = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
				// Because of the null check above, this link is built once per controller
				// instance. The page number, indexes and paging style captured below therefore
				// stay as they were at that moment. IsVisible always yields true and
				// OpenInNewWindow always yields false.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Community.Operations.OperationTypeManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => /* Begin visible */ true /* End visible */),
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = linkChangePagingStyleTextvw,
					Title = linkChangePagingStyleTextvw,
					Text = linkChangePagingStyleTextvw,
					OpenInNewWindow= new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => /* Begin targetEnable */ false /* End targetEnable */) };
				// The data-sentencevalues attribute is written only when Text holds a
				// StringFormatValueWrapper. Each of that wrapper's values becomes one entry with
				// an empty text.
				if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
		            var sentenceValues = new List<object>();
		            var value = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		            foreach (var currentArg in value.Values)
		            {
		                // An unset value becomes String.Empty, so the list keeps one entry per
		                // argument, in order. For example, arguments a, unset and c give the
		                // values a, "" and c.
		                sentenceValues.Add(new {text = "", value = currentArg.HasValue ? currentArg.Value : String.Empty});
		            }
		            // The list is serialized for use inside an HTML attribute and stored under the
		            // data-sentencevalues key of the link's Attributes.
		            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// On click, the link posts through Ajax to the ChangePagingStyle action of the
				// OperationTypeManagementBulkAction controller in AREA_NAME, and blocks the form
				// while the request runs. Perspective, init action, page number, indexes, paging
				// style, order parameter and search flag are turned into strings now. The search
				// text, reference, name and state are read through lambdas from the form elements,
				// so those fields are not read here. displayAdvancedParams is a literal jQuery
				// expression, sent without encoding, that the browser evaluates to whether the
				// advanced-search row is visible. Model.SearchCriteria.Value is read here, so
				// SearchCriteria must have a value.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = "OperationTypeManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "allWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "displayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString()) }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "reference", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtReference } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtName } }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "state", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _selState } }) });

				// The service action configuration is requested for the single key of this link's
				// action, after the click trigger has been attached.
				GetServiceActionConfiguration(new List<string>()
                {
					"OperationTypeManagementBulkAction.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
			}
            
        }
        
		/// <summary>
		/// Initializes the MainTable Form FormSeparator2 depending on the current model state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
			// Element FormSeparator2
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The separator row is parented to the form table, so
				// _tblMainTableTrRowMiddleTdCell1TblForm should already be assigned when this
				// runs.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The Cells collection is created before the cell initializer runs. The cell field
				// is therefore non-null when it is added to the collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			    // The cell initializer reads the row field as its parent, so the row must be
			    // assigned before this call.
			    InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
			    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}

        }
        
		/// <summary>
		/// Initializes the MainTable Form FormSeparator2 Cell1 depending on the current model state.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
			// Element FormSeparator2TdCell1
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// The cell takes the FormSeparator CSS class. Its parent is the separator row
				// field, so calling this method on its own before the row exists leaves
				// ParentElement null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}

        }
        
		/// <summary>
		/// Initializes the MainTable depending on the current model state.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
			// Element RowBottom
			if (_tblMainTableTrRowBottom == null)
			{
				// The bottom row hangs off the main table and, like the other rows, is created
				// only once.
				_tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};
				// The row gets a single cell, built by the cell initializer and then added, in
				// that order.
				_tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
			    InitializeMainTableRowBottomCell1Element();
			    _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}

        }
        
		/// <summary>
		/// Initializes the MainTable RowBottom Cell1 depending on the current model state.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
			// Element tdCell1
			if (_tblMainTableTrRowBottomTdCell1 == null)
			{
				_tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
				// This cell holds one child element, the bottom toolbar, added after its
				// initializer has assigned the field.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
			    InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
			    _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}

        }
        
        /// <summary>
		/// Initializes the MainTable RowBottom Cell1 DivBottomButtonsDiv depending on the current model state.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
			// Element tdCell1_tbDivBottomButtonsDiv
			if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
			{
				// The toolbar copies DefaultSelected and Selected from the top perspective-folders
				// toolbar field. That field is dereferenced here, so it must be initialized before
				// this method runs.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
					CssClass = "ToolBarPlaceHolder",
					ParentElement = _tblMainTableTrRowBottomTdCell1,
					DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
					Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
					ReleaseName = "Community",
					TranslatedTextFunction = (folderName, folderLabel) => {
						// The folder name is ignored; the label is wrapped unchanged as the
						// displayed text.
						return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
					}
				};
				// The left side receives only the back link.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
			    InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
			    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
				// The right side receives activate, deactivate, delete and close-popup buttons.
				// The order of the Add calls is the order in the collection, and each initializer
				// assigns its field before it is added.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
			    InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
			    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
			    InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
			    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
			    InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
			    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete);
			    InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
			    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
				// The hook receives the toolbar after all five buttons are in place, and it runs
				// only when the toolbar is first created.
				OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
			}

        }
        
    }
}
