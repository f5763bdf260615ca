/*
 * Declares the concrete value node carrying one users-access parameters model, which is the node
 * type that GetUsersAccessByCompanyIdQueryParametersModelValueNodeCollectionValueNode is closed
 * over. Both constructors pass through the base to MVCModelValueNodeBase without extra logic.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.ServiceLocator;  // Container.Resolve
    using DocumentsManagerDomain = Fenlalio.CommonLibrary.DocumentsManager.DomainModel;  // DomainModel, Underlying.
    using DocumentsManagerService = Fenlalio.CommonLibrary.DocumentsManager.ServiceFacade.Service;                // Result service interface.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  
    using Container = Fenlalio.CommonLibrary.ServiceLocator.Container;  // Container.Resolve
    using ValidationMessage = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessage;  
    using Language = Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Language;  
    using ValidationMessageSeverityValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageSeverityValueNode;
    using ValidationMessageValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageValueNode;

    [Serializable]
    public class GetUsersAccessByCompanyIdQueryParametersModelValueNode : Generated.GetUsersAccessByCompanyIdQueryParametersModelValueNodeGenerated
    {
        #region Generated class members.

        /// <summary>
        /// Sets no model, so the held value is whatever the base default leaves.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// The model travels unchanged through two constructor levels, and neither checks it for
        /// null, so a null model is accepted here.
        /// </summary>
        public GetUsersAccessByCompanyIdQueryParametersModelValueNode(GetUsersAccessByCompanyIdQueryParametersModel value) : base(value)
        {
        }

        #endregion

    }
}
