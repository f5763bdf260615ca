/*
 * Serializable read-form contract for one user's payment data, with the same nine members as the
 * create form. The adapter takes the derived UserPaymentDataDataContract as its source and copies
 * each property into a create or update form, so this type is where those forms get their values.
 * Each property only gets and sets its field with no checks. Unknown incoming elements are kept in
 * ExtensionData so that a read-modify-write round trip does not drop them.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Types;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.PaymentGateway.Services.Contracts.Core;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated
{
    /// <summary>
    /// Domain Object UserPaymentData Data Contract
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/paymentgateway/Userdata")]
    public class UserPaymentDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// The data contract serializer writes only the DataMember properties. With no Order set,
		/// base-class members come first and the rest follow alphabetically.
		/// </summary>
		private string _user;
		private long _paymentChannelId;
		private CreditCardUserDataDataContract _creditCards;
		private PayPalUserDataDataContract _payPal;
		private MBUserDataDataContract _mB;
		private BankTransferUserDataDataContract _bankTransfer;
		private long _id;
		private System.Nullable<long> _accountUsedPaymentMethodsId;
		private System.Nullable<long> _paymentNoteUsedPaymentMethodsId;
		/// <summary>
		/// Binary serialization skips this field, so unknown members received earlier do not
		/// survive a binary copy.
		/// </summary>
		[System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string User
        {
            get { return this._user; }
            set { this._user = value; }
        }
        
        /// <summary>
        /// This is a value type, so an unset PaymentChannelId is 0 and is still sent. IsRequired
        /// therefore cannot catch a forgotten value on the sending side.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long PaymentChannelId
        {
            get { return this._paymentChannelId; }
            set { this._paymentChannelId = value; }
        }
        
        /// <summary>
        /// These blocks are optional: an absent element leaves null. The adapter copies them into
        /// create and update forms as they are.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public CreditCardUserDataDataContract CreditCards
        {
            get { return this._creditCards; }
            set { this._creditCards = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public PayPalUserDataDataContract PayPal
        {
            get { return this._payPal; }
            set { this._payPal = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public MBUserDataDataContract MB
        {
            get { return this._mB; }
            set { this._mB = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public BankTransferUserDataDataContract BankTransfer
        {
            get { return this._bankTransfer; }
            set { this._bankTransfer = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        
        /// <summary>
        /// A null link id means no link, which is different from an id of 0. The adapter copies
        /// null unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> AccountUsedPaymentMethodsId
        {
            get { return this._accountUsedPaymentMethodsId; }
            set { this._accountUsedPaymentMethodsId = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> PaymentNoteUsedPaymentMethodsId
        {
            get { return this._paymentNoteUsedPaymentMethodsId; }
            set { this._paymentNoteUsedPaymentMethodsId = value; }
        }
        
        /// <summary>
        /// This property is not a data member. The serializer uses it through IExtensibleDataObject
        /// to hold elements this contract does not declare.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
