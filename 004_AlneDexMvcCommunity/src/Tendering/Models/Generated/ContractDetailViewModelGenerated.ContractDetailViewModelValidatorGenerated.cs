/*
 * Holds the generated abstract bases for ContractDetailViewModel's validator, its single value
 * node and its two collection types. The concrete classes of the same names without the Generated
 * suffix derive from these and add no members. The bases hold no fields or logic of their own
 * beyond passing a wrapped model to the value-node base, and a validator that accepts every node.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    
    
    /// <summary>
    /// ContractDetailViewModelValidatorGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDetailViewModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
        /// <summary>
        /// Runs no checks and returns true, so every ContractDetailViewModel passes here;
        /// ContractDetailViewModelValidator adds no rules on top.
        /// </summary>
        protected override bool OnValidate(global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel node) {
            bool isValid = true;
            return isValid;
        }
    }
    
    /// <summary>
    /// ContractDetailViewModelValueNodeGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDetailViewModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {

        public ContractDetailViewModelValueNodeGenerated() {
        }

        /// <summary>
        /// Passes the wrapped view model to the library base; the parameterless constructor leaves
        /// the node without one.
        /// </summary>
        public ContractDetailViewModelValueNodeGenerated(global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// ContractDetailViewModelCollectionGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDetailViewModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        

    }
    
    /// <summary>
    /// ContractDetailViewModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [System.Serializable()]
    public abstract class ContractDetailViewModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractDetailViewModelValueNode, global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {
        
    }
}
#pragma warning restore 1591
