/*
 * Builds the per-row view elements for the result grid of a company type search: one span each for
 * the reference, name, company type profile and state columns, plus an edit link. Every method
 * takes the column element that becomes the parent, the row's value node and the row index, and
 * appends that index to a fixed id so that ids differ from row to row. The span methods copy the
 * row field into Text, add a data-sentencevalues attribute when that text is a
 * StringFormatValueWrapper, and give the field a node identifier named with the same id when it is
 * enabled. The link method points at the Update action of CompanyTypeEdit with the row id and the
 * current page's name and url, then applies the service action configuration for that action.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    #region Namespaces
    using System.Collections.Generic;
    using System.Web.Mvc;

    using StarterSTSLib;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.DAO.Filters;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Models.Interface;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Export;
    using Fenlalio.CommonLibrary.MvcLib.Export.ExcelMappings;
    using Fenlalio.CommonLibrary.MvcLib.Export.WordMappings;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Parsers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterForms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Companies;
    #endregion
    public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
    {
        #region Creating Dynamic Objects Methods
        #region Creating Configuration Objects
        #endregion

        #region Generated Elements Initialize Methods
        
        
        /// <summary>
        /// Builds the reference cell of one row. The row index is the only varying part of the id,
        /// so row 3 gets an id ending in "_spnMatchingResultReference_3". ValueNode is a lambda, so
        /// item.Value.Reference is read each time the delegate runs, not when the span is created.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(
            MVCViewElement referenceColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Reference,
                ParentElement = referenceColColumn
            };
            // item.HasValue is tested before item.Value is touched, so a row without a value, or a
            // reference without a value, leaves Text null instead of reading through an empty row.
            MVCViewSpanInstance.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            // Only a StringFormatValueWrapper text gets the attribute. Each of its values becomes
            // an object with an empty hdn and a spn holding the value, or an empty string when
            // that value has none. For example, the values "A" and an unset one give two entries,
            // with spn "A" and spn "". The list is serialised for an HTML attribute by JsonHelper.
            if(MVCViewSpanInstance.Text is StringFormatValueWrapper)
            {
                var String_dataSentenceValues = new List<object>();
                var stringFormatValueWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
                foreach(var _item in stringFormatValueWrapper.Values)
                    String_dataSentenceValues.Add(new { hdn = string.Empty, spn = _item.HasValue ? _item.Value : string.Empty});
                MVCViewSpanInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(String_dataSentenceValues);
            }


            
            // ReferenceEquals tests for null without going through any == overload on the node
            // type, and it runs before IsEnabled so that IsEnabled is never read on a null node.
            // The identifier's Name is built from the same format and index as the span Id, so the
            // field node and the span carry the same string.
            if(item.HasValue && !ReferenceEquals(item.Value.Reference, null) && item.Value.Reference.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
                item.Value.Reference.NodeId = nodeId;

            }
            return MVCViewSpanInstance;

        }

        /// <summary>
        /// Builds the name cell, using the same steps as the reference cell with item.Value.Name.
        /// Its id ends in "_spnMatchingResultName_" followed by the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(
            MVCViewElement nameColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };
            // As in the reference cell, Text stays null unless both the row and its name have a
            // value.
            MVCViewSpanInstance.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if(MVCViewSpanInstance.Text is StringFormatValueWrapper)
            {
                var String_dataSentenceValues = new List<object>();
                var stringFormatValueWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
                foreach(var _item in stringFormatValueWrapper.Values)
                    String_dataSentenceValues.Add(new { hdn = string.Empty, spn = _item.HasValue ? _item.Value : string.Empty});
                MVCViewSpanInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(String_dataSentenceValues);
            }


            
            // The identifier is attached only when the row has a value and the name node is
            // non-null and enabled. A disabled name keeps whatever NodeId it already had.
            if(item.HasValue && !ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeId;

            }
            return MVCViewSpanInstance;

        }

        /// <summary>
        /// Builds the company type profile cell, with the same steps and guards as the reference
        /// and name cells. Its id ends in "_spnMatchingResultCompanyTypeProfile_" followed by the
        /// row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyTypeProfileColMatchingResultCompanyTypeProfileElement(
            MVCViewElement companyTypeProfileColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            
MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol_spnMatchingResultCompanyTypeProfile_{0}", rowIdxResultList),
                ValueNode = () => item.Value.CompanyTypeProfile,
                ParentElement = companyTypeProfileColColumn
            };
            MVCViewSpanInstance.Text = item.HasValue && item.Value.CompanyTypeProfile.HasValue ? item.Value.CompanyTypeProfile : null;
            if(MVCViewSpanInstance.Text is StringFormatValueWrapper)
            {
                var String_dataSentenceValues = new List<object>();
                var stringFormatValueWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
                foreach(var _item in stringFormatValueWrapper.Values)
                    String_dataSentenceValues.Add(new { hdn = string.Empty, spn = _item.HasValue ? _item.Value : string.Empty});
                MVCViewSpanInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(String_dataSentenceValues);
            }


            
            // The same guard order as the other spans keeps IsEnabled from being read on a null
            // profile node.
            if(item.HasValue && !ReferenceEquals(item.Value.CompanyTypeProfile, null) && item.Value.CompanyTypeProfile.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.CompanyTypeProfile);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyTypeProfileCol_spnMatchingResultCompanyTypeProfile_{0}", rowIdxResultList);
                item.Value.CompanyTypeProfile.NodeId = nodeId;

            }
            return MVCViewSpanInstance;

        }

        /// <summary>
        /// Builds the state cell. Unlike the other three spans, its constructor receives a key
        /// under "CommonLibrary.Common.BaseState." rather than null.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(
            MVCViewElement stateColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the BaseState screen code in IncludedScreenCodes before the span that uses
            // a key under that prefix is created.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
// The resource key is built from item.Value.State.Value only when the row and its state have a
// value; otherwise the key is null and the span stays empty like the other cells.
MVCViewSpan MVCViewSpanInstance = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn
            };
            // The state is still copied into Text as in the other spans, so this span carries both
            // the key passed to its constructor and the raw state value.
            MVCViewSpanInstance.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if(MVCViewSpanInstance.Text is StringFormatValueWrapper)
            {
                var String_dataSentenceValues = new List<object>();
                var stringFormatValueWrapper = MVCViewSpanInstance.Text as StringFormatValueWrapper;
                foreach(var _item in stringFormatValueWrapper.Values)
                    String_dataSentenceValues.Add(new { hdn = string.Empty, spn = _item.HasValue ? _item.Value : string.Empty});
                MVCViewSpanInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(String_dataSentenceValues);
            }


            
            // Same enablement check and identifier naming as the other cells, applied to the state
            // node.
            if(item.HasValue && !ReferenceEquals(item.Value.State, null) && item.Value.State.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.State);
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = nodeId;

            }
            return MVCViewSpanInstance;

        }

        /// <summary>
        /// Builds the edit link for one row. Unlike the spans, it sets no ValueNode and reads the
        /// row only for its Id when building the url.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(
            MVCViewElement editColColumn, CompanyTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper holding "Edit" is shared by HelpText, Title and Text, so all three show
            // the same string.
            var MVCViewLinkValue_0 = new StringValueWrapper(@"Edit");
            
// The constructor string is the same for every row; only Id carries the row index, for example
// "_lnkEditColLink_0" for the first row.
MVCViewLink MVCViewLinkInstance = new MVCViewLink("Community.Companies.CompanyTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                ParentElement = editColColumn,
                HelpText = MVCViewLinkValue_0,
                Title = MVCViewLinkValue_0,
                Text = MVCViewLinkValue_0,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Same sentence-values step as in the spans, applied to the link text.
            if(MVCViewLinkInstance.Text is StringFormatValueWrapper)
            {
                var String_dataSentenceValues = new List<object>();
                var stringFormatValueWrapper = MVCViewLinkInstance.Text as StringFormatValueWrapper;
                foreach(var _item in stringFormatValueWrapper.Values)
                    String_dataSentenceValues.Add(new { hdn = string.Empty, spn = _item.HasValue ? _item.Value : string.Empty});
                MVCViewLinkInstance.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(String_dataSentenceValues);
            }

            // The url targets area AREA_NAME, controller "CompanyTypeEdit" and action "Update",
            // with the arguments id (the row's Id), prevCtxLbl (Model.CurrentPageName) and
            // prevCtxUrl (Model.CurrentUrl). It is fixed as a string when the link is built.
            // Unlike the span guards, this line reads item.Value without checking item.HasValue
            // first.
            MVCViewLinkInstance.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "CompanyTypeEdit", "Update", new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new MVCViewArgument() {Name = "id", Value = item.Value.Id}, new MVCViewArgument() {Name = "prevCtxLbl", Value = Model.CurrentPageName}, new MVCViewArgument() {Name = "prevCtxUrl", Value = Model.CurrentUrl}), false));

            // The configuration key "CompanyTypeEdit.Update" names the same controller and action
            // as the Href. It is applied to the finished link after Href has been set.
            GetServiceActionConfiguration(new string[] { "CompanyTypeEdit.Update" }, MVCViewLinkInstance);
            return MVCViewLinkInstance;

        }
        #endregion
        #endregion
    }
}
