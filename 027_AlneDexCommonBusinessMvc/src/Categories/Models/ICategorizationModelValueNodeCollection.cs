/*
 * Declares a serializable collection of ICategorizationModelValueNode items wrapping
 * ICategorizationModel instances, with all behavior inherited from
 * MVCModelValueNodeCollectionBase.
 */
#region Using directives
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.InitializerStrategy;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    [Serializable]
    public class ICategorizationModelValueNodeCollection : MVCModelValueNodeCollectionBase<ICategorizationModelValueNode, ICategorizationModel>
    {
    }
}
