/*
 * Declares serializable concrete classes that close the abstract generated value-node, collection,
 * value-node collection and validator types for the active base company type list query
 * parameters. None adds members and each constructor body is empty, so all behavior comes from the
 * generated bases.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetActiveBaseCompanyTypeListQueryParametersModelValueNode : Generated.GetActiveBaseCompanyTypeListQueryParametersModelValueNodeGenerated
    {
        public GetActiveBaseCompanyTypeListQueryParametersModelValueNode()
        {

        }
        /// <summary>
        /// Passes the model straight to the generated base constructor without changes.
        /// </summary>
        public GetActiveBaseCompanyTypeListQueryParametersModelValueNode(GetActiveBaseCompanyTypeListQueryParametersModel value) : base(value)
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseCompanyTypeListQueryParametersModelCollection : Generated.GetActiveBaseCompanyTypeListQueryParametersModelCollectionGenerated
    {
        public GetActiveBaseCompanyTypeListQueryParametersModelCollection()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNode : Generated.GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActiveBaseCompanyTypeListQueryParametersModelValueNodeCollectionValueNode()
        {

        }
    }
    /// <summary>
    /// Validation rules come entirely from the generated validator base, since this subclass
    /// overrides nothing.
    /// </summary>
    [System.Serializable]
    public class GetActiveBaseCompanyTypeListQueryParametersModelValidator : Generated.GetActiveBaseCompanyTypeListQueryParametersModelValidatorGenerated
    {
        public GetActiveBaseCompanyTypeListQueryParametersModelValidator()
        {

        }
    }
}
