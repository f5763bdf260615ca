#region using <directives>

using System;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    /// <summary>
    /// Represents a collection of primitive value nodes whose value is an enumeration of type LoadCategoriesAsyncStateDataContract.
    /// </summary>
    [Serializable]
    public class LoadCategoriesAsyncStateValueNodeCollection : PrimitiveValueNodeCollectionBase<LoadCategoriesAsyncStateValueNode, LoadCategoriesAsyncStateDataContract?>
    {        
        #region | Constructors |

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadCategoriesAsyncStateValueNodeCollection" /> class.
        /// </summary>
        public LoadCategoriesAsyncStateValueNodeCollection()
        { }

        #endregion | Constructors |
    }
}
