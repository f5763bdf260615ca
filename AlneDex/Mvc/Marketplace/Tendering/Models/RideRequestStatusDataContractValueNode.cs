// Stand-in for the product's own code: a value node holding the access state of a ride request (a row of the reply analyses holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Services.Community.Contracts.Rides;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class RideRequestStatusDataContractValueNode : EnumValueNodeBase<RideRequestStatusDataContract>
    {
    }
}
