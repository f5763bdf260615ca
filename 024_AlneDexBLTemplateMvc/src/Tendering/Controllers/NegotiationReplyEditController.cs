using AlneDex.BLTemplate.Mvc.Services;
using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
using AlneDex.ReferenceData.Services.Contracts.Country;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Core.Reflection;
using Fenlalio.CommonLibrary.Common.Core.ServiceResponse;
using Fenlalio.CommonLibrary.Common.ReferenceData.Elements;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.DataContracts.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.QueryContracts;
using Fenlalio.CommonLibrary.EntitiesBase.QueryContracts.Core;
using Fenlalio.CommonLibrary.EntitiesBase.QueryContracts.CustomQueries;
using Fenlalio.CommonLibrary.EntitiesBase.QueryContracts.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataGrids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FileUpload.FileDownload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FileUpload.FileGallery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FileUpload.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TimeControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Navigation;
using Fenlalio.CommonLibrary.Application;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Aggregates;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Services.Aggregates.ModelInitializers;
using AlneDex.BLTemplate.Mvc.Services.Aggregates.ScreenFormModels.CriteriaWithDynamicProperties;
using Fenlalio.CommonLibrary.MvcLib.Base.Commands;
using HelperFunctions = AlneDex.BLTemplate.Mvc.Helpers.HelperFunctions;
using AlneDex.BLTemplate.Mvc.AuthorizationLibraries;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.DocumentManagerService;
using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts.DocumentManagerService.Core;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using AlneDex.BLTemplate.Mvc.Resources;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Provides functionality required to be used for "NegotiationReplyEdit" screen
    /// <remarks>
    /// Only implement methods or properties of this class or define constructor. Any changes made to this class will be deleted next time template is re-executed.Please use methods or properties from the generated class instead
    /// </remarks>
    /// </summary>
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {

    }
}
