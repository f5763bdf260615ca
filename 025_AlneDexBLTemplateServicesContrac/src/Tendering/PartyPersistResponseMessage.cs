/*
 * Response to persisting a party, returning the stored party as CreatedParty from the generated
 * base; this class adds no members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="PartyPersistResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class PartyPersistResponseMessage : Generated.PartyPersistResponseMessageGenerated
    {
        public PartyPersistResponseMessage()
        {
        }
    }
}
