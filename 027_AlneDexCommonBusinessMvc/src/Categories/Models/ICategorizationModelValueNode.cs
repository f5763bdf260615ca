/*
 * Declares a serializable value node wrapping an ICategorizationModel. Its only constructor
 * requires the wrapped model, so the class cannot be created without one.
 */
#region Using directives

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Rendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
#endregion

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{

    [Serializable]
    public class ICategorizationModelValueNode : MVCModelValueNodeBase<ICategorizationModel>
    {
        public ICategorizationModelValueNode(ICategorizationModel value)
            : base(value)
        {
        }
    }
}
