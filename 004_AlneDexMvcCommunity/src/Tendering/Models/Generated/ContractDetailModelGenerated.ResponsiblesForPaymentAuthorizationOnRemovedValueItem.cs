using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common.Extensions;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Modelo representativo de uma instância de Contractdetail.
    /// <remarks>Esta classe deve ter sempre a última versão gerada automaticamente, para passar a utilizar alguma extensão efetuar a mesma no ficheiro pai (ContractDetailModel.cs).</remarks>
    /// </summary>
    public abstract partial class ContractDetailModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Método executado no envento de remoção de ResponsibleForPaymentAuthorization no ValueCollection.
        /// </summary>
        /// <param name="childNode">ResponsibleForPaymentAuthorization que foi removido</param>
        private void ResponsiblesForPaymentAuthorizationOnRemovedValueItem( ResponsibleForPaymentAuthorizationModelValueNode childNode)
        {
            // Clearing the foreign key detaches the removed responsible from this contract, so
            // saving the child will not leave it pointing at a contract it no longer belongs to.
            // This is a null assignment, so the responsible itself is kept and only its link is
            // cut.
            childNode.Value.ContractDetailResponsiblesForPaymentAuthorizationId.Value=null;
        }
        
        /// <summary>
        /// Método executado no envento de adição de ResponsibleForPaymentAuthorization no ValueCollection.
        /// </summary>
        /// <param name="childNode">ResponsibleForPaymentAuthorization que foi adicionado</param>
        private void ResponsiblesForPaymentAuthorizationOnAddedValueItem( ResponsibleForPaymentAuthorizationModelValueNode childNode)
        {
            // The added responsible takes this contract's current Id as its foreign key. If the
            // contract has no Id yet, the null or default Id is copied as it stands. The child is
            // not relinked when an Id is assigned later, so adding responsibles before the
            // contract has an Id leaves them without a usable link.
            childNode.Value.ContractDetailResponsiblesForPaymentAuthorizationId.Value=this.Id.Value;
        }
        #region Properties & Fields

        /// <summary>
        /// Representa o valor do PublicFilesIsOnExternalStorage
        /// <remarks>Propriedade que indica se os ficheiros estão armazenados num sistema externo?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PublicFilesIsOnExternalStorage
        {
            // The getter returns the node itself, not a copy of its value. Callers read and change
            // the flag through that node, and those changes are what IsDirty picks up.
            get { return _publicFilesIsOnExternalStorage; }
            // The setter is protected so only this model and its subclasses can replace the node.
            // Swapping in a different node instance drops any dirty state the old node held.
            protected set { _publicFilesIsOnExternalStorage = value; }
        }

        /// <summary>
        /// Representa o valor do SalesContractCurrencyCode
        /// <remarks>Propriedade que diz respeito ao código da moeda do contrato de venda?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SalesContractCurrencyCode
        {
            // Like the other field nodes, this one is exposed as a node so its IsDirty state
            // reaches the contract-level check.
            get { return _salesContractCurrencyCode; }
            protected set { _salesContractCurrencyCode = value; }
        }

        /// <summary>
        /// Representa o valor do CategorizationCode
        /// <remarks>Propriedade que contém o código de categorização (CPV, FP, GPC, etc)?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationCode
        {
            // The code, version and norm nodes for categorization change on their own. A change to
            // any one of them is enough to make the contract dirty, even if the other two stay the
            // same.
            get { return _categorizationCode; }
            protected set { _categorizationCode = value; }
        }

        /// <summary>
        /// Representa o valor do CategorizationVersion
        /// <remarks>Propriedade que contém a versão de categorização utilizada na seleção de oportunidades?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationVersion
        {
            get { return _categorizationVersion; }
            protected set { _categorizationVersion = value; }
        }

        /// <summary>
        /// Representa o valor do CategorizationNorm
        /// <remarks>Propriedade que contém a norma de categorização utilizada na seleção de oportunidades?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationNorm
        {
            get { return _categorizationNorm; }
            protected set { _categorizationNorm = value; }
        }

        /// <summary>
        /// Representa o valor do CategorizationDefaultCategoryCode
        /// <remarks>Propriedade que contém o código da categoria padrão da categorização (Ex: Bens=23%;Serviços=23%;Obras=23%;Outros=23%)?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategorizationDefaultCategoryCode
        {
            get { return _categorizationDefaultCategoryCode; }
            protected set { _categorizationDefaultCategoryCode = value; }
        }

        /// <summary>
        /// Representa o valor do ProcedureCountryCode
        /// <remarks>Propriedade que contém o país que efetua o procedimento?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCountryCode
        {
            // The procedure-country fields follow the same code, version and norm split as the
            // categorization fields, and each one is tracked on its own.
            get { return _procedureCountryCode; }
            protected set { _procedureCountryCode = value; }
        }

        /// <summary>
        /// Representa o valor do ProcedureCountryVersion
        /// <remarks>Propriedade que contém a versão do país que efetua o procedimento?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCountryVersion
        {
            get { return _procedureCountryVersion; }
            protected set { _procedureCountryVersion = value; }
        }

        /// <summary>
        /// Representa o valor do ProcedureCountryNorm
        /// <remarks>Propriedade que contém a norma de país que efetua o procedimento?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCountryNorm
        {
            get { return _procedureCountryNorm; }
            protected set { _procedureCountryNorm = value; }
        }

        /// <summary>
        /// Representa o valor do UniqueIdentifier
        /// <remarks>Permite introduzir a chave artificial do contrato no sistema de origem?</remarks>
        /// </summary>
        public virtual  Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            // The setter is protected, so outside code can only change the value inside the node,
            // never the node reference. That keeps change tracking tied to the node this model
            // owns.
            get { return _uniqueIdentifier; }
            protected set { _uniqueIdentifier = value; }
        }
        /// <summary>
        /// Retorna true caso o conteudo da entidade tenha sido alterado, e false caso contrário
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The contract counts as changed when the base model or any single field node
                // reports a change. The chain short-circuits, so it stops at the first dirty node
                // and the order carries no meaning. Every field node must appear here: a node left
                // out of this chain can change without IsDirty turning true, and that change may
                // not be detected. A new field added to the model needs a matching term in this
                // list. Every field read here must already hold a node, because a null field makes
                // the getter throw instead of returning false. The responsibles collection is
                // tested as one node, so adding or removing a responsible marks the contract dirty
                // through that node as well as through the foreign key on the child.
                return base.IsDirty ||
                _requestUniqueIdentifier.IsDirty||
