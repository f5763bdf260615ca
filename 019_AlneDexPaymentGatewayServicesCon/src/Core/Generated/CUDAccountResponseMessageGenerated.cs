/*
 * Holds the body of the account create, update and delete response: one list of account contracts
 * for created entries and one for updated entries, with no list for deletions. The properties are
 * plain get and set, so both lists stay null until the service assigns them, and a caller reading
 * them must allow for null.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class CUDAccountResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AccountDataContract> _createdEntities;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AccountDataContract> _updatedEntities;

        /// <summary>
        /// Excluded from formatter serialization; the value is only stored and returned through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Both lists carry the same contract type, so only the member name tells created entries
        /// from updated ones in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AccountDataContract> CreatedEntities
        {
            get
            {
                return this._createdEntities;
            }
            set
            {
                this._createdEntities = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AccountDataContract> UpdatedEntities
        {
            get
            {
                return this._updatedEntities;
            }
            set
            {
                this._updatedEntities = value;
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

        public CUDAccountResponseMessageGenerated()
            : base()
        {
        }
        
    }
}
