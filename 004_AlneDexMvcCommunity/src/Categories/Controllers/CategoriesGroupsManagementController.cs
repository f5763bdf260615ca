namespace AlneDex.Mvc.Community.Categories.Controllers {
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Diagnostics;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Persistence;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.AOP;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Builders;
    using Fenlalio.CommonLibrary.MvcLib.DataBinding;
    using Fenlalio.CommonLibrary.MvcLib.Definition.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Activation;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Validation;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Document;
    using Fenlalio.CommonLibrary.Services.Contracts.Infrastructure;
    using Fenlalio.CommonLibrary.Services.Contracts.MVAuthorization;
    using Fenlalio.CommonLibrary.Services.Contracts.OrgStructure;
    using Fenlalio.CommonLibrary.Services.Contracts.People;
    using Fenlalio.CommonLibrary.Services.Contracts.WorkflowService;
    using Fenlalio.Logger.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.SentencesServices;
    using Fenlalio.Utilities.Helpers;

    using Fenlalio.CommonLibrary.MvcBase.Helpers.MvcRoute;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.MVCElements.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.Delegates.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Services.Contracts.ViewOptions;
    using Fenlalio.CommonLibrary.MvcInterface.Helpers.CommonHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Reflection.Proxies;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.Utility.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.PreparedActions;
    using Fenlalio.CommonLibrary.MvcLib.Models.MVCElements.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Content;
    using Fenlalio.CommonLibrary.MvcLib.Masks;
    using Fenlalio.CommonLibrary.MvcLib.Models.Collections;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Search;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Sorting;
    using Fenlalio.CommonLibrary.MvcLib.MVCLib.UniqueIdGenerator;
    using Fenlalio.CommonLibrary.Services.Contracts.BusinessFunctionality.Paging;
    using Fenlalio.Receiver.Common;
    using Fenlalio.Receiver.Services.Contracts.MotionList;
    using Fenlalio.Receiver.Services.Contracts.MotionList.Settings;
    using Fenlalio.Utilities.Logging;
    using Fenlalio.Common.Logging;
    using Fenlalio.Receiver.Services.Contracts.File;
    using Fenlalio.Receiver.Services.Contracts.MessageBuilder.Broadcast;
    


    
    
    
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    
    using AlneDex.CommonBusiness.Mvc.You.Models;
    
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Categories.Models;
    using AlneDex.Services.Community.Common.Mvc;
    
    public partial class CategoriesGroupsManagementController : Generated.CategoriesGroupsManagementControllerGenerated {
        
        /// <summary>
        /// Method constructor
        /// </summary>
        public CategoriesGroupsManagementController() {

           		// use this method to manually insert custom logic into the controller's constructor
           		// if you wish to entirely overwrite the constructor, you can just delete this method
           	}        

    }
}
