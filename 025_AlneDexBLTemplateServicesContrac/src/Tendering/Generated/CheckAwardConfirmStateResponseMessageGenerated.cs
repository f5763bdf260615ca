/*
 * Generated response body reporting how far an award confirmation has progressed: the saved award,
 * flags for the confirm step finishing, a buyer catalog and procurement contracts being created,
 * whether the creation time window expired, and buyer catalog details. All are message body
 * members behind pass-through properties. The class declares no constructor and relies on the
 * implicit public one. The flags are independent: nothing here keeps them consistent with each
 * other or with SavedAward.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Community.Contract;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Services.Marketplace.Contracts.Shared.Search;
using AlneDex.Services.Community.Contracts.DownloadCenter;
using AlneDex.Services.Community.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts.Storage;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class CheckAwardConfirmStateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private AwardDataContract _savedAward;
        /// <summary>
        /// All four bool flags default to false, so a response with only AwardConfirmFinished set
        /// to true still reports BuyerCatalogCreated and ProcurementContractsCreated as false.
        /// </summary>
        private bool _awardConfirmFinished;
        private bool _buyerCatalogCreated;
        private bool _procurementContractsCreated;
        /// <summary>
        /// Stored separately from BuyerCatalogCreated; setting the flag does not fill this list,
        /// and filling the list does not set the flag.
        /// </summary>
        private CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> _buyerCatalogDetails;
        /// <summary>
        /// Starts false like the other flags; it and AwardConfirmFinished can both be true at once,
        /// since nothing here rules out that pair.
        /// </summary>
        private bool _awardCreationTimeWindowExpired;
        
        [global::System.NonSerialized]
        private ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Returns the award exactly as assigned; whether it is present when AwardConfirmFinished
        /// is false is not decided here.
        /// </summary>
        [MessageBodyMember]
        public AwardDataContract SavedAward
        {
            get { return _savedAward; }
            set { _savedAward = value; }
        }
        
        [MessageBodyMember]
        public bool AwardConfirmFinished
        {
            get { return _awardConfirmFinished; }
            set { _awardConfirmFinished = value; }
        }
        
        [MessageBodyMember]
        public bool BuyerCatalogCreated
        {
            get { return _buyerCatalogCreated; }
            set { _buyerCatalogCreated = value; }
        }
        
        [MessageBodyMember]
        public bool ProcurementContractsCreated
        {
            get { return _procurementContractsCreated; }
            set { _procurementContractsCreated = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BuyerCatalogIndexedSearchQueryResultSetDataContract> BuyerCatalogDetails
        {
            get { return _buyerCatalogDetails; }
            set { _buyerCatalogDetails = value; }
        }
        
        [MessageBodyMember]
        public bool AwardCreationTimeWindowExpired
        {
            get { return _awardCreationTimeWindowExpired; }
            set { _awardCreationTimeWindowExpired = value; }
        }
        
        /// <summary>
        /// It lacks MessageBodyMember, so it is not sent as a body part; it only satisfies
        /// IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }        
    }
}
