/*
 * Completes the generated clarification question type query parameter types with concrete,
 * serializable classes: the model, the value-node wrapper, the plain collection, the value-node
 * collection and the validator. Each body holds only an empty constructor, so behavior is
 * inherited unchanged.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetActiveClarificationQuestionTypeListQueryParametersModel : Generated.GetActiveClarificationQuestionTypeListQueryParametersModelGenerated
    {
        /// <summary>
        /// The generated base constructor has already created and registered the four parameter
        /// nodes and set the validator when this body runs.
        /// </summary>
        public GetActiveClarificationQuestionTypeListQueryParametersModel()
        {

        }
    }
    [System.Serializable]
    public class GetActiveClarificationQuestionTypeListQueryParametersModelValueNode : Generated.GetActiveClarificationQuestionTypeListQueryParametersModelValueNodeGenerated
    {
        public GetActiveClarificationQuestionTypeListQueryParametersModelValueNode()
        {

        }
        public GetActiveClarificationQuestionTypeListQueryParametersModelValueNode(GetActiveClarificationQuestionTypeListQueryParametersModel value) : base(value)
        {

        }
    }
    [System.Serializable]
    public class GetActiveClarificationQuestionTypeListQueryParametersModelCollection : Generated.GetActiveClarificationQuestionTypeListQueryParametersModelCollectionGenerated
    {
        public GetActiveClarificationQuestionTypeListQueryParametersModelCollection()
        {

        }
    }
    [System.Serializable]
    public class GetActiveClarificationQuestionTypeListQueryParametersModelValueNodeCollectionValueNode : Generated.GetActiveClarificationQuestionTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActiveClarificationQuestionTypeListQueryParametersModelValueNodeCollectionValueNode()
        {

        }
    }
    /// <summary>
    /// The generated model constructor creates an instance of this class, so removing it or its
    /// parameterless constructor would break model construction.
    /// </summary>
    [System.Serializable]
    public class GetActiveClarificationQuestionTypeListQueryParametersModelValidator : Generated.GetActiveClarificationQuestionTypeListQueryParametersModelValidatorGenerated
    {
        public GetActiveClarificationQuestionTypeListQueryParametersModelValidator()
        {

        }
    }
}
