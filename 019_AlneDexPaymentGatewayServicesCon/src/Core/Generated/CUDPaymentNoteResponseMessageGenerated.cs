/*
 * Holds the body of the payment note create, update and delete response: a list of payment note
 * contracts for created entries and another for updated entries, with no list for deletions. The
 * properties are plain get and set, so each list is null until the service assigns it, and readers
 * must allow for null.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class CUDPaymentNoteResponseMessageGenerated: Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteDataContract> _createdEntities;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteDataContract> _updatedEntities;

        /// <summary>
        /// Excluded from formatter serialization; the value is only stored and returned through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Both lists share one contract type, so only the member name separates created entries
        /// from updated ones in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteDataContract> CreatedEntities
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
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteDataContract> UpdatedEntities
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

        public CUDPaymentNoteResponseMessageGenerated()
            : base()
        {
        }
        
    }
}
