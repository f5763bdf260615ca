/*
 * Defines the request message contract for the InitCompanySearchViewModel operation, whose only
 * body member is the controller initialization action name. A request is built through one of the
 * public constructors, which pass a request caller or a request message info to the
 * RequestMessageDataContract base. The protected parameterless constructor is chained to
 * implicitly by the hand-written InitCompanySearchViewModelRequestMessage subclass. Unknown
 * incoming members are preserved in ExtensionData via IExtensibleDataObject.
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
    /// Cód.: LASN20230308094524.39
    /// 
    /// InitCompanySearchViewModel method request data contract.
    /// </summary>
    [MessageContract()]
    public class InitCompanySearchViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Cód.: LASN20230308094524.40
        /// 
        /// Controller initialization action name field.
        /// </summary>
        private string _controllerInitActionName;
        
        /// <summary>
        /// NonSerialized affects only runtime serialization of the class. The message contract
        /// ignores this field directly, and the data contract serializer reaches it only through
        /// ExtensionData.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Empty Request Message.
        /// </summary>
        protected InitCompanySearchViewModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Request message with Request Caller information.
        /// </summary>
        public InitCompanySearchViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Request message with a manually defined Request Message Info object.
        /// </summary>
        public InitCompanySearchViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.41
        /// 
        /// Controller initialization action name field.
        /// </summary>
        [MessageBodyMember()]
        public string ControllerInitActionName
        {
            // The property does no checking. Null, empty or untrimmed names pass straight into the
            // body member.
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
        /// This property carries no MessageBodyMember attribute, so it is not sent as a separate
        /// body part. It exists to satisfy IExtensibleDataObject, which lets unrecognized data
        /// survive a read followed by a write.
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
