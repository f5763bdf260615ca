/*
 * Supplies the instantiable, serializable forms of the generated legal framework query parameter
 * types: the model, the value-node wrapper, both collections and the validator. Each has only an
 * empty constructor and inherits everything else.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetActiveBaseLegalFrameworkListQueryParametersModel : Generated.GetActiveBaseLegalFrameworkListQueryParametersModelGenerated
    {
        /// <summary>
        /// The base constructor runs before this empty body, so a new model already has its four
        /// child nodes and its validator.
        /// </summary>
        public GetActiveBaseLegalFrameworkListQueryParametersModel()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseLegalFrameworkListQueryParametersModelValueNode : Generated.GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeGenerated
    {
        public GetActiveBaseLegalFrameworkListQueryParametersModelValueNode()
        {

        }
        public GetActiveBaseLegalFrameworkListQueryParametersModelValueNode(GetActiveBaseLegalFrameworkListQueryParametersModel value) : base(value)
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseLegalFrameworkListQueryParametersModelCollection : Generated.GetActiveBaseLegalFrameworkListQueryParametersModelCollectionGenerated
    {
        public GetActiveBaseLegalFrameworkListQueryParametersModelCollection()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeCollectionValueNode : Generated.GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActiveBaseLegalFrameworkListQueryParametersModelValueNodeCollectionValueNode()
        {

        }
    }
    /// <summary>
    /// The generated model's constructor creates an instance of this class, so its name and
    /// parameterless constructor must stay available.
    /// </summary>
    [System.Serializable]
    public class GetActiveBaseLegalFrameworkListQueryParametersModelValidator : Generated.GetActiveBaseLegalFrameworkListQueryParametersModelValidatorGenerated
    {
        public GetActiveBaseLegalFrameworkListQueryParametersModelValidator()
        {

        }
    }
}
