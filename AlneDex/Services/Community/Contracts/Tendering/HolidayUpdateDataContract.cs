// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.HolidayUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A public holiday to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class HolidayUpdateDataContract : HolidayDataContract
    {
    }
}
