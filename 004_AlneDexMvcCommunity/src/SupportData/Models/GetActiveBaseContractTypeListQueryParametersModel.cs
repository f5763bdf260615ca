/*
 * Provides concrete, serializable classes on top of the generated contract type query parameter
 * bases: the model, its value-node wrapper, its two collection types and its validator. None adds
 * members, and each constructor body is empty.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetActiveBaseContractTypeListQueryParametersModel : Generated.GetActiveBaseContractTypeListQueryParametersModelGenerated
    {
        /// <summary>
        /// Creating the model runs the generated base constructor first. That constructor builds
        /// the four parameter nodes and installs the validator declared below.
        /// </summary>
        public GetActiveBaseContractTypeListQueryParametersModel()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseContractTypeListQueryParametersModelValueNode : Generated.GetActiveBaseContractTypeListQueryParametersModelValueNodeGenerated
    {
        public GetActiveBaseContractTypeListQueryParametersModelValueNode()
        {

        }
        public GetActiveBaseContractTypeListQueryParametersModelValueNode(GetActiveBaseContractTypeListQueryParametersModel value) : base(value)
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseContractTypeListQueryParametersModelCollection : Generated.GetActiveBaseContractTypeListQueryParametersModelCollectionGenerated
    {
        public GetActiveBaseContractTypeListQueryParametersModelCollection()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseContractTypeListQueryParametersModelValueNodeCollectionValueNode : Generated.GetActiveBaseContractTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActiveBaseContractTypeListQueryParametersModelValueNodeCollectionValueNode()
        {

        }
    }
    /// <summary>
    /// The generated model constructor creates an instance of this class, so renaming or removing
    /// it breaks that constructor.
    /// </summary>
    [System.Serializable]
    public class GetActiveBaseContractTypeListQueryParametersModelValidator : Generated.GetActiveBaseContractTypeListQueryParametersModelValidatorGenerated
    {
        public GetActiveBaseContractTypeListQueryParametersModelValidator()
        {

        }
    }
}
