/*
 * Declares the concrete collection type for user-names result rows. It is an empty subclass of a
 * base that is itself NodeBase closed over GetUserNamesByCodesQueryResultSetModel, so every member
 * it exposes comes from NodeBase. Being non-abstract and marked serializable, it is the form of
 * this collection that can be created and serialized.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using DocumentsManagerDomain = Fenlalio.CommonLibrary.DocumentsManager.DomainModel;  // DomainModel, Underlying.
    using DocumentsManagerService = Fenlalio.CommonLibrary.DocumentsManager.ServiceFacade.Service;                // Result service interface.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  
    using Container = Fenlalio.CommonLibrary.ServiceLocator.Container;  // Container.Resolve
    using Language = Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Language;  
    using ValidationMessage = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessage;  
    using ValidationMessageSeverityValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageSeverityValueNode;
    using ValidationMessageValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageValueNode;

    [Serializable]
    public class GetUserNamesByCodesQueryResultSetModelCollection : Generated.GetUserNamesByCodesQueryResultSetModelCollectionGenerated
    {
        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
