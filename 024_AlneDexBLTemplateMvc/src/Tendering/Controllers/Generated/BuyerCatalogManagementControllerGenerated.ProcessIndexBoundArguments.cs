/*
 * Copies values held in the controller's own fields onto the buyer catalog management model: an
 * optional perspective, paging settings, display flags and the search filters. The method reads
 * each field and writes it into the matching model property. Filter values go under
 * Model.SearchCriteria, and their companion texts go directly on Model. Only the perspective is
 * conditional and every other field is written unconditionally, so the fields must already hold
 * their final values when this runs, and earlier model values for those properties are replaced.
 */
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Encoding;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Tendering.Models;
using AlneDex.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Tendering.CummonModels;
using AlneDex.Mvc.Tendering.CummonModels.Generated;
using AlneDex.Mvc.Tendering.Models.ProcedureAction;
using AlneDex.Mvc.Tendering.Models.ProcedureAction.Generated;
using AlneDex.Mvc.Tendering.Models.ProcedureAction.Bids;
using AlneDex.Mvc.Tendering.Models.ProcedureAction.Bids.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Forms;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Forms.Generated;
using AlneDex.Mvc.Tendering.Models.WFModels;
using AlneDex.Mvc.Tendering.Models.WFModels.Generated;
using AlneDex.Mvc.KnowledgeBase.Models;
using AlneDex.Mvc.KnowledgeBase.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Integration;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Integration.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Monitoring;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Monitoring.Generated;
using AlneDex.Mvc.SuppliersArea.Tendering.Models;
using AlneDex.Mvc.SuppliersArea.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models.BidTemplates;
using AlneDex.BLTemplate.Mvc.Tendering.Models.BidTemplates.Generated;
using AlneDex.Mvc.Tendering.Models.ExchangeRates;
using AlneDex.Mvc.Tendering.Models.ExchangeRates.Generated;
using AlneDex.BLTemplate.Services.Tendering.ServiceContracts;
using AlneDex.BLTemplate.Services.Tendering.ServiceContracts.Wrappers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel;
using AlneDex.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel;
using AlneDex.BLTemplate.Mvc.Tendering.Lib.BLTenderContextManager.ContextModel.Generated;
using AlneDex.Mvc.ContentFiller.ComModels;
using AlneDex.Mvc.ContentFiller.ComModels.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Dynamic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Buyer catalogs managemet controller
    /// </summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementModel>
    {
		/// <summary>
        /// method called after IndexBoundArguments
        /// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective field is nullable; when it holds no value the model keeps whatever
			// perspective it already had instead of being reset.
			if (this._givenPerspective.HasValue)
			{
				Model.CurrentPerspective = this._givenPerspective.Value;
			}
			// From here on every assignment is unconditional, so a null or default field clears
			// the model property rather than leaving it intact; Model.SearchCriteria.Value must
			// already be non-null or these writes throw a NullReferenceException.
			Model.SearchCriteria.Value.AllWords2Search.Value= this._indexAllWords2Search;
			// PageNumber lives on the model while StartIdx and EndIdx live on the criteria; all
			// three are copied as given, with no check that they agree with each other.
			Model.PageNumber.Value= this._indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value= this._indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value= this._indexEndIdx;
			Model.CurrentPagingStyle.Value= this._indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value= this._indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value= this._indexOrderParam;
			Model.SearchExecuted.Value= this._indexSearchExecuted;
			Model.SearchCriteria.Value.CatalogTitle.Value= this._indexCatalogTitle;
			Model.SearchCriteria.Value.CatalogReference.Value= this._indexCatalogReference;
			// Category, supplier and contracting authority filters each come as a pair: the value
			// goes into SearchCriteria and its text goes to a top-level model property, so both
			// fields need to be set together to keep the text in step with the criterion.
			Model.SearchCriteria.Value.MainCategoryCPV.Value= this._indexMainCategoryCPV;
			Model.MainCategoryCPVText.Value= this._indexMainCategoryCPVText;
			Model.SearchCriteria.Value.MainCategoryCALVALIO.Value= this._indexMainCategoryCALVALIO;
			Model.MainCategoryCALVALIOText.Value= this._indexMainCategoryCALVALIOText;
			Model.SearchCriteria.Value.SupplierName.Value= this._indexSupplierName;
			Model.SupplierNameText.Value= this._indexSupplierNameText;
			Model.SearchCriteria.Value.ContractingAuthName.Value= this._indexContractingAuthName;
			Model.ContractingAuthNameText.Value= this._indexContractingAuthNameText;
			// The date range is copied as two independent bounds; nothing here requires
			// CreateDateFrom to precede CreateDateTo.
			Model.SearchCriteria.Value.CreateDateFrom.Value= this._indexCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value= this._indexCreateDateTo;
			// Catalog type and state complete the criteria; like the rest, they overwrite the
			// model values even when the fields are empty.
			Model.SearchCriteria.Value.CatalogType.Value= this._indexCatalogType;
			Model.SearchCriteria.Value.State.Value= this._indexState;
        }
    }
}
