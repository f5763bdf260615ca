/*
 * Builds the MVC view elements for one proposal row of the delivery panel: a submit-action
 * dropdown with its change triggers, a "Submitted" span, a line break, a bottom container and a
 * "Total Value: " label. Every method takes the parent element, the row's
 * ProposalDeliveryModelValueNode and the row index, and suffixes each element Id with that index,
 * so row 3 yields ids such as "selSubmitAction_3". Each element gets this controller and its
 * parent set before being returned. The bottom container calls other Initialize…Element methods of
 * the class and collects their results as children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.MvcBase.Consts;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

//AutomaticCodeGeneratorCommentStart
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
//AutomaticCodeGeneratorCommentEnd

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DeliveryPanelModel>
    {
        #pragma warning disable 0108, 3008, 3009

        /// <summary>
        /// Creates the per-row action dropdown, whose options come from
        /// Model.SubmitDisplayedActions and whose value is bound to Model.SelectedAction rather
        /// than to the row's item.
        /// </summary>
        public virtual MVCViewSelect InitializeSubmitActionElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewSelect selSubmitAction;
            selSubmitAction = new MVCViewSelect("BusinessLine.Tendering.DeliveryPanel.selSubmitAction@");
            selSubmitAction.Controller = this;
            // Id and Name are filled only when the constructor left them empty, so any value it
            // supplies is kept.
            if (string.IsNullOrEmpty(selSubmitAction.Id))
            {
                selSubmitAction.Id = String.Format("selSubmitAction_{0}", rowIdxProposals);
            }
            //Name
            if (string.IsNullOrEmpty(selSubmitAction.Name))
            {
                selSubmitAction.Name = String.Format("selSubmitAction_{0}", rowIdxProposals);
            }
            //Value
            selSubmitAction.ValueNode = () => Model.SelectedAction;
            //ParentElement
            selSubmitAction.ParentElement = parent;
            //HelpText
            selSubmitAction.HelpText = new StringValueWrapper("");
            //Title
            selSubmitAction.Title = new StringValueWrapper("");
            //LoadMSDropdownScript
            selSubmitAction.LoadMSDropdownScript = true;
            //DropDownOrientation
            selSubmitAction.DropDownOrientation = MVCViewEnumDropDownOrientation.DEFAULT;
            //AddDefaultOption
            selSubmitAction.AddDefaultOption = false;
            //Items
            selSubmitAction.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModel>(Model.SubmitDisplayedActions, new MVCViewOptionValueNodeCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModel>(delegate (Fenlalio.CommonLibrary.MvcBase.Common.Models.SelectOptionModelModelValueNode submitActionItem)
            {
                // One option is made per SubmitDisplayedActions node, copying its text, value and
                // icon; it is pre-selected only when SelectedAction has a value equal to the
                // option's inner value, so a null SelectedAction leaves every option unselected.
                return new MVCViewOption() { Text = submitActionItem.Value.Text, Value = submitActionItem.Value.Value, Icon = submitActionItem.Value.Icon, Selected = (Model.SelectedAction.HasValue && Model.SelectedAction.Value.Equals(submitActionItem.Value.Value.Value)) };
            }));
            // The OnChange collection is taken once so the call-action trigger is added before the
            // postback trigger below, keeping that order within the collection.
            var onChangeMVCViewSelect_5 = selSubmitAction.OnChange;
            {
                // This trigger calls SelectActionChange on the DeliveryPanel controller under
                // AREA_NAME with an AJAX GET and blocks the form while it runs.
                MVCViewElementCallActionTrigger mvcelementcallactiontrigger0 = new MVCViewElementCallActionTrigger();
                mvcelementcallactiontrigger0.AreaName = AREA_NAME;
                mvcelementcallactiontrigger0.ControllerName = "DeliveryPanel";
                mvcelementcallactiontrigger0.ActionName = "SelectActionChange";
                mvcelementcallactiontrigger0.UseAjax = true;
                mvcelementcallactiontrigger0.BlockForm = true;
                mvcelementcallactiontrigger0.Method = HttpVerbs.Get;
                // "code" is read from the dropdown's value at the time the trigger runs and is
                // URI-encoded; the lambda refers to the finished select. "id" is the row item's
                // Id, read now while the element is built.
                mvcelementcallactiontrigger0.Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "code", Value = new MVCViewFormElementArgumentValue { Element = () => selSubmitAction, AddEncodeUri = true } }, new MVCViewArgument { Name = "id", Value = item.Value.Id });
                onChangeMVCViewSelect_5.Add(mvcelementcallactiontrigger0);
            }
            // The second change trigger posts back to ProposalActionChanged using this
            // controller's AreaName and ControllerName, submitting the form because
            // BypassFormSubmit is false.
            selSubmitAction.OnChange.Add(new MVCViewElementPostBackTrigger
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "ProposalActionChanged",
                UseAjax = true,
                BlockForm = true
            });
            // Only an existing, enabled SelectedAction gets a node identifier named like this
            // row's dropdown. Because SelectedAction is shared by all rows, each row built
            // overwrites NodeId, and the last row's name remains.
            if ((!ReferenceEquals(Model.SelectedAction, null)) && (Model.SelectedAction.IsEnabled))
            {
                {
                    //Id
                    var identifierForMVCViewSelect_6 = new MVCViewElementNodeIdentifier(Model.SelectedAction);
                    identifierForMVCViewSelect_6.Name = String.Format("selSubmitAction_{0}", rowIdxProposals);
                    Model.SelectedAction.NodeId = (identifierForMVCViewSelect_6);
                }
            }
            // Passes the two "Controller.Action" keys matching the triggers above, together with
            // the dropdown, to GetServiceActionConfiguration.
            GetServiceActionConfiguration(
                new[]
                {
                    "DeliveryPanel.SelectActionChange",
                    "DeliveryPanel.ProposalActionChanged",
                }, selSubmitAction);
            return selSubmitAction;
        }

        /// <summary>
        /// Creates the per-row "Submitted" span, shown at the right with a small top margin.
        /// </summary>
        public virtual MVCViewSpan InitializeSubmissionLabelElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewSpan spnSubmissionLabel;
            spnSubmissionLabel = new MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnSubmissionLabel@");
            spnSubmissionLabel.Controller = this;
            spnSubmissionLabel.Id = String.Format("spnSubmissionLabel_{0}", rowIdxProposals);
            //CssClass
            spnSubmissionLabel.CssClass = "pull-right MarginTop2";
            //IsVisible
            spnSubmissionLabel.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
            {
                // The visibility delegate is evaluated whenever IsVisible is read. It returns true
                // only for a proposal whose base state is Sent and that no longer offers the Reply
                // action; for example, a Sent proposal still listing Reply stays hidden.
                return ((item.Value.BaseState.Value == ReplyStateDataContract.Sent) && (!item.Value.AvailableActions.Contains(DeliveryActionsDataContract.Reply)));
            });
            //ParentElement
            spnSubmissionLabel.ParentElement = parent;
            //HelpText
            spnSubmissionLabel.HelpText = new StringValueWrapper("Submitted");
            //Title
            spnSubmissionLabel.Title = new StringValueWrapper("Submitted");
            //Text
            spnSubmissionLabel.Text = new StringValueWrapper("Submitted");
            // When the text is a format wrapper, each of its values becomes a pair with an empty
            // Key and the value, or an empty string if it has none, and the list is serialized as
            // JSON into the data-sentencevalues attribute.
            if (spnSubmissionLabel.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = spnSubmissionLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                spnSubmissionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnSubmissionLabel;
        }

        /// <summary>
        /// Creates the line break inside the row's main block; its Id is built from the
        /// "divProposalMain_" prefix and the row index, for example
        /// "divProposalMain_2_brkbreakline3".
        /// </summary>
        public virtual MVCViewBreakline InitializeProposalMainbreakline3Element(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewBreakline brkbreakline3;
            brkbreakline3 = new MVCViewBreakline(null);
            brkbreakline3.Controller = this;
            brkbreakline3.Id = String.Format("divProposalMain_{0}_brkbreakline3", rowIdxProposals);
            //ParentElement
            brkbreakline3.ParentElement = parent;
            return brkbreakline3;
        }

        /// <summary>
        /// Builds the bottom container of a ready-to-submit proposal row, with the ClearBoth class,
        /// and fills it with child elements for the same item and row.
        /// </summary>
        public virtual MVCViewDiv InitializeProposalReadyToSubmissionMainBottomElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewDiv divProposalReadyToSubmissionMainBottom;
            divProposalReadyToSubmissionMainBottom = new MVCViewDiv(null);
            divProposalReadyToSubmissionMainBottom.Controller = this;
            divProposalReadyToSubmissionMainBottom.Id = String.Format("divProposalReadyToSubmissionMainBottom_{0}", rowIdxProposals);
            //CssClass
            divProposalReadyToSubmissionMainBottom.CssClass = "ClearBoth";
            //ParentElement
            divProposalReadyToSubmissionMainBottom.ParentElement = parent;
            var divProposalReadyToSubmissionMainBottomBase = divProposalReadyToSubmissionMainBottom;
            // A new child collection is created before any child is added, so each call starts
            // from an empty list.
            divProposalReadyToSubmissionMainBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Children are added in this order: total-value label, total-value currency box,
            // submission date box, proposal state span, state image span and spacer literal; each
            // is built with this div as its parent.
            MVCViewLabel lblTotalValueGen = InitializeTotalValueGenElement(divProposalReadyToSubmissionMainBottomBase, item, rowIdxProposals);
            divProposalReadyToSubmissionMainBottom.ChildElements.Add(lblTotalValueGen);
            var lblTotalValueNumberParent = divProposalReadyToSubmissionMainBottom;
            MvcViewCurrencyBox lblTotalValueNumber = InitializeTotalValueNumberElement(lblTotalValueNumberParent, item, rowIdxProposals);
            divProposalReadyToSubmissionMainBottom.ChildElements.Add(lblTotalValueNumber);
            var lblSubmissionDateLabelParent = divProposalReadyToSubmissionMainBottom;
            MVCViewDateTimeBox lblSubmissionDateLabel = InitializeSubmissionDateGenElement(lblSubmissionDateLabelParent, item, rowIdxProposals);
            divProposalReadyToSubmissionMainBottom.ChildElements.Add(lblSubmissionDateLabel);
            var myLabel1Parent = divProposalReadyToSubmissionMainBottom;
            MVCViewSpan myLabel1 = InitializeProposalStateElement(myLabel1Parent, item, rowIdxProposals);
            divProposalReadyToSubmissionMainBottom.ChildElements.Add(myLabel1);
            var myImageParent = divProposalReadyToSubmissionMainBottom;
            MVCViewSpan myImage = InitializeProposalStateImgElement(myImageParent, item, rowIdxProposals);
            divProposalReadyToSubmissionMainBottom.ChildElements.Add(myImage);
            var spacer2Parent = divProposalReadyToSubmissionMainBottom;
            MVCViewLiteral spacer2 = InitializeProposalReadyToSubmissionMainBottomSpacer2Element(spacer2Parent, item, rowIdxProposals);
            divProposalReadyToSubmissionMainBottom.ChildElements.Add(spacer2);
            return divProposalReadyToSubmissionMainBottom;
        }

        /// <summary>
        /// Creates the bold "Total Value: " caption that heads the row's bottom container, using
        /// the same help text, title and text.
        /// </summary>
        public virtual MVCViewLabel InitializeTotalValueGenElement(MVCViewElement parent, ProposalDeliveryModelValueNode item, int rowIdxProposals)
        {
            MVCViewLabel lblTotalValueGen;
            lblTotalValueGen = new MVCViewLabel("BusinessLine.Tendering.DeliveryPanel.lblTotalValueGen@");
            lblTotalValueGen.Controller = this;
            lblTotalValueGen.Id = String.Format("lblTotalValueGen_{0}", rowIdxProposals);
            //CssClass
            lblTotalValueGen.CssClass = "Label TextBold";
            //ParentElement
            lblTotalValueGen.ParentElement = parent;
            //HelpText
            lblTotalValueGen.HelpText = new StringValueWrapper("Total Value: ");
            //Title
            lblTotalValueGen.Title = new StringValueWrapper("Total Value: ");
            //Text
            lblTotalValueGen.Text = new StringValueWrapper("Total Value: ");
            // Same format-wrapper handling as the submission span: each format value is written to
            // data-sentencevalues with an empty Key, and missing values become empty strings.
            if (lblTotalValueGen.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = lblTotalValueGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                lblTotalValueGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return lblTotalValueGen;
        }
    }
}
