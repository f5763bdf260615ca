/*
 * Abstract value node for one ObjectContextEditModel. The parameterless constructor passes nothing
 * to MVCModelValueNodeBase, while the other hands the given model to its constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.CommonBusiness.Mvc.Common.Models.Generated
{
    [Serializable]
    public abstract class ObjectContextEditModelValueNodeGenerated : MVCModelValueNodeBase<ObjectContextEditModel>
    {
        #region Constructor

        public ObjectContextEditModelValueNodeGenerated()
        {

        }

        public ObjectContextEditModelValueNodeGenerated(ObjectContextEditModel value)
            : base(value)
        {
        }

        #endregion
    }
}
