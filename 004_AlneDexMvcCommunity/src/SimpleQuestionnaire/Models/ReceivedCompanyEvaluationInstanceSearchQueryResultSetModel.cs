/*
 * Gives a concrete, instantiable class for each abstract generated type of the received evaluation
 * search result: the model, its value node, its collection, its value-node collection and its
 * validator. Each one adds only a public constructor, so all behaviour comes from the generated
 * bases. The validator here is the one the generated model constructor creates.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

    /// <summary>
    ///Represents the main query result set model for received query results. You should use and inherit this model and not generated one.
    /// </summary>
    [System.SerializableAttribute()]
    public class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelGenerated {
        
        /// <summary>
        /// The empty body still runs the generated base constructor, which builds all ten nodes and
        /// assigns the validator.
        /// </summary>
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel() {
        }
    }
    
    [System.SerializableAttribute()]
    public class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeGenerated {
        
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode()  {
        }

        /// <summary>
        /// Forwards the wrapped model to the generated value-node constructor unchanged.
        /// </summary>
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNode(ReceivedCompanyEvaluationInstanceSearchQueryResultSetModel value)  : 
                base(value) {
        }
    }
    
    /// <summary>
    /// The public constructor makes the protected generated collection constructor usable from
    /// outside.
    /// </summary>
    [System.SerializableAttribute()]
    public class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelCollection : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelCollectionGenerated {
        
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelCollection() {
        }
    }
    
    [System.SerializableAttribute()]
    public class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated {

        /// <summary>
        /// Initializes the ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNode
        /// </summary>
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValueNodeCollectionValueNode() {
        }
    }
    
    /// <summary>
    /// The generated model constructor creates one of these for every new result model, so an
    /// OnValidate override added here would apply to each of them.
    /// </summary>
    [System.SerializableAttribute()]
    public class ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidator : AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated.ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidatorGenerated {
        
        /// <summary>
        /// Creates a new ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidator
        /// </summary>
        public ReceivedCompanyEvaluationInstanceSearchQueryResultSetModelValidator() {
        }
    }
}
