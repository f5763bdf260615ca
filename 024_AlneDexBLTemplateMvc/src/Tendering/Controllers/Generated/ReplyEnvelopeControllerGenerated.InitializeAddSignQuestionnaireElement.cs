/*
 * Builds view elements for one document row inside an envelope item repeater on a reply envelope
 * screen: an "Add Signature" button and the ninth table cell of the row, which holds an inline div
 * with an add-document context menu followed by a dummy div. Every builder takes the same five
 * inputs (parent element, document row, document row index, envelope item, envelope row index) and
 * passes them down unchanged, so nested builders can reach the same row data. Element ids combine
 * the envelope row index first and the document row index second, which keeps them distinct across
 * both repeaters. Each builder sets the new element's ParentElement, but adding it to the parent's
 * ChildElements is left to the caller, as the cell builder does for its two divs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.ComponentModel.Design;
    using System.IO;
    using System.Web;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Mvc;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BusinessItemLibrary.Mvc;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.DataSheetManager.Controls;
    using AlneDex.DataSheetManager.MetaModel;
    using AlneDex.Mvc.Marketplace;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Popups;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataGrid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewSections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    
    
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel> {
        
        /// <summary>
        /// Returns a button bound to one document row; visibility is decided later through a
        /// delegate, and a click opens the signing popup with arguments drawn from the row and from
        /// the controller's Model.
        /// </summary>
        public virtual MVCViewButton InitializeAddSignQuestionnaireElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            // One wrapper instance is shared as help text, title and visible text, so all three
            // show the same literal caption.
            StringValueWrapper addSignatureText = new StringValueWrapper("Add Signature");
            MVCViewButton returnViewElement = new MVCViewButton("BusinessLine.Tendering.ReplyEnvelope.btnAddSignQuestionnaire@@");
            returnViewElement.Controller = this;
            // For envelope row 2 and document row 5 the id is "btnAddSignQuestionnaire_2_5"; the
            // envelope index comes first even though the document index is listed first in the
            // parameters.
            returnViewElement.Id = string.Format("btnAddSignQuestionnaire_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // The button shows when the row is an unsubmitted signed questionnaire (HTML or PDF)
            // that is encrypted or not part of a counter-proposal, and, through the final AND,
            // only while the current envelope is not submitted, which alone is not enough to make
            // it visible. The test runs lazily in the delegate, so it sees the model as it is at
            // render time, not when the button is built.
            returnViewElement.IsVisible = new DelegateValueWrapper<bool?>(() => (((((documentsItem.Value.IsQuestionnaire.Value == true) 
                            || (documentsItem.Value.IsQuestionnairePDF.HasValue 
                            && (documentsItem.Value.IsQuestionnairePDF.Value == true))) 
                            && ((documentsItem.Value.OriginalDocumentId.HasValue 
                            && ((documentsItem.Value.OriginalDocumentAux.Value.IsSigned.HasValue 
                            && (documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value == true)) 
                            && (((documentsItem.Value.IsEncrypted.HasValue 
                            && (documentsItem.Value.IsEncrypted.Value == true)) 
                            || (((this.Model.IsCounterProposal.HasValue 
                            && this.Model.IsCounterProposal.HasValue) 
                            && (this.Model.IsCounterProposal.Value == false)) 
                            || (this.Model.CalledByInstanceName.Value == null))) 
                            && ((this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue 
                            && (this.Model.CurrentEnvelope.Value.IsSubmitted.Value.Value == true)) == false))))) == true) 
                        && ((this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue 
                        && (this.Model.CurrentEnvelope.Value.IsSubmitted.Value.Value == true)) == false))));
            // Only the back-reference is set here; the button is not added to parent's children by
            // this method.
            returnViewElement.ParentElement = parent;
            // The same wrapper assigned on this and the next two lines means changing
            // addSignatureText changes all three properties together.
            returnViewElement.HelpText = addSignatureText;
            returnViewElement.Title = addSignatureText;
            returnViewElement.Text = addSignatureText;
            // Opens the DocumentUploader controller's MultiSignatureInclude2 action in a resizable
            // 900 by 550 popup with scroll bars, and when signing completes the popup calls back
            // to this controller's OnDocumentsSigned action via a URL built from the model key.
            returnViewElement.OnClick.Add(new MVCViewElementOpenPopupViewTrigger() {
                        AreaName = "Documents",
                        ControllerName = "DocumentUploader",
                        ActionName = "MultiSignatureInclude2",
                        PopupWidth = 900,
                        PopupHeight = 550,
                        ShowScrollBars = true,
                        PopupResizable = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                new MVCViewArgument() {
                                    // The row's OriginalDocumentId wrapper is passed as the
                                    // document to sign; the visibility test requires it to have a
                                    // value, so a visible button always has an id here. Only
                                    // hideXML and storageType are fixed values, true and "File";
                                    // the other arguments come from the Model.
                                    Name = "documentIds",
                                    Value = documentsItem.Value.OriginalDocumentId,
                                },
                                new MVCViewArgument() {
                                    Name = "hideXML",
                                    Value = new BooleanValueWrapper(true),
                                },
                                new MVCViewArgument() {
                                    Name = "saveToCompanyDocs",
                                    Value = this.Model.SaveToCompanyDocs,
                                },
                                new MVCViewArgument() {
                                    Name = "customOwnerCodes",
                                    Value = this.Model.CustomOwnerCodes,
                                },
                                new MVCViewArgument() {
                                    Name = "customOwnerTypes",
                                    Value = this.Model.CustomOwnerTypes,
                                },
                                new MVCViewArgument() {
                                    Name = "signatureType",
                                    Value = this.Model.SignatureType,
                                },
                                new MVCViewArgument() {
                                    Name = "storageType",
                                    Value = new StringValueWrapper("File"),
                                },
                                new MVCViewArgument() {
                                    Name = "parentUniqueIdentifier",
                                    Value = this.Model.ParentUniqueIdentifier,
                                },
                                new MVCViewArgument() {
                                    Name = "checkTimestampBalance",
                                    Value = this.Model.CheckTimestampBalance,
                                },
                                new MVCViewArgument() {
                                    Name = "market",
                                    Value = this.Model.Market,
                                }}),
                        CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ReplyEnvelope", "OnDocumentsSigned", false),
                    });
            // Passes the same "Controller.Action" name used by the popup trigger above, together
            // with the button, so any configuration for that action is tied to this element.
            this.GetServiceActionConfiguration(new string[] {
                        "DocumentUploader.MultiSignatureInclude2"}, returnViewElement);
            return returnViewElement;
        }
        
        /// <summary>
        /// Builds cell 9 of the document row: a right-aligned cell with a bottom-border CSS class
        /// whose two children are the add-document context menu div and then a dummy div, in that
        /// order.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell9Element(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewTableCell returnViewElement = new MVCViewTableCell(null);
            returnViewElement.Controller = this;
            // For envelope row 1 and document row 3 the id is
            // "trReplyEnvelopeDocumentRow_1_3_tdCell9", which the child div's id extends with a
            // suffix.
            returnViewElement.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell9", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            returnViewElement.CssClass = "WidgetTableBottomBorder";
            returnViewElement.ParentElement = parent;
            // The attribute dictionary is keyed by value wrappers, so align="right" is emitted as
            // an extra HTML attribute rather than through CssClass.
            returnViewElement.AddAttributes[new StringValueWrapper("align")] = new StringValueWrapper("right");
            // The collection must exist before the Add calls below; both children are built with
            // this cell as their parent.
            returnViewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewDiv divInlineBlockAddDocCM = InitializeReplyEnvelopeDocumentRowCell9DivInlineBlockAddDocCMElement(returnViewElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            returnViewElement.ChildElements.Add(divInlineBlockAddDocCM);
            // Added after the context menu div, so it comes second in the cell's children.
            MVCViewDiv dummyDIVElement = InitializeReplyEnvelopeDocumentRowCell9DummyDivElement(returnViewElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            returnViewElement.ChildElements.Add(dummyDIVElement);
            return returnViewElement;
        }
        
        /// <summary>
        /// Builds the inline-block div inside cell 9 that holds only the add-document context menu,
        /// with the div as the menu's parent.
        /// </summary>
        public virtual MVCViewDiv InitializeReplyEnvelopeDocumentRowCell9DivInlineBlockAddDocCMElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater) {
            MVCViewDiv returnViewElement = new MVCViewDiv(null);
            returnViewElement.Controller = this;
            // The id is the cell's id plus "_divDivInlineBlockAddDocCM", so for rows 1 and 3 it
            // becomes "trReplyEnvelopeDocumentRow_1_3_tdCell9_divDivInlineBlockAddDocCM".
            returnViewElement.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell9_divDivInlineBlockAddDocCM", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            returnViewElement.CssClass = "DivInlineBlock";
            returnViewElement.ParentElement = parent;
            returnViewElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The same row data and both indices are forwarded, so the context menu can build its
            // own row-specific ids and read the same document row.
            MVCViewContextMenu addDocumentcontextMenu = InitializeAddDocumentContextMenuElement(returnViewElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            returnViewElement.ChildElements.Add(addDocumentcontextMenu);
            return returnViewElement;
        }
    }
}
