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
    public class InitFullTimelineModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Nullable, so an unset side is distinguishable from false; the service decides how to
        /// treat null.
        /// </summary>
        private System.Nullable<bool> _isBuyerSide;
        
        /// <summary>
        /// Name of the controller action that starts the screen, passed through as plain text.
        /// </summary>
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected to force construction with a caller identity.
        /// </summary>
        protected InitFullTimelineModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor that accepts the caller identity.
        /// </summary>
        public InitFullTimelineModelRequestMessageGenerated(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor. Accepts the request message headers info as a parameter, which allows
        /// a caller to assume another identity via the AlneDex Enterprise Service Bus.
        /// </summary>
        public InitFullTimelineModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
        
        /// <summary>
        /// The only key to the procedure; nothing here enforces that it is non-empty.
        /// </summary>
        [MessageBodyMember()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> IsBuyerSide
        {
            get
            {
                return this._isBuyerSide;
            }
            set
            {
                this._isBuyerSide = value;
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
        /// Keeps unknown members from newer contract versions across a round trip.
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
    /// Partner class for custom members kept apart from generated code.
    /// </summary>
    [MessageContract()]
    public class InitFullTimelineModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitFullTimelineModelRequestMessageGenerated
    {
        protected InitFullTimelineModelRequestMessage()
        {
        }
        public InitFullTimelineModelRequestMessage(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        public InitFullTimelineModelRequestMessage(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
    }
}
