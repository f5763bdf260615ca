/*
 * Holds the MB receiver fields plus a required VersionNumber, which is the one member that neither
 * the create nor the read shape has. With no Order set, the members are written in name order: Id,
 * Password, PaymentMethodMBId, UserName, VersionNumber. Unknown incoming elements are kept in
 * ExtensionData for round trips.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Not written by [Serializable] field serialization; only the data contract serializer
        /// carries extension data.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _userName;
        private string _password;
        private long _id;
        private Nullable<long> _paymentMethodMBId;
        /// <summary>
        /// This field appears only in this update shape.
        /// </summary>
        private int _versionNumber;

        [DataMember(IsRequired = true)]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        [DataMember(IsRequired = true)]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Optional: an absent element leaves this null, while the required members must all
        /// appear.
        /// </summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> PaymentMethodMBId
        {
            get { return _paymentMethodMBId; }
            set { _paymentMethodMBId = value; }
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
