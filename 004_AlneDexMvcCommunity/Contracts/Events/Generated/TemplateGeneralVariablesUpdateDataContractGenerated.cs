// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.Generated.TemplateGeneralVariablesUpdateDataContractGenerated;
// the members its callers read are those of the variable itself (TemplateGeneralVariablesDataContractGenerated).
namespace AlneDex.Services.Community.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class TemplateGeneralVariablesUpdateDataContractGenerated : TemplateGeneralVariablesDataContractGenerated
    {
    }
}
