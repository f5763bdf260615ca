/*
 * Declares the concrete serializable types for the unpaged document classification search
 * parameters: the model, a value node that wraps one model, a collection, a collection of value
 * nodes and a validator. None adds members of its own. Each inherits its fields, child-node setup
 * and validation from its abstract counterpart in the Models.Generated namespace, and the model's
 * base constructor creates the validator declared here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// DocClassificationsSelectSearchNoPagingQueryParametersModel
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryParametersModelGenerated
    {
        /// <summary>
        /// The body is empty because the base constructor runs first and already creates and
        /// registers the five parameter nodes and assigns the validator.
        /// </summary>
        public DocClassificationsSelectSearchNoPagingQueryParametersModel()
        {
        }
        

    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeGenerated
    {
        public DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode() { }
        /// <summary>
        /// Passes the model unchanged to the base value-node constructor.
        /// </summary>
        public DocClassificationsSelectSearchNoPagingQueryParametersModelValueNode(DocClassificationsSelectSearchNoPagingQueryParametersModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryParametersModelCollectionGenerated
    {
        public DocClassificationsSelectSearchNoPagingQueryParametersModelCollection()
        {
        }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public DocClassificationsSelectSearchNoPagingQueryParametersModelValueNodeCollectionValueNode()
        {
        }
        
    }
    
    /// <summary>
    /// Declares no rules of its own, so validating this model runs only the inherited OnValidate.
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryParametersModelValidator
        : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryParametersModelValidatorGenerated
    {
        
    }
}
