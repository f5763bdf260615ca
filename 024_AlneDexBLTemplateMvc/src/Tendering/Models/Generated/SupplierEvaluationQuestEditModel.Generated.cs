/*
 * Declares three abstract bases for SupplierEvaluationQuestEditModel: a value node that can wrap
 * one model, a node-based collection of models, and a collection of those value nodes. The
 * concrete classes that derive from them in SupplierEvaluationQuestEditModel.Base.cs only forward
 * constructors, so any behaviour beyond construction comes from the library base types.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class SupplierEvaluationQuestEditModelValueNodeGenerated : MVCModelValueNodeBase<SupplierEvaluationQuestEditModel>
    {
        
        public SupplierEvaluationQuestEditModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Hands the model straight to the base node constructor; the parameterless overload lets a
        /// node be created before a model exists.
        /// </summary>
        public SupplierEvaluationQuestEditModelValueNodeGenerated(SupplierEvaluationQuestEditModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class SupplierEvaluationQuestEditModelCollectionGenerated : NodeBase<SupplierEvaluationQuestEditModel>
    {
        protected SupplierEvaluationQuestEditModelCollectionGenerated()
        {
        }
    }

    [Serializable]
    public abstract class SupplierEvaluationQuestEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SupplierEvaluationQuestEditModelValueNode, SupplierEvaluationQuestEditModel>
    {
        protected SupplierEvaluationQuestEditModelValueNodeCollectionValueNodeGenerated()
        {
        }
    }
}
