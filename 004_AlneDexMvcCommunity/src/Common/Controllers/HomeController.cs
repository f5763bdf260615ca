namespace AlneDex.Mvc.Community.Common.Controllers
{
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
    using Fenlalio.Translator.SOA.Responses;
    using Fenlalio.Translator.SOA.Requests;
    using Fenlalio.CommonLibrary.SOA.Request;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Response;
    
    using AlneDex.Mvc.Community.Common.Controllers.Generated;
    using AlneDex.Mvc.Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Models.XmlModels;
    using AlneDex.Mvc.Community.Common.Helpers;
    
    using Fenlalio.CommonLibrary.SOA.Response.MessageModels;
    using Fenlalio.CommonLibrary.Language.Serialization;
    using Fenlalio.CommonLibrary.Language;
    using Fenlalio.CommonLibrary.SOA.Request.MessageModels;

    using Fenlalio.Translator.Services.Contracts.Common.MessageModels;
    using Fenlalio.Receiver.Services.Contracts.Common.MessageModels;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.Receiver.SOA.Responses;
    using Fenlalio.Receiver.SOA.Requests;
    using Fenlalio.Translator.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Common.MessageModels;

    /// <summary>
    /// Provides the stub for the Home Controller class, which inherits the generic MVC controller base class.
    /// </summary>
    public class HomeController : HomeControllerGenerated
    {
        #region CONSTRUCTORS

        #endregion

        #region PUBLIC INTERFACE

        #endregion

        #region PROTECTED INTERFACE

#region Block
#endregion

        #endregion

        #region  OPTIONAL OVERRIDE HELPER METHODS
#region Block
#endregion
#region Block
#endregion
#region Block
#endregion
		#region Block

        #endregion

        #region Block

        #endregion
        #endregion
}
}
