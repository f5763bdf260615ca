// The part's own code that no file holds: the list of the Tendering area's CALVALIO object models (a company's main categories).
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class CalvalioObjectModelValueNodeCollectionValueNode : MVCEntityModelValueNodeCollectionBase<CalvalioObjectModelValueNode, CalvalioObjectModel>
    {
    }
}
