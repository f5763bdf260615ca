/*
 * Response message contract with no members of its own. It exposes only a public parameterless
 * constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;



namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class AddOpeningPhaseToRequestResponseMessage : AddOpeningPhaseToRequestResponseMessageGenerated
    {   
        public AddOpeningPhaseToRequestResponseMessage()
        { }
    }
}
