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
    public class InitInvitationConfigurationEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// The only body member; it names the controller action that opens the edit screen.
        /// </summary>
        private string _controllerInitActionName;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected to force construction with a caller identity.
        /// </summary>
        protected InitInvitationConfigurationEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor that accepts the caller identity.
        /// </summary>
        public InitInvitationConfigurationEditModelRequestMessageGenerated(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor. Accepts the request message headers info as a parameter, which allows
        /// a caller to assume another identity via the AlneDex Enterprise Service Bus.
        /// </summary>
        public InitInvitationConfigurationEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Unwrapped body part; renaming it breaks existing clients.
        /// </summary>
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
        /// Keeps members from newer contract versions across a round trip.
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
    /// Partner class; add custom members here rather than in generated code.
    /// </summary>
    [MessageContract()]
    public class InitInvitationConfigurationEditModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitInvitationConfigurationEditModelRequestMessageGenerated
    {
        protected InitInvitationConfigurationEditModelRequestMessage()
        {
        }
        public InitInvitationConfigurationEditModelRequestMessage(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        public InitInvitationConfigurationEditModelRequestMessage(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
    }
}
