/*
 * Declares the concrete serializable types for the unpaged document classification search result
 * set: the model, a value node that wraps one model, a collection, a collection of value nodes and
 * a validator. None adds members of its own. Each takes its fields, child-node setup and
 * validation from its abstract counterpart in the Models.Generated namespace, and the model's base
 * constructor creates the validator declared here.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// DocClassificationsSelectSearchNoPagingQueryResultSetModel
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryResultSetModel : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryResultSetModelGenerated
    {
        /// <summary>
        /// The body is empty because the base constructor runs first and already creates and
        /// registers the Id, Description and UniqueIdentifier nodes and assigns the validator.
        /// </summary>
        public DocClassificationsSelectSearchNoPagingQueryResultSetModel()
        {
        }
        

    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNodeGenerated
    {
        public DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode() { }
        /// <summary>
        /// Passes the result model unchanged to the base value-node constructor.
        /// </summary>
        public DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNode(DocClassificationsSelectSearchNoPagingQueryResultSetModel value) : base(value) { }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryResultSetModelCollection : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryResultSetModelCollectionGenerated
    {
        public DocClassificationsSelectSearchNoPagingQueryResultSetModelCollection()
        {
        }
    }
    
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public DocClassificationsSelectSearchNoPagingQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
        
    }
    
    /// <summary>
    /// Adds no checks, so validating a result model runs only the inherited OnValidate.
    /// </summary>
    [System.Serializable()]
    public class DocClassificationsSelectSearchNoPagingQueryResultSetModelValidator
        : AlneDex.Mvc.Community.SupportData.Models.Generated.DocClassificationsSelectSearchNoPagingQueryResultSetModelValidatorGenerated
    {
        
    }
}
