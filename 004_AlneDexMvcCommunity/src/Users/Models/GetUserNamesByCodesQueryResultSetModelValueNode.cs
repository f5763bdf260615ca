/*
 * Declares the concrete value node for one user-names result-set model, which is the node type
 * that GetUserNamesByCodesQueryResultSetModelValueNodeCollectionValueNode is closed over. Both
 * constructors forward through the base to MVCModelValueNodeBase without adding logic.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using DocumentsManagerDomain = Fenlalio.CommonLibrary.DocumentsManager.DomainModel;  // DomainModel, Underlying.
    using DocumentsManagerService = Fenlalio.CommonLibrary.DocumentsManager.ServiceFacade.Service;                // Result service interface.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  
    using Container = Fenlalio.CommonLibrary.ServiceLocator.Container;  // Container.Resolve
    using ValidationMessage = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessage;  
    using Language = Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Language;  
    using ValidationMessageSeverityValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageSeverityValueNode;
    using ValidationMessageValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageValueNode;

    [Serializable]
    public class GetUserNamesByCodesQueryResultSetModelValueNode : Generated.GetUserNamesByCodesQueryResultSetModelValueNodeGenerated
    {
        #region Generated class members.

        /// <summary>
        /// Leaves the held model to whatever the base default sets, and nothing is assigned here.
        /// </summary>
        public GetUserNamesByCodesQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Passes the model unchanged up two constructor levels, and neither level rejects a null
        /// argument.
        /// </summary>
        public GetUserNamesByCodesQueryResultSetModelValueNode(GetUserNamesByCodesQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
