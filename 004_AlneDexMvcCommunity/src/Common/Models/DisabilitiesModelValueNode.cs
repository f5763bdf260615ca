/*
 * Wraps one DisabilitiesModel as a value node in the tree model. Both constructors only forward to
 * the generated base: one takes no model, and one takes the model to hold.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class DisabilitiesModelValueNode : DisabilitiesModelValueNodeGenerated
    {
        public DisabilitiesModelValueNode()
            : base()
        {
        }
        public DisabilitiesModelValueNode(DisabilitiesModel value)
            : base(value)
        {
        }
    }
}
