/*
 * Lazily builds the view elements for part of a contract notice search page: two links that toggle
 * the quick and advanced search parameter rows, a separator row, and a row holding a div with a
 * VAT number tag list and an "Add VAT" link. Each Initialize method first checks its backing field
 * for null, so the element is built once and later calls are no-ops. Container methods assign
 * their own field, create the child collection, call the child initializers and then add the child
 * fields. Children read their parent field as ParentElement when they are built, so parents must
 * be assigned first. Only the two toggle links are also stored in ViewData.
 */
using System;
using System.Collections.Generic;

using System.Net.Security;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using System.Net.Http;

using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.CommonBusiness.Mvc;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.ReferenceData.Models;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using System.ServiceModel;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementIFrameModel>
	{
        /// <summary>
        /// Builds the link that returns to simple search. Its click triggers are identical to the
        /// advanced search link's; the two differ only in text, id and CSS class.
        /// </summary>
        public virtual void InitializeCollapseFieldsElement()
        {
            // The null guard makes repeated calls harmless: an existing element, its triggers and
            // its ViewData entry are left as they are, so triggers are never added twice.
            if (_lnkCollapseFields == null)
            {
StringValueWrapper lnkCollapseFieldsText = new StringValueWrapper("(Back to simple search)");
_lnkCollapseFields = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.lnkCollapseFields") {Controller=this, Id="lnkCollapseFields", HelpText=lnkCollapseFieldsText, Title=lnkCollapseFieldsText, Text=lnkCollapseFieldsText, OpenInNewWindow=new DelegateValueWrapper<bool>(delegate(){return false;})};
List<object> lnkCollapseFieldsTextFormatTokenAttributeValues; 
// This branch runs only if the Text wrapper is a StringFormatValueWrapper. It writes one JSON
// entry per format token into data-sentencevalues, with Tokenize always empty. For example, tokens
// "A" and one without a value give [{Tokenize:"",Sentence:"A"},{Tokenize:"",Sentence:""}].
StringFormatValueWrapper lnkCollapseFieldsTextFormat;                 if (_lnkCollapseFields.Text is StringFormatValueWrapper)
                {
                    lnkCollapseFieldsTextFormatTokenAttributeValues = new List<object>();
lnkCollapseFieldsTextFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> token in lnkCollapseFieldsTextFormat.Values)
                    {
                        lnkCollapseFieldsTextFormatTokenAttributeValues.Add(new {Tokenize = string.Empty, Sentence = token.HasValue ? token.Value : string.Empty});
                    }
                    _lnkCollapseFields.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkCollapseFieldsTextFormatTokenAttributeValues);
                }
// Click runs two toggleVisibility calls in this order. Each gets one literal argument: a selector
// for the quick or the advanced search parameter row.
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams")})});
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams")})});
                // Both toggle links pass the same action key, "toggleadvancedsearch", along with
                // the link itself.
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkCollapseFields);
                // The link is stored in ViewData under the same name as its Id, so the view can
                // look it up by that key.
                ViewData["lnkCollapseFields"] = _lnkCollapseFields;
            }
        }            
        /// <summary>
        /// Builds the link that shows advanced search. It is the same as the collapse link apart
        /// from its text, its id and the AdvancedSearchText CSS class.
        /// </summary>
        public virtual void InitializeAdvancedSearchElement()
        {
            if (_lnkAdvancedSearch == null)
            {
StringValueWrapper lnkAdvancedSearchText = new StringValueWrapper("(Advanced search)");
_lnkAdvancedSearch = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.lnkAdvancedSearch") {Controller=this, Id="lnkAdvancedSearch", CssClass="AdvancedSearchText", HelpText=lnkAdvancedSearchText, Title=lnkAdvancedSearchText, Text=lnkAdvancedSearchText, OpenInNewWindow=new DelegateValueWrapper<bool>(delegate(){return false;})};
List<object> lnkAdvancedSearchTextFormatTokenAttributeValues; 
StringFormatValueWrapper lnkAdvancedSearchTextFormat;                 if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    lnkAdvancedSearchTextFormatTokenAttributeValues = new List<object>();
lnkAdvancedSearchTextFormat = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> token in lnkAdvancedSearchTextFormat.Values)
                    {
                        lnkAdvancedSearchTextFormatTokenAttributeValues.Add(new {Tokenize = string.Empty, Sentence = token.HasValue ? token.Value : string.Empty});
                    }
                    _lnkAdvancedSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAdvancedSearchTextFormatTokenAttributeValues);
                }