_awardUniqueIdentifier.IsDirty||
_procurementContractUniqueIdentifier.IsDirty||
_opportunityDossierUniqueIdentifier.IsDirty||
_totalDecimalPlaces.IsDirty||
_intermediumDecimalPlaces.IsDirty||
_requestState.IsDirty||
_replyUniqueIdentifier.IsDirty||
_replyReference.IsDirty||
_fromOpportunityDossier.IsDirty||
_reference.IsDirty||
_description.IsDirty||
_contractValue.IsDirty||
_type.IsDirty||
_contractDuration.IsDirty||
_contractDurationType.IsDirty||
_startDate.IsDirty||
_endDate.IsDirty||
_extendedDays.IsDirty||
_saleDate.IsDirty||
_hasLegalBinding.IsDirty||
_financialDossierUniqueIdentifier.IsDirty||
_supplierCompanyId.IsDirty||
_clientCompanyCode.IsDirty||
_clientVIPAccount.IsDirty||
_submissionUserId.IsDirty||
_businessOperationName.IsDirty||
_businessOperationReference.IsDirty||
_businessOperationDescription.IsDirty||
_publicOperationCode.IsDirty||
_operationUniqueIdentifier.IsDirty||
_operationTypeCode.IsDirty||
_hasDeliveryLocation.IsDirty||
_sameAddressOfOperation.IsDirty||
_addressOfOperation.IsDirty||
_mainLocationUniqueIdentifier.IsDirty||
_attachmentsIds.IsDirty||
_finalDocumentsIds.IsDirty||
_warrantyDocumentsIds.IsDirty||
_supplierComments.IsDirty||
_internalComments.IsDirty||
_contractTemplateId.IsDirty||
_supplierSignaturesIds.IsDirty||
_buyerSignaturesIds.IsDirty||
_otherPaymentTerm.IsDirty||
_baseState.IsDirty||
_deliveryStartDate.IsDirty||
_deliveryEndDate.IsDirty||
_expectedDuration.IsDirty||
_expectedDurationUnit.IsDirty||
_incoterm.IsDirty||
_standardDeliveryCondition.IsDirty||
_deliveryMethod.IsDirty||
_paymentConditions.IsDirty||
_paymentMethod.IsDirty||
_paymentPeriodicity.IsDirty||
_billingStartDate.IsDirty||
_billingEndDate.IsDirty||
_billingAddressOption.IsDirty||
_billingAddress.IsDirty||
_paymentTerm.IsDirty||
_isRenewable.IsDirty||
_renewalDate.IsDirty||
_isBreakable.IsDirty||
_breakingDate.IsDirty||
_sendToBuyerDate.IsDirty||
_contractReplyEnvelopes.IsDirty||
_isERPIntegrated.IsDirty||
_paymentNoteReference.IsDirty||
_isCounterProposal.IsDirty||
_buyerDossierTypeOfContract.IsDirty||
_liquidation.IsDirty||
_environmentObligation.IsDirty||
_postConsumptionObligation.IsDirty||
_reversion.IsDirty||
_liquidationDate.IsDirty||
_environmentObligationDate.IsDirty||
_postConsumptionObligationDate.IsDirty||
_reversionDate.IsDirty||
_questionnaireHTMLHash.IsDirty||
_eProcurementProfileName.IsDirty||
_stateLabel.IsDirty||
_contractVersion.IsDirty||
_liquidationEndDate.IsDirty||
_environmentObligationEndDate.IsDirty||
_environmentObligationReason.IsDirty||
_postConsumptionObligationEndDate.IsDirty||
_postConsumptionObligationReason.IsDirty||
_reversionEndDate.IsDirty||
_reversionReason.IsDirty||
_contractSupplierBankInformation.IsDirty||
_liquidationMinuteId.IsDirty||
_financialSettings.IsDirty||
_documentsSignedByBuyerAndSupplier.IsDirty||
_contractSignatureDate.IsDirty||
_executionDocumentsIds.IsDirty||
_expenditureApproverName.IsDirty||
_expenditureApproverTypeOfDocument.IsDirty||
_expenditureApproverDocumentNumber.IsDirty||
_supervisorName.IsDirty||
_supervisorTypeOfDocument.IsDirty||
_supervisorDocumentNumber.IsDirty||
_assignationHistory.IsDirty||
_budgetSettingsHTMLHash.IsDirty||
_budgetCommitmentSettingsHTMLHash.IsDirty||
_contractExecutionType.IsDirty||
_executionPlan.IsDirty||
_attestationDocumentHistory.IsDirty||
_contractLocationUniqueIdentifier.IsDirty||
_additionalContractLocationsIds.IsDirty||
_contractExecutionIsVisible.IsDirty||
_hasDocumentsTypeClass.IsDirty||
_documentsTypeClass.IsDirty||
_contractConfirmedDocumentId.IsDirty||
_contractInExecutionDocumentId.IsDirty||
_complyWithMinimalPurchaseFromSmallProducers.IsDirty||
_hasItemsNotRelatedToTheArticle.IsDirty||
_environmentalSustainability.IsDirty||
_acquireEnvironmentalRequirements.IsDirty||
_bidEvaluationCriteriaAssociated.IsDirty||
_contractualObligationsAssociated.IsDirty||
_ecoLabelingUsed.IsDirty||
_processAssociatedWithSentenceT302.IsDirty||
_responsiblesForPaymentAuthorization.IsDirty||
_publicFilesIsOnExternalStorage.IsDirty||
_salesContractCurrencyCode.IsDirty||
_categorizationCode.IsDirty||
_categorizationVersion.IsDirty||
_categorizationNorm.IsDirty||
_categorizationDefaultCategoryCode.IsDirty||
_procedureCountryCode.IsDirty||
_procedureCountryVersion.IsDirty||
_procedureCountryNorm.IsDirty||
_uniqueIdentifier.IsDirty

                ;
            }
        }
        #endregion 
    }
}
