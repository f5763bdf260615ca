/*
 * Holds the body of a request to add a document to a procedure request, naming the procedure
 * request or an amendment of it by a unique identifier string. It mirrors the contract variant
 * field for field, with the amendment identifier and IsRequestAmendment in place of the
 * modification pair, but it still carries an IsProcurementContract flag. This type does not
 * enforce which identifier is filled in, nor does it keep the flags consistent with them. Each
 * property becomes a body part named after it, and the setters store values as given.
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
    public class AddOtherDocumentToRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private fields
        
        private string _procedureRequestUniqueIdentifier;
        /// <summary>
        /// Defaults to false. It is carried here as in the contract variant and has no link to the
        /// identifiers in this type.
        /// </summary>
        private bool _isProcurementContract;
        private string _amendmentUniqueIdentifier;
        private bool _deliverOnAward;
        /// <summary>
        /// Defaults to false and does not depend on whether the amendment identifier is null.
        /// </summary>
        private bool _isRequestAmendment;
        private string _documentDescription;
        /// <summary>
        /// Defaults to 0 and accepts any int.
        /// </summary>
        private int _orderNumber;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        #endregion
        
        /// <summary>
        /// Reachable only from derived types; outside code supplies a caller or request info.
        /// </summary>
        protected AddOtherDocumentToRequestRequestMessageGenerated()
        { }
        
        public AddOtherDocumentToRequestRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        { }
        
        public AddOtherDocumentToRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
        
        /// <summary>
        /// Without an explicit order, body parts are written alphabetically by name, so renaming a
        /// property changes both its wire name and its position.
        /// </summary>
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifier
        {
            get
            {
                return _procedureRequestUniqueIdentifier;
            }
            set
            {
                _procedureRequestUniqueIdentifier = value;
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
        public string AmendmentUniqueIdentifier
        {
            get
            {
                return _amendmentUniqueIdentifier;
            }
            set
            {
                _amendmentUniqueIdentifier = value;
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
        public bool IsRequestAmendment
        {
            get
            {
                return _isRequestAmendment;
            }
            set
            {
                _isRequestAmendment = value;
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
