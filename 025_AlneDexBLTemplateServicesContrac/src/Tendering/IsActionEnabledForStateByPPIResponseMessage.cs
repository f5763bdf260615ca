/*
 * Exposes the generated reply under its final name with no added members, so the body stays that
 * single IsEnabled flag.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class IsActionEnabledForStateByPPIResponseMessage : IsActionEnabledForStateByPPIResponseMessageGenerated
                                                                       {


    }
}
