/*
 * Builds the view elements for one document row inside a reply-envelope item repeater: a context
 * menu for adding documents, and an icon container holding validation, signed and encrypted
 * indicator images. It also lazily creates a breakline in the envelope summary. Each row builder
 * takes the parent element, the document node and item node with their row indexes, sets
 * Controller to this and ParentElement to the parent, and returns the element. Visibility is given
 * as delegates, so the conditions are evaluated against model values whenever they are read, not
 * once at construction. The div builder calls the three image builders in order and adds their
 * results as children.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Newtonsoft.Json;
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Diagnostics;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Elements;
    using Fenlalio.CommonLibrary.MetaModels.Collections;
    using Fenlalio.CommonLibrary.MetaModels.DataTypes;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using common = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeControllerGenerated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using GeneratedService = AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.FileUpload;
    
    
    /// <summary>
    /// The Controller generated class
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        
        /// <summary>
        /// Builds the add-document context menu for one document row; the item and document row
        /// indexes only feed the element id, while the nodes and the model drive visibility.
        /// </summary>
        public virtual MVCViewContextMenu InitializeAddDocumentContextMenuElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewContextMenu result;
            MVCViewContextMenu contextMenu = new MVCViewContextMenu();
            contextMenu.Controller = this;
            // The item index comes first, then the document index, so item 2, document 0 gives
            // "cmAddDocumentContextMenu_2_0", keeping ids unique across both nested repeaters.
            contextMenu.Id = string.Format("cmAddDocumentContextMenu_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // Shown only when every check holds: the instance name is null or
            // "ProcedureReplyEdit"; the document is not a questionnaire, a questionnaire PDF or an
            // originator party identification; it has no original document id; the current
            // envelope is not submitted; and the sales contract state is absent or is none of
            // Cancelled, Withdrawn, Revoked or Excluded. A null or valueless IsSubmitted counts as
            // not submitted.
            contextMenu.IsVisible = new DelegateValueWrapper<bool?>(() =>
                (this.Model.CalledByInstanceName.Value == null || object.Equals(this.Model.CalledByInstanceName.Value, "ProcedureReplyEdit"))
                && !object.Equals(documentsItem.Value.IsQuestionnaire.Value, true)
                && !(documentsItem.Value.IsQuestionnairePDF.HasValue && object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true))
                && !object.Equals(documentsItem.Value.IsOriginatorPartyIdentification.Value, true)
                && !documentsItem.Value.OriginalDocumentId.HasValue
                && (this.Model.CurrentEnvelope.Value.IsSubmitted == null || !this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue || !object.Equals(this.Model.CurrentEnvelope.Value.IsSubmitted.Value.Value, true))
                && (!this.Model.SalesContractState.HasValue
                    || (!object.Equals(this.Model.SalesContractState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Cancelled)
                        && !object.Equals(this.Model.SalesContractState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Withdrawn)
                        && !object.Equals(this.Model.SalesContractState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Revoked)
                        && !object.Equals(this.Model.SalesContractState.Value, global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Excluded))));
            contextMenu.ParentElement = parent;
            result = contextMenu;
            return result;
        }
        
        /// <summary>
        /// Builds the icon container for cell 9 of a document row and fills it with the three
        /// status images.
        /// </summary>
        public virtual MVCViewDiv InitializeReplyEnvelopeDocumentRowCell9DummyDivElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewDiv result;
            MVCViewDiv div = new MVCViewDiv();
            div.Controller = this;
            div.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell9_divDummyDiv", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            div.CssClass = "IconContainer";
            div.ParentElement = parent;
            result = div;
            // The child collection has to exist before the Add calls below. The order of the adds
            // (validation, signed, encrypted) is the order the icons appear in the container.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The new div is passed as the parent, so each image's ParentElement is this container
            // rather than the row.
            MVCViewImage div_imgValidationMessage = this.InitializeReplyEnvelopeDocumentRowCell9DummyDivValidationMessageElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            result.ChildElements.Add(div_imgValidationMessage);
            MVCViewImage div_imgImgIsSigned = this.InitializeReplyEnvelopeDocumentRowCell9DummyDivImgIsSignedElement(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            result.ChildElements.Add(div_imgImgIsSigned);
            MVCViewImage div_imgIsEncrypted1 = this.InitializeImgIsEncrypted1Element(result, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            result.ChildElements.Add(div_imgIsEncrypted1);
            return result;
        }
        
        public virtual MVCViewImage InitializeReplyEnvelopeDocumentRowCell9DummyDivValidationMessageElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewImage result;
            MVCViewImage image = new MVCViewImage();
            image.Controller = this;
            image.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell9_divDummyDiv_imgValidationMessage", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // Visible only when HasValidationErrors has a value that is true and the original
            // document is not marked signed. Once a signed original exists, the warning icon is
            // hidden even if errors remain.
            image.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.HasValidationErrors.HasValue && object.Equals(documentsItem.Value.HasValidationErrors.Value.Value, true) && !object.Equals(documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value, true));
            image.ParentElement = parent;
            image.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\exclamation_frame.png"));
            result = image;
            // Adds a "title" attribute whose text is the document's ValidationText, formatted
            // through "{0}" so it passes unchanged. The text is therefore the hover tooltip of the
            // warning icon.
            result.AddAttributes[new StringValueWrapper("title")] = new StringFormatValueWrapper() {FormatString = new StringValueWrapper("{0}"), Values = new CustomList<IValueWrapper<string>>(new [] {
                            documentsItem.Value.ValidationText})};
            return result;
        }
        
        public virtual MVCViewImage InitializeReplyEnvelopeDocumentRowCell9DummyDivImgIsSignedElement(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewImage result;
            MVCViewImage image = new MVCViewImage();
            image.Controller = this;
            image.Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell9_divDummyDiv_imgImgIsSigned", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // The ternary wraps the whole && chain, so the delegate yields true or false and never
            // null. The icon shows when the original document id has a value, the document is not
            // encrypted (a missing IsEncrypted counts as not encrypted), and the original is
            // signed.
            image.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId.Value.HasValue && (!documentsItem.Value.IsEncrypted.HasValue || !object.Equals(documentsItem.Value.IsEncrypted.Value.Value, true)) && object.Equals(documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value, true) ? true : (bool?)false);
            image.ParentElement = parent;
            image.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\digital_signature.png"));
            image.Title = new StringValueWrapper("Document Signed");
            result = image;
            return result;
        }
        
        public virtual MVCViewImage InitializeImgIsEncrypted1Element(MVCViewElement parent, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, global::AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper is reused below for both HelpText and Title. Alt gets its own wrapper
            // with the same text.
            StringValueWrapper localizedValueForDataBindingimgIsEncrypted1MVCViewImgAlt = new StringValueWrapper("Document Signed and Encrypted");
            MVCViewImage result;
            // The key passed here names the localized resource for the Alt text.
            MVCViewImage image = new MVCViewImage("BusinessLine.Tendering.ReplyEnvelope.imgImgIsEncrypted1@@Alt");
            image.Controller = this;
            // Unlike its sibling images, this id does not carry the row and cell prefix. It stays
            // unique only through the two indexes, e.g. "imgImgIsEncrypted1_2_0".
            image.Id = string.Format("imgImgIsEncrypted1_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
            // Needs an original document id and IsEncrypted set to true. With an original id
            // present, an encrypted document shows only this lock icon, because the signed icon
            // requires the document not to be encrypted.
            image.IsVisible = new DelegateValueWrapper<bool?>(() => documentsItem.Value.OriginalDocumentId.Value.HasValue && documentsItem.Value.IsEncrypted.HasValue && object.Equals(documentsItem.Value.IsEncrypted.Value.Value, true));
            image.Alt = new StringValueWrapper("Document Signed and Encrypted");
            image.ParentElement = parent;
            image.HelpText = localizedValueForDataBindingimgIsEncrypted1MVCViewImgAlt;
            image.Title = localizedValueForDataBindingimgIsEncrypted1MVCViewImgAlt;
            image.Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\lock.png"));
            result = image;
            return result;
        }
        
        /// <summary>
        /// Creates the questionnaire breakline of the envelope summary at most once and stores it
        /// in its field.
        /// </summary>
        public virtual void InitializeSummaryEnvelopeDetailsQuestionnaireBreaklineElement()
        {
            // The null guard makes repeat calls no-ops, so an existing breakline is kept. If
            // _sumSummaryEnvelopeDetails is still null on the first call, the breakline keeps a
            // null parent, because it is never created again.
            if (this._sumSummaryEnvelopeDetailsBrkQuestionnaireBreakline == null)
            {
                ReplyEnvelopeControllerGenerated local = this;
                MVCViewBreakline breakline = new MVCViewBreakline();
                breakline.Controller = this;
                breakline.Id = "sumSummaryEnvelopeDetails_brkQuestionnaireBreakline";
                breakline.ParentElement = this._sumSummaryEnvelopeDetails;
                local._sumSummaryEnvelopeDetailsBrkQuestionnaireBreakline = breakline;
            }
        }
    }
}
