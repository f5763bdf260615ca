/*
 * Holds the serializable fields of an MB receiver record: user name, password, id and an optional
 * MB payment method id, all in the Receiverdata contract namespace. With no Order set, the data
 * contract serializer writes the members sorted by name: Id, Password, PaymentMethodMBId,
 * UserName.
 */
using System;
using System.Runtime.Serialization;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata.Generated
{
    [Serializable()]
    [DataContract(Namespace = "http://www.alnedex.pt/paymentgateway/Receiverdata")]
    public class MBReceiverDataCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Kept out of [Serializable] field serialization, so unknown elements survive a
        /// data-contract round trip but not a binary one.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        private string _userName;
        private string _password;
        private long _id;
        private Nullable<long> _paymentMethodMBId;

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
        /// Optional: if the element is absent, the value stays null.
        /// </summary>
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
