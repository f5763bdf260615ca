// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureAssessmentStateDataContract
// (the values the code names).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The base states of a procedure assessment.</summary>
    [DataContract]
    public enum ProcedureAssessmentStateDataContract
    {
        [EnumMember]
        Store
    }
}
