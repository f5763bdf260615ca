using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /////////////////////////////////////////////////////////////////
    /// USAGE WARNING
    /// <br></br><br></br>This code is generated automatically, it is not advised to modify it.
    /// If you want to add custom methods to a generated class, you should do it in the nonGenerated partner class
    /// You do not need to change anything on this class specifically.    
    /// </summary>
    [MessageContract()]
    public class InitIdentifiersSummaryWidgetModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Identifies the document whose identifiers are summarised; it is sent unchecked.
        /// </summary>
        private string _documentUniqueIdentifier;
        
        /// <summary>
        /// Null is a third state beside true and false; the reply echoes this flag back in its own
        /// ContractNoticeView.
        /// </summary>
        private System.Nullable<bool> _contractNoticeView;
        
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so requests are always built with an identity.
        /// </summary>
        protected InitIdentifiersSummaryWidgetModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor that accepts the caller identity.
        /// </summary>
        public InitIdentifiersSummaryWidgetModelRequestMessageGenerated(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor. Accepts the request message headers info as a parameter, which allows
        /// a caller to assume another identity via the AlneDex Enterprise Service Bus.
        /// </summary>
        public InitIdentifiersSummaryWidgetModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public string DocumentUniqueIdentifier
        {
            get
            {
                return this._documentUniqueIdentifier;
            }
            set
            {
                this._documentUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> ContractNoticeView
        {
            get
            {
                return this._contractNoticeView;
            }
            set
            {
                this._contractNoticeView = value;
            }
        }
        
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// Holds members from newer contract versions so they are not lost.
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

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Partner class where custom additions belong.
    /// </summary>
    [MessageContract()]
    public class InitIdentifiersSummaryWidgetModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitIdentifiersSummaryWidgetModelRequestMessageGenerated
    {
        protected InitIdentifiersSummaryWidgetModelRequestMessage()
        {
        }
        public InitIdentifiersSummaryWidgetModelRequestMessage(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        public InitIdentifiersSummaryWidgetModelRequestMessage(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
    }
}
