/*
 * Data contract for an existing payment item, with the same six members as the create contract:
 * name, description, optional serial number, decimal value, id and payment note payment summary
 * id. Serializable and DataContract are both applied. The DataContractSerializer uses only the
 * DataMember properties, while field-based formatters walk the private fields.
 * PaymentItemDataContract derives from it and names the contract PaymentItem in the same
 * namespace.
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
    public partial class PaymentItemDataContractGenerated : EntityDataContract, IExtensibleDataObject 
    {
        #region Data Members
        private string _name;

        private string _description;

        private string _serialNumber;

        /// <summary>
        /// decimal holds the amount exactly in base ten, so 19.99 stays 19.99 instead of picking up
        /// binary rounding error.
        /// </summary>
        private decimal _value;

        private long _id;

        private long _paymentNotePaymentSummaryId;
        #endregion Data Members

        #region Data Members Properties

        /// <summary>
        /// Every member except SerialNumber is IsRequired, so an incoming message missing any of
        /// them throws a SerializationException. With no Order set, members are written
        /// alphabetically: Description, Id, Name, PaymentNotePaymentSummaryId, SerialNumber, Value.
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
        /// Optional, so when the element is absent the property stays null and deserialization
        /// continues.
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

        /// <summary>
        /// A required long, so an absent element fails rather than reading as 0.
        /// </summary>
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
        #endregion Data Members Properties
        #region Extension Data
        /// <summary>
        /// The extension data field is excluded from the field-based formatting that Serializable
        /// turns on.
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
