/*
 * Holds the fields of a PayPal receiver record: a required account string, a required id and an
 * optional PayPal payment method id, in the Receiverdata contract namespace. With no Order set,
 * the members are written in name order: Account, Id, PaymentMethodPayPalId.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Unknown elements are kept here for data-contract round trips; binary field serialization
        /// skips this field.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _account;
        private long _id;
        private Nullable<long> _paymentMethodPayPalId;

        [DataMember(IsRequired = true)]
        public string Account
        {
            get { return _account; }
            set { _account = value; }
        }

        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional: when the element is omitted the value stays null.
        /// </summary>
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
