/*
 * Loads the opportunity dossier detail controller embedded in the workspace page. LoadModel builds
 * a new detail controller on every call, attaches it to the parent controller, and reuses a model
 * key the parent model kept from an earlier load. If the child still has no model, it is created
 * through Index, registered as a child of the parent, and its key is stored back in the parent.
 * The parent's enabled flag, search fields and selections are then copied into the child model,
 * and the child's element hooks run in order. InitIncludeModel is an empty hook for subclasses.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;



	/// <remarks>
    /// This is generated code, please DO NOT CHANGE.
	/// </remarks>
	public class OpportunityDossierWorkspaceOpportunityDossierDetailModelCreatorGenerated : IMVCIncludeModelCreator<OpportunityDossierWorkspaceDetailController, OpportunityDossierWorkspaceDetailModel, OpportunityDossierWorkspaceModel>
	
	{
        /// <summary>
        /// Read for the selection and search values, and written with the child's model key after
        /// the first load.
        /// </summary>
        public OpportunityDossierWorkspaceModel ParentModel { get; set; }

		public OpportunityDossierWorkspaceOpportunityDossierDetailModelCreatorGenerated(OpportunityDossierWorkspaceModel parentModel)
        {
            ParentModel = parentModel;
        }

		public virtual void LoadModel(MVCViewInclude<OpportunityDossierWorkspaceDetailController, OpportunityDossierWorkspaceDetailModel, OpportunityDossierWorkspaceModel>  includeElement)
		{
			includeElement.IncludedController = new OpportunityDossierWorkspaceDetailController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child shares the parent's controller context, so it works against the same
            // request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

			// A key stored by an earlier load points the new controller at that model; the null
			// check below decides whether a model still has to be created.
			if (ParentModel.OpportunityDossierDetailModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.OpportunityDossierDetailModelKey.Value);
			}
			
			// Only runs when no model exists yet, typically on the first load when the parent
			// holds no key.
			if (includeElement.IncludedController.Model == null)
			{
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
				// The selected dossier and contract notice identifiers are cast to string as Index
				// expects.
				includeElement.IncludedController.Index((string)ParentModel.SelectedOpportunityDossierUniqueIdentifier, (string)ParentModel.SelectedContractNoticeRefUniqueIdentifier);
				// Called after Index and before the model is registered, so an override sees the
				// new model before the parent does.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Gives the child's view elements the include element's client id as their prefix.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Stored so that the next LoadModel call reaches the key assignment above instead
				// of creating a new model.
				ParentModel.OpportunityDossierDetailModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}			
			
			
			
			
			
			// These copies run on every load, whether the model is new or reused, so the parent's
			// current values always overwrite the child's.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.OpportunityDossierUniqueIdentifier.SetAttributeValue(ParentModel.SelectedOpportunityDossierUniqueIdentifier.Value);
			includeElement.IncludedController.Model.SelectedFolder.SetAttributeValue(ParentModel.SelectedFolder.Value);
			includeElement.IncludedController.Model.advSrchFolderCode.SetAttributeValue(ParentModel.advSrchFolderCode.Value);
			includeElement.IncludedController.Model.GlobalKeyword.SetAttributeValue(ParentModel.GlobalKeyword.Value);
			includeElement.IncludedController.Model.NameToSearch.SetAttributeValue(ParentModel.NameToSearch.Value);
			includeElement.IncludedController.Model.ReferenceToSearch.SetAttributeValue(ParentModel.ReferenceToSearch.Value);
			includeElement.IncludedController.Model.DescriptionToSearch.SetAttributeValue(ParentModel.DescriptionToSearch.Value);
			includeElement.IncludedController.Model.BuyerToSearch.SetAttributeValue(ParentModel.BuyerToSearch.Value);
			includeElement.IncludedController.Model.ProcedureProfileToSearchUniqueName.SetAttributeValue(ParentModel.ProcedureProfileToSearchUniqueName.Value);
			includeElement.IncludedController.Model.ReplyDeadlineFromToSearch.SetAttributeValue(ParentModel.ReplyDeadlineFromToSearch.Value);
			includeElement.IncludedController.Model.ReplyDeadlineToToSearch.SetAttributeValue(ParentModel.ReplyDeadlineToToSearch.Value);
			includeElement.IncludedController.Model.CreateDateFromToSearch.SetAttributeValue(ParentModel.CreateDateFromToSearch.Value);
			includeElement.IncludedController.Model.CreateDateToToSearch.SetAttributeValue(ParentModel.CreateDateToToSearch.Value);
			includeElement.IncludedController.Model.StateToSearch.SetAttributeValue(ParentModel.StateToSearch.Value);
			includeElement.IncludedController.Model.LocationToSearch.SetAttributeValue(ParentModel.LocationToSearch.Value);
			includeElement.IncludedController.Model.ViewedByUserListJSON.SetAttributeValue(ParentModel.ViewedByUserListJSON.Value);
			includeElement.IncludedController.Model.RepliedByUserListJSON.SetAttributeValue(ParentModel.RepliedByUserListJSON.Value);
			includeElement.IncludedController.Model.SelectedFilter.SetAttributeValue(ParentModel.SelectedFilter.Value);
			includeElement.IncludedController.Model.SelectedSort.SetAttributeValue(ParentModel.SelectedSort.Value);
			includeElement.IncludedController.Model.ShowAdvancedSearch.SetAttributeValue(ParentModel.ShowAdvancedSearch.Value);
			includeElement.IncludedController.Model.ShowAdvancedSearchFields.SetAttributeValue(ParentModel.ShowAdvancedSearchFields.Value);
			includeElement.IncludedController.Model.SelectedFolder.SetAttributeValue(ParentModel.SelectedFolder.Value);
			includeElement.IncludedController.Model.FindingInSelectedFolder.SetAttributeValue(ParentModel.FindingInSelectedFolder.Value);

			// The hooks run only after all values are copied, so element initialization sees the
			// parent's state.
			includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
		}

		/// <summary>
		/// Empty by default; override to adjust the newly created child model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<OpportunityDossierWorkspaceDetailController, OpportunityDossierWorkspaceDetailModel, OpportunityDossierWorkspaceModel>  includeElement)
		{

		}

	}
}
