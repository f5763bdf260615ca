/*
 * Lazily builds view elements for the rides management controller: a "Change paging style" link
 * inside the custom query result grid, and the table row and cell objects for a form separator row
 * and the bottom row of the main table. Each initializer first checks its backing field for null,
 * so repeated calls leave the existing element untouched. Row initializers set up the row, store
 * it in its field, call the initializer for their cell and then add that cell to the row's
 * collection. Each element's parent is read from another field at build time, so parents must be
 * initialized before their children to get a non-null parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Triggers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Grid;
    using Fenlalio.CommonLibrary.MvcBase.Membership;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
    using Fenlalio.CommonLibrary.MvcBase.Validations;
    using Fenlalio.CommonLibrary.MvcLib.ReferenceData;
    using Fenlalio.CommonLibrary.MvcBase.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Triggers;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Dynamic;
    
    
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        
        /// <summary>
        /// Configures the grid link so that a click sends an AJAX POST to the ChangePagingStyle
        /// action, carrying the current paging, search and filter state along with the values of
        /// the search form fields.
        /// </summary>
        public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
        {
            // The guard means the link is built once per controller instance; later calls do
            // nothing, so model values captured below keep whatever they held on the first call.
            if ((_grdCustomQueryResultGridLnkLinkChangePagingStyle == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string and a change to this object would reach all of them.
                StringValueWrapper _grdCustomQueryResultGridLnkLinkChangePagingStyleText = new StringValueWrapper("Change paging style");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle");
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Controller = this;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle";
                // Visibility and the new-window flag are delegates returning constants, so the
                // link is always visible and always opens in the same window.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.IsVisible = new DelegateValueWrapper<bool?>(() => true);
                // The grid field is read at this moment; if the grid has not been initialized yet,
                // the link's parent stays null.
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement = this._grdCustomQueryResultGrid;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText = _grdCustomQueryResultGridLnkLinkChangePagingStyleText;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Title = _grdCustomQueryResultGridLnkLinkChangePagingStyleText;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text = _grdCustomQueryResultGridLnkLinkChangePagingStyleText;
                this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                // This branch runs only when Text is a StringFormatValueWrapper, in which case the
                // format's values are exposed to the client as a JSON data attribute.
                if ((this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> _grdCustomQueryResultGridLnkLinkChangePagingStyleSentenceValues = new List<object>();
                    StringFormatValueWrapper _grdCustomQueryResultGridLnkLinkChangePagingStyleTextFormat = (this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> _currentValue in _grdCustomQueryResultGridLnkLinkChangePagingStyleTextFormat.Values)
                    {
                        // Each value becomes an object with an empty type and its string value, or
                        // an empty string when it has none; for two values "a" and an unset one,
                        // the attribute holds [{type:"",value:"a"},{type:"",value:""}].
                        _grdCustomQueryResultGridLnkLinkChangePagingStyleSentenceValues.Add(new
                        {
                            type = string.Empty,
                            value = (_currentValue.HasValue ? _currentValue.Value : string.Empty)
                        });
                    }
                    // The helper serializes the list into a form meant for an HTML attribute,
                    // stored under the data-sentencevalues key.
                    this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_grdCustomQueryResultGridLnkLinkChangePagingStyleSentenceValues);
                }
                // The link's existing OnClick collection is taken so the trigger built below can
                // be appended to it at the end.
                MVCViewElementTriggerCollection _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClick = this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick;
                // The trigger targets the PublicOperationsRidesManagement controller in this
                // controller's area and blocks the form while the AJAX POST is running.
                MVCViewElementCallActionTrigger _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6 = new MVCViewElementCallActionTrigger();
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.AreaName = AREA_NAME;
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.ControllerName = "PublicOperationsRidesManagement";
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.ActionName = "ChangePagingStyle";
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.UseAjax = true;
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.BlockForm = true;
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.Method = HttpVerbs.Post;
                // Arguments come in three kinds. StringValueWrapper values call ToString on the
                // model at build time, so they are fixed snapshots: with PageNumber 3,
                // "pageNumber" is sent as "3" even after the model changes. The
                // MVCViewFormElementArgumentValue lambdas read the element fields only when
                // evaluated, so those fields may still be null here. displayAdvancedParams is a
                // jQuery expression passed literally and not encoded; it yields whether
                // #trAdvancedSearchParams is visible in the browser. Model and
                // Model.SearchCriteria must be non-null when this runs, or the dereferences throw.
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                            new MVCViewArgument {
                                Name = "perspective",
                                Value = new StringValueWrapper(@Model.CurrentPerspective.ToString())},
                            new MVCViewArgument {
                                Name = "initAction",
                                Value = new StringValueWrapper(@Model.InitAction.ToString())},
                            new MVCViewArgument {
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtAllWords2SearchAdvanced}},
                            new MVCViewArgument {
                                Name = "pageNumber",
                                Value = new StringValueWrapper(@Model.PageNumber.ToString())},
                            new MVCViewArgument {
                                Name = "startIndex",
                                Value = new StringValueWrapper(@Model.StartIndex.ToString())},
                            new MVCViewArgument {
                                Name = "endIndex",
                                Value = new StringValueWrapper(@Model.EndIndex.ToString())},
                            new MVCViewArgument {
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(@Model.CurrentPagingStyle.ToString())},
                            new MVCViewArgument {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')") {
                                            AvoidCommas = true}, 
                                AvoidEncode = true},
                            new MVCViewArgument {
                                Name = "orderParam",
                                Value = new StringValueWrapper(@Model.SearchCriteria.Value.OrderParam.ToString())},
                            new MVCViewArgument {
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(@Model.SearchExecuted.ToString())},
                            new MVCViewArgument {
                                Name = "publicOperationName",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtPublicOperationName}},
                            new MVCViewArgument {
                                Name = "pOCompanyCode",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _hdnPOCompanyCodeHidden}},
                            new MVCViewArgument {
                                Name = "pOCompanyCodeText",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtPOCompanyCodeText}},
                            new MVCViewArgument {
                                Name = "name",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtName}},
                            new MVCViewArgument {
                                Name = "description",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtDescription}},
                            new MVCViewArgument {
                                Name = "publishDateFrom",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _dtmbPublishDateFrom}},
                            new MVCViewArgument {
                                Name = "publishDateTo",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _dtmbPublishDateTo}},
                            new MVCViewArgument {
                                Name = "rideCompanyCode",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _hdnRideCompanyCodeHidden}},
                            new MVCViewArgument {
                                Name = "rideCompanyCodeText",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _txtRideCompanyCodeText}},
                            new MVCViewArgument {
                                Name = "categoryCode",
                                Value = new MVCViewFormElementArgumentValue {
                                            Element = () => _hdnCategoryCodeHidden}}});
                // The trigger is added only after all of its properties and arguments are set, so
                // the collection never holds a half-configured trigger.
                _grdCustomQueryResultGridLnkLinkChangePagingStyleOnClick.Add(_grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickCallAction6);
                // Called last with the fully built link and the controller-qualified action name
                // ChangePagingStyle.
                GetServiceActionConfiguration(new string[] {
                            "PublicOperationsRidesManagement.ChangePagingStyle"}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
            }
        }
        
        /// <summary>
        /// Builds the second separator row of the form table inside the middle cell and gives it a
        /// single separator cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // The row is configured through a local variable and assigned to the field only
                // after its Id and parent are set.
                MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2";
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                // The field must be assigned before the cell initializer runs, because the cell
                // reads this field as its parent; swapping the order would leave the cell's parent
                // null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // Adds whatever cell the field holds; if the cell was initialized earlier on its
                // own, that existing instance is added rather than a new one.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        
        /// <summary>
        /// Creates the only cell of the separator row, which has no content and only its CSS class
        /// for styling.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // A cell that already exists is kept, which is why the row initializer can call this
            // without creating a duplicate.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null);
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                // The FormSeparator class is the only styling set, so the separator's appearance
                // depends entirely on that class.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                // The parent is read from the row field, so this cell has a parent only when the
                // row was assigned before this call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
            }
        }
        
        /// <summary>
        /// Builds the bottom row of the main table with one cell, following the same order as the
        /// separator row: configure, store, create cells, initialize the cell, add it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                MVCViewTableRow _tblMainTableTrRowBottom = new MVCViewTableRow(null);
                _tblMainTableTrRowBottom.Controller = this;
                _tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                // The main table field is read now, so the table should be initialized first for
                // the row to get a non-null parent.
                _tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
                // Assigned before the cell initializer runs so that the cell can find this row in
                // the field.
                this._tblMainTableTrRowBottom = _tblMainTableTrRowBottom;
                this._tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                // Adds the value the cell field holds after the initializer returns; the row guard
                // ensures this add happens at most once.
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
    }
}
