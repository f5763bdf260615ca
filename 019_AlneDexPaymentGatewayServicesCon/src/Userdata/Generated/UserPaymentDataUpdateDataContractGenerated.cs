/*
 * Serializable update contract for one user's payment data. It has the same members as the read
 * and create forms plus a required VersionNumber. The adapter's update overload fills every
 * property, including VersionNumber, from a read-form instance. The properties only get and set
 * their fields, so any consistency between the user, the channel and the blocks must be kept by
 * the code that fills them. ExtensionData keeps elements this contract does not declare across a
 * round trip.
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
    /// Domain Object UserPaymentData Update Data Contract
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example/paymentgateway/Userdata")]
    public class UserPaymentDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
		/// <summary>
		/// Only the DataMember properties go on the wire, base-class members first and then the
		/// rest alphabetically. VersionNumber is therefore written last among these.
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
		/// The adapter fills this from the source's VersionNumber. An instance built by hand keeps
		/// 0 unless it is set.
		/// </summary>
		private int _versionNumber;
		/// <summary>
		/// Binary serialization skips this field. Only the data contract serializer fills it,
		/// through ExtensionData.
		/// </summary>
		[System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string User
        {
            get { return this._user; }
            set { this._user = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long PaymentChannelId
        {
            get { return this._paymentChannelId; }
            set { this._paymentChannelId = value; }
        }
        
        /// <summary>
        /// These optional blocks stay null when absent, and more than one may be set.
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
        
        /// <summary>
        /// Id is required, but as a long it defaults to 0. A missing value is caught only when a
        /// received message lacks the element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        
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
        /// VersionNumber is required, so an update message without this element fails to
        /// deserialize.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get { return this._versionNumber; }
            set { this._versionNumber = value; }
        }
        
        /// <summary>
        /// The serializer stores undeclared elements here through IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
