// Stand-in for the product's own contracts (no part ships them): the orders of the search of the companies authorized on a ride (no
// caller names a value).
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract
    {
        [EnumMember]
        NONE
    }
}
