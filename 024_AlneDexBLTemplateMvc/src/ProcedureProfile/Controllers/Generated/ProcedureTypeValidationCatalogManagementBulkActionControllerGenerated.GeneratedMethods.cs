/*
 * Builds view elements for the result grid and lower part of the procedure type validation catalog
 * bulk-action page: a detail link for each result row, a cached link that changes the paging style
 * over AJAX, a separator form row with one cell, and the main table's bottom row. The row and link
 * initializers check their backing field first, so each element is created once and kept on the
 * controller. Children read their ParentElement from fields, so a parent initializer must run
 * before its children or the parent reference is null. A row initializer calls its cell
 * initializer and then adds the cell field to the row's Cells.
 */
#region Using directives

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Controllers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Security;



#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
	{
	#region Generated methods
        
        /// <summary>
        /// Not cached: each call builds a new link, and the row index goes into the Id, so row 3
        /// gives "..._lnkDetailColLink_3".
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper supplies the help text, title and visible text of the link.
            var tValue_1 = new StringValueWrapper("Detail");

var linkTarget = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
{
	Controller = this,Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),ParentElement = detailColColumn,HelpText = tValue_1,Title = tValue_1,Text = tValue_1,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};

// Runs only when Text is a StringFormatValueWrapper: each format value becomes an object with an
// empty key, with missing values turned into empty strings, and the list is serialized into the
// data-sentencevalues attribute.
if(linkTarget.Text is StringFormatValueWrapper)
{
 var sentenceValues = new List<object>();
 var sentenceValuesFormat = linkTarget.Text as StringFormatValueWrapper;
 foreach (var sentenceValue in sentenceValuesFormat.Values)
 { 
  sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
 }
 linkTarget.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}

// Passes the current page name and URL as prevCtxLbl and prevCtxUrl, and the row's UniqueName and
// CatalogVersion as catalogName and catalogVersion; item.Value must be the generated result-set
// model or the cast throws InvalidCastException.
var linkArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "prevCtxLbl",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.CurrentPageName))},new MVCViewArgument{Name = "prevCtxUrl",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.CurrentUrl))}
,new MVCViewArgument{Name = "catalogName",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode)item).Value).UniqueName))},new MVCViewArgument{Name = "catalogVersion",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode)item).Value).CatalogVersion))}});

// Builds the Href to the View action of ProcedureTypeValidationCatalogEdit in this controller's
// area from the arguments above.
linkTarget.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureTypeValidationCatalogEdit", "View", linkArguments, false, null));

// Gives the target action key in Controller.Action form together with the link.
GetServiceActionConfiguration(new List<string>{"ProcedureTypeValidationCatalogEdit.View"},linkTarget);
return linkTarget;
        }
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // A second call does nothing, so the literal arguments below keep the model values
            // read on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var tValue_1 = new StringValueWrapper("Change paging style");

var linkTarget = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
{
	Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",IsVisible = new DelegateValueWrapper<bool?>(() => true),ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,HelpText = tValue_1,Title = tValue_1,Text = tValue_1,OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
};

// The field is set before the trigger is added, so the field refers to this link from here on.
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = linkTarget;

if(linkTarget.Text is StringFormatValueWrapper)
{
 var sentenceValues = new List<object>();
 var sentenceValuesFormat = linkTarget.Text as StringFormatValueWrapper;
 foreach (var sentenceValue in sentenceValuesFormat.Values)
 { 
  sentenceValues.Add(new { key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
 }
 linkTarget.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
}

// Posts to ChangePagingStyle over AJAX and blocks the form. Literal arguments copy the paging
// state, search flags and the OrderParam of Model.SearchCriteria at this moment; form-element
// arguments use lambdas, so the search text box, name, state, version and date controls are read
// from their fields only when the arguments are evaluated. displayAdvancedParams is a jQuery
// expression, not encoded, whose value is the visibility of #trAdvancedSearchParams.
linkTarget.OnClick.Add(new MVCViewElementCallActionTrigger
{
	AreaName = AREA_NAME,ControllerName = "ProcedureTypeValidationCatalogManagementBulkAction",ActionName = "ChangePagingStyle",UseAjax = true,BlockForm = true,Method = System.Web.Mvc.HttpVerbs.Post,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "perspective",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.CurrentPerspective))},new MVCViewArgument{Name = "initAction",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.InitAction))},new MVCViewArgument{Name = "allWords2Search",Value = new MVCViewFormElementArgumentValue{Element = () => _txtAllWords2SearchAdvanced}},new MVCViewArgument{Name = "pageNumber",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.PageNumber))},new MVCViewArgument{Name = "startIndex",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.StartIndex))},new MVCViewArgument{Name = "endIndex",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.EndIndex))},new MVCViewArgument{Name = "currentPagingStyle",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.CurrentPagingStyle))},new MVCViewArgument{Name = "displayAdvancedParams",Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},AvoidEncode = true},new MVCViewArgument{Name = "orderParam",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelGenerated)((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureTypeValidationCatalogIndexedSearchQueryParametersModelValueNode)Model.SearchCriteria).Value).OrderParam))},new MVCViewArgument{Name = "searchExecuted",Value = new MVCViewLiteralArgumentValue(MVCHelper.ConvertObjectToLiteral(Model.SearchExecuted))}
,new MVCViewArgument{Name = "name",Value = new MVCViewFormElementArgumentValue{Element = () => _txtName}},new MVCViewArgument{Name = "state",Value = new MVCViewFormElementArgumentValue{Element = () => _selState}},new MVCViewArgument{Name = "catalogVersion",Value = new MVCViewFormElementArgumentValue{Element = () => _txtCatalogVersion}},new MVCViewArgument{Name = "createDateFrom",Value = new MVCViewFormElementArgumentValue{Element = () => _dtmbCreateDateFrom}},new MVCViewArgument{Name = "createDateTo",Value = new MVCViewFormElementArgumentValue{Element = () => _dtmbCreateDateTo}}})
}
);

// Called with the ChangePagingStyle action key and this link, as with the detail link.
GetServiceActionConfiguration(new List<string>{"ProcedureTypeValidationCatalogManagementBulkAction.ChangePagingStyle"},linkTarget);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Builds the separator row only once; later calls keep the existing row.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
            {
                // ParentElement is the form table field, which must already be initialized.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
{
	Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
};
// The row field is assigned before the cell initializer runs because the cell reads it as its
// ParentElement; the Cells collection must exist before the Add that follows.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
// Adds whatever the cell field holds at this point, which is the cell the call above created or
// kept.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // If the cell already exists it is kept unchanged, and its earlier ParentElement stays
            // as it was.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                // The FormSeparator CSS class is the only setting that differs from a plain cell
                // here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
{
	Controller = this,Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",CssClass = "FormSeparator",ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
};
            }
        }
        /// <summary>
        /// Bottom row of the main table, created once, with its parent taken from the main table
        /// field.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                _tblMainTableTrRowBottom = new MVCViewTableRow(null)
{
	Controller = this,Id = "tblMainTable_trRowBottom",ParentElement = this._tblMainTable
};
// Same order as the separator row: assign the row, create Cells, initialize the cell, then add it.
_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();InitializeMainTableRowBottomCell1Element();
_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
		#endregion
	}
}
