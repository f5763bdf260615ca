/*
 * Response message for the active channels query, whose single body part is a list of channel
 * contracts that stays null until assigned. It uses the same list type as the channel lookup
 * response, so both calls return channels in the same shape.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetActiveChannelsResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelDataContract> _queryResult;

        /// <summary>
        /// Excluded from formatter serialization; the value is stored and returned only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<ChannelDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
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

        public GetActiveChannelsResponseMessageGenerated()
            : base()
        {
        }
    }
}
