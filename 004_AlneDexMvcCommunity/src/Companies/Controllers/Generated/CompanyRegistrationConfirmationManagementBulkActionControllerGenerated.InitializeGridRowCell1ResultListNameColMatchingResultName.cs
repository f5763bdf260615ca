/*
 * Builds the view elements for the cells of one row in a result-list grid: five text spans (name,
 * description, state, create date, version date) and one detail link. Each method takes the column
 * element, the row's value node and the row index, and gives its element an Id that ends in the
 * row index so ids stay unique across rows. Each method sets the element's text from the row, and
 * when that text is a StringFormatValueWrapper its values are serialized into a
 * data-sentencevalues attribute. For name, description and state, an enabled model field also gets
 * a node identifier named after its span's Id. The link method points at the edit controller's
 * View action for the row.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
//Import namespaces
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        /// <summary>
        /// The span's ParentElement is the column element passed in. ValueNode is a lambda, so
        /// item.Value.Name is read when the delegate is invoked, not when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var temp = new MVCViewSpan(null) { Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList), ValueNode = () => item.Value.Name, ParentElement = nameColColumn };
            // Text is null when the row has no value or the name has no value; item.HasValue is
            // tested first, so the short-circuit keeps item.Value.Name from being read on an empty
            // row.
            temp.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // For a format wrapper, each of its values becomes a pair with an empty Key, and a
            // value without HasValue becomes an empty string. For example, values "A" and an empty
            // one give [{Key:"",Value:"A"},{Key:"",Value:""}].
            if (temp.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = temp.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                // The list is serialized for use inside an HTML attribute rather than as plain
                // JSON text.
                temp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node identifier is set only when the row has a value, the Name field is not null
            // and it is enabled; otherwise the field's NodeId is left as it was.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var mvcViewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name);
                // This uses the same format string as the span's Id, so for row 3 both end in
                // "_3". Editing one without the other would break the match between the model
                // field and its span.
                mvcViewNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = mvcViewNodeId;
            }
            return temp;
        }
        /// <summary>
        /// Same steps as the name cell, applied to the Description field with description-specific
        /// ids.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var temp = new MVCViewSpan(null) { Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList), ValueNode = () => item.Value.Description, ParentElement = descriptionColColumn };
            temp.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;
            if (temp.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = temp.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                temp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Same rule as for the name: the description gets a node identifier only when it is
            // present and enabled.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                var mvcViewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Description);
                mvcViewNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList);
                item.Value.Description.NodeId = mvcViewNodeId;
            }
            return temp;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The BaseState screen code is added to IncludedScreenCodes each time a state cell is
            // built, that is, once per row.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // Unlike the other spans, this one gets a key built from the state's value. A state
            // whose value prints as "Active" gives "CommonLibrary.Common.BaseState.Active".
            var temp = new MVCViewSpan(String.Format("CommonLibrary.Common.BaseState.{0}", item.Value.State.Value.ToString())) { Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList), ValueNode = () => item.Value.State, ParentElement = stateColColumn };
            // The display text follows the same null rule as the name: null unless both the row
            // and its state have a value.
            temp.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
            if (temp.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = temp.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                temp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The state field is linked to this span's Id only when the field is present and
            // enabled.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                var mvcViewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.State);
                mvcViewNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
                item.Value.State.NodeId = mvcViewNodeId;
            }
            return temp;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // The date spans set no ValueNode and assign no node identifier, unlike the name,
            // description and state spans.
            var temp = new MVCViewSpan(null) { Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_spnMatchingResultCreateDate_{0}", rowIdxResultList), ParentElement = createDateColColumn };
            // The create date's value is passed through DateHelper, which returns a value wrapper
            // used directly as the span's text.
            temp.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.CreateDate.Value);
            if (temp.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = temp.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                temp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return temp;
        }
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColMatchingResultVersionDateElement(MVCViewElement versionDateColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var temp = new MVCViewSpan(null) { Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdVersionDateCol_spnMatchingResultVersionDate_{0}", rowIdxResultList), ParentElement = versionDateColColumn };
            // The version date is converted in the same way as the create date, through the same
            // DateHelper call.
            temp.Text = Fenlalio.CommonLibrary.MvcLib.Helpers.DateHelper.ConvertToTimeZoneToStringValueWrapper(item.Value.VersionDate.Value);
            if (temp.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = temp.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                }
                temp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return temp;
        }
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, CompanyRegistrationConfirmationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance serves as the link's help text, title and visible text, so all
            // three show the same value.
            var hasT = new StringValueWrapper("Detail");
            // The first constructor argument is a fixed key with no row index, while the Id
            // appends the row index. OpenInNewWindow is a delegate that always returns false.
            var temp = new MVCViewLink("AlneDex.Community.Companies.CompanyRegistrationConfirmationManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink") { Controller = this, Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList), ParentElement = detailColColumn, HelpText = hasT, Title = hasT, Text = hasT, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
            if (temp.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = temp.Text as StringFormatValueWrapper;
                foreach (var value in formatWrapper.Values)
                {
                    // Same pairing as in the span methods, with the anonymous type's members
                    // written in the order Value, Key.
                    sentenceValues.Add(new { Value = value.HasValue ? value.Value : String.Empty, Key = String.Empty });
                }
                temp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The target receives the row's Id, plus the current page name and URL from Model as
            // prevCtxLbl and prevCtxUrl.
            var viewArgs = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "id", Value = item.Value.Id }, new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl } });
            // The URL is built for the View action of the CompanyRegistrationConfirmationEdit
            // controller in AREA_NAME, with null as the first argument, and is then wrapped as the
            // link's Href.
            temp.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "CompanyRegistrationConfirmationEdit", "View", viewArgs));
            // The finished link, with its Href already set, is passed to
            // GetServiceActionConfiguration together with the action identifier
            // "CompanyRegistrationConfirmationEdit.View".
            GetServiceActionConfiguration(new[] {"CompanyRegistrationConfirmationEdit.View" }, temp);
            return temp;
        }
    }
}
