/*
 * Supplies the concrete classes for the DocClassifications-by-owner query parameters: the model,
 * value node, collection, collection value node and validator. Each derives from its abstract
 * Generated counterpart and adds only a constructor that calls the base. The nodes, change
 * tracking and validation all come from those base classes. The generated model constructor
 * creates the validator declared here.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Instantiable model; creating it runs the generated constructor, which builds both parameter
    /// nodes and attaches the validator.
    /// </summary>
    [System.Serializable]
    public class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel : Generated.GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelGenerated
    {
        #region Constructors

        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel() : base()
        {
        }

        #endregion

    }
    /// <summary>
    /// Concrete value node that carries one model.
    /// </summary>
    [System.Serializable]
    public class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode : Generated.GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeGenerated
    {
        #region Constructors
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model to the generated base, which stores it as the node value.
        /// </summary>
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNode(GetAllDocClassificationsByOwnerUniqueIDQueryParametersModel value) : base(value)
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete node collection typed on the model.
    /// </summary>
    [System.Serializable]
    public class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelCollection : Generated.GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelCollectionGenerated
    {
        #region Constructors
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelCollection() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Concrete collection of value nodes for this model.
    /// </summary>
    [System.Serializable]
    public class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors
        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValueNodeCollectionValueNode() : base()
        {
        }
        #endregion
    }
    /// <summary>
    /// Created by the generated model constructor; its OnValidate is inherited and accepts every
    /// model.
    /// </summary>
    [System.Serializable]
    public class GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValidator : Generated.GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValidatorGenerated
    {
        #region Constructors

        public GetAllDocClassificationsByOwnerUniqueIDQueryParametersModelValidator() : base()
        {
        }

        #endregion
    }
}
