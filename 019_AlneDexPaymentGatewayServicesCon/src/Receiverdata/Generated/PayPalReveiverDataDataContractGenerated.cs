/*
 * Carries the same three PayPal receiver fields as the create shape: account, id and an optional
 * PayPal payment method id. Any element the contract does not know is stored in ExtensionData and
 * emitted again on reserialization.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _account;
        private long _id;
        private Nullable<long> _paymentMethodPayPalId;

        /// <summary>
        /// Must be present when deserializing, or a SerializationException is thrown; an empty
        /// value is still accepted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }

        /// <summary>
        /// Required, so an absent element fails deserialization instead of yielding 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<long> PaymentMethodPayPalId
        {
            get { return _paymentMethodPayPalId; }
            set { _paymentMethodPayPalId = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

    }
}
