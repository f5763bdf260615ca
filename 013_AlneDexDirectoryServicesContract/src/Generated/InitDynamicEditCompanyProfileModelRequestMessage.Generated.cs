/*
 * Defines the request message contract for the InitDynamicEditCompanyProfileModel operation. It
 * has the same shape as the group edit request: a company code and a controller initialization
 * action name as message body members over the RequestMessageDataContract base. Callers construct
 * it with a request caller or a request message info, which go straight to the base constructor.
 * The protected parameterless constructor is used implicitly by the hand-written
 * InitDynamicEditCompanyProfileModelRequestMessage subclass. Members the contract does not know
 * are retained in ExtensionData through IExtensibleDataObject.
 */
using Fenlalio.CommonLibrary.Remote.Advanced.Properties.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
using AlneDex.CommonBusiness.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ControllerExtension;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.Querybuilder.Generated;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Shared;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Remote.Advanced.Tasks.Contracts.SOA.Generated;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    /// <summary>
    /// Cód.: LASN20230308094524.7
    /// 
    /// InitDynamicEditCompanyProfileModel method request data contract.
    /// </summary>
    [MessageContract()]
    public class InitDynamicEditCompanyProfileModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Cód.: LASN20230308094524.8
        /// 
        /// Company code field.
        /// </summary>
        private string _code;
        
        /// <summary>
        /// Cód.: LASN20230308094524.9
        /// 
        /// Controller initialization action name field.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized only excludes this field from runtime serialization. It is also not a body
        /// member, and the data contract serializer sets and reads it solely through the
        /// ExtensionData property.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Empty Request Message.
        /// </summary>
        protected InitDynamicEditCompanyProfileModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Request message with Request Caller information.
        /// </summary>
        public InitDynamicEditCompanyProfileModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Request message with a manually defined Request Message Info object.
        /// </summary>
        public InitDynamicEditCompanyProfileModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.10
        /// 
        /// Company code field.
        /// </summary>
        [MessageBodyMember()]
        public string Code
        {
            // The code is stored and returned without any check. An empty string, null or unknown
            // code reaches the body member unchanged, so rejecting it is left to the code that
            // handles the request.
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.11
        /// 
        /// Controller initialization action name field.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            // This value is stored verbatim, like Code. Setting it twice keeps only the last
            // value, and null is not replaced by any default.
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
        /// IExtensibleDataObject requires this property. Unrecognized incoming members land here
        /// and are written out again when the same object is serialized. Without the
        /// MessageBodyMember attribute it does not form a body part of its own.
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
