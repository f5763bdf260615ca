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

    /// <summary>
    /// Phone-lookup result model. Its fields come from the generated base.
    /// </summary>
    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelGenerated
    {
        #region Generated class members.

        #endregion

        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion

    }
}
