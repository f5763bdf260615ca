/*
 * Exposes a contract notice's fields as replaceable value nodes and keeps child records linked
 * back to their parent notice. Each simple property is a plain wrapper around its backing node.
 * The commercial-agreements collection is different. Its setter moves the add and remove handlers
 * from the old collection to the new one. Those handlers then write this notice's Id into each
 * agreement that is added and clear it from each one that is removed. The custom-settings handler
 * stamps each setting it receives in the same way.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Nodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MetaModels.Model;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using AlneDex.Mvc.Community.Common.Models;



namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    public abstract partial class ContractNoticeModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Only this class or a subclass can swap the node instance. No handlers are attached or
        /// detached when it is replaced, unlike CommercialAgreements.
        /// </summary>
        public virtual ClarificationTypeValueNode ClarificationFormat { get { return _clarificationFormat; } protected set { _clarificationFormat = value; } }
        public virtual BooleanValueNode AdvancedContractManagementActive { get { return _advancedContractManagementActive; } protected set { _advancedContractManagementActive = value; } }
        /// <summary>
        /// Copies the current Id.Value into the setting's back-reference when it is added. A later
        /// change to Id is not carried over by this handler to settings already added.
        /// </summary>
        private void CustomSettingsOnAddedValueItem(CustomSettingModelValueNode childNode)
        {
            childNode.Value.ContractNoticeCustomSettingsId.Value = Id.Value;
        }
        /// <summary>
        /// Does nothing when the same instance is assigned again, so the handlers are never
        /// subscribed twice. Detaching from the old collection first stops it from writing this
        /// notice's Id into items added to it later. Assigning null only detaches, leaving no
        /// collection wired.
        /// </summary>
        public virtual CommercialAgreementModelValueNodeCollectionValueNode CommercialAgreements { get { return _commercialAgreements; } protected set { if (_commercialAgreements != value) {if (_commercialAgreements != null) {_commercialAgreements.AddedValueItem -= CommercialAgreementsOnAddedValueItem; _commercialAgreements.RemovedValueItem -= CommercialAgreementsOnRemovedValueItem;} _commercialAgreements = value; if (_commercialAgreements != null) {_commercialAgreements.AddedValueItem += CommercialAgreementsOnAddedValueItem; _commercialAgreements.RemovedValueItem += CommercialAgreementsOnRemovedValueItem;} }}}
        /// <summary>
        /// Sets the back-reference to null so an agreement taken out of the collection no longer
        /// points at this notice.
        /// </summary>
        private void CommercialAgreementsOnRemovedValueItem(CommercialAgreementModelValueNode childNode)
        {
            childNode.Value.ContractNoticeCommercialAgreementsId.Value = null;
        }
        /// <summary>
        /// Writes the notice's Id at the moment of adding. For example, with Id.Value 42, each
        /// agreement added afterwards gets ContractNoticeCommercialAgreementsId 42.
        /// </summary>
        private void CommercialAgreementsOnAddedValueItem(CommercialAgreementModelValueNode childNode)
        {
            childNode.Value.ContractNoticeCommercialAgreementsId.Value = Id.Value;
        }
        /// <summary>
        /// Like the other simple properties below, this getter and setter only read and write the
        /// backing field, with no checks or side effects.
        /// </summary>
        public virtual DateTimeValueNode ContractEndDate { get { return _contractEndDate; } protected set { _contractEndDate = value; } }
        public virtual BooleanValueNode HasDocumentsTypeClass { get { return _hasDocumentsTypeClass; } protected set { _hasDocumentsTypeClass = value; } }
        public virtual StringValueNode DocumentsTypeClass { get { return _documentsTypeClass; } protected set { _documentsTypeClass = value; } }
        public virtual BooleanValueNode ComplyWithMinimalPurchaseFromSmallProducers { get { return _complyWithMinimalPurchaseFromSmallProducers; } protected set { _complyWithMinimalPurchaseFromSmallProducers = value; } }
        public virtual BooleanValueNode HasItemsNotRelatedToTheArticle { get { return _hasItemsNotRelatedToTheArticle; } protected set { _hasItemsNotRelatedToTheArticle = value; } }
        public virtual BooleanValueNode ProcessAssociatedWithSentenceT302 { get { return _processAssociatedWithSentenceT302; } protected set { _processAssociatedWithSentenceT302 = value; } }
        public virtual BooleanValueNode PublicFilesIsOnExternalStorage { get { return _publicFilesIsOnExternalStorage; } protected set { _publicFilesIsOnExternalStorage = value; } }
        public virtual BooleanValueNode OnlyPublicity { get { return _onlyPublicity; } protected set { _onlyPublicity = value; } }
        public virtual StringValueNode AwardedCompanyCode { get { return _awardedCompanyCode; } protected set { _awardedCompanyCode = value; } }
        public virtual StringValueNode AwardedCompanyName { get { return _awardedCompanyName; } protected set { _awardedCompanyName = value; } }
        public virtual BooleanValueNode LimitRepliesToSmallCompaniesByLot { get { return _limitRepliesToSmallCompaniesByLot; } protected set { _limitRepliesToSmallCompaniesByLot = value; } }
        public virtual StringValueNode ProcedureCurrencyCode { get { return _procedureCurrencyCode; } protected set { _procedureCurrencyCode = value; } }
        public virtual StringValueNode ProcedureCountryCode { get { return _procedureCountryCode; } protected set { _procedureCountryCode = value; } }
        public virtual StringValueNode ProcedureCountryVersion { get { return _procedureCountryVersion; } protected set { _procedureCountryVersion = value; } }
        public virtual StringValueNode ProcedureCountryNorm { get { return _procedureCountryNorm; } protected set { _procedureCountryNorm = value; } }
        public virtual StringValueNode Code { get { return _code; } protected set { _code = value; } }
    }
}
