using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.SearchProperties;
using Fenlalio.CommonLibrary.Common.SearchProperties.Enums;
using Fenlalio.CommonLibrary.Presentation;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.DateTimeExtensions;
using Fenlalio.CommonLibrary.LockingProviders;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ServiceClient;
using Fenlalio.CommonLibrary.MvcLib.ServicePrincipal;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Security.SecurityTokenHandlers;
using Fenlalio.CommonLibrary.MvcLib.Security.Encryption;
using Fenlalio.CommonLibrary.MvcLib.Shares;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ResourceHandling;
using Fenlalio.CommonLibrary.MvcLib.Models.PagedTupleListModelLib;
using Fenlalio.CommonLibrary.MvcLib.WebEventHandling;
using Fenlalio.CommonLibrary.MvcLib.RequestHandling;
using Fenlalio.CommonLibrary.MvcLib.StopWatching;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TableRenderers;
using Fenlalio.CommonLibrary.MvcLib.TableRenderers.Utils;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Filters.Utils;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.UrlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewDispatchRoutes;
using Fenlalio.CommonLibrary.MvcLib.ModelCreators;
using Fenlalio.CommonLibrary.MvcLib.EnumMapping;
using Fenlalio.CommonLibrary.MvcLib.FileHandling;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using Fenlalio.CommonLibrary.MvcLib.DynamicLinqQuerying;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Maps;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.SupplierRoleData.Tenderingf;
using AlneDex.Services.Community.Contracts.Tendering.Attestation;
using AlneDex.Services.Community.Contracts.Tendering.Contract;
using AlneDex.Services.Community.Contracts.Tendering.Content;
using AlneDex.Services.Community.Contracts.Tendering.ExecutionPlan;
using AlneDex.Services.Community.Contracts.Tendering.Prequalification;
using AlneDex.Services.Community.Contracts.Tendering.SelectionMethods;
using AlneDex.Services.Community.Contracts.Tendering.Sessions;
using AlneDex.Services.Community.Contracts.Tendering.Category;
using AlneDex.Services.Community.Contracts.Tendering.TenderNotice;
using AlneDex.Services.Community.Contracts.Tendering.Publish;
using AlneDex.Services.Community.Contracts.Tendering.TenderReplyEnvelope;
using AlneDex.Services.Community.Contracts.Tendering.ContractNotice;
using AlneDex.Services.Community.Contracts.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Disposition.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Navigation.Controllers;
using Fenlalio.CommonLibrary.ResourceCodeEnum;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Users.Contracts;
using Fenlalio.CommonLibrary.MvcBase.FormOperations;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Maps;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.SupplierRoleData.Tenderingf;
using AlneDex.Services.Community.Contracts.Tendering.Attestation;
using AlneDex.Services.Community.Contracts.Tendering.Category;
using AlneDex.Services.Community.Contracts.Tendering.Contract;
using AlneDex.Services.Community.Contracts.Tendering.Content;
using AlneDex.Services.Community.Contracts.Tendering.ExecutionPlan;
using AlneDex.Services.Community.Contracts.Tendering.Marketplace;
using AlneDex.Services.Community.Contracts.Tendering.Prequalification;
using AlneDex.Services.Community.Contracts.Tendering.Publish;
using AlneDex.Services.Community.Contracts.Tendering.Sessions;
using AlneDex.Services.Community.Contracts.Tendering.SelectionMethods;
using AlneDex.Services.Community.Contracts.Tendering.TenderNotice;
using AlneDex.Services.Community.Contracts.Tendering.TenderReplyEnvelope;
using AlneDex.Services.Community.Contracts.Tendering.ContractNotice;
using AlneDex.Services.Community.Contracts.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.SupplierRoleData.Tenderingf;
using AlneDex.Services.Community.Contracts.Tendering.Contract;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ServicePrincipal;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.MvcLib.Enums;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
   /// <summary>
   /// Controller class for ContractDetailView view
   /// </summary>
   public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
   {
      
      /// <summary>
      /// Copies the page's opening parameters into the request that initialises the view model.
      /// Only the Index init action is mapped; for any other InitAction the request keeps whatever
      /// values it had on entry. Being virtual, a derived controller can add or replace fields
      /// before the request is sent.
      /// </summary>
      protected virtual void FillInitModelRequestMessage(InitContractDetailViewModelRequestMessage req)
      {
         if (Model.InitAction == ContractDetailViewInitActionEnum.Index)
         {
            // The _index fields hold the parameters the Index action was opened with. They must be
            // set before this runs, or the request carries their default values.
            req.UniqueIdentifier = _indexUniqueIdentifier;
            req.AwardContractDetailId = _indexAwardContractDetailId;
            // IsFromMarketplace and IsFromContractNotice are passed as separate flags. Nothing
            // here stops both from being true at once.
            req.IsFromMarketplace = _indexIsFromMarketplace;
            req.IsFromContractNotice = _indexIsFromContractNotice;
            req.ShowSpreadsheets = _indexShowSpreadsheets;
            // The action name is sent as the enum member's name, so here it is "Index". Renaming
            // the enum member changes the string the receiving side sees.
            req.ControllerInitActionName = ContractDetailViewInitActionEnum.Index.ToString();
         }
      }
    
      
      /// <summary>
      /// Gives the location editor embedded in the contract location row, building it on first use.
      /// The included element is created first, then its model is loaded, so the controller exists
      /// only after both steps have run.
      /// </summary>
      protected LocationEditController GetDossierLocationDetailsController()
      {
         // The included element is created lazily; without this check the next line would
         // dereference null on a first call made before the view has set up the row.
         if (_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails == null)
         {
            InitializeMainContractLocationDetailsRowCell1DossierLocationDetailsElement();
         }
         // Loading the model is what fills IncludedController. The check keeps repeat calls from
         // loading the model again, so one editor instance is reused for the life of this
         // controller.
         if (_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.IncludedController == null)
         {
            // The element is passed to its own ModelCreator, which loads the model for that
            // element and sets its IncludedController.
            _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.ModelCreator.LoadModel(_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails);
         }
         // The return value depends on LoadModel having set IncludedController. The shown code
         // does not check it afterwards, so callers should not assume it is non-null.
         return _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.IncludedController;
      }
      
   }
}
