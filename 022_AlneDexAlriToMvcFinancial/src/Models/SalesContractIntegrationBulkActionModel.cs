/*
 * Concrete serializable counterparts of the generated bulk-action model types: the model, its
 * value node, its collection, its collection value node and its validator. Each one inherits all
 * of its behaviour and adds none of its own. The model's constructor only forwards its two
 * nullable start values to the generated base.
 */
namespace AlneDex.AlriTo.Mvc.Financial.Models
{
    using System;
    using AlneDex.AlriTo.Mvc.Financial.Models.Generated;
    
    [Serializable]
    public class SalesContractIntegrationBulkActionModel : SalesContractIntegrationBulkActionModelGenerated
    {
        /// <summary>
        /// Passing null for either argument leaves the generated defaults in force. The init action
        /// becomes Integrate on first read, and the perspective reads as Default.
        /// </summary>
        public SalesContractIntegrationBulkActionModel(SalesContractIntegrationBulkActionInitActionEnum? initAction, SalesContractIntegrationBulkActionPerspectiveEnum? initPerspective) : 
                base(initAction, initPerspective)
        {
        }
    }
    
    [Serializable]
    public class SalesContractIntegrationBulkActionModelValueNode : SalesContractIntegrationBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Both constructors only forward to the generated base. The second wraps an existing
        /// model.
        /// </summary>
        public SalesContractIntegrationBulkActionModelValueNode()
        {
        }
        
        public SalesContractIntegrationBulkActionModelValueNode(SalesContractIntegrationBulkActionModel value) : 
                base(value)
        {
        }
    }
    
    [Serializable]
    public class SalesContractIntegrationBulkActionModelCollection : SalesContractIntegrationBulkActionModelCollectionGenerated
    {
    }
    
    [Serializable()]
    public class SalesContractIntegrationBulkActionModelValueNodeCollectionValueNode : SalesContractIntegrationBulkActionModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// This is the validator type that the generated model constructor assigns. It inherits the
    /// generated OnValidate, which accepts every node.
    /// </summary>
    [Serializable]
    public class SalesContractIntegrationBulkActionModelValidator : SalesContractIntegrationBulkActionModelValidatorGenerated
    {
    }
}