_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams")})});
_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName="toggleVisibility", Arguments=new MVCViewArgumentCollection(new MVCViewArgument(){Value=new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams")})});
                this.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);
                ViewData["lnkAdvancedSearch"] = _lnkAdvancedSearch;
            }
        }            
        /// <summary>
        /// ParentElement reads _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so that form
        /// table field should already be assigned, or the row is built with a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};
// The Cells collection must exist before the cell is added below. The row field is already
// assigned, so the cell initializer can read it as its parent.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
        }            
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
// This separator cell has no children; its only content is the FormSeparator CSS class.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1", CssClass="FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1};
            }
        }            
        /// <summary>
        /// Builds the row between the search widget and the results grid using the same pattern:
        /// assign the row, create Cells, then build and add its single cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow == null)
            {
_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = new MVCViewTableRow((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow", ParentElement=_tblMainTableTrRowMiddleTdCell1TblForm};
_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells = new MVCViewTableCellCollection();
InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement();
_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell);
            }
        }            
        public virtual void InitializeMainTableRowMiddleCell1FormBetweenSearchWidgetAndResultsGridRowBetweenSearchWidgetAndResultsGridCellElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell == null)
            {
_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = new MVCViewTableCell((string) null){Controller=this, Id="tblMainTable_trRowMiddle_tdCell1_tblForm_trBetweenSearchWidgetAndResultsGridRow_tdBetweenSearchWidgetAndResultsGridCell", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow};
// ChildElements is created before InitializeVatsTagDivElement runs, because the div is added to it
// right after. The div reads this cell field as its parent.
_tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeVatsTagDivElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell.ChildElements.Add(_divVatsTagDiv);
            }
        }            
        /// <summary>
        /// Children are added in call order, the VAT tag before the Add VAT link. Both read
        /// _divVatsTagDiv as their parent, which is why the div field is assigned before either
        /// initializer runs.
        /// </summary>
        public virtual void InitializeVatsTagDivElement()
        {
            if (_divVatsTagDiv == null)
            {
_divVatsTagDiv = new MVCViewDiv((string) null){Controller=this, Id="divVatsTagDiv", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell};
_divVatsTagDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeVatsTagElement();
                _divVatsTagDiv.ChildElements.Add(_tagVatsTag);
InitializeAddVATNumbersElement();
                _divVatsTagDiv.ChildElements.Add(_lnkAddVATNumbers);
            }
        }            
        public virtual void InitializeVatsTagElement()
        {
            if (_tagVatsTag == null)
            {
// The tag's help text and title are both an empty string.
StringValueWrapper tagVatsTagText = new StringValueWrapper("");
// ValueNode is a lambda, so it reads Model.SelectedAuthorityVATNumber when evaluated rather than
// now. ItemCreator turns each CompanyModel node in Model.AuthorityVatNumbersList into a tag item:
// VAT as the shown span, Code as the value, and a route to this controller's DeleteVATNumber
// action with the current context URL and model key. The area, controller and key values are read
// inside the item lambda, once for each item as it is created.
_tagVatsTag = new MVCViewTag("Community.Tendering.ContractNoticeManagementIFrame.tagVatsTag") {Controller=this, Id="tagVatsTag", ValueNode=() => Model.SelectedAuthorityVATNumber, ParentElement = _divVatsTagDiv, HelpText=tagVatsTagText, Title=tagVatsTagText, ItemCreator=new  MVCViewTagItemValueNodeCollectionCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>
(
 Model.AuthorityVatNumbersList,
new MVCViewTagItemValueNodeCreator<AlneDex.Mvc.Community.Companies.Models.CompanyModelValueNode, AlneDex.Mvc.Community.Companies.Models.CompanyModel>
(item => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTagItem((string) null){ Span = item.Value.VAT, Value = item.Value.Code, AreaName = new StringValueWrapper(AreaName), Controller = new StringValueWrapper(ControllerName), Action = new StringValueWrapper("DeleteVATNumber"), ContextUrl = this.CurrentContextUrl, ModelKey = new StringValueWrapper(ModelKey.Value)}))};
// The cast assumes Model.SelectedAuthorityVATNumber is non-null. Assigning NodeId on it two lines
// down would otherwise throw a NullReferenceException.
var tagVatsTagNodeId = new MVCViewElementNodeIdentifier((INode) Model.SelectedAuthorityVATNumber);
tagVatsTagNodeId.Name="tagVatsTag";
// Writing the identifier back onto the model node ties the node to the element name "tagVatsTag".
Model.SelectedAuthorityVATNumber.NodeId = tagVatsTagNodeId;
// The label's text is taken from the identifier's Label, and its Id, "VatsTagLabel", differs from
// the tag's own Id.
MVCViewLabel tagVatsTagLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.tagVatsTag"){Id="VatsTagLabel", Controller = this, Text = tagVatsTagNodeId.Label};
_tagVatsTag.AssociatedLabel = tagVatsTagLabel;
            }
        }            
        /// <summary>
        /// Builds the "Add VAT" link. It is not stored in ViewData and is reached only through the
        /// VAT div's ChildElements.
        /// </summary>
        public virtual void InitializeAddVATNumbersElement()
        {
            if (_lnkAddVATNumbers == null)
            {
StringValueWrapper lnkAddVATNumbersText = new StringValueWrapper("Add VAT");
_lnkAddVATNumbers = new MVCViewLink("Community.Tendering.ContractNoticeManagementIFrame.lnkAddVATNumbers") {Controller=this, Id="lnkAddVATNumbers", CssClass="VortalBlueButton ActionLink", ParentElement = _divVatsTagDiv, HelpText=lnkAddVATNumbersText, Title=lnkAddVATNumbersText, Text=lnkAddVATNumbersText, OpenInNewWindow=new DelegateValueWrapper<bool>(delegate(){return false;})};
List<object> lnkAddVATNumbersTextFormatTokenAttributeValues; 
StringFormatValueWrapper lnkAddVATNumbersTextFormat;                 if (_lnkAddVATNumbers.Text is StringFormatValueWrapper)
                {
                    lnkAddVATNumbersTextFormatTokenAttributeValues = new List<object>();
lnkAddVATNumbersTextFormat = _lnkAddVATNumbers.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> token in lnkAddVATNumbersTextFormat.Values)
                    {
                        lnkAddVATNumbersTextFormatTokenAttributeValues.Add(new {Tokenize = string.Empty, Sentence = token.HasValue ? token.Value : string.Empty});
                    }
                    _lnkAddVATNumbers.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lnkAddVATNumbersTextFormatTokenAttributeValues);
                }
// Click opens the Index action of CompanyVATSearchView, in the Companies area, in a modal dialog.
// Esc does not close the dialog, but the modal close does. The callback URL points to this
// controller's AddVATNumbers action and is built from the model key and AREA_NAME at the time this
// runs.
_lnkAddVATNumbers.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger(){ModalDialogId="CompanyVATSearchViewModal", ScrollBar=false, EscClose=false, ModalClose=true, ShowTitle=true, IframeScrollBar=true, AreaName="Companies", ControllerName="CompanyVATSearchView", ActionName="Index", CallBackUrl=Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeManagementIFrame", "AddVATNumbers")});
                // The action key passed here names the page the modal opens rather than this
                // link's own action.
                this.GetServiceActionConfiguration(new string[] { "CompanyVATSearchView.Index" }, _lnkAddVATNumbers);
            }
        }            
    }
}
