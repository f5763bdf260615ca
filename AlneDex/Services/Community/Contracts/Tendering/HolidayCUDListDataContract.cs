// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.HolidayCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public holidays created, changed and deleted, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class HolidayCUDListDataContract : CUDListDataContract<HolidayCreateDataContract, HolidayUpdateDataContract>
    {
    }
}
