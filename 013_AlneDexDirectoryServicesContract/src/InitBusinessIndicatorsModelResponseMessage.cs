using Fenlalio.CommonLibrary.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Remote.Advanced.Properties.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
using AlneDex.CommonBusiness.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ControllerExtension;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Shared;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles
{
    /// <summary>
    /// Cód.: LASN20230308094524.0
    /// 
    /// InitBusinessIndicatorsModel method response data contract.
    /// </summary>
    [MessageContract()]
    public class InitBusinessIndicatorsModelResponseMessage : InitBusinessIndicatorsModelResponseMessageGenerated
    {
    }
}
