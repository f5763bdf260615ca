/*
 * Copies an initialization response into this controller's model, one model property per response
 * member, and then calls OnAfterFillModel. Single values are copied only when they are not null.
 * Collections are copied only when they are not null and have at least one item; they go through a
 * Transform adapter, except the years, which are built into a node tree here. After each
 * assignment, OriginalValue is set from the new Value. A member that is null or empty leaves the
 * model's existing Value and OriginalValue as they were.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Diagnostics;
using Fenlalio.CommonLibrary.Common.FileUpload;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Types;
using Fenlalio.CommonLibrary.DocumentsManager;
using BusinessObjects = Fenlalio.CommonLibrary.MvcLib.TreeModel.BusinessObjects;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Utils.Social;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Scales;
using Fenlalio.Receiver.Services.Contracts.Receiving;
using Fenlalio.CommonLibrary.Services.Contracts.WorkFlow;
using Fenlalio.Translator.Services.Contracts.Translation;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{   
    /// <summary>
    /// Generated controller partial class for AnnualPurchasingPlanManagementPublic view
    /// </summary>
	
	public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel>
	{
		/// <summary>
		/// Fills the model from the initialization response
		/// </summary>
		
		protected virtual void FillModel(AlneDex.Services.Community.Contracts.App.InitAnnualPurchasingPlanManagementPublicModelResponseMessage resp){
		 
			// An empty years list is treated like a missing one, so a response with zero years
			// does not clear years already in the model.
			if(resp.YearsList != null && resp.YearsList.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.YearsList*/
				
				this.Model.YearsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode>();			
				
				// OriginalValue is set from the node just created, before the loop adds any
				// children. If both refer to the same node object, the years added below also
				// appear through OriginalValue.
				this.Model.YearsList.OriginalValue = this.Model.YearsList.Value;
				// Each year in the response becomes one Int32ValueNode child, in the order the
				// items are enumerated. For example, items 2022 and 2023 give a node with two
				// children in that order.
				foreach(var dataVal /*Years*/ in resp.YearsList.Items)
				{
					// Duplicate years are not filtered, so each occurrence in the response adds
					// its own child node.
					this.Model.YearsList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode(dataVal));
				}
			}
			
			// Only a null check is made here. A value of any kind, including zero or an empty
			// string, replaces the model's selection.
			if(resp.SelectedYear != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedYear*/
				
				this.Model.SelectedYear.Value = resp.SelectedYear;
				
				// Setting OriginalValue equal to Value marks the freshly loaded value as the
				// baseline, so this property starts out unchanged relative to the server data.
				this.Model.SelectedYear.OriginalValue = this.Model.SelectedYear.Value;
			}
			
			// The adapter receives both the current model value and the response list. Its result
			// replaces Value, so how existing entries are kept or replaced is up to
			// AppModelsAdapter.Transform.
			if(resp.SearchForList != null && resp.SearchForList.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SearchForList*/
				
				this.Model.SearchForList.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.SearchForList.Value, resp.SearchForList);
				
				this.Model.SearchForList.OriginalValue = this.Model.SearchForList.Value;
			}
			
			// The selected search option is copied separately from the option list above. A
			// response can therefore set one without the other, and nothing here checks that the
			// selection is one of the listed options.
			if(resp.SelectedSearchFor != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedSearchFor*/
				
				this.Model.SelectedSearchFor.Value = resp.SelectedSearchFor;
				
				this.Model.SelectedSearchFor.OriginalValue = this.Model.SelectedSearchFor.Value;
			}
			
			// Unlike the list members, this single category goes through
			// CoreModelsAdapter.Transform with only a null check, because it has no Count to test.
			if(resp.SelectedCategoryDelete != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedCategoryDelete*/
				
				this.Model.SelectedCategoryDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoryDelete.Value, resp.SelectedCategoryDelete);
				
				this.Model.SelectedCategoryDelete.OriginalValue = this.Model.SelectedCategoryDelete.Value;
			}
			
			// An empty category list in the response leaves the model's previous list, and its
			// baseline, in place.
			if(resp.SelectedCategoryList != null && resp.SelectedCategoryList.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedCategoryList*/
				
				this.Model.SelectedCategoryList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedCategoryList.Value, resp.SelectedCategoryList);
				
				this.Model.SelectedCategoryList.OriginalValue = this.Model.SelectedCategoryList.Value;
			}
			
			if(resp.SelectedEntity != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedEntity*/
				
				this.Model.SelectedEntity.Value = resp.SelectedEntity;
				
				this.Model.SelectedEntity.OriginalValue = this.Model.SelectedEntity.Value;
			}
			
			// The country root code is copied as is, with no lookup or validation in this method.
			if(resp.CountryRootCode != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.CountryRootCode*/
				
				this.Model.CountryRootCode.Value = resp.CountryRootCode;
				
				this.Model.CountryRootCode.OriginalValue = this.Model.CountryRootCode.Value;
			}
			
			// The location fields follow the same pattern as the category pair above. The single
			// entry is adapted with only a null check, and the list is adapted only when it has
			// items.
			if(resp.SelectedLocationDelete != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedLocationDelete*/
				
				this.Model.SelectedLocationDelete.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedLocationDelete.Value, resp.SelectedLocationDelete);
				
				this.Model.SelectedLocationDelete.OriginalValue = this.Model.SelectedLocationDelete.Value;
			}
			
			if(resp.SelectedLocationList != null && resp.SelectedLocationList.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedLocationList*/
				
				this.Model.SelectedLocationList.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.SelectedLocationList.Value, resp.SelectedLocationList);
				
				this.Model.SelectedLocationList.OriginalValue = this.Model.SelectedLocationList.Value;
			}
			
			// The From and To bounds are checked and copied on their own. If only From is present,
			// the model keeps its previous To, and nothing here checks that From is not above To.
			if(resp.SelectedTotalValueFrom != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedTotalValueFrom*/
				
				this.Model.SelectedTotalValueFrom.Value = resp.SelectedTotalValueFrom;
				
				this.Model.SelectedTotalValueFrom.OriginalValue = this.Model.SelectedTotalValueFrom.Value;
			}
			
			if(resp.SelectedTotalValueTo != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedTotalValueTo*/
				
				this.Model.SelectedTotalValueTo.Value = resp.SelectedTotalValueTo;
				
				this.Model.SelectedTotalValueTo.OriginalValue = this.Model.SelectedTotalValueTo.Value;
			}
			
			// The months list uses CommonModelsAdapter instead of the App or Core adapters used
			// for the other lists.
			if(resp.MonthsList != null && resp.MonthsList.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.MonthsList*/
				
				this.Model.MonthsList.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.MonthsList.Value, resp.MonthsList);
				
				this.Model.MonthsList.OriginalValue = this.Model.MonthsList.Value;
			}
			
			// Begin-date bounds are copied independently, like the value bounds, so a response
			// carrying only one bound leaves the other at its earlier model value.
			if(resp.SelectedBeginDateFrom != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedBeginDateFrom*/
				
				this.Model.SelectedBeginDateFrom.Value = resp.SelectedBeginDateFrom;
				
				this.Model.SelectedBeginDateFrom.OriginalValue = this.Model.SelectedBeginDateFrom.Value;
			}
			if(resp.SelectedBeginDateTo != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedBeginDateTo*/
				
				this.Model.SelectedBeginDateTo.Value = resp.SelectedBeginDateTo;
				
				this.Model.SelectedBeginDateTo.OriginalValue = this.Model.SelectedBeginDateTo.Value;
			}
			
			// The global-value range is handled the same way as the total-value range: each bound
			// is copied only when it is not null.
			if(resp.SelectedGlobalValueFrom != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedGlobalValueFrom*/
				
				this.Model.SelectedGlobalValueFrom.Value = resp.SelectedGlobalValueFrom;
				
				this.Model.SelectedGlobalValueFrom.OriginalValue = this.Model.SelectedGlobalValueFrom.Value;
			}
			
			if(resp.SelectedGlobalValueTo != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.SelectedGlobalValueTo*/
				
				this.Model.SelectedGlobalValueTo.Value = resp.SelectedGlobalValueTo;
				
				this.Model.SelectedGlobalValueTo.OriginalValue = this.Model.SelectedGlobalValueTo.Value;
			}
			
			// An empty result set in the response does not empty the grid model. Rows loaded
			// earlier remain in Value and OriginalValue.
			if(resp.ResultsAPP != null && resp.ResultsAPP.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.ResultsAPP*/
				
				this.Model.ResultsAPP.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.ResultsAPP.Value, resp.ResultsAPP);
				
				this.Model.ResultsAPP.OriginalValue = this.Model.ResultsAPP.Value;
			}
			
			// The acquisition-needs results use the same AppModelsAdapter.Transform path and the
			// same non-empty check as the plan results above.
			if(resp.ResultsAcquisitionsNeeds != null && resp.ResultsAcquisitionsNeeds.Count > 0) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.ResultsAcquisitionsNeeds*/
				
				this.Model.ResultsAcquisitionsNeeds.Value = AlneDex.Mvc.Community.App.Models.AppModelsAdapter.Transform(this.Model.ResultsAcquisitionsNeeds.Value, resp.ResultsAcquisitionsNeeds);
				
				this.Model.ResultsAcquisitionsNeeds.OriginalValue = this.Model.ResultsAcquisitionsNeeds.Value;
			}
			
			// The paging fields are independent of one another. If the response has AppPageNumber
			// 3 but a null AppStartIndex, the model pairs page 3 with whatever start index it
			// already held.
			if(resp.AppPageNumber != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.AppPageNumber*/
				
				this.Model.AppPageNumber.Value = resp.AppPageNumber;
				
				this.Model.AppPageNumber.OriginalValue = this.Model.AppPageNumber.Value;
			}
			if(resp.AppStartIndex != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.AppStartIndex*/
				
				this.Model.AppStartIndex.Value = resp.AppStartIndex;
				
				this.Model.AppStartIndex.OriginalValue = this.Model.AppStartIndex.Value;
			}
			if(resp.AppEndIndex != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.AppEndIndex*/
				
				this.Model.AppEndIndex.Value = resp.AppEndIndex;
				
				this.Model.AppEndIndex.OriginalValue = this.Model.AppEndIndex.Value;
			}
			// The acquisition-needs grid has its own page number and start and end indexes, so the
			// two grids page separately.
			if(resp.AcqNeedsPageNumber != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.AcqNeedsPageNumber*/
				
				this.Model.AcqNeedsPageNumber.Value = resp.AcqNeedsPageNumber;
				
				this.Model.AcqNeedsPageNumber.OriginalValue = this.Model.AcqNeedsPageNumber.Value;
			}
			if(resp.AcqNeedsStartIndex != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.AcqNeedsStartIndex*/
				
				this.Model.AcqNeedsStartIndex.Value = resp.AcqNeedsStartIndex;
				
				this.Model.AcqNeedsStartIndex.OriginalValue = this.Model.AcqNeedsStartIndex.Value;
			}
			if(resp.AcqNeedsEndIndex != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.AcqNeedsEndIndex*/
				
				this.Model.AcqNeedsEndIndex.Value = resp.AcqNeedsEndIndex;
				
				this.Model.AcqNeedsEndIndex.OriginalValue = this.Model.AcqNeedsEndIndex.Value;
			}
			
			// The default categorization system is copied whenever it is not null, regardless of
			// whether any category fields were present in the response.
			if(resp.DefaultCategorizationSystem != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.DefaultCategorizationSystem*/
				
				this.Model.DefaultCategorizationSystem.Value = resp.DefaultCategorizationSystem;
				
				this.Model.DefaultCategorizationSystem.OriginalValue = this.Model.DefaultCategorizationSystem.Value;
			}
			// Each grid keeps its own ordering parameter, copied only when the response supplies
			// it.
			if(resp.GridAppOrderParam != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.GridAppOrderParam*/
				
				this.Model.GridAppOrderParam.Value = resp.GridAppOrderParam;
				
				this.Model.GridAppOrderParam.OriginalValue = this.Model.GridAppOrderParam.Value;
			}
			if(resp.GridAcqNeedOrderParam != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.GridAcqNeedOrderParam*/
				
				this.Model.GridAcqNeedOrderParam.Value = resp.GridAcqNeedOrderParam;
				
				this.Model.GridAcqNeedOrderParam.OriginalValue = this.Model.GridAcqNeedOrderParam.Value;
			}
			// LoadedAcquisitionPage is copied separately from the acquisition-needs paging fields
			// above and is not checked against them.
			if(resp.LoadedAcquisitionPage != null) 
			{
				
				
				/*  AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanManagementPublicModel.LoadedAcquisitionPage*/
				
				this.Model.LoadedAcquisitionPage.Value = resp.LoadedAcquisitionPage;
				
				this.Model.LoadedAcquisitionPage.OriginalValue = this.Model.LoadedAcquisitionPage.Value;
			}
			// The hook runs once, after every member has been copied, so an override sees the
			// fully filled model. An override of FillModel that does not call the base method also
			// skips this hook.
			OnAfterFillModel();
		}
	}
}
