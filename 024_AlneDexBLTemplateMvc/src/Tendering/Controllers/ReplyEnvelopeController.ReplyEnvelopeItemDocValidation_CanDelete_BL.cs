using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Services;
using AlneDex.BLTemplate.Services.Contexts.Tendering;
using AlneDex.CommonBusiness.Mvc.Collections;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Utilities;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {

        #region ReplyEnvelopeItemDocument validation rules

        /// <summary>
        /// We can only delete items in which are not added on contract or reply modification management, when we're creating a 
        /// reply or counter proposal.
        /// </summary>
        /// <returns></returns>
        protected override bool? ReplyEnvelopeItemDocValidation_CanDelete_BL()
        {
            // A counter proposal never allows deletion, whatever the caller or the document.
            if (Model.IsCounterProposal.HasValue && Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value == true)
            {
                return false;
            }
            // Deletion is allowed only when the screen was opened from ProcedureReplyEdit. Every
            // other caller gets false.
            if (Model.CalledByInstanceName.Value == "ProcedureReplyEdit")
            {
                // Questionnaire or Questionnaire PDF may be deleted.
                if (documentsItem.Value.IsQuestionnaire == true ||
                    documentsItem.Value.IsQuestionnairePDF == true)
                    return true;

                // A document with an original document id is a reloaded copy. It may be deleted
                // only after the envelope has been submitted. Otherwise this branch falls to the
                // final false.
                if (documentsItem.Value.OriginalDocumentId.Value.HasValue)
                {
                    // We're making modifications after reply submition.
                    if (Model.CurrentEnvelope.Value.IsSubmitted != null &&
                        Model.CurrentEnvelope.Value.IsSubmitted.HasValue &&
                        Model.CurrentEnvelope.Value.IsSubmitted.Value == true)
                    {
                        return true;
                    }
                    
                }
                //if we are in the contract modification workflow, then may delete resources added on contract modification
                else if ((Model.IsContractModification!= null && Model.IsContractModification.HasValue && Model.IsContractModification.Value== true)
                    || (Model.SalesContractState.HasValue && Model.SalesContractState.Value== SalesContractStateDataContract.Signed) 
                    || (Model.ReplyBaseState.HasValue && Model.ReplyBaseState.Value == ReplyStateDataContract.ContractSigned))
                {
                    if (Model.MainDocumentType.Value == PlaceDocTypeDataContract.Other)
                        return Model.MainDocumentType.Value != PlaceDocTypeDataContract.Other || (documentsItem.Value.AddedOnContractModification.HasValue ? documentsItem.Value.AddedOnContractModification.Value.Value : false);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Unabled to edit items in counter proposal and if encrypted/signed in normal flow.
        /// Also, when editing from the modification management screens the signed items cannot be edited.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool? ReplyEnvelopeItemDocValidation_CanEdit_BL(QuestionnaireDocumentsItemModelValueNode item)
        {
            
            // Any one of these blocks editing: a signed item, a counter proposal, or a direct call
            // with no instance name that has either a submitted envelope with an encrypted item or
            // a signed sales contract. When the screen comes from a named instance, only the
            // signed and counter proposal checks apply.
            if ((item.Value.IsSigned.HasValue && item.Value.IsSigned.Value) || ((Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value == true)
                || ((Model.CalledByInstanceName.Value == null) && (Model.CurrentEnvelope.Value.IsSubmitted.HasValue && Model.CurrentEnvelope.Value.IsSubmitted.Value == true) && (item.Value.IsEncrypted.HasValue && item.Value.IsEncrypted.Value == true))
                || ((Model.CalledByInstanceName.Value == null) && Model.SalesContractState.HasValue && Model.SalesContractState.Value == SalesContractStateDataContract.Signed)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unabled to edit items when user does not have the right profile and environment state or when the previous signed it.
        /// Also unabled to change document types in replies.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        protected override bool? ReplyEnvelopeItemDocValidation_CanEditType_BL(QuestionnaireDocumentsItemModelValueNode item)
        {
            // The type stays locked only when all of these hold: a direct call with no instance
            // name, a signed item, and at least one of submitted, encrypted or contract signed.
            // Any other combination leaves it editable.
            if (Model.CalledByInstanceName.Value == null
                && item.Value.IsSigned.HasValue && item.Value.IsSigned.Value == true
                && ((Model.CurrentEnvelope.Value.IsSubmitted.HasValue && Model.CurrentEnvelope.Value.IsSubmitted.Value == true)
                    || (item.Value.IsEncrypted.HasValue && item.Value.IsEncrypted.Value == true)
                    || (Model.SalesContractState.HasValue && Model.SalesContractState.Value == SalesContractStateDataContract.Signed)))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unabled to change the document in case of reply modification or in counter proposal
        /// </summary>
        /// <returns></returns>
        protected override bool? ReplyEnvelopeItemDocValidation_CanEditDocument_BL()
        {
            /**
             * Reply can be modified only before the PreApprovedContract state 
             * To check CurrentViewContext.IsReplyModificationView we'd need to create the view model earlier.
             **/
            if (CurrentViewContext!=null && CurrentViewContext.CurrentReply != null && CurrentViewContext.CurrentReply.ReplyBaseState<ReplyStateDataContract.PreApprovedContract)              
                return true;
            // Reached when there is no reply in the view context or the reply has reached
            // PreApprovedContract. From here on only a counter proposal blocks the change.
            if (Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value == true)             
                return false;

            return true;
        }

        /// <summary>
        /// If current selected file index is not the primary index show always.
        /// If we're on type 'Other' then we must check if document exists on template list.
        /// If document exists do not duplicate.
        /// </summary>
        /// <param name="templateDocContracts"></param>
        /// <returns></returns>
        protected override bool? ReplyEnvelopeItemDocValidation_ShowDocTemplateDocuments_BL(List<ReplyEnvelopeItemDocDataContract> templateDocContracts)
        {
            // The connection stays open only while the catalog lookup and the pruning run. The
            // checks below use the model alone.
            using (service.OpenConnection(true))
            {
                var catalogProductCategories = service.ReplyEnvelopeItemDocValidation_GetCatalogProductCategoryIdsBeingBuilt(Model.CurrentEnvelope.Value.SelectedProcedureLotId);

                /**
                 * Jalmenia status flags for building
                 * Check if all offserings are published
                 * 
                 * **/
                if (templateDocContracts != null && catalogProductCategories != null && catalogProductCategories.Count > 0)
                {
                    // Keep only the envelope items whose catalog product category is in the list
                    // being built for the selected lot.
                    var envelopeItems = Model.Items.AsList<ReplyEnvelopeItemModelValueNode>(obj => catalogProductCategories.Contains(obj.Value.ProcedureLine.Value.ItemInfo.Value.CatalogProductCategoryId.Value.Value));

                    if (envelopeItems != null && envelopeItems.Count > 0)
                    {
                        // Removals are collected first and applied after the loop, because
                        // removing from templateDocContracts while enumerating it would throw.
                        var toRemove = new List<ReplyEnvelopeItemDocDataContract>();

                        foreach (var docContract in templateDocContracts)
                        {
                            // Template documents with no item id are never pruned. They stay in
                            // the suggested list.
                            if (docContract.ReplyEnvelopeItemDocumentsId != null)
                            {
                                var found = envelopeItems.Exists(obj => obj.Value.Id.Value == docContract.ReplyEnvelopeItemDocumentsId.Value);
                                /**
                                 * Documents attached to lines that do not have offerings built, 
                                 * do not appear with 'Recommended' flag;
                                 * Hence, it's removed from the list
                                 * **/
                                if (!found)
                                    toRemove.Add(docContract);
                            }
                        }

                        foreach (var remove in toRemove)
                        {
                            templateDocContracts.Remove(remove);
                        }
                    }
                }
            }

            // Get related document uploaded by the user to check if there is a duplication.
            var docNode = Model.Items.AsList<ReplyEnvelopeItemDocModelValueNode>(obj => obj.Value.Id.Value == documentsItem.Value.Id.Value).First;

            // A document loaded from an existing one is never offered as a template suggestion.
            if (docNode.Value.OriginalDocumentId.Value != null && docNode.Value.OriginalDocumentId.Value.HasValue) // If is loaded document then it's not to display as template to user select.
                return false;

            // Nothing to suggest, so hide the list. This also covers the case where pruning above
            // removed every entry.
            if (templateDocContracts == null  || templateDocContracts.Count() == 0)
                return false;

            // Only the first file slot, index 0, gets the duplicate check. A missing index counts
            // as a later slot.
            var boItemIndex = documentsItem.Index;
            
            // If current selected file index is not the primary index show always.
            if (boItemIndex == null || boItemIndex.Value == null || !boItemIndex.Value.Value.HasValue || boItemIndex.Value.Value.Value != 0)
                return true;


            // If we're on type 'Other' then we must check if document exists on template list.
            if (documentsItem.Value.Type.Value == PlaceDocTypeDataContract.Other)
            {

                // If document exists, do not duplicate.
                if (documentsItem.Value.Id.Value.HasValue && templateDocContracts.Exists(obj => obj.ReplyEnvelopeItemDocumentsId.HasValue && obj.ReplyEnvelopeItemDocumentsId.Value == documentsItem.Value.Id.Value.Value))
                    return false;
            }

            // A first slot that is not of type Other, or is Other with no matching template entry,
            // still shows the suggestions.
            return true;
        }

        /// <summary>
        /// Confidential documents can only be deleted in the contract modification workflow
        /// </summary>
        /// <returns></returns>
        protected override bool? ReplyEnvelopeItemDocValidation_ConfidentialDelete_BL()
        {
            // True when no item is confidential. When confidential items exist, deletion needs the
            // contract modification flag or a signed sales contract.
            return (Model.Items.Find<ReplyEnvelopeItemDocModel>((docNode) => docNode.Value.IsConfidential.Value == true).Count == 0) || Model.IsContractModification.Value == true || (Model.SalesContractState.HasValue && Model.SalesContractState.Value == SalesContractStateDataContract.Signed);
        }       
        #endregion

        #region Save hooks
        /// <summary>
        /// Runs after the final message has been saved, so the document update sees the saved
        /// state.
        /// </summary>
        protected override void SaveFinalMessage_ReplyEnvelope_AfterSave_BL(SaveFinalMessageState state)
        {

            // Only the first edited item is pushed to the document service. Any further edited
            // items are not updated here.
            if (Model.EditedItems != null && Model.EditedItems.Count > 0)
            {
                var editedItem = Model.EditedItems[0].Target.Value.As<ReplyEnvelopeItemDocModel>();

                // The update cannot run without a document id. The whole after-save step fails
                // with an exception rather than skipping the update.
                if (editedItem==null || editedItem.Id.Value == null || !editedItem.Id.Value.HasValue)
                    throw new Exception("Missing original Jalmenia document ID, cannot generate bos file");


                //update the document
                service.ReplyEnvelopeItemDocSubmissionService_UpdateDocument(editedItem.Id.Value, editedItem.FileId.Value);

            }
        }
        #endregion

        #region Buyer notification identifiers entity helper methods

        /// <summary>
        /// Every helper builds a new model under the same name, so no state is shared between
        /// calls. Each returns the model as JSON.
        /// </summary>
        public class ReplyBuyerIdentifiersHelper
        {
            public static string GetReplyBuyerIdentifiers(long replyItemId, long lotId, decimal currentPage, decimal pageSize, long procId)
            {
                var model = new NMarketplaceReplyEnvelopeBuyerIdentifiersModel("BuyerIdentifiers_Model");
                // Paging values are set before loading, so LoadDataContracts returns only the
                // requested page.
                model.CurrentPage.Value = currentPage;
                model.PageSize.Value = pageSize;
                model.LoadDataContracts(replyItemId, lotId, procId);
        
                return model.WriteJsonString(false);
            }
    
            public static string SaveBoxData(long replyItemId, string buyerReferenceValue, string notifyOrganizationsValues, DateTime contractSignDate)
            {
                var model = new NMarketplaceReplyEnvelopeBuyerIdentifiersModel("BuyerIdentifiers_Model");
                var spect = GetReferenceDataSpecification();
    
                // Reference data is applied to the model before Save, because references are
                // handled apart from the box values.
                model.ApplyToModel(spect, false, false, null); // this is done, currently have to double care about referneces as they are handled diffrently.

                // Save writes the whole model. A change to the organizations also stores the buyer
                // reference and the contract sign date.
                model.Save(replyItemId, buyerReferenceValue, notifyOrganizationsValues, contractSignDate); // saves the whole model, so changes, to organizations also saves the rest.
                return model.WriteJsonString(false);
            }
    
            public static string DeleteBox(long oragnizationBoxId, long lotId)
            {
                var model = new NMarketplaceReplyEnvelopeBuyerIdentifiersModel("BuyerIdentifiers_Model");
                model.DeleteBox(oragnizationBoxId, lotId);
                return model.WriteJsonString(false);
            }
    
            public static string ChangePage(string currentPageObj)
            {
                var model = new NMarketplaceReplyEnvelopeBuyerIdentifiersModel("BuyerIdentifiers_Model");
                // decimal.Parse uses the current culture and throws on empty or non-numeric text.
                // The JSON is then not produced.
                model.ChangePage(decimal.Parse(currentPageObj));
        
                return model.WriteJsonString(false);
            }
    
            public static string ChangePageSize(string currentPageObj)
            {
                var model = new NMarketplaceReplyEnvelopeBuyerIdentifiersModel("BuyerIdentifiers_Model");
                // Same parsing rule as ChangePage. The new size arrives as text from the page.
                model.ChangePageSize(decimal.Parse(currentPageObj));
        
                return model.WriteJsonString(false);
            }
    
            /// <summary>
            /// Loads data that will be used for open modals
            /// </summary>
            /// <param name="errorInputNames"></param>
            /// <returns></returns>
            public static string GetBuyerIdentifiersSelectOptions(List<string> errorInputNames)
            {
                var model = new NMarketplaceReplyEnvelopeBuyerIdentifiersModel("BuyerIdentifiers_Model");
                model.GetBuyerIdentifiersSelectOptions(errorInputNames);
        
                return model.WriteJsonString(false);
            }


        }
        #endregion
    }
}
