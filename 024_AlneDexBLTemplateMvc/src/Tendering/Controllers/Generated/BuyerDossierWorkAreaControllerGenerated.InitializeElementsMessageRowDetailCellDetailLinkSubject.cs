/*
 * Builds the clickable subject cell of one message row in the buyer dossier's clarifications list,
 * plus the break line that follows it. For each row, the caller gets two complementary links: one
 * shows the message subject and the other shows the fixed text "No subject", and only one is
 * visible depending on whether the subject has a value. Both links choose their click target in
 * the same way, from the message state. A received message opens the ProcedureMessage Edit action,
 * and any other state opens ProcedureMessageDisplay Index. The widget row index and the
 * clarification row index are built into each element Id so that ids stay distinct across repeated
 * rows. base.Model.CurrentDossier must already be set, because its identifier is read while the
 * link is built.
 */
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Organizations;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models; 

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Users;
    using Fenlalio.CommonLibrary.Services.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

    /// <summary>
    /// Generated Controller for the BuyerDossierWorkAreaController.
    /// 
    /// <para>
    /// This class is not intended to be edited directly but instead to be overridden inside the implementation class.
    /// </para>
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Initialize Clarifications (ViewElement).Cell1 (ViewElement).ClarificationsPadding (ViewElement).ClarificationsList (ViewElement).Clarifications (ViewElement).Elements (ViewElement).MessageRow (ViewElement).DetailCell (ViewElement).DetailLinkSubject
        /// </summary>
        public virtual MVCViewLink InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubjectElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int rowIdxWidgets)
        {
            // The link is created empty, and every property is set from the current message row
            // and the controller model.
            MVCViewLink widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject = new MVCViewLink();
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.Controller = this;
            // Both row indexes go into the Id, so repeated rows do not collide; for example,
            // rowIdxWidgets 2 and rowIdxClarifications 5 give
            // "trWidgetClarifications_2_..._trMessageRow_5_tdDetailCell_lnkDetailLinkSubject".
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.Id = $"trWidgetClarifications_{rowIdxWidgets}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{rowIdxClarifications}_tdDetailCell_lnkDetailLinkSubject";
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.CssClass = "FenlalioBlueButton";
            // Visibility is a delegate over the captured row, so it is checked whenever IsVisible
            // is read rather than once here. It is the exact negation of the no-subject link's
            // condition, so exactly one of the two links shows per row.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.IsVisible = new DelegateValueWrapper<bool?>(() => { return clarificationsItem.Value.Subject.HasValue; });
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.ParentElement = parent;
            // The row's Subject wrapper becomes the link text as is. When Subject has no value
            // this link is hidden, and the no-subject link supplies the text instead.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.Text = clarificationsItem.Value.Subject;
            // The delegate always returns false, so the target opens in the same window.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;});
    

            // Only a format-string text wrapper has placeholder values to expose; any other text
            // kind skips this block and gets no data-sentencevalues attribute.
            if (widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatProvider = (widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.Text as StringFormatValueWrapper);
                // Each placeholder value becomes one entry, in order, so the attribute's array
                // lines up with the format's argument positions.
                foreach (var formatValue in formatProvider.Values)
                {
                    // Format is always empty, and a missing value becomes an empty string, so the
                    // serialized array never holds a null value entry.
                    values.Add(new { Format = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }

                // The entries are serialized for use in an HTML attribute and stored under
                // data-sentencevalues.
                widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The message state is read now, when the link is built, unlike the visibility
            // delegate. The two ifs test the same condition with opposite results, so exactly one
            // redirect trigger is added.
            if (!object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Received))
            {
                // For any state other than Received, including a MessageState with no value,
                // clicking goes to the read-only display action.
                widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessageDisplay",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = clarificationsItem.Value.Id }, new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = base.Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName })
    });
            }
            // A Received message goes instead to the edit action of ProcedureMessage.
            if (object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Received))
            {
                // The arguments match the display branch: message id, the dossier's unique
                // identifier, and the current URL and page name as prevCtxUrl and prevCtxLbl.
                widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessage",
                    ActionName = "Edit",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = clarificationsItem.Value.Id }, new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = base.Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName })
    });
            }
            // Both possible action keys are passed, whichever one was wired, together with the
            // finished link, so the base class sees the full set of targets this link can reach.
            base.GetServiceActionConfiguration(new string[] {"ProcedureMessageDisplay.Index", "ProcedureMessage.Edit"}, widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject);
    // The caller attaches the returned link under parent; ParentElement was already set above.
    return widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkSubject;
        }
        
        
    
    
        /// <summary>
        /// Initialize Clarifications (ViewElement).Cell1 (ViewElement).ClarificationsPadding (ViewElement).ClarificationsList (ViewElement).Clarifications (ViewElement).Elements (ViewElement).MessageRow (ViewElement).DetailCell (ViewElement).DetailLinkNoSubject1P3Gen@@
        /// </summary>
        public virtual MVCViewLink InitializeDetailLinkNoSubject1P3GenElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int rowIdxWidgets)
        {
            // The same literal serves as help text, title and visible text of the fallback link.
            StringValueWrapper titleDetailLinkNoSubject1P3Gen = new StringValueWrapper("No subject");
            // Unlike the subject link, this one is created with a string key argument.
            MVCViewLink widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkArea.lnkDetailLinkNoSubject1P3Gen@@");
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Controller = this;
            // This Id uses a short form that still carries both indexes; for example,
            // rowIdxWidgets 2 and rowIdxClarifications 5 give "lnkDetailLinkNoSubject1P3Gen_2_5".
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Id = $"lnkDetailLinkNoSubject1P3Gen_{rowIdxWidgets}_{rowIdxClarifications}";
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.CssClass = "FenlalioBlueButton";
            // Shown only when the row has no subject, the inverse of the subject link's condition.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.IsVisible = new DelegateValueWrapper<bool?>(() => { return !clarificationsItem.Value.Subject.HasValue; });
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.ParentElement = parent;
            // HelpText, Title and Text all receive the same "No subject" wrapper.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.HelpText = titleDetailLinkNoSubject1P3Gen;
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Title = titleDetailLinkNoSubject1P3Gen;
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Text = titleDetailLinkNoSubject1P3Gen;
            // The delegate always returns false, so the target opens in the same window.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false;});
    

            // The same placeholder export as the subject link, applied to this link's text wrapper
            // if it is a format wrapper.
            if (widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var formatProvider = (widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Text as StringFormatValueWrapper);
                // One entry per placeholder value, kept in order.
                foreach (var formatValue in formatProvider.Values)
                {
                    // Missing values are written as empty strings, and Format is always empty.
                    values.Add(new { Format = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
                }

                // The serialized array is stored under the same data-sentencevalues attribute name
                // as the subject link uses.
                widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }

            // The state test is the same as for the subject link, so both links in one row go to
            // the same action.
            if (!object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Received))
            {
                // A non-received message opens the display action with the same four arguments.
                widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessageDisplay",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = clarificationsItem.Value.Id }, new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = base.Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName })
    });
            }
            // A Received message opens the edit action instead.
            if (object.Equals(clarificationsItem.Value.MessageState.Value, MessageStateDataContract.Received))
            {
                // The dossier identifier, URL and page name come from base.Model at build time,
                // not at click time.
                widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "ProcedureMessage",
                    ActionName = "Edit",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "id", Value = clarificationsItem.Value.Id }, new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = base.Model.CurrentDossier.Value.UniqueIdentifier }, new MVCViewArgument() { Name = "prevCtxUrl", Value = base.Model.CurrentUrl }, new MVCViewArgument() { Name = "prevCtxLbl", Value = base.Model.CurrentPageName })
    });
            }
            // The same two action keys are registered for this link as for the subject link.
            base.GetServiceActionConfiguration(new string[] {"ProcedureMessageDisplay.Index", "ProcedureMessage.Edit"}, widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen);
    // The caller places the returned link in the detail cell under parent.
    return widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellDetailLinkNoSubject1P3Gen;
        }
        
        
    
    
        /// <summary>
        /// Initialize Clarifications (ViewElement).Cell1 (ViewElement).ClarificationsPadding (ViewElement).ClarificationsList (ViewElement).Clarifications (ViewElement).Elements (ViewElement).MessageRow (ViewElement).DetailCell (ViewElement).BreakLine1
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode clarificationsItem, int rowIdxClarifications, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int rowIdxWidgets)
        {
            // The break line has no visibility rule or trigger, so it appears in every row after
            // the links.
            MVCViewBreakline widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1 = new MVCViewBreakline();
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1.Controller = this;
            // The Id follows the subject link's long path pattern and ends in brkBreakLine1, with
            // both row indexes included.
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1.Id = $"trWidgetClarifications_{rowIdxWidgets}_tdCell1_sumClarifications_divPadding_tblClarificationsList_rptClarifications_rpteElements_trMessageRow_{rowIdxClarifications}_tdDetailCell_brkBreakLine1";
            widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1.ParentElement = parent;
            // Only Controller, Id and ParentElement are set before the break line is returned.
            return widgetClarificationsCell1ClarificationsPaddingClarificationsListClarificationsElementsMessageRowDetailCellBreakLine1;
        }
    }
}
