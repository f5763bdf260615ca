/*
 * Builds the per-row view elements of a bidders' replies list: three styled spans that show a
 * row's assessment state, and a link that opens a non-conformity modal. Each method takes the
 * parent column element, the row's value node and the row index, and uses the index to keep
 * element ids unique per row (row 3 gives "spnAssessmentStateRejectedLabel_3"). Each span shows
 * the same state node but is visible only when that state equals one value: PartiallyQualified,
 * Disqualified or Rejected. Visibility and bound values are lambdas, so they read the item when
 * evaluated, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Utils;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;

using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Notifications;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common;
using AlneDex.Services.Community.Contracts.UserManagement;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class OpportunityDetailControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel> {
        
        
        
        
        /// <summary>
        /// Returns a green bold span for the row's assessment state, visible only when that state
        /// is PartiallyQualified; the caller attaches it under the given column element.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStatePartiallyQualifiedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, System.Int32 rowIdxBiddersList) {
            // Runs once per row, so the shared screen code goes in through AddIfNew rather than
            // being added on every call.
            this.IncludedScreenCodes.AddIfNew(@"Community.Tendering.AssessmentState");
            // The resource key ends with the state value's string form, so it varies per row; the
            // expression dereferences item.Value.AssessmentState.Value before any HasValue check,
            // so the item and its state must already be set when this is called.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.AssessmentState." + item.Value.AssessmentState.Value.ToString()) {
                    Controller = this,
                    Id = string.Format(@"spnAssessmentStatePartiallyQualifiedLabel_{0}", rowIdxBiddersList),
                    ValueNode = () => {
                        // Binds the span to the model node itself, so the element refers back to
                        // the same node that gets its NodeId below.
                        return item.Value.AssessmentState;
                    }
                    ,
                    CssClass = @"Bold pull-right",
                    FontColor = @"green",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => {return item.Value.AssessmentState.Value.Equals(AssessmentStateDataContract.PartiallyQualified);}),
                    ParentElement = assessmentStateColumn};
            // Text gets the state node only when both the item and its state carry a value;
            // otherwise it is null and the block below is skipped, since a null never matches the
            // type test.
            result.Text = item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null;
            // Only a format-string wrapper needs its arguments sent to the page; the pattern check
            // fails for any other wrapper type as well as for null.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<System.Object> sentenceValues = new List<Object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<System.String> currentValue in stringFormatValue.Values) {
                    // Each format argument becomes a pair with an empty first part, and a missing
                    // argument becomes an empty string so the list keeps one entry per argument in
                    // order.
                    sentenceValues.Add(new SentenceValue<string, string>(string.Empty, currentValue.HasValue ? currentValue.Value : string.Empty));
                }
                // The list is serialized into an HTML attribute so client code can get the
                // sentence arguments without another request.
                result.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The node is tagged only when it exists and is enabled; the identifier's name equals
            // the span id, which links the model node to this row's element.
            if (item.HasValue) {
                if ((item.Value.AssessmentState != null) && item.Value.AssessmentState.IsEnabled) {
                    MVCViewElementNodeIdentifier userDefinedIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
                    userDefinedIdentifier.Name = string.Format(@"spnAssessmentStatePartiallyQualifiedLabel_{0}", rowIdxBiddersList);
                    item.Value.AssessmentState.NodeId = userDefinedIdentifier;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same construction as the partially qualified label, but red and visible only when the
        /// state is Disqualified.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStateDisqualifiedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, System.Int32 rowIdxBiddersList) {
            this.IncludedScreenCodes.AddIfNew(@"Community.Tendering.AssessmentState");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.AssessmentState." + item.Value.AssessmentState.Value.ToString()) {
                    Controller = this,
                    Id = string.Format(@"spnAssessmentStateDisqualifiedLabel_{0}", rowIdxBiddersList),
                    ValueNode = () => {
                        return item.Value.AssessmentState;
                    }
                    ,
                    CssClass = @"Bold pull-right",
                    FontColor = @"red",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => {return item.Value.AssessmentState.Value.Equals(AssessmentStateDataContract.Disqualified);}),
                    ParentElement = assessmentStateColumn};
            // As in the other labels, Text is null unless both the item and its state have values.
            result.Text = item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<System.Object> sentenceValues = new List<Object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<System.String> currentValue in stringFormatValue.Values) {
                    sentenceValues.Add(new SentenceValue<string, string>(string.Empty, currentValue.HasValue ? currentValue.Value : string.Empty));
                }
                result.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The identifier name repeats the span id format, so the two must be changed together.
            if (item.HasValue) {
                if ((item.Value.AssessmentState != null) && item.Value.AssessmentState.IsEnabled) {
                    MVCViewElementNodeIdentifier userDefinedIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
                    userDefinedIdentifier.Name = string.Format(@"spnAssessmentStateDisqualifiedLabel_{0}", rowIdxBiddersList);
                    item.Value.AssessmentState.NodeId = userDefinedIdentifier;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same construction again with a dark grey colour and visibility limited to the Rejected
        /// state; all three spans share the column and style, so only one of them is meant to show
        /// for a given row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAssessmentStateRejectedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement assessmentStateColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, System.Int32 rowIdxBiddersList) {
            this.IncludedScreenCodes.AddIfNew(@"Community.Tendering.AssessmentState");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.AssessmentState." + item.Value.AssessmentState.Value.ToString()) {
                    Controller = this,
                    Id = string.Format(@"spnAssessmentStateRejectedLabel_{0}", rowIdxBiddersList),
                    ValueNode = () => {
                        return item.Value.AssessmentState;
                    }
                    ,
                    CssClass = @"Bold pull-right",
                    FontColor = @"#525252",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => {return item.Value.AssessmentState.Value.Equals(AssessmentStateDataContract.Rejected);}),
                    ParentElement = assessmentStateColumn};
            // The null fallback keeps a row with no state from getting label text.
            result.Text = item.HasValue && item.Value.AssessmentState.HasValue ? item.Value.AssessmentState : null;
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<System.Object> sentenceValues = new List<Object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<System.String> currentValue in stringFormatValue.Values) {
                    sentenceValues.Add(new SentenceValue<string, string>(string.Empty, currentValue.HasValue ? currentValue.Value : string.Empty));
                }
                result.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A disabled or absent state node keeps its existing NodeId.
            if (item.HasValue) {
                if ((item.Value.AssessmentState != null) && item.Value.AssessmentState.IsEnabled) {
                    MVCViewElementNodeIdentifier userDefinedIdentifier = new MVCViewElementNodeIdentifier(item.Value.AssessmentState);
                    userDefinedIdentifier.Name = string.Format(@"spnAssessmentStateRejectedLabel_{0}", rowIdxBiddersList);
                    item.Value.AssessmentState.NodeId = userDefinedIdentifier;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Returns a button-styled link for the non-conformity column that opens a modal about the
        /// row's item; it is visible only when the item is flagged as having a non-conformity and
        /// its assessment is no longer Pending.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeAddNonComplianceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nonConformityColumn, AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode item, System.Int32 rowIdxBiddersList) {
            // One wrapper instance serves as help text, title and link text, so all three always
            // show the same label.
            StringValueWrapper helpText = new StringValueWrapper(@"Non-Conformity ");
            // The trailing "@" is part of the resource key as written; keep it unchanged if the
            // key is renamed.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink result = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(@"Community.Tendering.OpportunityDetail.lnkAddNonCompliance@") {
                    Controller = this,
                    Id = string.Format(@"lnkAddNonCompliance_{0}", rowIdxBiddersList),
                    CssClass = @"FenlalioBlueButton SmallerText",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean?>(() => {return item.Value.HasNonConformity.Value.Value && !(item.Value.AssessmentState.Value.Equals(AssessmentStateDataContract.Pending));}),
                    ParentElement = nonConformityColumn,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(() => {return false;})};
            // Text here is the plain string wrapper set above, so this block runs only if that
            // type is a StringFormatValueWrapper.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                List<System.Object> sentenceValues = new List<Object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<System.String> currentValue in stringFormatValue.Values) {
                    sentenceValues.Add(new SentenceValue<string, string>(string.Empty, currentValue.HasValue ? currentValue.Value : string.Empty));
                }
                result.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The trigger is built in its own block so its local variable stays scoped to this
                // one click handler.
                MVCViewElementOpenNewModalSupportViewTrigger eventTriger = new MVCViewElementOpenNewModalSupportViewTrigger();
                eventTriger.ModalDialogId = @"ViewNonComplianceModal";
                // The dialog is 600 wide and 500 high; the outer dialog has no scroll bar, but its
                // inner frame does.
                eventTriger.DialogHeight = 500;
                eventTriger.DialogWidth = 600;
                eventTriger.ScrollBar = false;
                // Escape does not close the dialog; ModalClose is set instead, and the title is
                // shown.
                eventTriger.EscClose = false;
                eventTriger.ModalClose = true;
                eventTriger.ShowTitle = true;
                eventTriger.IframeScrollBar = true;
                // The modal loads the View action of the ViewNonComplianceSupport controller in
                // this controller's own area.
                eventTriger.AreaName = AREA_NAME;
                eventTriger.ControllerName = @"ViewNonComplianceSupport";
                eventTriger.ActionName = @"View";
                    // The row item's Id is passed as "itemId", which is how the modal knows which
                    // reply to show.
                    eventTriger.Arguments = new MVCViewArgumentCollection {
                                    new MVCViewArgument() {Name = @"itemId", Value = item.Value.Id},
                                };
                // OnClick is a collection, so this trigger is added beside any handlers already on
                // the link.
                result.OnClick.Add(eventTriger);
            }
            // The caller receives the fully wired link; nothing here changes the model node,
            // unlike the span methods.
            return result;
        }
    }
}
