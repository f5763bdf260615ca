namespace AlneDex.Mvc.Community.Events.Models {
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Operations;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Contracts;
    using Fenlalio.CommonLibrary.DataAccess;
    using Fenlalio.CommonLibrary.Business;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Models;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.Models;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Models;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.Lookups;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    
    
    /// <summary>
    /// Validator class for model EventSubscriptionCommunityManagementModel.
    /// 
    /// </summary>
    [System.SerializableAttribute()]
    public class EventSubscriptionCommunityManagementModelValidator : AlneDex.Mvc.Community.Events.Models.Generated.EventSubscriptionCommunityManagementModelValidatorGenerated {
        
    }
}
