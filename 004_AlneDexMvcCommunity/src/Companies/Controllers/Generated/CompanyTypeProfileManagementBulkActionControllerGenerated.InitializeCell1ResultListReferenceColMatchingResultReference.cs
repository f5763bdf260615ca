/*
 * Builds the cells of one row in a result-list grid for a given item and row index: three text
 * spans (reference, name, state) and a "Detail" link. Each span takes its text from the matching
 * field of the item and, when that text is a StringFormatValueWrapper, copies the format values
 * into a data-sentencevalues attribute as JSON. When a field is enabled, it is given a node
 * identifier whose Name equals the span's Id, which ties the model value to its rendered element.
 * The state span also registers a screen code and a resource key for its state value. The link
 * points to the Detail action of CompanyTypeProfileEdit, passing the row's id and the current page
 * name and URL.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
    {

        /// <summary>
        /// The row index suffix keeps each row's Id distinct: row 3 gives
        /// "..._spnMatchingResultReference_3". ValueNode is a lambda, so item.Value.Reference is
        /// read each time it is invoked, not here at construction.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var cell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Reference,
                ParentElement = referenceColColumn,
            };
            // The && short-circuits, so item.Value is touched only when the row holds a value; a
            // row without a value, or a Reference with no value, gives null text.
            cell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            // Only format-wrapped text gets the attribute; plain or null text leaves Attributes
            // untouched.
            if(cell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var strFormatWrapper = (cell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement.Text as StringFormatValueWrapper);
                foreach(var value in strFormatWrapper.Values)
                {
                    // Each format value becomes an object with an empty type, and a missing value
                    // becomes an empty string so positions are kept: values [a, missing] serialize
                    // as [{type:"",value:a},{type:"",value:""}].
                    sentenceValuesList.Add(new { type = "", value = value.HasValue ? value.Value : string.Empty });
                }
                cell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // This test differs from the text test above: it needs Reference to be non-null and
            // enabled, not to hold a value, so an enabled but empty Reference still gets a node
            // id.
            if(item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled)
            {
                var referenceColId = new MVCViewElementNodeIdentifier(item.Value.Reference);
                // The Name is built from the same format string and index as the span's Id, so the
                // two always match.
                referenceColId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
                item.Value.Reference.NodeId = referenceColId;
            }
            return cell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement;
        }

        /// <summary>
        /// Same steps as the reference cell, applied to the item's Name field, with "NameCol" and
        /// "spnMatchingResultName" in the Id.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var cell1FormGridRowCell1ResultListNameColMatchingResultNameElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn,
            };
            // Null text for a row without a value or a Name without a value, with the same
            // short-circuit order as the reference cell.
            cell1FormGridRowCell1ResultListNameColMatchingResultNameElement.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if(cell1FormGridRowCell1ResultListNameColMatchingResultNameElement.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var strFormatWrapper = (cell1FormGridRowCell1ResultListNameColMatchingResultNameElement.Text as StringFormatValueWrapper);
                foreach(var value in strFormatWrapper.Values)
                {
                    sentenceValuesList.Add(new { type = "", value = value.HasValue ? value.Value : string.Empty });
                }
                cell1FormGridRowCell1ResultListNameColMatchingResultNameElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // An enabled Name gets a node id even when it holds no value, as in the reference
            // cell.
            if(item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nameColId = new MVCViewElementNodeIdentifier(item.Value.Name);
                nameColId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nameColId;
            }
            return cell1FormGridRowCell1ResultListNameColMatchingResultNameElement;
        }

        /// <summary>
        /// Same steps as the other spans, plus a resource key built from the State value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the screen code list free of duplicates although this method runs
            // once per row.
            this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The resource key is built only when the row and its State hold a value (otherwise
            // the span has no key). A state X gives the key "CommonLibrary.Common.BaseState.X".
            var cell1FormGridRowCell1ResultListStateColMatchingResultStateElement = new MVCViewSpan(item.HasValue && item.Value.State.HasValue ? "CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString() : null)
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = stateColColumn,
            };
            // A row without a state value gets null text, as it gets no key above.
            cell1FormGridRowCell1ResultListStateColMatchingResultStateElement.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            // State text is the State node itself, so this branch runs only if that node is a
            // StringFormatValueWrapper.
            if(cell1FormGridRowCell1ResultListStateColMatchingResultStateElement.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var strFormatWrapper = (cell1FormGridRowCell1ResultListStateColMatchingResultStateElement.Text as StringFormatValueWrapper);
                foreach(var value in strFormatWrapper.Values)
                {
                    sentenceValuesList.Add(new { type = "", value = value.HasValue ? value.Value : string.Empty });
                }
                cell1FormGridRowCell1ResultListStateColMatchingResultStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // Here too the node id depends on State being non-null and enabled, not on it holding
            // a value.
            if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var stateColId = new MVCViewElementNodeIdentifier(item.Value.State);
                // Matches the span's Id for this row, as in the other cells.
                stateColId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = stateColId;
            }
            return cell1FormGridRowCell1ResultListStateColMatchingResultStateElement;
        }

        /// <summary>
        /// One StringValueWrapper holding "Detail" serves as help text, title and visible text.
        /// OpenInNewWindow is a delegate that always returns false.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyTypeProfileSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var text = new StringValueWrapper("Detail");
            // The constructor argument is the resource key for this link; the Id still gets the
            // row index suffix, so each row's link has its own Id.
            var cell1FormGridRowCell1ResultListDetailColDetailColLinkElement = new MVCViewLink("Community.Companies.CompanyTypeProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{return false;}),
            };
            if(cell1FormGridRowCell1ResultListDetailColDetailColLinkElement.Text is StringFormatValueWrapper)
            {
                var sentenceValuesList = new List<object>();
                var strFormatWrapper = (cell1FormGridRowCell1ResultListDetailColDetailColLinkElement.Text as StringFormatValueWrapper);
                foreach(var value in strFormatWrapper.Values)
                {
                    sentenceValuesList.Add(new { type = "", value = value.HasValue ? value.Value : string.Empty });
                }
                cell1FormGridRowCell1ResultListDetailColDetailColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
            }
            // Unlike the span methods, this reads item.Value.Id with no HasValue check, so item is
            // expected to hold a value here. prevCtxLbl and prevCtxUrl carry the current page name
            // and URL from Model.
            var detailColDetailColLinkArgs =
                new MVCViewArgumentCollection(new[] {
                new MVCViewArgument{ Name="id", Value = item.Value.Id },
                new MVCViewArgument{ Name="prevCtxLbl", Value = Model.CurrentPageName },
                new MVCViewArgument{ Name="prevCtxUrl", Value = Model.CurrentUrl }});
            // The URL is built from AREA_NAME, the "CompanyTypeProfileEdit" controller name, the
            // "Detail" action and the three arguments above, then wrapped so Href has the same
            // wrapper type as the link's text.
            cell1FormGridRowCell1ResultListDetailColDetailColLinkElement.Href = new StringValueWrapper(
                Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
                    null, AREA_NAME, "CompanyTypeProfileEdit", "Detail", detailColDetailColLinkArgs));
            // The service action name "CompanyTypeProfileEdit.Detail" is the same controller and
            // action as the Href, and the link element is passed so its configuration is applied
            // to this row's link.
            this.GetServiceActionConfiguration(new List<string>{"CompanyTypeProfileEdit.Detail"}, cell1FormGridRowCell1ResultListDetailColDetailColLinkElement);
            // The link is returned to the caller without being added to detailColColumn here; only
            // ParentElement points back to that column.
            return cell1FormGridRowCell1ResultListDetailColDetailColLinkElement;
        }
    }
}
