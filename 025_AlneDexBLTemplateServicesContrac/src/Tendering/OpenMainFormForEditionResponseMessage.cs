/*
 * Response to opening the main form for edition: the generated base supplies the Division,
 * ErrorMessage and AddedAction members, and this public constructor adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpenMainFormForEditionResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenMainFormForEditionResponseMessage : Generated.OpenMainFormForEditionResponseMessageGenerated
    {
        public OpenMainFormForEditionResponseMessage()
        {
        }
    }
}
