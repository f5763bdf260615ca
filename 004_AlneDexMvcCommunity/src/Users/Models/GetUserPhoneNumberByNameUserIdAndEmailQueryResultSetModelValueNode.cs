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
    /// Value node over one phone-lookup result.
    /// </summary>
    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeGenerated
    {
        #region Generated class members.

        /// <summary>
        /// Leaves the wrapped result unset.
        /// </summary>
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Wraps the given result, passing it straight to the generated base.
        /// </summary>
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode(GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
