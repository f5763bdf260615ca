/*
 * Carries the same four MB receiver fields as the create shape: user name, password, id and an
 * optional MB payment method id. Required members must be present in incoming XML, and unknown
 * elements are kept in ExtensionData and written back when the object is reserialized.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _userName;
        private string _password;
        private long _id;
        private Nullable<long> _paymentMethodMBId;

        /// <summary>
        /// Required checks only that the element is present; without it deserialization throws a
        /// SerializationException, while an empty or nil value still passes.
        /// </summary>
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

        /// <summary>
        /// A missing Id element is rejected rather than read as 0.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DataMember(IsRequired = false)]
        public Nullable<long> PaymentMethodMBId
        {
            get { return _paymentMethodMBId; }
            set { _paymentMethodMBId = value; }
        }

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

    }
}
