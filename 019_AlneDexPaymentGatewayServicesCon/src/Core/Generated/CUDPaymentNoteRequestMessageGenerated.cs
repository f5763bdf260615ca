/*
 * Holds the body of the payment note create, update and delete request as three separate lists:
 * create contracts, update contracts and long values for deletion. The constructors only forward
 * to the request base class, and the properties only store and return their fields, so the message
 * itself performs no checks. Any list left unset stays null, and the receiver has to treat a null
 * list and an empty one as distinct cases unless it checks for both.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class CUDPaymentNoteRequestMessageGenerated: Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteCreateDataContract> _entitiesToCreate;

        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteUpdateDataContract> _entitiesToUpdate;

        /// <summary>
        /// Deletions are bare long values instead of contracts, so the receiver gets no other data
        /// about each entry to delete.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _entitiesToDelete;
        
        /// <summary>
        /// NonSerialized keeps this field out of runtime formatter serialization; it is reached
        /// only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected CUDPaymentNoteRequestMessageGenerated()
            : base()
        {
        }

        public CUDPaymentNoteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CUDPaymentNoteRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        /// Each of the three lists is its own body part; with no Order set, WCF writes them in
        /// alphabetical order of their names.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteCreateDataContract> EntitiesToCreate
        {
            get
            {
                return this._entitiesToCreate;
            }
            set
            {
                this._entitiesToCreate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentNoteUpdateDataContract> EntitiesToUpdate
        {
            get
            {
                return this._entitiesToUpdate;
            }
            set
            {
                this._entitiesToUpdate = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64> EntitiesToDelete
        {
            get
            {
                return this._entitiesToDelete;
            }
            set
            {
                this._entitiesToDelete = value;
            }
        }
        
        /// <summary>
        /// It has no body member attribute, so it is not part of the message body.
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
