/*
 * Response to preparing a phase for opening; neither this class nor its generated base adds body
 * members, so it carries only what the procedure-inbox response base defines.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="PreparePhaseToOpenResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PreparePhaseToOpenResponseMessage : Generated.PreparePhaseToOpenResponseMessageGenerated
    {
        public PreparePhaseToOpenResponseMessage()
        {
        }
    }
}
