/*
 * Copies an initialisation response into the controller's model, one member at a time, inside one
 * part of a partial abstract controller class. FillModel checks each member of the response and,
 * when that member is present, writes it to the matching property of the base controller's Model.
 * It first sets Value and then sets OriginalValue to that same value, so a freshly filled field
 * starts with the two in step. A member that is null, an empty list or a nullable without a value
 * is skipped, and the model keeps whatever it already held for it. List members are either built
 * into a tree of value nodes or passed, together with the model's current value, to an adapter
 * Transform call, and OnAfterFillModel runs only after every member has been handled.
 */
using Fenlalio.CommonLibrary.LinqEntities;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ServiceProxies;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataValidator;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using AlneDex.BLTemplate.Services.ServiceProxies.App;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.BI.Services.ServiceProxies;
using Fenlalio.BI.LinqEntities;
using Fenlalio.BI.Services.Contracts.Common.Base;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.BIs.App;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.App.CommonOperations;
using Fenlalio.CommonLibrary.HttpClientProxies;
using AlneDex.BLTemplate.Services.Contracts.App;

using Fenlalio.CommonLibrary.LinqEntities;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Account;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ServiceProxies;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataValidator;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using AlneDex.BLTemplate.Services.ServiceProxies.App;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.BI.Services.Contracts.Generated;

