/*
 * Copies the data of an initialization response onto the controller's view model, one field at a
 * time, and then calls a hook. A field is written only when the response carries something for it.
 * Plain values need only be non-null, while collections must also hold at least one item. Complex
 * objects and lists pass through an adapter's Transform, which receives both the model's current
 * value and the response value. After every write, OriginalValue is set to the new Value, so each
 * field filled here starts out with the two equal.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Services.Contracts.Workflow.Generated;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.References.Models;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated
    {
        /// <summary>
        /// Every read of resp goes through an explicit cast to
        /// InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated. If resp is an
        /// instance not of that type, the first cast throws InvalidCastException and no field is
        /// filled. A null resp casts to null and then throws NullReferenceException on the first
        /// property read.
        /// </summary>
        protected virtual void FillModel(InitAnnualPurchasingPlanWorkflowViewModelResponseMessage resp)
        {
			// When the response value is null, the model field keeps whatever it held before this
			// call, and its OriginalValue is left untouched as well.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CanChangeTeam != null ){
		
	        this.Model.CanChangeTeam.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CanChangeTeam;
	        // OriginalValue is copied from Value only after Value is assigned. Reversing the two
	        // lines would record the previous value as the original instead of the one just
	        // received.
	        this.Model.CanChangeTeam.OriginalValue = this.Model.CanChangeTeam.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CurrentAnnualPurchasingPlan != null ){
		
        // Transform is given the model's existing value as well as the response object. The model
        // keeps whatever the adapter returns, so the result may depend on what the model already
        // held.
        this.Model.CurrentAnnualPurchasingPlan.Value = AppModelsAdapter.Transform(this.Model.CurrentAnnualPurchasingPlan.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CurrentAnnualPurchasingPlan);
        this.Model.CurrentAnnualPurchasingPlan.OriginalValue = this.Model.CurrentAnnualPurchasingPlan.Value;
	}	
			// The ids, flags and view settings below are copied as they are. Each is guarded by
			// its own null check, so a response can update some of them and leave the rest at
			// their earlier values.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).SelectedTeamId != null ){
		
	        this.Model.SelectedTeamId.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).SelectedTeamId;
	        this.Model.SelectedTeamId.OriginalValue = this.Model.SelectedTeamId.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Team != null ){
		
        this.Model.Team.Value = ProcedureTeamsModelsAdapter.Transform(this.Model.Team.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Team);
        this.Model.Team.OriginalValue = this.Model.Team.Value;
	}	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CurrentTaskId != null ){
		
	        this.Model.CurrentTaskId.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CurrentTaskId;
	        this.Model.CurrentTaskId.OriginalValue = this.Model.CurrentTaskId.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ShowTeamAlert != null ){
		
	        this.Model.ShowTeamAlert.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ShowTeamAlert;
	        this.Model.ShowTeamAlert.OriginalValue = this.Model.ShowTeamAlert.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ViewMode != null ){
		
	        this.Model.ViewMode.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ViewMode;
	        this.Model.ViewMode.OriginalValue = this.Model.ViewMode.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsingTeams != null ){
		
	        this.Model.UsingTeams.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsingTeams;
	        this.Model.UsingTeams.OriginalValue = this.Model.UsingTeams.Value;
	    }	
			// An empty collection is treated the same as a missing one. For example, a response
			// whose AvailableTeams holds zero items leaves the model's teams from any earlier fill
			// in place rather than clearing them.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).AvailableTeams != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).AvailableTeams.Count > 0 ){
		
        this.Model.AvailableTeams.Value = ProcedureTeamsModelsAdapter.Transform(this.Model.AvailableTeams.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).AvailableTeams);
        this.Model.AvailableTeams.OriginalValue = this.Model.AvailableTeams.Value;
	}	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ProcedureProfileName != null ){
		
	        this.Model.ProcedureProfileName.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ProcedureProfileName;
	        this.Model.ProcedureProfileName.OriginalValue = this.Model.ProcedureProfileName.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ProfileVersion != null ){
		
	        this.Model.ProfileVersion.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).ProfileVersion;
	        this.Model.ProfileVersion.OriginalValue = this.Model.ProfileVersion.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).SelectedRecipientType != null ){
		
	        this.Model.SelectedRecipientType.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).SelectedRecipientType;
	        this.Model.SelectedRecipientType.OriginalValue = this.Model.SelectedRecipientType.Value;
	    }	
			// DummyLookup, Companies and Users all go through ReferencesModelsAdapter under the
			// same non-null and non-empty rule.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).DummyLookup != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).DummyLookup.Count > 0 ){
		
        this.Model.DummyLookup.Value = ReferencesModelsAdapter.Transform(this.Model.DummyLookup.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).DummyLookup);
        this.Model.DummyLookup.OriginalValue = this.Model.DummyLookup.Value;
	}	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Companies != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Companies.Count > 0 ){
		
        this.Model.Companies.Value = ReferencesModelsAdapter.Transform(this.Model.Companies.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Companies);
        this.Model.Companies.OriginalValue = this.Model.Companies.Value;
	}	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Users != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Users.Count > 0 ){
		
        this.Model.Users.Value = ReferencesModelsAdapter.Transform(this.Model.Users.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).Users);
        this.Model.Users.OriginalValue = this.Model.Users.Value;
	}	
			// The start index, end index and page number for users to add are copied separately.
			// The code does not check them against each other, so a response that sets only one of
			// them mixes new and earlier values.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsersToAddStartIndex != null ){
		
	        this.Model.UsersToAddStartIndex.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsersToAddStartIndex;
	        this.Model.UsersToAddStartIndex.OriginalValue = this.Model.UsersToAddStartIndex.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsersToAddEndIndex != null ){
		
	        this.Model.UsersToAddEndIndex.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsersToAddEndIndex;
	        this.Model.UsersToAddEndIndex.OriginalValue = this.Model.UsersToAddEndIndex.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsersToAddPageNumber != null ){
		
	        this.Model.UsersToAddPageNumber.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UsersToAddPageNumber;
	        this.Model.UsersToAddPageNumber.OriginalValue = this.Model.UsersToAddPageNumber.Value;
	    }	
			// OwnerSearchParameters is a single object, not a collection, so only a null check
			// guards it before the adapter call.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).OwnerSearchParameters != null ){
		
        this.Model.OwnerSearchParameters.Value = ReferencesModelsAdapter.Transform(this.Model.OwnerSearchParameters.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).OwnerSearchParameters);
        this.Model.OwnerSearchParameters.OriginalValue = this.Model.OwnerSearchParameters.Value;
	}	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CompanyUserCodes != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CompanyUserCodes.Count > 0 ){
		 // Unlike the other collections, CompanyUserCodes does not use an adapter. Any earlier
		 // tree is discarded and replaced by a new empty root node, and OriginalValue is assigned
		 // at this point, before any children are added.
		 this.Model.CompanyUserCodes.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
        this.Model.CompanyUserCodes.OriginalValue = this.Model.CompanyUserCodes.Value;
        // The loop walks the response's Items while the guard tested Count. Each string becomes
        // one StringValueNode child, added in the order of iteration. For example, items "A" and
        // "B" produce a root with two children, "A" first and "B" second.
        foreach (string item in ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CompanyUserCodes.Items)
        {
            this.Model.CompanyUserCodes.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
        }	
	}	
			// Business units are the only collection that goes through BusinessunitsModelsAdapter.
			// As with the others, an empty list leaves the previous model value in place.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUs != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUs.Count > 0 ){
		
        this.Model.BUs.Value = BusinessunitsModelsAdapter.Transform(this.Model.BUs.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUs);
        this.Model.BUs.OriginalValue = this.Model.BUs.Value;
	}	
			// The business-unit start index, end index and page number follow the same rule as the
			// user paging fields: each is copied on its own when it is non-null.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUToAddStartIndex != null ){
		
	        this.Model.BUToAddStartIndex.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUToAddStartIndex;
	        this.Model.BUToAddStartIndex.OriginalValue = this.Model.BUToAddStartIndex.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUToAddEndIndex != null ){
		
	        this.Model.BUToAddEndIndex.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUToAddEndIndex;
	        this.Model.BUToAddEndIndex.OriginalValue = this.Model.BUToAddEndIndex.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUToAddPageNumber != null ){
		
	        this.Model.BUToAddPageNumber.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).BUToAddPageNumber;
	        this.Model.BUToAddPageNumber.OriginalValue = this.Model.BUToAddPageNumber.Value;
	    }	
			// AvailableUsersGroups goes through ProcedureTeamsModelsAdapter, the same adapter used
			// for Team and AvailableTeams.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).AvailableUsersGroups != null && ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).AvailableUsersGroups.Count > 0 ){
		
        this.Model.AvailableUsersGroups.Value = ProcedureTeamsModelsAdapter.Transform(this.Model.AvailableUsersGroups.Value, ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).AvailableUsersGroups);
        this.Model.AvailableUsersGroups.OriginalValue = this.Model.AvailableUsersGroups.Value;
	}	
			// The fields from here down to UserToSearch are plain copies with no adapter, each
			// updating Value and OriginalValue together.
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CurrentWorkflowHookType != null ){
		
	        this.Model.CurrentWorkflowHookType.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).CurrentWorkflowHookType;
	        this.Model.CurrentWorkflowHookType.OriginalValue = this.Model.CurrentWorkflowHookType.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).HasFixedSize != null ){
		
	        this.Model.HasFixedSize.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).HasFixedSize;
	        this.Model.HasFixedSize.OriginalValue = this.Model.HasFixedSize.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).HasAccessToManageTeam != null ){
		
	        this.Model.HasAccessToManageTeam.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).HasAccessToManageTeam;
	        this.Model.HasAccessToManageTeam.OriginalValue = this.Model.HasAccessToManageTeam.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).IsEditable != null ){
		
	        this.Model.IsEditable.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).IsEditable;
	        this.Model.IsEditable.OriginalValue = this.Model.IsEditable.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).IsFenlalioConnect != null ){
		
	        this.Model.IsFenlalioConnect.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).IsFenlalioConnect;
	        this.Model.IsFenlalioConnect.OriginalValue = this.Model.IsFenlalioConnect.Value;
	    }	
			if( ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UserToSearch != null ){
		
	        this.Model.UserToSearch.Value = ((InitAnnualPurchasingPlanWorkflowViewModelResponseMessageGenerated)resp).UserToSearch;
	        this.Model.UserToSearch.OriginalValue = this.Model.UserToSearch.Value;
	    }	
	// The hook runs only after every field has been processed and only if no exception was thrown
	// earlier. Code that overrides it can therefore rely on the model already holding the response
	// data.
	this.OnAfterFillModel();
        }
    }
}
