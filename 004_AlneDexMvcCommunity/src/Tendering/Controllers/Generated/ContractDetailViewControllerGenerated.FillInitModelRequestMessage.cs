/*
 * Builds the initialization request for the contract detail view and gives lazy access to the
 * controller of an included location-details element. When the model's init action is Index,
 * FillInitModelRequestMessage copies the values held in the _index fields onto the request and
 * tags it with the action name. GetDossierLocationDetailsController creates the included element
 * on first use, then asks the element's model creator to load it if it has no controller yet.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Cache;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Marketplace;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Marketplace;
using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Security;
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
      /// Derived controllers can override this. For any init action other than Index, the request
      /// is returned unchanged.
      /// </summary>
      protected virtual void FillInitModelRequestMessage(InitContractDetailViewModelRequestMessage req)
      {
         if (Model.InitAction == ContractDetailViewInitActionEnum.Index)
         {
            req.UniqueIdentifier = _indexUniqueIdentifier;
            req.AwardContractDetailId = _indexAwardContractDetailId;
            req.IsFromMarketplace = _indexIsFromMarketplace;
            req.IsFromContractNotice = _indexIsFromContractNotice;
            req.ShowSpreadsheets = _indexShowSpreadsheets;
            // The enum's ToString gives the member name, so the request carries the text "Index"
            // and not a number.
            req.ControllerInitActionName = ContractDetailViewInitActionEnum.Index.ToString();
         }
      }
    
      
      /// <summary>
      /// There are two lazy steps, and each runs only when its target is null. Later calls reuse
      /// the same element and controller instead of rebuilding them.
      /// </summary>
      protected LocationEditController GetDossierLocationDetailsController()
      {
         if (_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails == null)
         {
            // This must run before the next check, because that check dereferences the element
            // field.
            InitializeMainContractLocationDetailsRowCell1DossierLocationDetailsElement();
         }
         if (_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.IncludedController == null)
         {
            // The method returns whatever IncludedController holds after this load. If the load
            // leaves it null, callers get null.
            _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.ModelCreator.LoadModel(_trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails);
         }
         return _trMainContractLocationDetailsRowTdCell1IncDossierLocationDetails.IncludedController;
      }
      
   }
}
