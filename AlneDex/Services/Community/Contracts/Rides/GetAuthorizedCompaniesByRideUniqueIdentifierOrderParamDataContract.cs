// Stand-in for the product's own contracts (no part ships them): the orders of the search of the companies authorized on a ride (no
// caller names a value, so it holds none; the criteria hold the order as nullable, and send none when none is given).
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract
    {
    }
}
