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

    /// <summary>
    /// Validator for the phone-lookup result. It adds no rules, so the result always passes.
    /// </summary>
    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValidator : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValidatorGenerated
    {
        #region Generated class members.

        #endregion

        #region Missing members from generated class for exposing serviceArgumentName.

        #endregion
    }
}
