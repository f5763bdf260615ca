namespace AlneDex.Mvc.Community.Tendering.Models {
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDetailViewModel : ContractDetailViewModelGenerated {
        
        /// <summary>
        /// Both arguments are nullable and are handed to the base unchanged, so a caller may leave
        /// the action or the perspective unset.
        /// </summary>
        public ContractDetailViewModel(global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewInitActionEnum? initAction, global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDetailViewModelValueNode : ContractDetailViewModelValueNodeGenerated {

        /// <summary>
        /// Empty node for cases that build the node before a view model exists.
        /// </summary>
        public ContractDetailViewModelValueNode() {
        }

        /// <summary>
        /// Wraps the given view model, passing it to the base unchanged.
        /// </summary>
        public ContractDetailViewModelValueNode(global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDetailViewModelCollection : ContractDetailViewModelCollectionGenerated {

        /// <summary>
        /// Starts an empty collection of view models.
        /// </summary>
        public ContractDetailViewModelCollection() {
        }
    }
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDetailViewModelValueNodeCollectionValueNode : ContractDetailViewModelValueNodeCollectionValueNodeGenerated {

        /// <summary>
        /// Starts an empty collection of view model value nodes.
        /// </summary>
        public ContractDetailViewModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// Use this class to implement any other custom logic, besides validations.
    /// If writting validations, be sure to use <see cref="ScreenReferers"/> and <see cref="ActionReferers"/> 
    /// to only validate proper fields for the correct action and screens. This is usefull for identification of
    /// possible change in the data model (create an new model) and if fields have to be added on the database side.
    /// </summary>
    [System.Serializable()]
    public class ContractDetailViewModelValidator : ContractDetailViewModelValidatorGenerated {
        
        /// <summary>
        /// Adds no rules, so validation behaves exactly like the generated base.
        /// </summary>
        public ContractDetailViewModelValidator() {
        }
    }
}
