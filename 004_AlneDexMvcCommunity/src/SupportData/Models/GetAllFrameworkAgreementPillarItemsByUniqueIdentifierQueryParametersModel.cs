/*
 * Supplies the concrete classes for the FrameworkAgreementPillarItems query parameters. The model,
 * value node, collection, collection value node and validator each derive from their abstract
 * Generated counterparts. None adds members beyond a base-chained constructor, so construction,
 * dirty tracking and validation behave exactly as the generated bases define. The generated model
 * constructor depends on the validator type declared here.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Instantiable model; the base constructor builds its two parameter nodes, registers them as
    /// children and attaches the validator.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel : Generated.GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        #region Constructors

        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel() : base()
        {
        }

        #endregion

    }
    /// <summary>
    /// Concrete value node wrapping one model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        #region Constructors
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the model to the generated base to become the node's value.
        /// </summary>
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete node collection typed on the model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        #region Constructors
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete collection of value nodes for this model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Created inside the generated model constructor; it inherits an OnValidate that accepts every
    /// model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        #region Constructors

        public GetAllFrameworkAgreementPillarItemsByUniqueIdentifierQueryParametersModelValidator() : base()
        {
        }

        #endregion
    }
}
