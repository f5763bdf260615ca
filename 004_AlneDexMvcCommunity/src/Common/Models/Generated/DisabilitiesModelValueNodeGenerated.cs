/*
 * Abstract value node holding one DisabilitiesModel. Its two constructors, one without a model and
 * one taking the model, only forward to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class DisabilitiesModelValueNodeGenerated : MVCEntityModelValueNodeBase<DisabilitiesModel>
    {
        public DisabilitiesModelValueNodeGenerated()
            : base()
        {
        }
        public DisabilitiesModelValueNodeGenerated(DisabilitiesModel value)
            : base(value)
        {
        }
    }
}