using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Marketplace.Bid.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Marketplace.Services.ServiceProxies.Bid;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Bid.Generated;
using AlneDex.Services.Marketplace.Contracts.Bid;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.BLTemplate.Services.Contracts.App.Generated;
using Fenlalio.BI.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Services.Community.ServiceProxies.App;
using AlneDex.Services.Community.Contracts.App.Generated;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract	partial class SupplierAnnualPurchasingPlanManagementControllerGenerated: Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.SupplierAnnualPurchasingPlanManagementModel>
	{					
	
		/// <summary>
		/// resp must not be null: the first test reads resp.YearsList, which throws a
		/// NullReferenceException on a null reference before any field is written and before
		/// OnAfterFillModel runs. Because the method is virtual, a derived controller can replace
		/// the whole mapping, and an override that does not call this base version also skips the
		/// hook at the end unless it calls it itself.
		/// </summary>
		protected				virtual		void	FillModel(AlneDex.BLTemplate.Services.Contracts.App.InitSupplierAnnualPurchasingPlanManagementModelResponseMessage resp)
		{
			// A list member is copied only when it exists and has at least one entry. With Count
			// 0, the model's YearsList keeps its earlier Value and OriginalValue instead of being
			// cleared.
			if ((resp.YearsList != null) && resp.YearsList.Count > 0)
			{
				// A fresh root node replaces any previous tree, so children from an earlier fill
				// are not merged with the new years.
				base.Model.YearsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode>();
				// OriginalValue is set here to what Value holds at this moment, before the loop
				// below adds any children; the loop then appends only through
				// base.Model.YearsList.Value.
				base.Model.YearsList.OriginalValue = base.Model.YearsList.Value;
				// The guard reads Count but the loop walks Items. Each item becomes one
				// Int32ValueNode child in Items order, so a response holding three items gives a
				// root with three children.
				foreach (var itemYearsList in resp.YearsList.Items)
				{
					base.Model.YearsList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(itemYearsList));					
				}
				
			}
			
			// Scalar members use a plain null test, and a non-null value is copied as it is and
			// also becomes the baseline in OriginalValue.
			if (resp.SelectedYear != null)
			{
				base.Model.SelectedYear.Value = resp.SelectedYear;
				base.Model.SelectedYear.OriginalValue = base.Model.SelectedYear.Value;
			}
			
			
			
			if ((resp.SearchForList != null) && resp.SearchForList.Count > 0)
			{
				// The adapter receives the model's current value along with the response list, and
				// its result becomes the new Value; what it keeps from the current value is
				// decided inside Transform.
				base.Model.SearchForList.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(base.Model.SearchForList.Value ,resp.SearchForList);
				base.Model.SearchForList.OriginalValue = base.Model.SearchForList.Value;
			}
			
			if (resp.SelectedSearchFor != null)
			{
				base.Model.SelectedSearchFor.Value = resp.SelectedSearchFor;
				base.Model.SelectedSearchFor.OriginalValue = base.Model.SelectedSearchFor.Value;
			}
			
			
			
			
			
			
			// Unlike the list members, this one is checked only for null, with no Count test, so
			// any non-null value is passed to the adapter.
			if ((resp.SelectedCategoryDelete != null))
			{
				base.Model.SelectedCategoryDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(base.Model.SelectedCategoryDelete.Value ,resp.SelectedCategoryDelete);
				base.Model.SelectedCategoryDelete.OriginalValue = base.Model.SelectedCategoryDelete.Value;
			}
			
			// Same guard as the other lists: null or Count 0 leaves the model's category list as
			// it was.
			if ((resp.SelectedCategoryList != null) && resp.SelectedCategoryList.Count > 0)
			{
				base.Model.SelectedCategoryList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(base.Model.SelectedCategoryList.Value ,resp.SelectedCategoryList);
				base.Model.SelectedCategoryList.OriginalValue = base.Model.SelectedCategoryList.Value;
			}
			
			
			
			
			
			
			
			
			// SelectedEntity is copied by plain assignment; no adapter runs on it.
			if (resp.SelectedEntity != null)
			{
				base.Model.SelectedEntity.Value = resp.SelectedEntity;
				base.Model.SelectedEntity.OriginalValue = base.Model.SelectedEntity.Value;
			}
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			// A null CountryRootCode in the response never clears a value already in the model; it
			// only skips the copy.
			if (resp.CountryRootCode != null)
			{
				base.Model.CountryRootCode.Value = resp.CountryRootCode;
				base.Model.CountryRootCode.OriginalValue = base.Model.CountryRootCode.Value;
			}						
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			// Checked for null only, like SelectedCategoryDelete, and mapped through the same
			// CoreModelsAdapter.
			if ((resp.SelectedLocationDelete != null))
			{
				base.Model.SelectedLocationDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(base.Model.SelectedLocationDelete.Value ,resp.SelectedLocationDelete);
				base.Model.SelectedLocationDelete.OriginalValue = base.Model.SelectedLocationDelete.Value;
			}
			
			if ((resp.SelectedLocationList != null) && resp.SelectedLocationList.Count > 0)
			{
				base.Model.SelectedLocationList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(base.Model.SelectedLocationList.Value ,resp.SelectedLocationList);
				base.Model.SelectedLocationList.OriginalValue = base.Model.SelectedLocationList.Value;
			}
			
			
			
			// Each end of the range is handled on its own. A response that carries only
			// SelectedTotalValueFrom updates the lower bound and leaves the upper bound at its
			// previous model value, and nothing here compares From with To.
			if (resp.SelectedTotalValueFrom != null)
			{
				base.Model.SelectedTotalValueFrom.Value = resp.SelectedTotalValueFrom;
				base.Model.SelectedTotalValueFrom.OriginalValue = base.Model.SelectedTotalValueFrom.Value;
			}
			
			if (resp.SelectedTotalValueTo != null)
			{
				base.Model.SelectedTotalValueTo.Value = resp.SelectedTotalValueTo;
				base.Model.SelectedTotalValueTo.OriginalValue = base.Model.SelectedTotalValueTo.Value;
			}
			
			
			// Months go through CommonModelsAdapter, not the app or core adapters used for the
			// other lists.
			if ((resp.MonthsList != null) && resp.MonthsList.Count > 0)
			{
				base.Model.MonthsList.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.MonthsList.Value ,resp.MonthsList);
				base.Model.MonthsList.OriginalValue = base.Model.MonthsList.Value;
			}
			
			// The begin date bounds follow the same independent From/To handling as the value
			// ranges above.
			if (resp.SelectedBeginDateFrom != null)
			{
				base.Model.SelectedBeginDateFrom.Value = resp.SelectedBeginDateFrom;
				base.Model.SelectedBeginDateFrom.OriginalValue = base.Model.SelectedBeginDateFrom.Value;
			}
			
			if (resp.SelectedBeginDateTo != null)
			{
				base.Model.SelectedBeginDateTo.Value = resp.SelectedBeginDateTo;
				base.Model.SelectedBeginDateTo.OriginalValue = base.Model.SelectedBeginDateTo.Value;
			}
			
			
			
			
			
			
			
			
			// The global value range is handled the same way, so either bound can change without
			// the other.
			if (resp.SelectedGlobalValueFrom != null)
			{
				base.Model.SelectedGlobalValueFrom.Value = resp.SelectedGlobalValueFrom;
				base.Model.SelectedGlobalValueFrom.OriginalValue = base.Model.SelectedGlobalValueFrom.Value;
			}
			
			if (resp.SelectedGlobalValueTo != null)
			{
				base.Model.SelectedGlobalValueTo.Value = resp.SelectedGlobalValueTo;
				base.Model.SelectedGlobalValueTo.OriginalValue = base.Model.SelectedGlobalValueTo.Value;
			}
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			
			// The two result grids are filled independently. An empty ResultsAPP leaves the
			// earlier app rows in place even when ResultsAcquisitionsNeeds is refreshed in the
			// same call.
			if ((resp.ResultsAPP != null) && resp.ResultsAPP.Count > 0)
			{
				base.Model.ResultsAPP.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(base.Model.ResultsAPP.Value ,resp.ResultsAPP);
				base.Model.ResultsAPP.OriginalValue = base.Model.ResultsAPP.Value;
			}
			
			
			
			
			
			
			
			if ((resp.ResultsAcquisitionsNeeds != null) && resp.ResultsAcquisitionsNeeds.Count > 0)
			{
				base.Model.ResultsAcquisitionsNeeds.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(base.Model.ResultsAcquisitionsNeeds.Value ,resp.ResultsAcquisitionsNeeds);
				base.Model.ResultsAcquisitionsNeeds.OriginalValue = base.Model.ResultsAcquisitionsNeeds.Value;
			}
			
			
			
			
			
			// Paging values for the app grid are copied member by member. A response that sets
			// AppPageNumber but leaves AppStartIndex and AppEndIndex null gives a model with a new
			// page number while both indexes keep their previous values.
			if (resp.AppPageNumber != null)
			{
				base.Model.AppPageNumber.Value = resp.AppPageNumber;
				base.Model.AppPageNumber.OriginalValue = base.Model.AppPageNumber.Value;
			}
			
			if (resp.AppStartIndex != null)
			{
				base.Model.AppStartIndex.Value = resp.AppStartIndex;
				base.Model.AppStartIndex.OriginalValue = base.Model.AppStartIndex.Value;
			}
			
			if (resp.AppEndIndex != null)
			{
				base.Model.AppEndIndex.Value = resp.AppEndIndex;
				base.Model.AppEndIndex.OriginalValue = base.Model.AppEndIndex.Value;
			}
			
			// The acquisition needs grid has its own page number, start index and end index,
			// handled the same way and independently of the app grid's.
			if (resp.AcqNeedsPageNumber != null)
			{
				base.Model.AcqNeedsPageNumber.Value = resp.AcqNeedsPageNumber;
				base.Model.AcqNeedsPageNumber.OriginalValue = base.Model.AcqNeedsPageNumber.Value;
			}
			
			if (resp.AcqNeedsStartIndex != null)
			{
				base.Model.AcqNeedsStartIndex.Value = resp.AcqNeedsStartIndex;
				base.Model.AcqNeedsStartIndex.OriginalValue = base.Model.AcqNeedsStartIndex.Value;
			}
			
			if (resp.AcqNeedsEndIndex != null)
			{
				base.Model.AcqNeedsEndIndex.Value = resp.AcqNeedsEndIndex;
				base.Model.AcqNeedsEndIndex.OriginalValue = base.Model.AcqNeedsEndIndex.Value;
			}
			
			
			
			// DefaultCategorizationSystem follows the scalar null test; no adapter is involved.
			if (resp.DefaultCategorizationSystem != null)
			{
				base.Model.DefaultCategorizationSystem.Value = resp.DefaultCategorizationSystem;
				base.Model.DefaultCategorizationSystem.OriginalValue = base.Model.DefaultCategorizationSystem.Value;
			}
			
			
			
			// These members are nullable value types, so the test is HasValue. The nullable itself
			// is assigned to Value, not its unwrapped content.
			if (resp.GridAppOrderParam.HasValue)
			{
				base.Model.GridAppOrderParam.Value = resp.GridAppOrderParam;
				base.Model.GridAppOrderParam.OriginalValue = base.Model.GridAppOrderParam.Value;
			}
			
			if (resp.GridAcqNeedOrderParam.HasValue)
			{
				base.Model.GridAcqNeedOrderParam.Value = resp.GridAcqNeedOrderParam;
				base.Model.GridAcqNeedOrderParam.OriginalValue = base.Model.GridAcqNeedOrderParam.Value;
			}
			
			// LoadedAcquisitionPage uses the same HasValue test, so a response without a value
			// leaves the model's loaded page unchanged.
			if (resp.LoadedAcquisitionPage.HasValue)
			{
				base.Model.LoadedAcquisitionPage.Value = resp.LoadedAcquisitionPage;
				base.Model.LoadedAcquisitionPage.OriginalValue = base.Model.LoadedAcquisitionPage.Value;
			}
			// Runs last, after every member above has been copied, so an override sees the filled
			// model with Value and OriginalValue in step. It is not reached if any earlier step
			// throws, for example inside one of the adapter Transform calls.
			this.OnAfterFillModel();
		}
	}
}
