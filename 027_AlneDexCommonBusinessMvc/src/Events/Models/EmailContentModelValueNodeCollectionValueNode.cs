using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a AlneDex.CommonBusiness IEnumerable<AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentModel> collection node wrapper.
    /// This object enables easier management of data, change tracking and transformations on the specified object collection.
    /// </summary>
    [Serializable]
    public class EmailContentModelValueNodeCollectionValueNode : EmailContentModelValueNodeCollectionValueNodeGenerated
    {
    }
}
