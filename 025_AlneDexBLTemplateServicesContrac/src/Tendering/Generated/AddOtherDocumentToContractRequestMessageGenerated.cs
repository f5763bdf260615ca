/*
 * Holds the body of a request to add a document to a contract, naming either a procurement
 * contract or a contract modification by a unique identifier string. Two pairs of values sit side
 * by side: a procurement contract identifier with IsProcurementContract, and a modification
 * identifier with IsContractModification. This type does not enforce which identifier is filled
 * in, nor does it keep the flags consistent with them. Every property is a separate body part
 * named after it, and the setters store values unchecked. Construction goes through a caller or
 * request info handed to the base.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.Tendering;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class AddOtherDocumentToContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private string _procurementContractUniqueIdentifier;
        /// <summary>
        /// Defaults to false and does not depend on whether the procurement contract identifier is
        /// null.
        /// </summary>
        private bool _isProcurementContract;
        private string _contractModificationUniqueIdentifier;
        /// <summary>
        /// Defaults to false unless the sender sets it.
        /// </summary>
        private bool _deliverOnAward;
        private bool _isContractModification;
        private string _documentDescription;
        /// <summary>
        /// Defaults to 0 and accepts any int, including negative values.
        /// </summary>
        private int _orderNumber;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        /// <summary>
        /// Only derived types can call this; other code must pass a caller or request info.
        /// </summary>
        protected AddOtherDocumentToContractRequestMessageGenerated()
        { }
        
        public AddOtherDocumentToContractRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddOtherDocumentToContractRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        /// <summary>
        /// Body members without an explicit order are written alphabetically by name, so adding or
        /// renaming a property can change where each part appears.
        /// </summary>
        [MessageBodyMember]
        public string ProcurementContractUniqueIdentifier
        {
            get
            {
                return _procurementContractUniqueIdentifier;
            }
            set
            {
                _procurementContractUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public bool IsProcurementContract
        {
            get
            {
                return _isProcurementContract;
            }
            set
            {
                _isProcurementContract = value;
            }
        }
        
        [MessageBodyMember]
        public string ContractModificationUniqueIdentifier
        {
            get
            {
                return _contractModificationUniqueIdentifier;
            }
            set
            {
                _contractModificationUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public bool DeliverOnAward
        {
            get
            {
                return _deliverOnAward;
            }
            set
            {
                _deliverOnAward = value;
            }
        }
        
        [MessageBodyMember]
        public bool IsContractModification
        {
            get
            {
                return _isContractModification;
            }
            set
            {
                _isContractModification = value;
            }
        }
        
        [MessageBodyMember]
        public string DocumentDescription
        {
            get
            {
                return _documentDescription;
            }
            set
            {
                _documentDescription = value;
            }
        }
        
        [MessageBodyMember]
        public int OrderNumber
        {
            get
            {
                return _orderNumber;
            }
            set
            {
                _orderNumber = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
