using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
{
    [MessageContract()]
    public partial class InitProcedureTypeSelectionEditModelResponseMessage : InitProcedureTypeSelectionEditModelResponseMessageGenerated
    {
    }
}
