/*
 * Gives the generated procedure type query parameter bases concrete, serializable subclasses: the
 * model, its value-node wrapper, two collection forms and the validator. None declares members
 * beyond an empty constructor.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [System.Serializable]
    public class GetActiveBaseProcedureTypeListQueryParametersModel : Generated.GetActiveBaseProcedureTypeListQueryParametersModelGenerated
    {
        /// <summary>
        /// A new instance gets its four parameter nodes and its validator from the generated base
        /// constructor, which runs before this empty body.
        /// </summary>
        public GetActiveBaseProcedureTypeListQueryParametersModel()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseProcedureTypeListQueryParametersModelValueNode : Generated.GetActiveBaseProcedureTypeListQueryParametersModelValueNodeGenerated
    {
        public GetActiveBaseProcedureTypeListQueryParametersModelValueNode()
        {

        }
        public GetActiveBaseProcedureTypeListQueryParametersModelValueNode(GetActiveBaseProcedureTypeListQueryParametersModel value) : base(value)
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseProcedureTypeListQueryParametersModelCollection : Generated.GetActiveBaseProcedureTypeListQueryParametersModelCollectionGenerated
    {
        public GetActiveBaseProcedureTypeListQueryParametersModelCollection()
        {

        }
    }
    [System.Serializable]
    public class GetActiveBaseProcedureTypeListQueryParametersModelValueNodeCollectionValueNode : Generated.GetActiveBaseProcedureTypeListQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetActiveBaseProcedureTypeListQueryParametersModelValueNodeCollectionValueNode()
        {

        }
    }
    /// <summary>
    /// Instantiated by the generated model constructor, so this class needs a reachable
    /// parameterless constructor under this exact name.
    /// </summary>
    [System.Serializable]
    public class GetActiveBaseProcedureTypeListQueryParametersModelValidator : Generated.GetActiveBaseProcedureTypeListQueryParametersModelValidatorGenerated
    {
        public GetActiveBaseProcedureTypeListQueryParametersModelValidator()
        {

        }
    }
}
