/*
 * Builds the view elements for one row of a reply envelope screen. These are a signature detail
 * zone that loads by Ajax, a table cell holding a remove-signature link, the link itself with its
 * visibility rule and a confirmed POST trigger, a "-" span for unsigned original documents, and a
 * warranty number cell. Each method takes the parent element plus the current repeater items and
 * their row indexes (envelope item, document and, where present, signature). It combines those
 * indexes into the element id, so ids stay distinct across nested rows. Visibility rules are
 * wrapped in delegates, so they read the model and row items when the wrapper is evaluated, not
 * when the element is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Models.Generated;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Services.Community.Contracts.User;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels.Models;
    using Fenlalio.CommonLibrary.MetaModels.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Enums;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Menu;
    using Fenlalio.CommonLibrary.MvcLib.Menu.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.ReferenceData.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts.Generated;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Controller ReplyEnvelopeControllerGenerated.
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Creates the content zone for one signature of one document of one envelope item, linked
        /// to the given parent and this controller.
        /// </summary>
        public virtual MVCViewContentZone InitializeReplySignatureElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewContentZone collectionElement = new MVCViewContentZone(null);
            
            collectionElement.Controller = this;
            // The indexes go in outer-to-inner order, which is the reverse of the parameter order.
            // For example, envelope item 0, document 2 and signature 1 give
            // "ctzReplySignature_0_2_1".
            collectionElement.Id = string.Format("ctzReplySignature_{0}_{1}_{2}", new string[] { rowIdxEnvelopeItemRepeater.ToString(), rowIdxDocuments.ToString(), rowIdxSignatures.ToString() });
            collectionElement.ParentElement = parent;
            // In this mode the zone's markup is not built here. It comes from the
            // GetSignatureDetailFull action of the named instance, called with the arguments
            // below.
            collectionElement.Mode = ContentZoneModeEnum.RenderByAjaxCall;
            collectionElement.MVCInstance = "CommonLibrary.Signaturedetail.SignatureDetail";
            collectionElement.ActionName = "GetSignatureDetailFull";
            // The signature id comes from the row item, so signaturesItem.Value must be set. The
            // process codes come from the model, and the current language and culture are captured
            // from the user context when the zone is built.
            collectionElement.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name="signatureId", Value=signaturesItem.Value.Id},new MVCViewArgument() { Name="processCodeBuyer", Value=this.Model.ProcessCodeBuyer},new MVCViewArgument() { Name="processCodeSupplier", Value=this.Model.ProcessCodeSupplier},new MVCViewArgument() { Name="currentLanguage", Value=new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},new MVCViewArgument() { Name="currentCulture", Value=new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)}});

            
            
            #region ServiceDependency_CollectionElement_ReplySignature
      
            // Hands the service action this zone calls, with the element, to
            // GetServiceActionConfiguration.
            this.GetServiceActionConfiguration(new List<string>() {"SignatureDetail.GetSignatureDetailFull"}, collectionElement);            

            #endregion
            
            return collectionElement;
        }
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell5TableSignaturesSignaturesSignatureElementsRow1Cell2Element(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell collectionElement = new MVCViewTableCell(null);
            
            collectionElement.Controller = this;
            // Same outer-to-inner index order as the zone id. For example, indexes 0, 2 and 1 give
            // "trReplyEnvelopeDocumentRow_0_2_tdCell5_..._trRow1_1_tdCell2".
            collectionElement.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell5_tblTableSignatures_rptSignatures_rpteSignatureElements_trRow1_{2}_tdCell2", new string[] { rowIdxEnvelopeItemRepeater.ToString(), rowIdxDocuments.ToString(), rowIdxSignatures.ToString() });
            collectionElement.ParentElement = parent;
            // The collection has to exist before the link is added below.
            collectionElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Element Link: lnkLinkRemoveSignature
            
      
            // The same row items and indexes are passed on, so the link's id and visibility refer
            // to the same signature as this cell.
            var innerElement_lnkLinkRemoveSignature = this.InitializeLinkRemoveSignatureElement(collectionElement, signaturesItem, rowIdxSignatures, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            
      
            collectionElement.ChildElements.Add(innerElement_lnkLinkRemoveSignature);
      

            #endregion

            
            return collectionElement;
        }
        public virtual MVCViewLink InitializeLinkRemoveSignatureElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode signaturesItem, int rowIdxSignatures, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper serves as help text, title and visible text for the link.
            StringValueWrapper linkRemoveSignatureLocaleCode = new StringValueWrapper("Remove Signature");
                        
            MVCViewLink collectionElement = new MVCViewLink("BusinessLine.Tendering.ReplyEnvelope.lnkLinkRemoveSignature@@@");
            
            collectionElement.Controller = this;
            collectionElement.Id = string.Format("lnkLinkRemoveSignature_{0}_{1}_{2}", new string[] { rowIdxEnvelopeItemRepeater.ToString(), rowIdxDocuments.ToString(), rowIdxSignatures.ToString() });
            // The link shows only when every condition holds. IsInvalidSignature must be true for
            // the id, the model must not be called by another instance (CalledByInstanceName is
            // null), and the signature must have an id. The envelope must not be submitted, the
            // document must not be encrypted, and the sales contract state must be absent or
            // PendingSignature. For example, an invalid signature on an unencrypted document of a
            // submitted envelope stays hidden. Because of left-to-right evaluation,
            // IsInvalidSignature is called before the check that the id has a value.
            collectionElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (((this.IsInvalidSignature(signaturesItem.Value.Id) && (this.Model.CalledByInstanceName.Value == null)) && signaturesItem.Value.Id.HasValue) && !(this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue && object.Equals(this.Model.CurrentEnvelope.Value.IsSubmitted.Value.Value, true)) && !(documentsItem.Value.IsEncrypted.HasValue && object.Equals(documentsItem.Value.IsEncrypted.Value.Value, true)) && (!this.Model.SalesContractState.HasValue || object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.PendingSignature))); });
            collectionElement.ParentElement = parent;
            collectionElement.HelpText = linkRemoveSignatureLocaleCode;
            collectionElement.Title = linkRemoveSignatureLocaleCode;
            collectionElement.Text = linkRemoveSignatureLocaleCode;
            // The link always opens in the current window.
            collectionElement.OpenInNewWindow = new DelegateValueWrapper<bool>((() => {return false;}));
            
      
            // Applies only when the text is a composed format wrapper. Each composed value becomes
            // an entry with an empty placeholder and its value, or an empty string when it has
            // none. The list is serialized into the data-sentencevalues attribute.
            if (collectionElement.Text is StringFormatValueWrapper)
            {
                var localeCodeValues = new List<object>();
                var composedValue = collectionElement.Text as StringFormatValueWrapper;
                foreach (var value in composedValue.Values)
                {
                    localeCodeValues.Add(
                        new {
                            placeholder = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        }
                    );
                }
                collectionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localeCodeValues);
            }


            #region OnClick_lnkLinkRemoveSignature

            // Clicking sends an Ajax POST to the DeleteSignature action of the ReplyEnvelope
            // controller in this area, and blocks the form while it runs.
            var onClickTrigger = new MVCViewElementCallActionTrigger();
            onClickTrigger.AreaName = AREA_NAME;
            onClickTrigger.ControllerName = "ReplyEnvelope";
            onClickTrigger.ActionName = "DeleteSignature";
            onClickTrigger.UseAjax = true;
            onClickTrigger.BlockForm = true;
            onClickTrigger.Method = HttpVerbs.Post;
            // The server receives both the document id and the signature id, so it can find the
            // signature within that document.
            onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument() { Name="replyEnvelopeItemDocId", Value=documentsItem.Value.Id},new MVCViewArgument() { Name="signatureId", Value=signaturesItem.Value.Id}});
            // The confirmation text is translated by screen code under the confirmation-message
            // scope. The English default is used when no translation is given.
            onClickTrigger.ConfirmationMessage = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ReplyEnvelope.confMsg_LinkRemoveSignature", ScopeCode = SentenceTypeDataContract.ConfirmationMessage, DefaultValue = new StringValueWrapper("Are you sure you want to delete the selected signature?") };
            collectionElement.OnClick.Add(onClickTrigger);

            #endregion


            #region ServiceDependency_OnClickElement_lnkLinkRemoveSignature  
      
            // Hands the DeleteSignature service action, with the link, to
            // GetServiceActionConfiguration, in the same way as the signature zone.
            this.GetServiceActionConfiguration(new List<string>() {"ReplyEnvelope.DeleteSignature"}, collectionElement);            

            #endregion

            return collectionElement;
        }
        /// <summary>
        /// Builds the span shown in a document row whose original document is not marked as signed.
        /// It has no signature index because it belongs to the document, not to a signature.
        /// </summary>
        public virtual MVCViewSpan InitializeMissingSignatureMsg2GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The span shows a dash as its text, help text and title.
            StringValueWrapper messageWarrantyDoesNotHaveSignatureTrueLocaleCode = new StringValueWrapper("-");
                        
            MVCViewSpan collectionElement = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnMissingSignatureMsg2Gen@@");
            collectionElement.Controller = this;
            // For example, envelope item 1 and document 0 give "spnMissingSignatureMsg2Gen_1_0".
            collectionElement.Id = string.Format("spnMissingSignatureMsg2Gen_{0}_{1}", new string[] { rowIdxEnvelopeItemRepeater.ToString(), rowIdxDocuments.ToString() });
            // Shows when IsSigned has no value or is false, and hides only when it is true. The
            // check reads OriginalDocumentAux.Value, so that node must be set when the delegate
            // runs.
            collectionElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (!documentsItem.Value.OriginalDocumentAux.Value.IsSigned.HasValue || object.Equals(documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value, false)); });
            collectionElement.ParentElement = parent;
            collectionElement.HelpText = messageWarrantyDoesNotHaveSignatureTrueLocaleCode;
            collectionElement.Title = messageWarrantyDoesNotHaveSignatureTrueLocaleCode;
            collectionElement.Text = messageWarrantyDoesNotHaveSignatureTrueLocaleCode;
            
      
            // Same composed-text handling as for the remove link: entries with an empty
            // placeholder are serialized into data-sentencevalues.
            if (collectionElement.Text is StringFormatValueWrapper)
            {
                var localeCodeValues = new List<object>();
                var composedValue = collectionElement.Text as StringFormatValueWrapper;
                foreach (var value in composedValue.Values)
                {
                    localeCodeValues.Add(
                        new {
                            placeholder = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        }
                    );
                }
                collectionElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(localeCodeValues);
            }

            
            return collectionElement;
        }
        /// <summary>
        /// Builds the document-row cell that holds the warranty number text box.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellWarrantyNumberElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell collectionElement = new MVCViewTableCell(null);
            
            collectionElement.Controller = this;
            // For example, envelope item 1 and document 3 give
            // "trReplyEnvelopeDocumentRow_1_3_tdCellWarrantyNumber".
            collectionElement.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellWarrantyNumber", new string[] { rowIdxEnvelopeItemRepeater.ToString(), rowIdxDocuments.ToString() });

            // The cell gets a bottom-border style class, takes a tenth of the row width and has a
            // 5px left padding.
            collectionElement.CssClass = "WidgetTableBottomBorder";

            collectionElement.Width = new System.Web.UI.WebControls.Unit("10%");

            collectionElement.PaddingLeft = new System.Web.UI.WebControls.Unit("5px");
            
            // The cell shows only for envelope items whose content type is Warranty, so other item
            // types hide the warranty number input.
            collectionElement.IsVisible = new DelegateValueWrapper<bool?>(() => { return (object.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Warranty)); });            
            
            collectionElement.ParentElement = parent;
            // The collection has to exist before the text box is added below.
            collectionElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            #region Element TextBox: txtWarrantyNumber
            
      
            // Passes this cell as parent, together with the same document and envelope item rows,
            // to InitializeWarrantyNumberElement.
            var innerElement_txtWarrantyNumber = this.InitializeWarrantyNumberElement(collectionElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            
      
            collectionElement.ChildElements.Add(innerElement_txtWarrantyNumber);
      

            #endregion

            
            return collectionElement;
        }
    }
}
