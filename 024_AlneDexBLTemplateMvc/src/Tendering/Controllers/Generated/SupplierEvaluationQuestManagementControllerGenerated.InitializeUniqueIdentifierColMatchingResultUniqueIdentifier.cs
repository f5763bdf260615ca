/*
 * Builds the per-row view elements of a result-list grid: three text spans showing a result item's
 * unique identifier, reference and evaluation location, plus an edit link to the
 * SupplierEvaluationQuestEdit controller's Update action. Each method receives the parent column
 * element, the row's value node and the row index, and appends that index to the element Id, so
 * each row gets its own Id. Each span binds its value lazily and sets its text only when both the
 * item and the property have values. When the bound property node is enabled, each span stamps a
 * node identifier on it whose Name equals the span's Id. All elements point back to this
 * controller, and the edit link reads the current page name and URL from Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Components;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Messages;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.EntitiesBase.Base;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    
    
    public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationQuestManagementModel>
    {

		/// <summary>
		/// Returns the unique identifier span for row rowIdxResultList; with rowIdxResultList 3 the
		/// Id ends in "_spnMatchingResultUniqueIdentifier_3". The span is given no parent-side
		/// registration here, only a ParentElement reference to the column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var MatchingResultUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            MatchingResultUniqueIdentifier.Controller = this;
            MatchingResultUniqueIdentifier.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
            // The lambda reads item.Value.UniqueIdentifier when it is invoked, not now, so it sees
            // whatever the item holds at that later point.
            MatchingResultUniqueIdentifier.ValueNode = () => item.Value.UniqueIdentifier;
            MatchingResultUniqueIdentifier.ParentElement = uniqueIdentifierColColumn;
            // The && short-circuits, so the property is not read when the item itself has no
            // value; Text stays null for an empty item or an empty identifier.
            MatchingResultUniqueIdentifier.Text = (item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null);
            // Only a StringFormatValueWrapper text gets the sentence attribute; plain values leave
            // Attributes untouched.
            if (MatchingResultUniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var formatWrapper = MatchingResultUniqueIdentifier.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each format value becomes one entry with an empty value and its text as
                // sentence; a value without content becomes an empty sentence. Two values "A" and
                // an empty one give [{value:"",sentence:"A"},{value:"",sentence:""}].
                foreach (var v in formatWrapper.Values)
                {
                    vals.Add(new {
                        value="",
                        sentence= v.HasValue ? v.Value: "",
                    });
                }
                // The list is serialized through the HTML-attribute helper so the JSON can sit
                // inside the attribute.
                MatchingResultUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
            // The node identifier is set only when the item has a value, the property is not a
            // null reference and it is enabled; otherwise the property's NodeId is left as it was.
            if (item.HasValue)
            {
                if (!Object.ReferenceEquals(item.Value.UniqueIdentifier, null))
                {
                        if (item.Value.UniqueIdentifier.IsEnabled)
                        {
                            var matchingResultUniqueIdentifierNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
                            // The Name uses the same format string and row index as the span Id,
                            // so the tree node and the rendered span share one name.
                            matchingResultUniqueIdentifierNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
                            item.Value.UniqueIdentifier.NodeId = matchingResultUniqueIdentifierNodeId;
                        }
                    
                }
            }
            return MatchingResultUniqueIdentifier;
        }
    
		
        /// <summary>
        /// Builds the reference span with the same steps as the identifier span, bound to
        /// item.Value.Reference and named with the tdReferenceCol path and the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListReferenceColMatchingResultReferenceElement(MVCViewElement referenceColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            var MatchingResultReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            MatchingResultReference.Controller = this;
            MatchingResultReference.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
            MatchingResultReference.ValueNode = () => item.Value.Reference;
            MatchingResultReference.ParentElement = referenceColColumn;
            MatchingResultReference.Text = (item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null);
            if (MatchingResultReference.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var formatWrapper = MatchingResultReference.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                {
                    vals.Add(new {
                        value="",
                        sentence= v.HasValue ? v.Value: "",
                    });
                }
                MatchingResultReference.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
            if (item.HasValue)
            {
                if (!Object.ReferenceEquals(item.Value.Reference, null))
                {
                        if (item.Value.Reference.IsEnabled)
                        {
                            var matchingResultReferenceNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Reference);
                            matchingResultReferenceNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdReferenceCol_spnMatchingResultReference_{0}", rowIdxResultList);
                            item.Value.Reference.NodeId = matchingResultReferenceNodeId;
                        }
                    
                }
            }
            return MatchingResultReference;
        }
    
				
        /// <summary>
        /// Builds the evaluation location span placed in the evaluation moment column; unlike the
        /// other spans it is created with a screen-code-based key instead of null.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEvaluationMomentColMatchingResultEvaluationLocationElement(MVCViewElement evaluationMomentColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // AddIfNew keeps the screen code listed once even though this runs for every row.
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
            // The key is the screen code prefix plus the location value; C# string concatenation
            // turns a null value into an empty string here. This reads item.Value before any
            // HasValue check.
            var MatchingResultEvaluationLocation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.SupplierEvaluationLocation."+item.Value.EvaluationLocation);
            MatchingResultEvaluationLocation.Controller = this;
            MatchingResultEvaluationLocation.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{0}", rowIdxResultList);
            MatchingResultEvaluationLocation.ValueNode = () => item.Value.EvaluationLocation;
            MatchingResultEvaluationLocation.ParentElement = evaluationMomentColColumn;
            // Text follows the same rule as the other spans: null unless both the item and the
            // location have values.
            MatchingResultEvaluationLocation.Text = (item.HasValue && item.Value.EvaluationLocation.HasValue ? item.Value.EvaluationLocation : null);
            if (MatchingResultEvaluationLocation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var formatWrapper = MatchingResultEvaluationLocation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                {
                    vals.Add(new {
                        value="",
                        sentence= v.HasValue ? v.Value: "",
                    });
                }
                MatchingResultEvaluationLocation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
            if (item.HasValue)
            {
                if (!Object.ReferenceEquals(item.Value.EvaluationLocation, null))
                {
                        // As above, the node identifier is stamped only for an enabled location
                        // node, with a Name equal to the span Id.
                        if (item.Value.EvaluationLocation.IsEnabled)
                        {
                            var matchingResultEvaluationLocationNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.EvaluationLocation);
                            matchingResultEvaluationLocationNodeId.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEvaluationMomentCol_spnMatchingResultEvaluationLocation_{0}", rowIdxResultList);
                            item.Value.EvaluationLocation.NodeId = matchingResultEvaluationLocationNodeId;
                        }
                    
                }
            }
            return MatchingResultEvaluationLocation;
        }
    
        /// <summary>
        /// Builds the per-row edit link whose URL carries the row's unique identifier and the
        /// current page context.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationQuestIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper holding "Edit" is shared by HelpText, Title and Text below, so all three
            // show the same string.
            var linkHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit");
            var EditColLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@");
            EditColLink.Controller = this;
            EditColLink.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
            EditColLink.ParentElement = editColColumn;
            EditColLink.HelpText = linkHelpText;
            EditColLink.Title = linkHelpText;
            EditColLink.Text = linkHelpText;
			// The delegate always yields false, so the link opens in the same window.
			EditColLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
			// Same sentence-attribute step as the spans; it applies only if the assigned Text is a
			// StringFormatValueWrapper.
			if (EditColLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var vals = new List<object>();
                var formatWrapper = EditColLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var v in formatWrapper.Values)
                {
                    vals.Add(new {
                        value="",
                        sentence= v.HasValue ? v.Value: "",
                    });
                }
                EditColLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(vals);
            }
			// Three query arguments: the current page name as prevCtxLbl, the current URL as
			// prevCtxUrl and the row's unique identifier as docUniqueIdentifier. Model and
			// item.Value are read at this point, when the link is built.
			var DataSheetProfileInfo_Uri = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                {
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = Model.CurrentPageName,
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = Model.CurrentUrl,
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "docUniqueIdentifier",
                            Value = item.Value.UniqueIdentifier,
                        }
                });
            // The URL targets the AREA_NAME area, controller "SupplierEvaluationQuestEdit" and
            // action "Update", built from the argument collection above and wrapped as a fixed
            // string value.
            EditColLink.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME,  "SupplierEvaluationQuestEdit", "Update", DataSheetProfileInfo_Uri, false, null));
            // The action key "SupplierEvaluationQuestEdit.Update" matches the controller and
            // action used for Href, and the link itself is passed so the call can act on it after
            // its URL is set.
            GetServiceActionConfiguration(new[] { 
                                    "SupplierEvaluationQuestEdit.Update"
                                        }, EditColLink);
			return EditColLink;
        }
    }
}
