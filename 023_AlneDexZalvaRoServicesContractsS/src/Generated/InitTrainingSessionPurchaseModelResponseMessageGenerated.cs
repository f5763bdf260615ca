/*
 * Defines the body of the reply that prepares a training session purchase: the sessions available,
 * a nullable count of seats to buy, and a list of long values for seats per session. The
 * properties store values unchanged, so the service must fill them and the client must cope with
 * any of them being null.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Catalogs;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitTrainingSessionPurchaseModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.TrainingSessionDataContract> _availableTrainingSessions;
        /// <summary>
        /// Null means no count was sent, which is a different state from 0. Nothing checks for
        /// negative values.
        /// </summary>
        private System.Nullable<int> _seatsToPurchase;
        /// <summary>
        /// This list of long values is kept separately from AvailableTrainingSessions. Nothing here
        /// ensures it has one entry per session or follows the same order, so code pairing them by
        /// position must compare lengths first.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _seatsPerSession;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Catalogs.TrainingSessionDataContract> AvailableTrainingSessions
        {
            get
            {
                return this._availableTrainingSessions;
            }
            set
            {
                this._availableTrainingSessions = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SeatsToPurchase
        {
            get
            {
                return this._seatsToPurchase;
            }
            set
            {
                this._seatsToPurchase = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> SeatsPerSession
        {
            get
            {
                return this._seatsPerSession;
            }
            set
            {
                this._seatsPerSession = value;
            }
        }
        
        /// <summary>
        /// Extension store for IExtensibleDataObject. It is not a body element.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
