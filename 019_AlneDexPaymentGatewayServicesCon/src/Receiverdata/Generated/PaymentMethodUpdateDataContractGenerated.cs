/*
 * Describes the update shape of a payment method: the same required scalars and optional bank
 * transfer, cash, MB and PayPal blocks as the create and read shapes, plus a required
 * VersionNumber that those shapes lack. Nested blocks are serialized as child elements and come
 * back as null when omitted. Members are written sorted by name, and unknown elements are kept in
 * ExtensionData for round trips.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PaymentMethodUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// [NonSerialized] keeps this out of binary field serialization, so extension data is lost
        /// on that path.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private long _paymentChannelId;
        private string _paymentMethodName;
        /// <summary>
        /// The nested blocks are the plain receiver contracts, not their Update variants, so they
        /// carry no VersionNumber of their own.
        /// </summary>
        private BankTransferReceiverDataDataContract _bankTransfer;
        private CashReceiverDataDataContract _cash;
        private MBReceiverDataDataContract _mB;
        private PayPalReveiverDataDataContract _payPal;
        private long _id;
        private long _accountAcceptedReceiverMethodsId;
        /// <summary>
        /// This field appears only in this update shape.
        /// </summary>
        private int _versionNumber;

        [DataMember(IsRequired = true)]
        public long PaymentChannelId
        {
            get { return _paymentChannelId; }
            set { _paymentChannelId = value; }
        }

        [DataMember(IsRequired = true)]
        public string PaymentMethodName
        {
            get { return _paymentMethodName; }
            set { _paymentMethodName = value; }
        }

        /// <summary>
        /// Optional: none, some or all of the four blocks may be sent.
        /// </summary>
        [DataMember(IsRequired = false)]
        public BankTransferReceiverDataDataContract BankTransfer
        {
            get { return _bankTransfer; }
            set { _bankTransfer = value; }
        }

        [DataMember(IsRequired = false)]
        public CashReceiverDataDataContract Cash
        {
            get { return _cash; }
            set { _cash = value; }
        }

        [DataMember(IsRequired = false)]
        public MBReceiverDataDataContract MB
        {
            get { return _mB; }
            set { _mB = value; }
        }

        [DataMember(IsRequired = false)]
        public PayPalReveiverDataDataContract PayPal
        {
            get { return _payPal; }
            set { _payPal = value; }
        }

        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = true)]
        public long AccountAcceptedReceiverMethodsId
        {
            get { return _accountAcceptedReceiverMethodsId; }
            set { _accountAcceptedReceiverMethodsId = value; }
        }

        [DataMember(IsRequired = true)]
        public int VersionNumber
        {
            get { return _versionNumber; }
            set { _versionNumber = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

    }
}
