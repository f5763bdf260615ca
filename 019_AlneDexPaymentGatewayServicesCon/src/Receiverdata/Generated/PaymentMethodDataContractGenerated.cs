/*
 * Holds the read shape of a payment method: required channel id, name, id and accepted receiver
 * methods id, plus optional bank transfer, cash, MB and PayPal receiver blocks nested as child
 * elements. An omitted block comes back as null, while an omitted required member makes
 * deserialization throw. Members are written sorted by name, and unknown elements are kept in
 * ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PaymentMethodDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Excluded from [Serializable] field serialization; only the data contract serializer
        /// carries this data.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private long _paymentChannelId;
        private string _paymentMethodName;
        /// <summary>
        /// The nested blocks reuse the same receiver contract types as the create and update
        /// shapes.
        /// </summary>
        private BankTransferReceiverDataDataContract _bankTransfer;
        private CashReceiverDataDataContract _cash;
        private MBReceiverDataDataContract _mB;
        private PayPalReveiverDataDataContract _payPal;
        private long _id;
        private long _accountAcceptedReceiverMethodsId;

        [DataMember(IsRequired = true)]
        public long PaymentChannelId
        {
            get { return _paymentChannelId; }
            set { _paymentChannelId = value; }
        }

        /// <summary>
        /// Required means only that the element must be present; an empty or nil name still
        /// deserializes.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string PaymentMethodName
        {
            get { return _paymentMethodName; }
            set { _paymentMethodName = value; }
        }

        /// <summary>
        /// Optional: any number of the four blocks may be present, from none to all; this class
        /// does not check that exactly one is set.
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

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

    }
}
