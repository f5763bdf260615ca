/*
 * Response to opening a phase: it adds nothing to the generated base, which returns the
 * OpenedPhase view on top of the procedure-inbox response base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpenPhaseResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenPhaseResponseMessage : Generated.OpenPhaseResponseMessageGenerated
    {
        public OpenPhaseResponseMessage()
        {
        }
    }
}
