/*
 * Declares the concrete serializable types for the paged document classification search result
 * set: the model, a value node that wraps one model, a collection, a collection of value nodes and
 * a validator. None adds members of its own. Each relies on its abstract counterpart in the
 * Models.Generated namespace, and the model's base constructor creates the validator declared
 * here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// DocClassificationsSelectSearchQueryResultSetModel
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryResultSetModel : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryResultSetModelGenerated
    {
        /// <summary>
        /// The body is empty because the base constructor runs first and already builds the Id,
        /// Description and UniqueIdentifier nodes and sets the validator.
        /// </summary>
        public DocClassificationsSelectSearchQueryResultSetModel()
        {
        }
        

    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryResultSetModelValueNodeGenerated
    {
        public DocClassificationsSelectSearchQueryResultSetModelValueNode() { }
        /// <summary>
        /// Passes the result model unchanged to the base value-node constructor.
        /// </summary>
        public DocClassificationsSelectSearchQueryResultSetModelValueNode(DocClassificationsSelectSearchQueryResultSetModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryResultSetModelCollectionGenerated
    {
        public DocClassificationsSelectSearchQueryResultSetModelCollection()
        {
        }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public DocClassificationsSelectSearchQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
        
    }
    
    /// <summary>
    /// Adds no checks, so validation runs only the inherited OnValidate.
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchQueryResultSetModelValidator
        : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchQueryResultSetModelValidatorGenerated
    {
        
    }
}
