/*
 * Builds the per-row view elements of an attachments grid on the reply analysis edit page. Each
 * method creates one element, gives it an id from the row index, attaches it to the column element
 * it is passed, and binds its visibility or values to the row's DocumentModel or to the
 * controller's Model. The methods share no state beyond the controller, so a caller invokes them
 * once per row with a distinct row index to keep ids unique. Two of them add client triggers: one
 * opens the main form editor in a modal dialog, the other sends an Ajax GET that flags a document
 * as confidential.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DAL;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Security;

    using AlneDex.BLTemplate.Mvc.Controllers;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models;

    #endregion

    public abstract partial class ReplyAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Passed as AreaName to every trigger in this class, so the target controllers are
        /// resolved inside the Tendering area.
        /// </summary>
        const string AREA_NAME = "Tendering";

        #region InitializeElement

        /// <summary>
        /// Builds the per-row link that edits the division's main form. It assumes item.Value is a
        /// DocumentModel, because every lambda and argument below casts it that way.
        /// </summary>
        public virtual MVCViewLink InitializeEditDivisionP3GenElement(MVCViewElement editColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var text = new StringValueWrapper("Edit Main Form");
        	var link = new MVCViewLink("BusinessLine.Tendering.ReplyAnalysisEdit.lnkEditDivisionP3Gen@");
        	link.Controller = this;
        	// The row index makes each id unique within the page, e.g. row 3 gives
        	// "lnkEditDivisionP3Gen_3".
        	link.Id = String.Format("lnkEditDivisionP3Gen_{0}", rowIdxGridAttachments);
        	// The lambda reads DivisionId whenever visibility is evaluated, so the link shows only
        	// for rows whose document currently has a division.
        	link.IsVisible = new DelegateValueWrapper<bool?>(() => (((item.Value as DocumentModel)).DivisionId.HasValue));
        	link.ParentElement = editColumn;
        	link.HelpText = text;
        	link.Title = text;
        	link.Text = text;
        	// Always false, so the link never opens a browser window and relies on the modal
        	// dialog trigger below.
        	link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => (false));
        	
        	// This block runs only when the text is a format wrapper. Each format value becomes an
        	// entry with empty text, and a value that has none becomes an empty string, e.g.
        	// values "A" and a missing one serialize as [{text:"",value:"A"},{text:"",value:""}]
        	// into data-sentencevalues.
        	if (link.Text is StringFormatValueWrapper)
            {
                var sentenceAttributes = new List<object>();
                var textActio = link.Text as StringFormatValueWrapper;
                foreach (var text_Texts in textActio.Values)
                	sentenceAttributes.Add(new {text= string.Empty, value=text_Texts.HasValue? text_Texts.Value : string.Empty });
                
                link.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }
        	
        	//TRIGGERS
        	//Open Page In ModalDialog
        	link.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                                 {
                                     ModalDialogId = "Division",
                                     ScrollBar = false,
                                     EscClose = false,
                                     ModalClose = true,
                                     ShowTitle = true,
                                     IframeScrollBar = true,
                                     AreaName = AREA_NAME,
                                     ControllerName = "MainFormEdit",
                                     ActionName = "Update",
                                     Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name = "divisionId", Value = (item.Value as DocumentModel).DivisionId }, new MVCViewArgument() {Name = "parentModelKey", Value = this.Model.ModelKey }}),
                                 });
        	
        	// Receives the single target action name with the link, matching the action the
        	// trigger above calls.
        	GetServiceActionConfiguration(new[] {"MainFormEdit.Update"}, link);
        	
            return link;
        }

        /// <summary>
        /// Builds the "No" label of the confidentiality-requested column. It shows only when
        /// RequestedConfidentiality holds false, and its Yes counterpart below tests the same field
        /// for true, so at most one of the two is visible per row.
        /// </summary>
        public virtual MVCViewSpan InitializeNoP3GenElement(MVCViewElement confidentialityRequestedColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var text = new StringValueWrapper("No");
        	var span = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnNoP3Gen@");
        	span.Controller = this;
        	span.Id = String.Format("spnNoP3Gen_{0}", rowIdxGridAttachments);
        	// object.Equals compares the boxed bool with false, so the label is hidden when the
        	// value is true.
        	span.IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals((item.Value as DocumentModel).RequestedConfidentiality.Value, false)));
        	span.ParentElement = confidentialityRequestedColumn;
        	span.HelpText = text;
        	span.Title = text;
        	span.Text = text;
        	
        	if (span.Text is StringFormatValueWrapper)
            {
                var sentenceAttributes = new List<object>();
                var textActio = span.Text as StringFormatValueWrapper;
                foreach (var text_Texts in textActio.Values)
                	sentenceAttributes.Add(new {text= string.Empty, value=text_Texts.HasValue? text_Texts.Value : string.Empty });
                
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }
        	
            return span;
        }

        /// <summary>
        /// Builds the "Yes" label. It mirrors InitializeNoP3GenElement, using the same field
        /// compared with true and an id prefix of its own.
        /// </summary>
        public virtual MVCViewSpan InitializeYesAcceptConfidentialityP3GenElement(MVCViewElement confidentialityRequestedColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var text = new StringValueWrapper("Yes");
        	var span = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnYesAcceptConfidentialityP3Gen@");
        	span.Controller = this;
        	span.Id = String.Format("spnYesAcceptConfidentialityP3Gen_{0}", rowIdxGridAttachments);
        	span.IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals((item.Value as DocumentModel).RequestedConfidentiality.Value, true)));
        	span.ParentElement = confidentialityRequestedColumn;
        	span.HelpText = text;
        	span.Title = text;
        	span.Text = text;
        	
        	if (span.Text is StringFormatValueWrapper)
            {
                var sentenceAttributes = new List<object>();
                var textActio = span.Text as StringFormatValueWrapper;
                foreach (var text_Texts in textActio.Values)
                	sentenceAttributes.Add(new {text= string.Empty, value=text_Texts.HasValue? text_Texts.Value : string.Empty });
                
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }
        	
            return span;
        }

        /// <summary>
        /// Builds the per-row confidentiality checkbox. Id and Name are the same formatted string,
        /// e.g. "chkConfidentialDoc_0", so the posted field and the client element share the
        /// row-specific key.
        /// </summary>
        public virtual MVCViewCheckBox InitializeConfidentialDocElement(MVCViewElement confidentialColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var text = new StringValueWrapper("");
        	var checkBox = new MVCViewCheckBox("BusinessLine.Tendering.ReplyAnalysisEdit.chkConfidentialDoc@");
        	checkBox.Controller = this;
        	checkBox.Id = String.Format("chkConfidentialDoc_{0}", rowIdxGridAttachments);
        	checkBox.Name = String.Format("chkConfidentialDoc_{0}", rowIdxGridAttachments);
        	checkBox.ParentElement = confidentialColColumn;
        	checkBox.HelpText = text;
        	// No Text is assigned, so unlike the label builders this method needs no
        	// sentence-values step.
        	checkBox.Title = text;
        	
        	//TRIGGERS
        	//ECSA
        	checkBox.OnClick.Add(new MVCViewElementCallActionTrigger()
                                  {
                                      AreaName = AREA_NAME,
                                      ControllerName = "ReplyAnalysisEdit",
                                      ActionName = "SetDocumentAsConfidential",
                                      UseAjax = true,
                                      BlockForm = true,
                                      Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() {Name = "docID", Value = ((item.Value as DocumentModel).Id)}, new MVCViewArgument() {Name = "value", Value = new MVCViewFormElementArgumentValue() {Element = () => checkBox, AddEncodeUri = true} }, new MVCViewArgument() {Name = "envelopeId", Value = ((item.Value as DocumentModel).InboxEnvelopeId) }}),
                                      Method = HttpVerbs.Get,
                                  });

        	// Receives the action the click trigger calls, paired with the checkbox, in the same
        	// way as the edit link.
        	GetServiceActionConfiguration(new[] {"ReplyAnalysisEdit.SetDocumentAsConfidential"}, checkBox);
        	
            return checkBox;
        }

        /// <summary>
        /// Builds a fixed italic label reading "Document added by the buyer". No visibility rule is
        /// set here, so this method alone does not decide which rows show it.
        /// </summary>
        public virtual MVCViewSpan InitializeExtraInformationLabelElement(MVCViewElement extraInformationColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var text = new StringValueWrapper("Document added by the buyer");
        	var span = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnExtraInformationLabel@");
        	span.Controller = this;
        	span.Id = String.Format("spnExtraInformationLabel_{0}", rowIdxGridAttachments);
        	span.CssClass = "Italic";
        	span.ParentElement = extraInformationColumn;
        	span.HelpText = text;
        	span.Title = text;
        	span.Text = text;
        	
        	if (span.Text is StringFormatValueWrapper)
            {
                var sentenceAttributes = new List<object>();
                var textActio = span.Text as StringFormatValueWrapper;
                foreach (var text_Texts in textActio.Values)
                	sentenceAttributes.Add(new {text= string.Empty, value=text_Texts.HasValue? text_Texts.Value : string.Empty });
                
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }
        	
            return span;
        }

        /// <summary>
        /// Builds the warranty number span with a null key and no text. Only its row-based id and
        /// parent are set, so the format block below acts only if Text already holds a format
        /// wrapper.
        /// </summary>
        public virtual MVCViewSpan InitializeWarantyNumberLabelElement(MVCViewElement warrantyNumberColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var span = new MVCViewSpan(null);
        	span.Controller = this;
        	span.Id = String.Format("spnWarantyNumberLabel_{0}", rowIdxGridAttachments);
        	span.ParentElement = warrantyNumberColColumn;
        	
        	if (span.Text is StringFormatValueWrapper)
            {
                var sentenceAttributes = new List<object>();
                var textActio = span.Text as StringFormatValueWrapper;
                foreach (var text_Texts in textActio.Values)
                	sentenceAttributes.Add(new {text= string.Empty, value=text_Texts.HasValue? text_Texts.Value : string.Empty });
                
                span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceAttributes);
            }
        	
            return span;
        }

        /// <summary>
        /// Builds a disabled currency box, so the warranty value is shown but cannot be edited. Its
        /// decimal digits and currency code come from the controller's Model, not from the row, so
        /// every row uses the same precision and currency.
        /// </summary>
        public virtual MvcViewCurrencyBox InitializeWarrantyValueBoxElement(MVCViewElement warrantyValueColColumn, DocumentModelValueNode item, int rowIdxGridAttachments)
        {
        	var text = new StringValueWrapper("");
        	var numericBox = new MvcViewCurrencyBox("BusinessLine.Tendering.ReplyAnalysisEdit.cbxWarrantyValueBox@");
        	numericBox.Controller = this;
        	numericBox.Id = String.Format("cbxWarrantyValueBox_{0}", rowIdxGridAttachments);
        	numericBox.Name = String.Format("cbxWarrantyValueBox_{0}", rowIdxGridAttachments);
        	numericBox.IsEnabled = false;
        	numericBox.ParentElement = warrantyValueColColumn;
        	numericBox.HelpText = text;
        	numericBox.Title = text;
        	numericBox.DecimalDigits = (this.Model.TotalsDecimalPlaces);
        	// Reads CurrentCurrency.Value, so the Model must hold a current currency when this
        	// runs.
        	numericBox.CurrencyCode = (this.Model.CurrentCurrency.Value.Code);
        	
        	return numericBox;
        }
        #endregion InitializeElement
    }
}
