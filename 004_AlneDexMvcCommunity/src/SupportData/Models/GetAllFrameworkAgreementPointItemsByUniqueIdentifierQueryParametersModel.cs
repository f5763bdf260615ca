/*
 * Supplies the concrete classes for the FrameworkAgreementPointItems query parameters, including
 * the three-node model with ParentCode. The model, value node, collection, collection value node
 * and validator each extend their abstract Generated counterpart. Each has only a constructor that
 * calls the base, so node creation, child registration, change tracking and validation come from
 * the bases. The generated model constructor instantiates the validator defined here.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Instantiable model; construction creates the identifier, ParentCode and audit nodes in that
    /// order and then attaches the validator.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel : Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        #region Constructors

        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel() : base()
        {
        }

        #endregion

    }
    /// <summary>
    /// Concrete value node that carries one model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        #region Constructors
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Hands the model to the generated base, which keeps it as the node value.
        /// </summary>
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete node collection for the model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        #region Constructors
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete collection of value nodes for this model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Used by the generated model constructor; its inherited check returns true for every model.
    /// </summary>
    [System.Serializable]
    public class GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        #region Constructors

        public GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValidator() : base()
        {
        }

        #endregion
    }
}
