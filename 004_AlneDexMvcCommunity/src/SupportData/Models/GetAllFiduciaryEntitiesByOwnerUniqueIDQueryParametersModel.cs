/*
 * Supplies the concrete classes for the FiduciaryEntities-by-owner query parameters. The model,
 * value node, collection, collection value node and validator each extend their abstract Generated
 * counterparts. Each adds only a constructor chained to the base, so all state, child registration
 * and validation come from those bases. The validator class here is the one the generated model
 * constructor creates.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Instantiable model; construction builds the identifier and audit nodes and attaches the
    /// validator through the base.
    /// </summary>
    [System.Serializable]
    public class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel : Generated.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelGenerated
    {
        #region Constructors

        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel() : base()
        {
        }

        #endregion

    }
    /// <summary>
    /// Concrete value node wrapping one model.
    /// </summary>
    [System.Serializable]
    public class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode : Generated.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeGenerated
    {
        #region Constructors
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// The model passed in becomes the node value through the generated base.
        /// </summary>
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNode(GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete node collection for the model.
    /// </summary>
    [System.Serializable]
    public class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelCollection : Generated.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelCollectionGenerated
    {
        #region Constructors
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete collection of value nodes for this model.
    /// </summary>
    [System.Serializable]
    public class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNode() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Instantiated by the generated model constructor; validation is inherited and always
    /// succeeds.
    /// </summary>
    [System.Serializable]
    public class GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValidator : Generated.GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValidatorGenerated
    {
        #region Constructors

        public GetAllFiduciaryEntitiesByOwnerUniqueIDQueryParametersModelValidator() : base()
        {
        }

        #endregion
    }
}
