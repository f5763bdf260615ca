/*
 * Builds the "Sign" button for one questionnaire document row inside the reply envelope's nested
 * item and document repeaters. Whether the button shows is decided by a delegate that reads the
 * model and the document row, so the answer follows their current values. Clicking it opens the
 * document uploader's multi-signature popup with arguments taken from the document and the model.
 * After signing, the popup calls back to the ReplyEnvelope OnDocumentsSigned action. Service
 * action configuration for the popup's target is applied before the button is returned.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.DataSheetManager.MvcLib;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Views;
    using AlneDex.ProcurementProcedureProfile.MetaModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.EntitiesBase.Collections;
    using Fenlalio.CommonLibrary.Expressions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Both row indexes only feed the element id, so repeated buttons stay distinct: envelope
        /// item row 2 and document row 0 give btnSignQuestionnaire_2_0.
        /// </summary>
        public virtual MVCViewButton InitializeSignQuestionnaireElement(MVCViewElement parent, ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper is shared by help text, title and text, so all three show the same
            // "Sign" key.
            StringValueWrapper viewLanguageKey_0 = new StringValueWrapper("Sign");
            MVCViewButton viewElement_15_2 = new MVCViewButton("BusinessLine.Tendering.ReplyEnvelope.btnSignQuestionnaire@@")
            {
                Controller = this
                , Id = string.Format("btnSignQuestionnaire_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments)
                , IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() =>
                {
                    // Hides the button when the counter-proposal flag has a value other than
                    // false; a missing flag or false continues to the checks below.
                    if (this.Model.IsCounterProposal.HasValue 
                                && !(this.Model.IsCounterProposal.HasValue 
                                && object.Equals(this.Model.IsCounterProposal.Value.Value, false)))
                    {
                        return false;
                    }
                    // Signing is only offered when no calling instance name is set, the row has an
                    // original document, and that document's IsSigned is known and false.
                    if (this.Model.CalledByInstanceName.Value == null 
                                && documentsItem.Value.OriginalDocumentId.HasValue 
                                && documentsItem.Value.OriginalDocumentAux.Value.IsSigned.HasValue 
                                && object.Equals(documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value, false))
                    {
                        // A submitted current envelope hides the button, even for an unsigned
                        // document.
                        if (this.Model.CurrentEnvelope.Value.IsSubmitted.HasValue 
                                    && object.Equals(this.Model.CurrentEnvelope.Value.IsSubmitted.Value.Value, true))
                        {
                            return false;
                        }
                        // A missing IsEncrypted counts as not encrypted, so only a document marked
                        // encrypted skips this branch.
                        if (!documentsItem.Value.IsEncrypted.HasValue 
                                    || !object.Equals(documentsItem.Value.IsEncrypted.Value.Value, true))
                        {
                            // Shown when there is no sales contract state, or when the state is
                            // WaitingSignature.
                            return (!this.Model.SalesContractState.HasValue 
                                        || object.Equals(this.Model.SalesContractState.Value, SalesContractStateDataContract.WaitingSignature));
                        }
                    }
                    // Every other path hides the button, including an unsigned but encrypted
                    // document and an already signed one.
                    return false;
                })
                , ParentElement = parent
                , HelpText = viewLanguageKey_0
                , Title = viewLanguageKey_0
            };
            viewElement_15_2.Text = viewLanguageKey_0;
            // When the text is a format wrapper, its placeholder values go into a data attribute;
            // each entry gets an empty Language, and a value without content becomes an empty
            // string.
            if (viewElement_15_2.Text is StringFormatValueWrapper)
            {
                List<object> viewElement_15_2_SentenceValues = new List<object>();
                var viewElement_15_2_stringFormat = viewElement_15_2.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> viewElement_15_2_item in viewElement_15_2_stringFormat.Values)
                {
                    viewElement_15_2_SentenceValues.Add(new 
                    {
                        Language = string.Empty
                        , Value = viewElement_15_2_item.HasValue ? viewElement_15_2_item.Value : string.Empty
                    }
                    );
                }
                viewElement_15_2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(viewElement_15_2_SentenceValues);
            }
            // The popup is 900 by 550, resizable and scrollable; hideXML and storageType are
            // fixed, while the document ids and the signing settings come from the row and the
            // model.
            viewElement_15_2.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
            {
                AreaName = "Documents"
                , ControllerName = "DocumentUploader"
                , ActionName = "MultiSignatureInclude2"
                , PopupWidth = 900
                , PopupHeight = 550
                , ShowScrollBars = true
                , PopupResizable = true
                , Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument{Name = "documentIds", Value = (documentsItem.Value).DocumentIds }
                    , new MVCViewArgument{Name = "hideXML", Value = new BooleanValueWrapper(true) }
                    , new MVCViewArgument{Name = "saveToCompanyDocs", Value = this.Model.SaveToCompanyDocs }
                    , new MVCViewArgument{Name = "customOwnerCodes", Value = this.Model.CustomOwnerCodes }
                    , new MVCViewArgument{Name = "customOwnerTypes", Value = this.Model.CustomOwnerTypes }
                    , new MVCViewArgument{Name = "signatureType", Value = this.Model.SignatureType }
                    , new MVCViewArgument{Name = "storageType", Value = new StringValueWrapper("File") }
                    , new MVCViewArgument{Name = "parentUniqueIdentifier", Value = this.Model.ParentUniqueIdentifier }
                    , new MVCViewArgument{Name = "checkTimestampBalance", Value = this.Model.CheckTimestampBalance }
                    , new MVCViewArgument{Name = "market", Value = this.Model.Market }
                },
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ReplyEnvelope", "OnDocumentsSigned", false)
            });
            // The action name passed here matches the controller and action of the popup trigger,
            // so its service configuration applies to this button.
            this.GetServiceActionConfiguration(new string[] {
                        "DocumentUploader.MultiSignatureInclude2"}, viewElement_15_2);
            return viewElement_15_2;
        }
    }
}
