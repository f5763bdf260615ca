// Stand-in for the product's own contracts (no part ships them): whose country's holidays a procedure step's date rules count,
// the procedure's country or the business operation's location's.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ExecuteSpecificDateRulesOverSpecificTargetDataContract
    {
        [EnumMember]
        ProcedureCountry,
        [EnumMember]
        OperationLocation
    }
}
