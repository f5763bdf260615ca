/*
 * Builds the per-row view elements of the result-list grid on the opportunities widget management
 * page: a span for each result's title, a span for its widget code, and an Edit link to the widget
 * configuration's Edit action. Each method takes the parent column element, the row's value node
 * and the row index. It appends the row index to a fixed element id, so each row gets distinct
 * ids. The spans bind to a field of the row node, set text only when the row and that field both
 * have values, and stamp a node identifier back onto the field when it is enabled.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Configuration;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.Mvc.Security;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Proxies;
    using Fenlalio.CommonLibrary.TreeModel;

    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Newtonsoft.Json;
    
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
        /// <summary>
        /// Gets a MVCViewSpan element for Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle_spnMatchingResultTitle_{1}
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetTitleMatchingResultTitleElement(MVCViewElement colWidgetTitleColumn
            ,  AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode item
            , int rowIdxResultList)
        {
            // The Id is the fixed path plus the row index; for rowIdxResultList 3 it ends in
            // "_spnMatchingResultTitle_3". ValueNode is a lambda, so item.Value.Title is read only
            // when the binding is evaluated, not while the span is built.
            var spnMatchingResultTitle = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle_spnMatchingResultTitle_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Title,
                ParentElement = colWidgetTitleColumn
            };
            // Text becomes null when the row node has no value or the Title field has none.
            // Otherwise the Title field object itself is assigned as the text, not a string taken
            // from it.
            spnMatchingResultTitle.Text = (item.HasValue && item.Value.Title.HasValue ? item.Value.Title : null);
                        // Only a format wrapper carries separate values. Each value becomes one
                        // entry with an empty contextId, and a value without content becomes an
                        // empty string. The attribute therefore holds exactly one entry per format
                        // value.
                        if (spnMatchingResultTitle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<dynamic>();
                var stringFormattedTextValue = spnMatchingResultTitle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormattedTextValue.Values)
                {
                    values.Add
                    (
                        new
                        {
                            contextId = String.Empty,
                            value = (val.HasValue ? val.Value : String.Empty)
                        }
                    );
                }
                // The entries are serialized into the data-sentencevalues attribute. When Text is
                // not a format wrapper, this attribute is never set.
                spnMatchingResultTitle.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
            }
                        // The reference check comes before IsEnabled, so a row whose Title field
                        // is null is skipped rather than dereferenced. The identifier's Name
                        // repeats the span's Id, which ties the model field to this row's element.
                        if (item.HasValue && !Object.ReferenceEquals(item.Value.Title, null) && item.Value.Title.IsEnabled)
            {
                var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Title);
                identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetTitle_spnMatchingResultTitle_{0}", rowIdxResultList);
                item.Value.Title.NodeId = identifier;
            }
            return spnMatchingResultTitle;
        }

        /// <summary>
        /// Gets a MVCViewSpan element for Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode_spnMatchingResultWidgetCode_{1}
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolWidgetCodeMatchingResultWidgetCodeElement(MVCViewElement colWidgetCodeColumn
            ,  AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode item
            , int rowIdxResultList)
        {
            // This span follows the same pattern as the title span, bound to WidgetCode and
            // parented to the widget code column. For row index 0 its Id ends in
            // "_spnMatchingResultWidgetCode_0".
            var spnMatchingResultWidgetCode = new MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode_spnMatchingResultWidgetCode_{0}", rowIdxResultList),
                ValueNode = () => item.Value.WidgetCode,
                ParentElement = colWidgetCodeColumn
            };
            // Unlike the title, the widget code's value is turned into a string with ToString and
            // wrapped in a new StringValueWrapper. Text is null when the row or the code has no
            // value.
            spnMatchingResultWidgetCode.Text = (item.HasValue && item.Value.WidgetCode.HasValue ? new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.WidgetCode.Value.ToString()) : null);
                        if (spnMatchingResultWidgetCode.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<dynamic>();
                var stringFormattedTextValue = spnMatchingResultWidgetCode.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormattedTextValue.Values)
                {
                    values.Add
                    (
                        new
                        {
                            contextId = String.Empty,
                            value = (val.HasValue ? val.Value : String.Empty)
                        }
                    );
                }
                spnMatchingResultWidgetCode.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
            }
                        // The identifier is attached only when the row has a value and WidgetCode
                        // is non-null and enabled. Its Name equals the span's Id for the same row
                        // index.
                        if (item.HasValue && !Object.ReferenceEquals(item.Value.WidgetCode, null) && item.Value.WidgetCode.IsEnabled)
            {
                var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.WidgetCode);
                identifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolWidgetCode_spnMatchingResultWidgetCode_{0}", rowIdxResultList);
                item.Value.WidgetCode.NodeId = identifier;
            }
            return spnMatchingResultWidgetCode;
        }

        /// <summary>
        /// Gets a MVCViewLink element for Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolEdit_lnkcolEditLink@{0}
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListcolEditcolEditLinkElement(MVCViewElement colEditColumn
            ,  AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode item
            , int rowIdxResultList)
        {
            // A single wrapper instance supplies the link's help text, title and visible text, so
            // all three read the same value.
            var editText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            // The key passed to the constructor is the full element path followed by "@", with no
            // row index. The Id, by contrast, carries the row index. The OpenInNewWindow delegate
            // returns false on every call.
            var lnkcolEditLink = new MVCViewLink(String.Format("{0}@", "Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolEdit_lnkcolEditLink"))
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdcolEdit_lnkcolEditLink_{0}", rowIdxResultList),
                ParentElement = colEditColumn,
                HelpText = editText,
                Title = editText,
                Text = editText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; })
            };
            // This is the same format-wrapper handling as in the spans. It adds
            // data-sentencevalues only if the link text is a StringFormatValueWrapper.
            if (lnkcolEditLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<dynamic>();
                var stringFormattedTextValue = lnkcolEditLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var val in stringFormattedTextValue.Values)
                {
                    values.Add
                    (
                        new
                        {
                            contextId = String.Empty,
                            value = (val.HasValue ? val.Value : String.Empty)
                        }
                    );
                }
                lnkcolEditLink.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
            }

            // Three arguments are passed to the URL. The first is the row's Id. The other two are
            // the current page name and URL from the base model, passed as prevCtxLbl and
            // prevCtxUrl. Reading item.Value.Id here means this method expects the row node to
            // hold a value.
            var arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
            (
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "id",
                        Value = item.Value.Id
                    }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "prevCtxLbl",
                        Value = base.Model.CurrentPageName
                    }, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                    {
                        Name = "prevCtxUrl",
                        Value = base.Model.CurrentUrl
                    }
                }
            );
            // The URL targets the OpportunitiesWidgetConfiguration controller's Edit action in
            // this controller's area, with the three arguments. The remaining parameters are
            // passed as null and false, exactly as written.
            lnkcolEditLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, "OpportunitiesWidgetConfiguration", "Edit", arguments, false, null));
            // This runs after Href is set and gets the link itself. The action key it receives,
            // "OpportunitiesWidgetConfiguration.Edit", matches the controller and action used to
            // build the URL.
            GetServiceActionConfiguration(new string[] { "OpportunitiesWidgetConfiguration.Edit" }, lnkcolEditLink);
            return lnkcolEditLink;
        }
    }
}
