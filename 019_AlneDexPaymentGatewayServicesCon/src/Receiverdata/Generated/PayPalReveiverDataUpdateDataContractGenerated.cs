/*
 * Holds the PayPal receiver fields plus a required VersionNumber, which the create and read shapes
 * do not have. With no Order set, the serialized order is Account, Id, PaymentMethodPayPalId,
 * VersionNumber. Unknown elements are kept in ExtensionData so they can be written back.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class PayPalReveiverDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Skipped by [Serializable] field serialization; extension data travels only through the
        /// data contract serializer.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _account;
        private long _id;
        private Nullable<long> _paymentMethodPayPalId;
        /// <summary>
        /// Only this update shape carries a version number.
        /// </summary>
        private int _versionNumber;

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
        /// Optional: absent means null.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> PaymentMethodPayPalId
        {
            get { return _paymentMethodPayPalId; }
            set { _paymentMethodPayPalId = value; }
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
