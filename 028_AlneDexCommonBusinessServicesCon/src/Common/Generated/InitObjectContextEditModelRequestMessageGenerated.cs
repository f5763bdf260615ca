/*
 * Request that asks for the edit model of one meta object context, carrying the context id and a
 * controller init action name as message body parts. Callers build it through one of the two
 * public constructors, which hand the caller or the request info to the base request type, and the
 * setters then store the two values unchecked.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// A long, so an id that is never set goes out as 0 rather than null.
        /// </summary>
        private long _metaObjectContextId;
        
        private string _controllerInitActionName;
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived types, such as the non-generated subclass, can create it
        /// without a caller or request info.
        /// </summary>
        protected InitObjectContextEditModelRequestMessageGenerated()
        {
        }
        
        public InitObjectContextEditModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitObjectContextEditModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [MessageBodyMember()]
        public long MetaObjectContextId
        {
            get
            {
                return this._metaObjectContextId;
            }
            set
            {
                this._metaObjectContextId = value;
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
