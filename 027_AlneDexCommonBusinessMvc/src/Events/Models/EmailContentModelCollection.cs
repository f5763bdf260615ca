using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    /// <summary>
    /// Represents a AlneDex.CommonBusiness IEnumerable collection.
    /// This object enables easier management of data, change tracking and transformations on the specified object collection.
    /// </summary>
    [Serializable]
    public class EmailContentModelCollection : EmailContentModelCollectionGenerated
    {
    }
}
