namespace AlneDex.Mvc.Community.Tendering.Models {
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDocumentRoleModel : ContractDocumentRoleModelGenerated {

        /// <summary>
        /// All child nodes and the validator come from the base constructor, so this instance is
        /// fully populated as soon as it is built.
        /// </summary>
        public ContractDocumentRoleModel() {
        }
    }
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDocumentRoleModelValueNode : ContractDocumentRoleModelValueNodeGenerated {

        public ContractDocumentRoleModelValueNode() {
        }

        /// <summary>
        /// Wraps an existing role model as the node's value, passing it to the base unchanged.
        /// </summary>
        public ContractDocumentRoleModelValueNode(global::AlneDex.Mvc.Community.Tendering.Models.ContractDocumentRoleModel value) : 
                base(value) {
        }
    }
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDocumentRoleModelCollection : ContractDocumentRoleModelCollectionGenerated {

        /// <summary>
        /// Starts an empty collection of role models.
        /// </summary>
        public ContractDocumentRoleModelCollection() {
        }
    }
    
    /// <summary>
    /// Use this class to implement any custom logic, since the base class will be recreated.
    /// </summary> 
    [System.Serializable()]
    public class ContractDocumentRoleModelValueNodeCollectionValueNode : ContractDocumentRoleModelValueNodeCollectionValueNodeGenerated {

        /// <summary>
        /// Starts an empty collection of role model value nodes.
        /// </summary>
        public ContractDocumentRoleModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// Use this class to implement any other custom logic, besides validations.
    /// If writting validations, be sure to use <see cref="ScreenReferers"/> and <see cref="ActionReferers"/> 
    /// to only validate proper fields for the correct action and screens. This is usefull for identification of
    /// possible change in the data model (create an new model) and if fields have to be added on the database side.
    /// </summary>
    [System.Serializable()]
    public class ContractDocumentRoleModelValidator : ContractDocumentRoleModelValidatorGenerated {
        
        /// <summary>
        /// Adds no rules, so validation behaves exactly like the generated base.
        /// </summary>
        public ContractDocumentRoleModelValidator() {
        }
    }
}
