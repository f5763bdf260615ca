/*
 * Declares the abstract bases for the edit model's tree wrappers: a value node that holds one
 * ComparativeEvaluationEditModel, a NodeBase-derived collection of edit models, and a collection
 * value node typed over both the value node and the model. The same-named concrete classes without
 * the Generated suffix derive from these and add nothing, so the behaviour comes from the library
 * base classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Value nodes and collection value nodes

    [Serializable]
    public abstract class ComparativeEvaluationEditModelValueNodeGenerated : MVCModelValueNodeBase<ComparativeEvaluationEditModel>
    {
        public ComparativeEvaluationEditModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the model instance to MVCModelValueNodeBase as this node's value.
        /// </summary>
        public ComparativeEvaluationEditModelValueNodeGenerated(ComparativeEvaluationEditModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class ComparativeEvaluationEditModelCollectionGenerated : NodeBase<ComparativeEvaluationEditModel>
    {
        #region Construction and initialization

        protected ComparativeEvaluationEditModelCollectionGenerated()
            : base()
        {
        }

        #endregion
    }

    [Serializable]
    public abstract class ComparativeEvaluationEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ComparativeEvaluationEditModelValueNode, ComparativeEvaluationEditModel>
    {
        #region Construction and initialization

        protected ComparativeEvaluationEditModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }

        #endregion
    }
    #endregion
}
