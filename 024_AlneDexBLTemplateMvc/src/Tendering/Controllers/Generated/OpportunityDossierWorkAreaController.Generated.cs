/*
 * Builds the view elements for one message entry inside a widget row of the opportunity dossier
 * work area: a draft icon, a sender cell with a text span, and a message row whose subject cell
 * holds a detail link and a second link. Each Initialize method creates one element, sets this
 * controller, a row-specific Id and the parent, then calls the next Initialize methods for its
 * children with the same message node, widget node and both row indexes. Visibility is wrapped in
 * delegates, so it is evaluated when the wrapper is read rather than when the element is built.
 * The detail link's click target depends on the message state: draft messages open for editing,
 * all others open for display.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Web;
    using AlneDex.Archive.Client;
    using AlneDex.BusinessItemLibrary.Common;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BusinessItemLibrary.MVC.Helpers;
    using AlneDex.BusinessItemLibrary.Services.Contracts;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.DataSheetManager.DataContracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Newtonsoft.Json;
    using Fenlalio.BI.MvcLib.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common.MetaModel;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.ReferenceData;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
    using Fenlalio.CommonLibrary.Serialization;
    using Fenlalio.ReferenceData.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Navigation;
    using AlneDex.Services.Contracts;
    using AlneDex.Translator.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        
        
        
        /// <summary>
        /// Ids combine the widget row index first and the message row index second; for
        /// rowIdxWidgets 2 and rowIdxMessageRepeater 5 the Id is "imgDraftMessageIconP2Gen_2_5",
        /// which keeps icons from repeated rows distinct.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeDraftMessageIconP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is kept so that HelpText and Title below show the same text.
            var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgDraftMessageIconP2Gen@@Alt");
            
            retVal.Controller = this;
            retVal.Id = string.Format("imgDraftMessageIconP2Gen_{0}_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            retVal.CssClass = "WidgetIcon";
            // object.Equals compares the state with Draft through boxing, so a null state value
            // yields false (icon hidden) instead of throwing; the message node itself must still
            // have a value.
            retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return object.Equals(messageRepeaterItem.Value.MessageState.Value, Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft); });
            retVal.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Draft");
            retVal.ParentElement = parent;
            retVal.HelpText = helpText;
            retVal.Title = helpText;
            
            // The image path goes through GenerateContentUrl, which produces the Source URL; the
            // relative path is passed with backslashes as written.
            retVal.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("Images\\Mail\\draft.png"));
            
            return retVal;
        }
        
        /// <summary>
        /// Cell for the sender column; its Id embeds both indexes, e.g. rowIdxWidgets 0 and
        /// rowIdxMessageRepeater 3 give "rpteMessageConditionalElements_0_trFromRow_3_tdcellFrom".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsFromRowcellFromElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            
            retVal.Controller = this;
            retVal.Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}_tdcellFrom", rowIdxWidgets, rowIdxMessageRepeater);
            retVal.ParentElement = parent;
                                    				// A new collection is assigned before adding, so the
                                    				// cell's children are exactly the one span built
                                    				// below.
                                    				retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// The cell itself is passed as the parent, so the span's ParentElement points back to this cell.
var childSpanFrom = this.InitializeMessageConditionalElementsFromRowcellFromspanFromElement(retVal, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				retVal.ChildElements.Add(childSpanFrom);
            
            return retVal;
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMessageConditionalElementsFromRowcellFromspanFromElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
            
            retVal.Controller = this;
            retVal.Id = string.Format("rpteMessageConditionalElements_{0}_trFromRow_{1}_tdcellFrom_spnspanFrom", rowIdxWidgets, rowIdxMessageRepeater);
            retVal.ParentElement = parent;
            
            // Text gets the sender only when both the message node and its From field have values;
            // otherwise it is null, which also skips the attribute block below.
            retVal.Text = (messageRepeaterItem.HasValue && messageRepeaterItem.Value.From.HasValue ? messageRepeaterItem.Value.From : null);
                                    // When Text is a format wrapper, each of its values becomes a
                                    // Key/Value pair in a JSON data-sentencevalues attribute, with
                                    // an empty Key and an empty string for any value that is
                                    // missing; values "A" and a missing one give
                                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                                    if (retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var jsonSentenceValues = new List<object>();
                var texts = retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var values in texts.Values)
                {
                    jsonSentenceValues.Add(new { Key = string.Empty, Value = values.HasValue ? values.Value : string.Empty });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceValues);
            }
            
            return retVal;
        }
        
        /// <summary>
        /// Row holding the subject cell; the inline line-height style is added through
        /// AddAttributes, whose keys and values are both string wrappers.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeMessageConditionalElementsMessageRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            
            retVal.Controller = this;
            retVal.Id = string.Format("rpteMessageConditionalElements_{0}_trMessageRow_{1}", rowIdxWidgets, rowIdxMessageRepeater);
            retVal.ParentElement = parent;
            
            retVal.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("line-height:10px");
                        // The cells collection is replaced before the single subject cell is
                        // added, so the row has exactly one cell.
                        retVal.Cells = new MVCViewTableCellCollection();
var childTdSubjectCell = this.InitializeMessageConditionalElementsMessageRowSubjectCellElement(retVal, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				retVal.Cells.Add(childTdSubjectCell);
            
            return retVal;
        }
        
        /// <summary>
        /// The subject cell's children are added in a fixed order, detail link first and then the
        /// link from InitializeDetailLinkNoSubjectP3GenElement, and that order is the order of the
        /// cell's children.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMessageConditionalElementsMessageRowSubjectCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            
            retVal.Controller = this;
            retVal.Id = string.Format("rpteMessageConditionalElements_{0}_trMessageRow_{1}_tdSubjectCell", rowIdxWidgets, rowIdxMessageRepeater);
            retVal.ParentElement = parent;
                                    				retVal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
var childlnkDetailLink = this.InitializeMessageConditionalElementsMessageRowSubjectCellDetailLinkElement(retVal, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				retVal.ChildElements.Add(childlnkDetailLink);
var childlnkDetailLinkNoSubject = this.InitializeDetailLinkNoSubjectP3GenElement(retVal, messageRepeaterItem, rowIdxMessageRepeater, item, rowIdxWidgets);
				retVal.ChildElements.Add(childlnkDetailLinkNoSubject);
            
            return retVal;
        }
        
        /// <summary>
        /// The link is visible only when the message has a subject, and its text is that subject.
        /// Unlike the sender span, this method reads messageRepeaterItem.Value without a HasValue
        /// check, so it expects a message node that has a value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeMessageConditionalElementsMessageRowSubjectCellDetailLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode messageRepeaterItem, int rowIdxMessageRepeater, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null);
            
            retVal.Controller = this;
            retVal.Id = string.Format("rpteMessageConditionalElements_{0}_trMessageRow_{1}_tdSubjectCell_lnkDetailLink", rowIdxWidgets, rowIdxMessageRepeater);
            retVal.CssClass = "FenlalioBlueButton";
            retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return messageRepeaterItem.Value.Subject.HasValue; });
            retVal.ParentElement = parent;
            
            retVal.Text = messageRepeaterItem.Value.Subject;
            // The delegate always returns false, so the link never opens in a new window.
            retVal.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => { return false; });
                        // Same serialization as in the sender span: each format value of the
                        // subject text becomes a Key/Value pair in data-sentencevalues, with empty
                        // strings standing in for missing values.
                        if (retVal.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var jsonSentenceValues = new List<object>();
                var texts = retVal.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var values in texts.Values)
                {
                    jsonSentenceValues.Add(new { Key = string.Empty, Value = values.HasValue ? values.Value : string.Empty });
                }
                retVal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentenceValues);
            }
            
            // The two conditions are exact opposites, so exactly one redirect trigger is added per
            // link. Draft messages go to ProcedureMessage/Edit with the message id, the current
            // dossier's UniqueIdentifier, the current URL and the page name; building the trigger
            // reads Model.CurrentDossier.Value, so the model must have a current dossier when this
            // runs.
            if (messageRepeaterItem.Value.MessageState.Value.Value == Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft)
            {
                                    retVal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME,ControllerName = "ProcedureMessage", ActionName = "Edit", Arguments = new MVCViewArgumentCollection(                        new MVCViewArgument { Name = "id", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)messageRepeaterItem.Value.Id }                        ,                        new MVCViewArgument { Name = "opportunityDossierUniqueIdentifier", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentDossier.Value.UniqueIdentifier }                        ,                        new MVCViewArgument { Name = "prevCtxUrl", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentUrl }                        ,                        new MVCViewArgument { Name = "prevCtxLbl", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentPageName }                        )});
            }
            // Non-draft messages go to ProcedureMessageDisplay/Index with the same values, but the
            // dossier argument here is named opDossierUniqueIdentifier rather than
            // opportunityDossierUniqueIdentifier, so the two targets receive it under different
            // names.
            if (messageRepeaterItem.Value.MessageState.Value.Value != Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Draft)
            {
                                    retVal.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME,ControllerName = "ProcedureMessageDisplay", ActionName = "Index", Arguments = new MVCViewArgumentCollection(                        new MVCViewArgument { Name = "id", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)messageRepeaterItem.Value.Id }                        ,                        new MVCViewArgument { Name = "opDossierUniqueIdentifier", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentDossier.Value.UniqueIdentifier }                        ,                        new MVCViewArgument { Name = "prevCtxUrl", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentUrl }                        ,                        new MVCViewArgument { Name = "prevCtxLbl", Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue)Model.CurrentPageName }                        )});
            }
            // Both "Controller.Action" keys are passed along with the link, covering whichever of
            // the two targets the trigger above selected.
            GetServiceActionConfiguration(new string[] { "ProcedureMessage.Edit", "ProcedureMessageDisplay.Index" }, retVal);
            return retVal;
        }
    }
}
