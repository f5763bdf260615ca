/*
 * Builds the view elements shown in one row of the comparative analysis options table:
 * counter-proposal and external-proposal marker spans, a reference span, a read-only submission
 * date box and a yes/no invited label. Each method takes the parent column element, the row's
 * result-set node and the row index. It attaches the new element to the column and appends the
 * index to its Id, so every row gets distinct ids. Visibility is given as delegates, so the row's
 * values are read when the flag is evaluated rather than when the element is built. The date and
 * invited methods also attach a node identifier to the row's value node when that node is enabled.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Web;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Labels;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts.Core;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Handles setting up the values for Comparative Analysis
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Initializes the Counter Proposal column element.
        /// </summary>
        /// <param name="colTypeColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxOptions"></param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCounterProposal1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colTypeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
        {
            // One wrapper instance serves as help text, title and text, so all three always show
            // the same fixed "Counter Proposal" string; visibility follows the row's
            // IsCounterProposal flag, read through a deferred delegate.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextForspnCounterProposal1Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Counter Proposal");
            // Entered Counter Proposal
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCounterProposal1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnCounterProposal1Gen@")
            {
                Controller = this,
                Id = string.Format("spnCounterProposal1Gen_{0}", rowIdxOptions),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return item.Value.IsCounterProposal.Value; }),
                ParentElement = colTypeColumn,
                HelpText = helpTextForspnCounterProposal1Gen,
                Title = helpTextForspnCounterProposal1Gen,
                Text = helpTextForspnCounterProposal1Gen,
            };
            // Only a StringFormatValueWrapper text gets this treatment: its format values are
            // serialized into a data-sentencevalues attribute. Other wrapper types leave the span
            // without the attribute.
            if(spnCounterProposal1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            var param = new List<KeyValuePair<string, string>>();
                var valueWrapper = (spnCounterProposal1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> p in valueWrapper.Values) {
                  // Keys are always empty and an unset value becomes an empty string, so values
                  // "A" and unset serialize as two pairs ("", "A") and ("", "").
                  param.Add(new KeyValuePair<string, string>(string.Empty, p.HasValue ? p.Value : string.Empty));
                }
                // JsonHelper.SerializeToHtmlAttribute turns the collected pairs into the value
                // stored in this attribute.
                spnCounterProposal1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
            }
            // The span goes back to the caller, which decides where it is placed; ParentElement
            // only records the column link.
            return spnCounterProposal1Gen;
        }

        /// <summary>
        /// Initializes the External Proposal column element.
        /// </summary>
        /// <param name="colTypeColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxOptions"></param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeExternalProposal1GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colTypeColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
        {
            // Same pattern as the counter-proposal span, but with fixed "External Proposal" text
            // and visibility driven by the row's IsExternalProposal flag.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextForspnExternalProposal1Gen = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("External Proposal");
            // Entered External Proposal
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnExternalProposal1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnExternalProposal1Gen@")
            {
                Controller = this,
                Id = string.Format("spnExternalProposal1Gen_{0}", rowIdxOptions),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => { return item.Value.IsExternalProposal.Value; }),
                ParentElement = colTypeColumn,
                HelpText = helpTextForspnExternalProposal1Gen,
                Title = helpTextForspnExternalProposal1Gen,
                Text = helpTextForspnExternalProposal1Gen,
            };
            // Repeats the sentence-values export used by the other spans, with the same empty keys
            // and empty-string fallback for unset values.
            if(spnExternalProposal1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            var param = new List<KeyValuePair<string, string>>();
                var valueWrapper = (spnExternalProposal1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> p in valueWrapper.Values) {
                  param.Add(new KeyValuePair<string, string>(string.Empty, p.HasValue ? p.Value : string.Empty));
                }
                spnExternalProposal1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
            }
            return spnExternalProposal1Gen;
        }

        /// <summary>
        /// Initializes the Reference column element.
        /// </summary>
        /// <param name="colReferenceColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxOptions"></param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReferenceElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colReferenceColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
        {
            // Entered Reference Id
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReference = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnReference_{0}", rowIdxOptions),
                ParentElement = colReferenceColumn,
            };
            // The span's text is the row's reference wrapper only when both the row and its
            // reference hold a value; otherwise Text is null, and the type check below is false
            // for null.
            spnReference.Text = item.HasValue && item.Value.ReplyAnalysisReference.HasValue ? item.Value.ReplyAnalysisReference : null;
            // Applies only if the reference wrapper is a StringFormatValueWrapper, in which case
            // its values are exported like the other spans.
            if(spnReference.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
            var param = new List<KeyValuePair<string, string>>();
                var valueWrapper = (spnReference.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> p in valueWrapper.Values) {
                  param.Add(new KeyValuePair<string, string>(string.Empty, p.HasValue ? p.Value : string.Empty));
                }
                spnReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
            }
            // This span has no visibility delegate, so it is not hidden by a flag; a row without a
            // reference gets a null text instead.
            return spnReference;
        }

        /// <summary>
        /// Initializes the Date Submitted column element.
        /// </summary>
        /// <param name="colSubmittedColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxOptions"></param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeDateSubmittedElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colSubmittedColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
        {
            // An empty help string is shared by HelpText and Title; no text is set because the box
            // displays its date value instead.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextFordtmbDateSubmitted = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // Entered Date Submitted
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtmbDateSubmitted = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ComparativeAnalysisEdit.dtmbDateSubmitted@")
            {
                Controller = this,
                Id = string.Format("dtmbDateSubmitted_{0}", rowIdxOptions),
                Name = string.Format("dtmbDateSubmitted_{0}", rowIdxOptions),
                ValueNode = () => item.Value.ReplySubmissionDate,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
                    // The box is shown only when the submission date node holds a value. Together
                    // with IsEnabled false below, rows with a date show it read-only and rows
                    // without one show nothing.
                    return item.Value.ReplySubmissionDate.HasValue;
                }),
                IsEnabled = false,
                ParentElement = colSubmittedColumn,
                HelpText = helpTextFordtmbDateSubmitted,
                Title = helpTextFordtmbDateSubmitted,
                Value = item.Value.ReplySubmissionDate,
                Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime,
            };
            // This runs after construction because ValidateWorkingHours receives the finished
            // element together with the key "item_ReplySubmissionDate"; its result is wrapped as a
            // boolean setting on the box.
            dtmbDateSubmitted.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(dtmbDateSubmitted, "item_ReplySubmissionDate"));
            // The node identifier is attached only when the row has a value and its date node
            // exists and is enabled.
            if(item.HasValue && item.Value.ReplySubmissionDate != null && item.Value.ReplySubmissionDate.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.ReplySubmissionDate);
                // The node name uses a "_txt_" form that differs from the element Id: row 3 gives
                // Id "dtmbDateSubmitted_3" but node name "dtmbDateSubmitted_txt_3".
                nodeId.Name = string.Format("dtmbDateSubmitted_txt_{0}", rowIdxOptions);
                // This assignment changes the row's value node itself, so the identifier stays on
                // the node after this method returns.
                item.Value.ReplySubmissionDate.NodeId = nodeId;
            }
            // Value was copied from the node once at construction, while ValueNode is a delegate
            // that reads the node again each time it is called.
            return dtmbDateSubmitted;
        }

        /// <summary>
        /// Initializes the Invited column element.
        /// </summary>
        /// <param name="colInvitedColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxOptions"></param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeInvitedLabelElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement colInvitedColumn, AlneDex.Mvc.Marketplace.Tendering.Models.GetOptions4ComparativeAnalysisQueryResultSetModelValueNode item, int rowIdxOptions)
        {
            // Invited Label
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnInvitedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnInvitedLabel_{0}", rowIdxOptions),
                ValueNode = () => item.Value.DirectInvitation,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<System.Boolean>>(() => {
                    // The label is visible only when the invitation flag holds a value. The Text
                    // below uses the inner boolean to pick the translated Global.Actions.Yes or
                    // Global.Actions.No sentence, defaulting to "Yes" or "No", and is null when
                    // the row or flag has no value.
                    return item.Value.DirectInvitation.HasValue;
                }),
                ParentElement = colInvitedColumn,
                Text = item.HasValue && item.Value.DirectInvitation.HasValue ? item.Value.DirectInvitation.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.PublicWebsite, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() { ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.PublicWebsite, DefaultValue = new StringValueWrapper("No") } : null,
            };
            // Here Text is a TranslatorValueWrapper or null, and the export runs only if that
            // value is also a StringFormatValueWrapper.
            if(spnInvitedLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
              var param = new List<KeyValuePair<string, string>>();
                var valueWrapper = (spnInvitedLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (IValueWrapper<string> p in valueWrapper.Values) {
                    param.Add(new KeyValuePair<string, string>(string.Empty, p.HasValue ? p.Value : string.Empty));
                }
                spnInvitedLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(param);
            }
            // Unlike the date box, the node name matches the element Id: row 3 gives
            // "spnInvitedLabel_3" for both.
            if(item.HasValue && item.Value.DirectInvitation != null && item.Value.DirectInvitation.IsEnabled) {
                var nodeId = new MVCViewElementNodeIdentifier(item.Value.DirectInvitation);
                nodeId.Name = string.Format("spnInvitedLabel_{0}", rowIdxOptions);
                item.Value.DirectInvitation.NodeId = nodeId;
            }
            // The label is returned after the row's invitation node has received its identifier,
            // when that node is enabled.
            return spnInvitedLabel;
        }

    }
}
