/*
 * Builds parts of the work-area view tree for one widget row, indexed by rowIdxWidgets. These
 * parts are an empty literal in a pending-activities separator cell, a "New" message button, a
 * countdown row to the replies due date, and the start of a tasks row. Each Initialize method
 * creates its element, sets Controller to this, derives a unique Id from the row indexes and links
 * ParentElement to the element its caller passes in. Container methods then call the next
 * Initialize method with themselves as parent and add the returned child, so the tree is built
 * top-down in one pass. All methods read the shared base.Model rather than the per-row item.
 */
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers.Models;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.Translator.Services.Contracts.Core;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System;
    using System.Collections.Generic;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Creates a bare literal with no Text of its own. The Id puts rowIdxWidgets before
        /// rowIdxMessageRepeater, even though the message part of the name comes second. For
        /// example, widget row 2 and message row 5 give
        /// "rpteMessageConditionalElements_2_trPendingActivitiesRowSeparator_5_tdSeparatorCell_litEmpty".
        /// </summary>
        public virtual MVCViewLiteral InitializeMessageConditionalElementsPendingActivitiesRowSeparatorSeparatorCellEmptyElement(MVCViewElement parent, GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewLiteral rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty_element = new MVCViewLiteral();
            rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty_element.Controller = this;
            rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty_element.Id = string.Format("rpteMessageConditionalElements_{0}_trPendingActivitiesRowSeparator_{1}_tdSeparatorCell_litEmpty", rowIdxWidgets, rowIdxMessageRepeater);
            rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty_element.ParentElement = parent;
            var result = rpteMessageConditionalElements_trPendingActivitiesRowSeparator_tdSeparatorCell_litEmpty_element;
            // This method assigns no Text, so the check sees whatever Text the new literal already
            // holds. Only a format wrapper gets its arguments exported to the page.
            if (result.Text is StringFormatValueWrapper)
            {
                // ReSharper disable once PossibleNullReferenceException
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                // ReSharper disable once PossibleNullReferenceException
                foreach (var argument in stringFormatValueWrapper.Values)
                {
                    // An argument without a value becomes an empty string, so the list keeps
                    // exactly one entry per format argument and positions still match. For
                    // example, arguments "a", missing, "c" yield values "a", "", "c", each with an
                    // empty Path.
                    sentenceValues.Add(new { Path = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
                }
                // The list is serialized with the helper meant for HTML attributes, so the JSON
                // can sit inside the data-sentencevalues attribute value.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }
        
        /// <summary>
        /// Builds the per-row "New" button that opens the send-message action for the buyer
        /// dossier. It is enabled only while the current dossier is in the Tendering interest
        /// state.
        /// </summary>
        public virtual MVCViewButton InitializeNewGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance serves as help text, title and visible text, so all three read
            // "New". Alt gets its own, longer "New message" text.
            StringValueWrapper helpAndTitle = new StringValueWrapper("New");
            var btnNewGen_element = new MVCViewButton("BusinessLine.Tendering.OpportunityDossierWorkArea.btnNewGen@");
            btnNewGen_element.Controller = this;
            // Only the widget row index distinguishes buttons, e.g. rowIdxWidgets 3 gives
            // "btnNewGen_3".
            btnNewGen_element.Id = string.Format("btnNewGen_{0}", rowIdxWidgets);
            btnNewGen_element.CssClass = "btn btn-sm btn-secondary";
            // This line requires CurrentDossier.Value to be an OpportunityDossierModelGenerated,
            // or the cast throws. object.Equals returns false when InterestState.Value is null,
            // leaving the button disabled instead of failing.
            btnNewGen_element.IsEnabled = object.Equals(((OpportunityDossierModelGenerated)base.Model.CurrentDossier.Value).InterestState.Value, (RelatedPPIStateDataContract)RelatedPPIStateDataContract.Tendering);
            btnNewGen_element.Alt = new StringValueWrapper("New message");
            btnNewGen_element.ParentElement = parent;
            btnNewGen_element.HelpText = helpAndTitle;
            btnNewGen_element.Title = helpAndTitle;
            btnNewGen_element.Text = helpAndTitle;
            var result = btnNewGen_element;
            // Same export of format arguments as in the literal above. Here Text has just been set
            // to the shared "New" wrapper, so that is the value being tested.
            if (result.Text is StringFormatValueWrapper)
            {
                // ReSharper disable once PossibleNullReferenceException
                var sentenceValues = new List<object>();
                var stringFormatValueWrapper = result.Text as StringFormatValueWrapper;
                // ReSharper disable once PossibleNullReferenceException
                foreach (var argument in stringFormatValueWrapper.Values)
                {
                    sentenceValues.Add(new { Path = string.Empty, Value = argument.HasValue ? argument.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Clicking performs a full-page GET (no Ajax) to SendMessageToBuyerDossier in this
            // area and blocks the form while it runs. It passes prevCtxLbl, the label of the page
            // the user came from.
            result.OnClick.Add(new MVCViewElementCallActionTrigger() 
            {
                AreaName = AREA_NAME, 
                ControllerName = "OpportunityDossierWorkArea", 
                ActionName = "SendMessageToBuyerDossier", 
                UseAjax = false, 
                BlockForm = true, 
                Method = HttpVerbs.Get, 
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument() 
                {
                    Name = "prevCtxLbl", 
                    Value = new StringValueWrapper("Opportunity Dossier WorkArea")
                })
            });
            // This runs after the click trigger and enabled state are set, so the configuration
            // call receives the finished button. Its single key names the same controller and
            // action as the trigger.
            this.GetServiceActionConfiguration(new List<string>{"OpportunityDossierWorkArea.SendMessageToBuyerDossier"}, result);
            return result;
        }
        
        /// <summary>
        /// The countdown row holds exactly one cell, whose chain is cell, summary widget, div, then
        /// countdown.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetCountdownElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trWidgetCountdown_element = new MVCViewTableRow();
            trWidgetCountdown_element.Controller = this;
            trWidgetCountdown_element.Id = string.Format("trWidgetCountdown_{0}", rowIdxWidgets);
            trWidgetCountdown_element.ParentElement = parent;
            var result = trWidgetCountdown_element;
            // The collection must exist before the child is built and added, otherwise Cells.Add
            // would fail on a null collection.
            result.Cells = new MVCViewTableCellCollection();
            var trWidgetCountdown_tdCell1_element = this.InitializeWidgetCountdownCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(trWidgetCountdown_tdCell1_element);
            return result;
        }
        
        /// <summary>
        /// The cell wraps only the countdown summary widget and passes the same item and row index
        /// down the chain.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetCountdownCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell trWidgetCountdown_tdCell1_element = new MVCViewTableCell();
            trWidgetCountdown_tdCell1_element.Controller = this;
            trWidgetCountdown_tdCell1_element.Id = string.Format("trWidgetCountdown_{0}_tdCell1", rowIdxWidgets);
            trWidgetCountdown_tdCell1_element.ParentElement = parent;
            var result = trWidgetCountdown_tdCell1_element;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var trWidgetCountdown_tdCell1_sumCountdown_element = this.InitializeWidgetCountdownCell1CountdownElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(trWidgetCountdown_tdCell1_sumCountdown_element);
            return result;
        }
        
        /// <summary>
        /// Wraps the countdown in a collapsible summary widget titled "Countdown to reply
        /// deadline". The title string appears twice: once as the shared help and title wrapper,
        /// and again as WidgetTitle.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetCountdownCell1CountdownElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper helpAndTitle = new StringValueWrapper("Countdown to reply deadline");
            var trWidgetCountdown_tdCell1_sumCountdown_element = new MVCViewSummaryWidget("BusinessLine.Tendering.OpportunityDossierWorkArea.trWidgetCountdown@_tdCell1_sumCountdown");
            trWidgetCountdown_tdCell1_sumCountdown_element.Controller = this;
            trWidgetCountdown_tdCell1_sumCountdown_element.Id = string.Format("trWidgetCountdown_{0}_tdCell1_sumCountdown", rowIdxWidgets);
            // The fixed 300px width applies to the whole summary widget, including its title.
            trWidgetCountdown_tdCell1_sumCountdown_element.Width = new Unit("300px");
            trWidgetCountdown_tdCell1_sumCountdown_element.ParentElement = parent;
            trWidgetCountdown_tdCell1_sumCountdown_element.HelpText = helpAndTitle;
            trWidgetCountdown_tdCell1_sumCountdown_element.Title = helpAndTitle;
            var result = trWidgetCountdown_tdCell1_sumCountdown_element;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.WidgetTitle = new StringValueWrapper("Countdown to reply deadline");
            // The widget shows its title and has no elevator. ContentStartsClosed false plus
            // BelowTitle means the countdown is visible under the title on first render.
            result.UseElevator = BooleanValueWrapper.FALSE;
            result.ShowTitle = BooleanValueWrapper.TRUE;
            result.ContentStartsClosed = new BooleanValueWrapper(false);
            result.OpenContentPosition = SummaryWidgetOpenContentPosition.BelowTitle;
            var trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element = this.InitializeWidgetCountdownCell1CountdownCountdownContainerElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element);
            return result;
        }
        
        /// <summary>
        /// The div exists to carry the CountdownContainer CSS class around the countdown control.
        /// Its Id extends the parent widget's Id with "_divCountdownContainer".
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetCountdownCell1CountdownCountdownContainerElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewDiv trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element = new MVCViewDiv();
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element.Controller = this;
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element.Id = string.Format("trWidgetCountdown_{0}_tdCell1_sumCountdown_divCountdownContainer", rowIdxWidgets);
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element.CssClass = "CountdownContainer";
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element.ParentElement = parent;
            var result = trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_element;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown = this.InitializeWidgetCountdownCell1CountdownCountdownContainerCountdownElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown);
            return result;
        }
        
        /// <summary>
        /// Creates the countdown control, binds it to the model's replies due date and supplies
        /// translated unit labels. When that date node is present and enabled, it also records this
        /// control's identity on the node.
        /// </summary>
        public virtual MVCViewCountdown InitializeWidgetCountdownCell1CountdownCountdownContainerCountdownElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewCountdown trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown = new MVCViewCountdown();
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.Controller = this;
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.Id = string.Format("trWidgetCountdown_{0}_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown", rowIdxWidgets);
            // The node is supplied as a lambda, so base.Model.RepliesDueDate is read when the
            // element asks for it, not when the tree is built. A node replaced later on the model
            // is still picked up.
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.ValueNode = () =>
            {
                return base.Model.RepliesDueDate;
            };
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.ParentElement = parent;
            // Each unit label is looked up by its own screen code in the Chrome scope. If no
            // translation is returned, the English default ("days", "hours", "mins", "secs") is
            // shown.
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.DaysText = new TranslatorValueWrapper()
            {
                ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownDaysText", 
                ScopeCode = SentenceTypeDataContract.Chrome, 
                DefaultValue = new StringValueWrapper("days")
            };
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.HoursText = new TranslatorValueWrapper()
            {
                ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownHoursText", 
                ScopeCode = SentenceTypeDataContract.Chrome, 
                DefaultValue = new StringValueWrapper("hours")
            };
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.MinutesText = new TranslatorValueWrapper()
            {
                ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownMinutesText", 
                ScopeCode = SentenceTypeDataContract.Chrome, 
                DefaultValue = new StringValueWrapper("mins")
            };
            trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown.SecondsText = new TranslatorValueWrapper()
            {
                ScreenCode = "CommonLibrary.Common.CommonMessages.MVCViewCountdownSecondsText", 
                ScopeCode = SentenceTypeDataContract.Chrome, 
                DefaultValue = new StringValueWrapper("secs")
            };
            var result = trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown;
            // ReferenceEquals tests for null without invoking any overloaded equality on the node
            // type. If the node is null or disabled, no identifier is attached and its NodeId is
            // left as it was.
            if (!object.ReferenceEquals(base.Model.RepliesDueDate, null) && base.Model.RepliesDueDate.IsEnabled)
            {
                var trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown_nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.RepliesDueDate);
                // The identifier's Name equals the countdown's own Id, e.g. row 0 gives
                // "trWidgetCountdown_0_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown".
                // This ties the model node to the rendered element.
                trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown_nodeIdentifier.Name = string.Format("trWidgetCountdown_{0}_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown", rowIdxWidgets);
                // The node lives on the shared model, not on the row item. Building the countdown
                // for another widget row replaces this NodeId, so it points at the most recently
                // built row.
                base.Model.RepliesDueDate.NodeId = trWidgetCountdown_tdCell1_sumCountdown_divCountdownContainer_ctdCountdown_nodeIdentifier;
            }
            return result;
        }
        
        /// <summary>
        /// The tasks row mirrors the countdown row: one row, one cell, one child built by the next
        /// Initialize method in the chain.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetTasksElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trWidgetTasks_element = new MVCViewTableRow();
            trWidgetTasks_element.Controller = this;
            trWidgetTasks_element.Id = string.Format("trWidgetTasks_{0}", rowIdxWidgets);
            trWidgetTasks_element.ParentElement = parent;
            var result = trWidgetTasks_element;
            result.Cells = new MVCViewTableCellCollection();
            var trWidgetTasks_tdCell1_element = this.InitializeWidgetTasksCell1Element(result, item, rowIdxWidgets);
            result.Cells.Add(trWidgetTasks_tdCell1_element);
            return result;
        }
        
        /// <summary>
        /// The cell's Id adds "_tdCell1" to the row Id, e.g. rowIdxWidgets 1 gives
        /// "trWidgetTasks_1_tdCell1". This keeps each widget row's cells distinct.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetTasksCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell trWidgetTasks_tdCell1_element = new MVCViewTableCell();
            trWidgetTasks_tdCell1_element.Controller = this;
            trWidgetTasks_tdCell1_element.Id = string.Format("trWidgetTasks_{0}_tdCell1", rowIdxWidgets);
            trWidgetTasks_tdCell1_element.ParentElement = parent;
            var result = trWidgetTasks_tdCell1_element;
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The tasks summary element is built with this cell as its parent, and the same item
            // and row index are passed through unchanged.
            var trWidgetTasks_tdCell1_sumTasks_element = this.InitializeWidgetTasksCell1TasksElement(result, item, rowIdxWidgets);
            result.ChildElements.Add(trWidgetTasks_tdCell1_sumTasks_element);
            return result;
        }
    }
}
