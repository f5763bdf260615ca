namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using DocumentsManagerDomain = Fenlalio.CommonLibrary.DocumentsManager.DomainModel;  // DomainModel, Underlying.
    using DocumentsManagerService = Fenlalio.CommonLibrary.DocumentsManager.ServiceFacade.Service;                // Result service interface.
    using Container = Fenlalio.CommonLibrary.ServiceLocator.Container;  // Container.Resolve
    using Language = Fenlalio.CommonLibrary.DocumentsManager.DomainModel.Language;  
    using ValidationMessage = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessage;  
    using ValidationMessageSeverityValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageSeverityValueNode;
    using ValidationMessageValueNode = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ValidationMessageValueNode;

    /// <summary>
    /// Collection of value nodes over phone-lookup results.
    /// </summary>
    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeCollectionValueNode : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
