/*
 * Holds the abstract bases behind the comparative analysis edit model tree types: a validator, a
 * value node wrapping one model, a node type used for the collection, and a collection of value
 * nodes. The concrete classes with the same names minus the Generated suffix derive from these and
 * add their own members.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated {
    using System;
    
    
    #region ComparativeAnalysisEditModel Validator
    [Serializable]
    public abstract class ComparativeAnalysisEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> {

        /// <summary>
        /// Every node passes, because result starts as true and nothing changes it before it is
        /// returned.
        /// </summary>
        protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel node) {
            bool result = true;
            return result;
        }
    }
    #endregion

    #region ComparativeAnalysisEditModel
    [Serializable]
    public abstract class ComparativeAnalysisEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> {

        public ComparativeAnalysisEditModelValueNodeGenerated() {
        }

        /// <summary>
        /// Hands the model to the library's base node.
        /// </summary>
        public ComparativeAnalysisEditModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel value) : base(value) {
        }
    }

    [Serializable]
    public abstract class ComparativeAnalysisEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> {
    }

    [Serializable]
    public abstract class ComparativeAnalysisEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> {
    }
    #endregion

}
