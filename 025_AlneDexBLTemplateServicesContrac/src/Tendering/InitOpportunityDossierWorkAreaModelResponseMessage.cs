/*
 * Public response type that adds no members to the generated base; with only an implicit
 * parameterless constructor, it cannot be built through the base's other constructors.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Agregator;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitOpportunityDossierWorkAreaModelResponseMessage : InitOpportunityDossierWorkAreaModelResponseMessageGenerated
    {
    }
}
