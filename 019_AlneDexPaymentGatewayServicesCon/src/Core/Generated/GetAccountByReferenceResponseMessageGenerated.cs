/*
 * Response message whose single body part is the list of account contracts returned by the lookup
 * by reference. The list is a plain field behind get and set and stays null until the service
 * assigns it, so a caller should check for null as well as for an empty list.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetAccountByReferenceResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AccountDataContract> _queryResult;

        /// <summary>
        /// NonSerialized keeps the extension data out of formatter serialization; it is reached
        /// only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AccountDataContract> QueryResult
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

        public GetAccountByReferenceResponseMessageGenerated()
            : base()
        {
        }
    }
}
