using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /////////////////////////////////////////////////////////////////
    /// USAGE WARNING
    /// <br></br><br></br>This code is generated automatically, it is not advised to modify it.
    /// If you want to add custom methods to a generated class, you should do it in the nonGenerated partner class
    /// You do not need to change anything on this class specifically.    
    /// </summary>
    [MessageContract()]
    public class InitFolderFiltersModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This request has no body members of its own; everything it carries comes from
        /// RequestMessageDataContract.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so callers cannot build the request without stating an identity.
        /// </summary>
        protected InitFolderFiltersModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor that accepts the caller identity.
        /// </summary>
        public InitFolderFiltersModelRequestMessageGenerated(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor. Accepts the request message headers info as a parameter, which allows
        /// a caller to assume another identity via the AlneDex Enterprise Service Bus.
        /// </summary>
        public InitFolderFiltersModelRequestMessageGenerated(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
        
        /// <summary>
        /// Round-trips unknown members from newer contract versions.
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
    /// Partner class for custom members that must survive regeneration.
    /// </summary>
    [MessageContract()]
    public class InitFolderFiltersModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitFolderFiltersModelRequestMessageGenerated
    {
        protected InitFolderFiltersModelRequestMessage()
        {
        }
        public InitFolderFiltersModelRequestMessage(IRequestCaller reqCaller) 
            :
                base(reqCaller)
        {
        }
        public InitFolderFiltersModelRequestMessage(RequestMessageInfo reqInfo) 
            : base(reqInfo)
        {
        }
    }
}
