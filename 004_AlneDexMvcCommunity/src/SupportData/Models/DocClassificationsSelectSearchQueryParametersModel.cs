/*
 * Declares the concrete serializable types for the paged document classification search
 * parameters: the model, a value node that wraps one model, a collection, a collection of value
 * nodes and a validator. None adds members of its own. Fields, child-node setup and validation
 * come from the abstract counterparts in the Models.Generated namespace, and the model's base
 * constructor creates the validator declared here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// DocClassificationsSelectSearchQueryParametersModel
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryParametersModel : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// The body is empty because the base constructor runs first and already creates and
        /// registers all seven parameter nodes, including StartIdx and EndIdx.
        /// </summary>
        public DocClassificationsSelectSearchQueryParametersModel()
        {
        }
        

    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryParametersModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryParametersModelValueNodeGenerated
    {
        public DocClassificationsSelectSearchQueryParametersModelValueNode() { }
        /// <summary>
        /// Passes the model unchanged to the base value-node constructor.
        /// </summary>
        public DocClassificationsSelectSearchQueryParametersModelValueNode(DocClassificationsSelectSearchQueryParametersModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryParametersModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryParametersModelCollectionGenerated
    {
        public DocClassificationsSelectSearchQueryParametersModelCollection()
        {
        }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public DocClassificationsSelectSearchQueryParametersModelValueNodeCollectionValueNode()
        {
        }
        
    }
    
    /// <summary>
    /// Adds no rules, so validation runs only the inherited OnValidate.
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryParametersModelValidator
        : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryParametersModelValidatorGenerated
    {
        
    }
}
