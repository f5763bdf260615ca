// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Events.CompanyResponsibleDataContract
// (no caller names a value).
namespace AlneDex.Services.Community.Contracts.Events
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum CompanyResponsibleDataContract
    {
    }
}
