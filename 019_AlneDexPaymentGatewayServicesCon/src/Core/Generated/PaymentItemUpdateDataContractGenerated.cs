/*
 * Data contract for changing a payment item. It has the same six members as the create and plain
 * contracts plus a required int, VersionNumber. Both Serializable and DataContract are applied.
 * The DataContractSerializer writes only the DataMember properties, and field-based formatters use
 * the private fields. PaymentItemUpdateDataContract derives from it under the contract name
 * PaymentItemUpdate, and PaymentItemCUDListDataContract uses that type as its update element.
 */
namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated 
{
    using System;
    using System.Web.UI;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Code;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/paymentgateway/Core")]
    public partial class PaymentItemUpdateDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        #region Data Members
        private string _name;

        private string _description;

        private string _serialNumber;

        /// <summary>
        /// decimal keeps the amount exact in base ten, so values like 0.1 are not rounded in
        /// binary.
        /// </summary>
        private decimal _value;

        private long _id;

        private long _paymentNotePaymentSummaryId;

        private int _versionNumber;
        #endregion Data Members

        #region Data Members Properties

        /// <summary>
        /// IsRequired = true on every member except SerialNumber means a missing element throws a
        /// SerializationException. Without Order, members are written alphabetically: Description,
        /// Id, Name, PaymentNotePaymentSummaryId, SerialNumber, Value, VersionNumber.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }

        /// <summary>
        /// The only optional member: when the element is absent, SerialNumber stays null.
        /// </summary>
        [DataMemberAttribute(IsRequired = false)]
        public string SerialNumber
        {
            get
            {
                return this._serialNumber;
            }
            set
            {
                this._serialNumber = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public decimal Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [DataMemberAttribute(IsRequired = true)]
        public long PaymentNotePaymentSummaryId
        {
            get
            {
                return this._paymentNotePaymentSummaryId;
            }
            set
            {
                this._paymentNotePaymentSummaryId = value;
            }
        }

        /// <summary>
        /// The one member the create and plain contracts lack. Being a required int, an omitted
        /// element fails deserialization instead of reading as 0.
        /// </summary>
        [DataMemberAttribute(IsRequired = true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// NonSerializedAttribute leaves the extension data out of field-based formatting.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion Extension Data
    }
}
