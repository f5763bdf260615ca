/*
 * Defines the request message contract for the InitCompanyGroupEditModel operation, carrying a
 * company code and a controller initialization action name as message body members on top of the
 * RequestMessageDataContract base. A request is built through one of the two public constructors,
 * which hand either a request caller or a request message info to the base. The protected
 * parameterless constructor is reached implicitly from the protected constructor of the
 * hand-written InitCompanyGroupEditModelRequestMessage subclass. Incoming members this contract
 * does not recognize are kept in ExtensionData through IExtensibleDataObject.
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
    /// Cód.: LASN20230308094524.2
    /// 
    /// InitCompanyGroupEditModel method request data contract.
    /// </summary>
    [MessageContract()]
    public class InitCompanyGroupEditModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Cód.: LASN20230308094524.3
        /// 
        /// Company code field.
        /// </summary>
        private string _code;
        
        /// <summary>
        /// Cód.: LASN20230308094524.4
        /// 
        /// Controller initialization action name field.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized only makes runtime serialization of the class skip this field. It is not a
        /// message body member either. The data contract serializer reads and fills it only through
        /// the ExtensionData property.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Empty Request Message.
        /// </summary>
        protected InitCompanyGroupEditModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Request message with Request Caller information.
        /// </summary>
        public InitCompanyGroupEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Request message with a manually defined Request Message Info object.
        /// </summary>
        public InitCompanyGroupEditModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.5
        /// 
        /// Company code field.
        /// </summary>
        [MessageBodyMember()]
        public string Code
        {
            // There is no validation or normalization here. Whatever the caller assigns, including
            // null or an empty string, is what gets written as the Code body member.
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
        /// Cód.: LASN20230308094524.6
        /// 
        /// Controller initialization action name field.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            // Like Code, the action name is stored exactly as given. A null assignment stays null
            // in the body member, with nothing substituted.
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
        /// IExtensibleDataObject requires this property. It holds members the receiving side did
        /// not recognize, so they are written back out if this same object is serialized again. It
        /// has no MessageBodyMember attribute, so it is not a body part of its own.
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
