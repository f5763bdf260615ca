/*
 * Declares a serializable concrete value node for a collection of categorization model value
 * nodes, adding only an empty constructor to its generated base class.
 */
#region Using directives

using System;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class CategorizationModelValueNodeCollectionValueNode : CategorizationModelValueNodeCollectionValueNodeGenerated
    {
        public CategorizationModelValueNodeCollectionValueNode()
        {
        }
    }
}
