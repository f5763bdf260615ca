/*
 * Lazily builds part of the element tree for the relative evaluation scale management page: a link
 * that saves the current search, and a grid row whose single cell holds the result list grid and
 * the custom query result grid. Each Initialize method creates its element only when its backing
 * field is null, stores it in that field, and then builds each child by calling the child's
 * initializer and adding the field it filled. A child reads its parent from a field when it is
 * created, so the parent's initializer must have stored its element first, or ParentElement is set
 * to null. The save-search link opens a modal dialog and sends the page's current state and form
 * values to a SaveSearchAjax callback on this controller.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Model;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData.Mvc.Controllers.ReferenceData;
using Fenlalio.ReferenceData.Mvc.ViewElements.UserControls;
using Fenlalio.ReferenceData.Services.Contracts.DataTransferObjects;
using AlneDex.Services.Community.Contracts.Constants;
using AlneDex.Services.Community.Contracts.DataTransferObjects;
using AlneDex.Services.Marketplace.Contracts.Constants;
using AlneDex.Services.Marketplace.Contracts.DataTransferObjects;
using AlneDex.ReferenceData.Mvc.Client.Constants;
using AlneDex.ReferenceData.Mvc.Client.Controllers.ReferenceData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
    /// <summary>
    /// The auto generated MVCController for EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement Generic View
    /// </summary>
    public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.RelativeEvaluationScaleManagementModel>
    {
        #region Methods

        /// <summary>
        /// Initializes the table cell - "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons" element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes repeated calls reuse the existing link, so later changes to it
            // are kept and the click trigger is not added twice.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper serves as help text, title and visible text, so all three always
                // show the same string.
                var helpText = new StringValueWrapper("Save your search");

                // ParentElement is read from the buttons cell field at this moment, so that cell
                // must already be initialized for the link to get a parent.
                var newElement = new MVCViewLink("EvaluationManagement.EvaluationScale.RelativeEvaluationScaleManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = helpText,
                        Title = helpText,
                        Text = helpText,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                    };

            
                // The field is assigned before the attribute and trigger steps below, which all
                // reach the link through this field.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = newElement;


                // The attribute is added only when the text is a StringFormatValueWrapper; the
                // type check guarantees the as cast below is non-null.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var textValue = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                    foreach (var value in textValue.Values)
                    {
                        // Each format value becomes an object with an empty id; a value without
                        // HasValue becomes an empty text, so values "a" and a missing one give
                        // [{id:"",text:"a"},{id:"",text:""}].
                        values.Add(new { id = string.Empty, text = (value.HasValue ? value.Value : string.Empty) });
                    }

                    // The list is serialized for use inside an HTML attribute and stored on the
                    // link as data-sentencevalues.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Model, ModelKey and SearchCriteria must be populated before this runs, since
                // they are read here. Model values such as perspective, page number and indices
                // are turned into strings now, at initialization, while the name, description,
                // input type and search words arguments use lambdas, so those form fields are read
                // only when the arguments are evaluated. displayAdvancedParams is a jQuery
                // expression that runs in the browser, marked AvoidCommas and AvoidEncode so that
                // it is emitted as written.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    ModalDialogId = "CreateModal",
                    DialogHeight = 175,
                    DialogWidth = 500,
                    ScrollBar = true,
                    EscClose = true,
                    ModalClose = true,
                    ShowTitle = false,
                    IframeScrollBar = true,
                    AreaName = "Common",
                    ControllerName = "FolderEdit",
                    ActionName = "Create",
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "RelativeEvaluationScaleManagement", "SaveSearchAjax"),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2SearchAdvanced}}, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                                                                                   {
                                                                                                       AvoidCommas = true
                                                                                                   }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtName}}, new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtDescription}}, new MVCViewArgument() { Name = "inputType", Value = new MVCViewFormElementArgumentValue() { Element = () => this._selInputType}} })
                });
                // Passes the FolderEdit.Create action name, which the dialog above opens, to
                // GetServiceActionConfiguration together with the link.
                this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

		/// <summary>
		/// Initializes the row - "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow" element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// Same lazy pattern: a second call leaves the existing row and its cells unchanged.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
                

                var newElement = new MVCViewTableRow() 
                { 
					Controller = this, 
				 	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", 
				 	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
				};
				// The row is stored before its cell is built, because the cell reads this field as
				// its ParentElement.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = newElement;
                
			    // A new cell collection is created here, so the row ends up holding exactly the
			    // one cell added below.
			    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                
				// The initializer must run before Add, since Add reads the field that the
				// initializer fills; the other order would add null.
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
			
		}

        
		/// <summary>
		/// Initializes the table cell - "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1" element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				
                // The SingleTD CSS class is applied to the cell that holds both grids.
                var newElement = new MVCViewTableCell() 
                { 
					Controller = this, 
				 	Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", 
					CssClass = "SingleTD", 
				 	ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
				};
				// Stored before the grids are built, since their initializers may read this field
				// as their parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = newElement;
                
				// Children are added in order, so the result list grid comes before the custom
				// query result grid.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
				this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				// The custom query result grid is built by its own initializer and added as the
				// cell's second child.
				this.InitializeCustomQueryResultGridElement();
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
			}
		}
        #endregion
    }
}
