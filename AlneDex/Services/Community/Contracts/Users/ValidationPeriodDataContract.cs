// Stand-in for the product's own code: the periods a validation lasts of the community users service (no screen names a value), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public enum ValidationPeriodDataContract
    {
    }
}
