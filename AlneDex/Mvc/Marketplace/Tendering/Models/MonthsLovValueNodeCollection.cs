// Stand-in for the product's own code: a node holding a list of MonthsLovValueNode (the months' list of values, as part 024's request
// attestation documents model holds it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;

    [Serializable]
    public class MonthsLovValueNodeCollection : ValueNodeCollectionBase<MonthsLovValueNode, MonthsLovDataContract>
    {
    }
}
