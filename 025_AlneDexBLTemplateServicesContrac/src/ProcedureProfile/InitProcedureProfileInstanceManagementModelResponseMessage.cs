using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    [MessageContract()]
    public partial class InitProcedureProfileInstanceManagementModelResponseMessage : InitProcedureProfileInstanceManagementModelResponseMessageGenerated
    {
    }
}
