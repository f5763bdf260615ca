// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System.Runtime.Serialization;

    /// <summary>The orders of the rides of a public operation (the opportunity budget edit asks for its waterfall field's).</summary>
    [DataContract]
    public enum GetRidesByPublicOperationCodeOrderParamDataContract
    {
        [EnumMember]
        WaterfallField
    }
}
