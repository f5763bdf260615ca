// Stand-in for the product's own code: the criteria of the search of a company's members among the user references, as part 024's
// workflow views hold them for their select-owner dialogs (no part holds it).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class UserRefSearchMembersQueryParametersModel : Generated.UserRefSearchMembersQueryParametersModelGenerated
    {
    }
}
