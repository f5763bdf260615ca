using Fenlalio.CommonLibrary.Remote.Advanced.Properties.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ControllerExtension;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using Fenlalio.CommonLibrary.Querybuilder.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Shared;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    /// <summary>
    /// Cód.: LASN20230308094524.2
    /// 
    /// InitCompanyGroupEditModel method request data contract.
    /// </summary>
    [MessageContract()]
    public class InitCompanyGroupEditModelRequestMessage : InitCompanyGroupEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Empty Request Message.
        /// </summary>
        protected InitCompanyGroupEditModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Request message with Request Caller information.
        /// </summary>
        public InitCompanyGroupEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Request message with a manually defined Request Message Info object.
        /// </summary>
        public InitCompanyGroupEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
