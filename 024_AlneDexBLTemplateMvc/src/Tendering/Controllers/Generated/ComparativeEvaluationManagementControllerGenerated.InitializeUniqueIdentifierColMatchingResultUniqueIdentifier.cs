/*
 * Builds the per-row view elements of the result grid on the comparative evaluation management
 * page: spans for a row's unique identifier, name and base state, and an edit link. Each method
 * takes the parent column element, the row's value node and the row index, and appends that index
 * to every element Id so Ids stay distinct across rows. The spans copy their model field into Text
 * only when it holds a value, add a data-sentencevalues attribute when Text is a
 * StringFormatValueWrapper, and stamp enabled model nodes with a NodeId named like the element Id.
 * The link builds an Update URL on the ComparativeEvaluationEdit controller that carries the
 * current page context and the row's identifiers.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.IoC;
using Fenlalio.CommonLibrary.Common.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Common.Contracts.Security;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Contracts.Utilities;
using AlneDex.BLTemplate.Mvc.Security;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.KeyValuePairs;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.GroupInfo;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.Statistics;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Contracts.Models.Translator;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ResponseContracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Affiliation;
using AlneDex.Services.Community.Contracts.User;
using AlneDex.Services.Community.Contracts.License;
using AlneDex.Services.Community.Contracts.Org;
using Fenlalio.BI.Contracts.Charting.AdvancedGoogleChart;
using Fenlalio.BI.Contracts.VisualElements;
using Fenlalio.BI.Services.Contracts.Query.V1;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.Translator.Services.Contracts.Contracts.MultilingualProcess;
using AlneDex.DataSheetManager.DataContracts;
using AlneDex.Archive.Client;

#pragma warning disable 1591

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BusinessItem.MetaModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.PPP;
using AlneDex.ProcurementProcedureProfile.Engine.Services.WebAPI.V1.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Community.Mvc.Shared.Security;
using AlneDex.Community.Mvc.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Community.Mvc.Settings.Security;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Invitation;
using AlneDex.Services.Marketplace.Contracts.Operations.ProcedureReopening;
using AlneDex.Services.Marketplace.Contracts.Operations.ProcedureAdjustment;
using AlneDex.Services.Marketplace.Contracts.Communication.NotificationService;
using AlneDex.Services.Marketplace.Contracts.Services;
using AlneDex.Services.Marketplace.Contracts.Operations.Award;
using AlneDex.Services.Marketplace.Contracts.Operations.AdministrativeTask;
using AlneDex.Services.Marketplace.Contracts.Tendering.DocumentReview;
using AlneDex.Services.Marketplace.Contracts.Tendering.Valuation;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    /// <summary>
    /// Base class to extend for controllers handling the model <see cref="ComparativeEvaluationManagementModel"/>
    /// </summary>
    public abstract partial class ComparativeEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeEvaluationManagementModel>
    {
        /// <summary>
        /// Initializes the view element on the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/UniqueIdentifierCol/MatchingResult/UniqueIdentifier
        /// <br>Original view element name: MVCViewSpan "MatchingResult.UniqueIdentifier"</br>
        /// </summary>
        /// <param name="uniqueIdentifierColColumn">The parent <see cref="MVCViewElement "/>view element instance</param>
        /// <param name="item">The current iterated value node model instance for the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/UniqueIdentifierCol/MatchingResult/UniqueIdentifier</param>
        /// <param name="rowIdxResultList">The current row index for the view element MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/UniqueIdentifierCol/MatchingResult/UniqueIdentifier</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
            // The Id is the fixed element path plus the row index, so row 3 gets an Id ending in
            // "_spnMatchingResultUniqueIdentifier_3". ValueNode is a lambda, so
            // item.Value.UniqueIdentifier is read only when the lambda is invoked, not here, and
            // that read has no HasValue guard.
            MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElementLocal 
                = new MVCViewSpan 
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.UniqueIdentifier,
                    ParentElement = uniqueIdentifierColColumn
                };
            // Text is set only when both the row node and its UniqueIdentifier field report
            // HasValue; otherwise the span gets a null Text rather than an empty node.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElementLocal.Text = item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null;
            // The sentence-values attribute is produced only when the assigned Text is a
            // StringFormatValueWrapper; a null Text fails the type test and skips the block.
            if (InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElementLocal.Text is StringFormatValueWrapper)
            {
                // Each entry pairs an empty TranslationKey with one format value, in the same
                // order as wrapper.Values, so the serialized list lines up with the format
                // placeholders by position.
                List<object> sentenceValues = new List<object>();
                var wrapper = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElementLocal.Text as StringFormatValueWrapper;
                // A format value without HasValue becomes an empty string, so the list always has
                // one entry per wrapped value and its positions never shift.
                foreach (var valueWrapper in wrapper.Values)
                    sentenceValues.Add(new { TranslationKey = string.Empty, Object = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                // The list is serialized in a form meant for an HTML attribute value and stored
                // under the data-sentencevalues attribute key.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElementLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // This test differs from the Text test above: it needs the field to be non-null and
            // IsEnabled, not HasValue, so a field that is enabled but empty still gets a NodeId.
            if (item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                // The NodeId name is built from the same format string and row index as the
                // element Id, so the model node and the rendered span share one name; change both
                // strings together.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
                // The identifier is written back onto the model field itself, so the value node
                // carries it after this method returns.
                item.Value.UniqueIdentifier.NodeId = nodeId;
            }
            // The span is returned unattached; only ParentElement links it to the column, and
            // adding it to the column's children is up to the caller.
            return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElementLocal;
		}
        /// <summary>
        /// Initializes the view element on the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/NameCol/MatchingResult/Name
        /// <br>Original view element name: MVCViewSpan "MatchingResult.Name"</br>
        /// </summary>
        /// <param name="nameColColumn">The parent <see cref="MVCViewElement "/>view element instance</param>
        /// <param name="item">The current iterated value node model instance for the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/NameCol/MatchingResult/Name</param>
        /// <param name="rowIdxResultList">The current row index for the view element MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/NameCol/MatchingResult/Name</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
            // Same construction as the identifier span, for the Name field; with row index 0 the
            // Id ends in "_spnMatchingResultName_0".
            MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElementLocal 
                = new MVCViewSpan 
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.Name,
                    ParentElement = nameColColumn
                };
            // Name goes into Text only when the row and the Name field both have a value;
            // otherwise Text is null.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElementLocal.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            // Same sentence-values handling as the identifier span, keyed off the type of the Name
            // node placed in Text.
            if (InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElementLocal.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElementLocal.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in wrapper.Values)
                    sentenceValues.Add(new { TranslationKey = string.Empty, Object = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElementLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Name gets a NodeId whenever it is non-null and enabled, whether or not it holds a
            // value.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                // Kept identical to the Id format above so the model node and the span share one
                // name per row.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
                item.Value.Name.NodeId = nodeId;
            }
            return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElementLocal;
		}
        /// <summary>
        /// Initializes the view element on the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/StateCol/MatchingResult/BaseState
        /// <br>Original view element name: MVCViewSpan "Marketplace.Tendering.ComparativeEvaluationBaseState"</br>
        /// </summary>
        /// <param name="stateColColumn">The parent <see cref="MVCViewElement "/>view element instance</param>
        /// <param name="item">The current iterated value node model instance for the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/StateCol/MatchingResult/BaseState</param>
        /// <param name="rowIdxResultList">The current row index for the view element MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/StateCol/MatchingResult/BaseState</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(MVCViewElement stateColColumn, ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
            // The base-state screen code is recorded once for the page, because AddIfNew skips a
            // duplicate when several rows call this method.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ComparativeEvaluationBaseState");
            // The span's key is the screen code, a dot, and the string form of the row's
            // BaseState, so a state whose string form is "X" yields
            // "Marketplace.Tendering.ComparativeEvaluationBaseState.X". Unlike Text below, this
            // concatenation reads item.Value with no HasValue check.
            MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElementLocal 
                = new MVCViewSpan("Marketplace.Tendering.ComparativeEvaluationBaseState." + item.Value.BaseState)
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.BaseState,
                    ParentElement = stateColColumn
                };
            // BaseState goes into Text only when both the row and the field have a value;
            // otherwise Text is null.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElementLocal.Text = item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null;
            // Same sentence-values handling as the other spans, applied to the BaseState node in
            // Text.
            if (InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElementLocal.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElementLocal.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in wrapper.Values)
                    sentenceValues.Add(new { TranslationKey = string.Empty, Object = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElementLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // NodeId assignment for BaseState follows the same non-null and IsEnabled rule as the
            // other fields.
            if (item.HasValue && item.Value.BaseState != null && item.Value.BaseState.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.BaseState);
                // Same format string as the element Id, so the state span and its model node share
                // the row-suffixed name.
                nodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList);
                item.Value.BaseState.NodeId = nodeId;
            }
            return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElementLocal;
		}
        /// <summary>
        /// Initializes the view element on the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/EditCol/EditColLink
        /// <br>Original view element name: MVCViewLink "BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@"</br>
        /// </summary>
        /// <param name="editColColumn">The parent <see cref="MVCViewElement "/>view element instance</param>
        /// <param name="item">The current iterated value node model instance for the path MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/EditCol/EditColLink</param>
        /// <param name="rowIdxResultList">The current row index for the view element MainTable/RowMiddle/Cell1/Form/GridRow/Cell1/ResultList/EditCol/EditColLink</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ComparativeEvaluationIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList) 
		{
            // One wrapper holding "Edit" is shared by HelpText, Title and Text, so all three show
            // the same string.
            StringValueWrapper helpTextLocalStringValueWrapper = new StringValueWrapper("Edit");
            // The link's key is a fixed string and the same for every row; only the Id differs,
            // ending in "_lnkEditColLink_" plus the row index. OpenInNewWindow is a delegate that
            // always returns false.
            MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal 
                = new MVCViewLink("BusinessLine.Tendering.ComparativeEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
                {
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
                    ParentElement = editColColumn,
                    HelpText = helpTextLocalStringValueWrapper,
                    Title = helpTextLocalStringValueWrapper,
                    Text = helpTextLocalStringValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
            // Text here is the wrapper built above, so whether this block runs depends only on
            // whether that wrapper is a StringFormatValueWrapper.
            if (InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                var wrapper = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal.Text as StringFormatValueWrapper;
                foreach (var valueWrapper in wrapper.Values)
                    sentenceValues.Add(new { TranslationKey = string.Empty, Object = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Four query arguments go on the edit URL: the current page's name and URL under
            // prevCtxLbl and prevCtxUrl, and the row's UniqueIdentifier and PPI under
            // docUniqueIdentifier and pPI. These values are read from item.Value at this point,
            // with no HasValue check.
            MVCViewArgumentCollection InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocalUrlArguments 
                = new MVCViewArgumentCollection(
new MVCViewArgument {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
new MVCViewArgument {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
new MVCViewArgument {
                        Name = "docUniqueIdentifier",
                        Value = item.Value.UniqueIdentifier
                    },
new MVCViewArgument {
                        Name = "pPI",
                        Value = item.Value.PPI
                    }
                );
            // The URL targets the Update action of ComparativeEvaluationEdit. AreaName is passed
            // as null while the AREA_NAME constant goes in AreaNameArgument, and the argument
            // collection from above supplies the query values.
            InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal.Href 
                = new StringValueWrapper(MVCHelper.CreateUrl(AreaName: null,
                                            AreaNameArgument: AREA_NAME, 
                                            ControllerNameArgument: "ComparativeEvaluationEdit",
                                            ActionNameArgument: "Update",
                                            ArgumentCollection: InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocalUrlArguments));
            // The service action key "ComparativeEvaluationEdit.Update" names the same controller
            // and action as the Href, and the link itself is passed in, so retargeting the URL
            // means changing this key to match.
            GetServiceActionConfiguration(new[] { "ComparativeEvaluationEdit.Update" }, InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal);
            // The link is returned fully configured; like the spans, it is tied to its column only
            // through ParentElement.
            return InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElementLocal;
		}
    }
}
