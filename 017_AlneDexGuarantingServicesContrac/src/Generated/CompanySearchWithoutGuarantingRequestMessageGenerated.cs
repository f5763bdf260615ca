namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Request message data contract for the CompanySearchWithoutGuarantingRequest operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class CompanySearchWithoutGuarantingRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set; how a null or empty name filters the search is decided by the service,
        /// not here.
        /// </summary>
        private string _companyName;
        
        /// <summary>
        /// Int, not nullable, so an omitted value reaches the service as 0 and cannot be told from
        /// an explicit 0.
        /// </summary>
        private int _startIdx;
        
        /// <summary>
        /// Paired with StartIdx to bound one page, e.g. 0 and 19 or 0 and 20; whether the end is
        /// inclusive is up to the service.
        /// </summary>
        private int _endIdx;
        
        /// <summary>
        /// Non-serialized here because extension data travels through IExtensibleDataObject, not as
        /// a field of its own.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Creates a new instance of the CompanySearchWithoutGuarantingRequestMessage
        /// </summary>
        protected CompanySearchWithoutGuarantingRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Creates a new instance of the CompanySearchWithoutGuarantingRequestMessage
        /// </summary>
        /// <param name="reqCaller">Request info</param>
        public CompanySearchWithoutGuarantingRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Creates a new instance of the CompanySearchWithoutGuarantingRequestMessage
        /// </summary>
        /// <param name="reqInfo">Request info</param>
        public CompanySearchWithoutGuarantingRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        /// <summary>
        /// CompanyName message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }

        /// <summary>
        /// StartIdx message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public int StartIdx
        {
            get
            {
                return this._startIdx;
            }
            // No range check: a negative value, or one above EndIdx, is passed on as given.
            set
            {
                this._startIdx = value;
            }
        }

        /// <summary>
        /// EndIdx message body member
        /// </summary>
        [MessageBodyMemberAttribute()]
        public int EndIdx
        {
            get
            {
                return this._endIdx;
            }
            // No range check against StartIdx; a span wider than the service allows is not
            // rejected here.
            set
            {
                this._endIdx = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData 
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
    }
}
