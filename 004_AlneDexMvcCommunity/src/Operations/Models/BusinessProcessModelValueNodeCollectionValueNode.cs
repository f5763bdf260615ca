using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// An ordered list of BusinessProcessValueNode.
    /// </summary>
    [Serializable]
    public class BusinessProcessModelValueNodeCollectionValueNode : BusinessProcessModelValueNodeCollectionValueNodeGenerated
    {
    }
}
