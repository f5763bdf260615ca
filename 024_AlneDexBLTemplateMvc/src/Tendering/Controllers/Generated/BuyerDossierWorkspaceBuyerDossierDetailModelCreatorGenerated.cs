/*
 * Builds and wires the buyer dossier detail controller that is embedded inside the buyer dossier
 * workspace view. LoadModel creates the child controller, gives it the host's controller context
 * and tries to reattach it to a model stored under a key kept on the parent. On the first load it
 * runs Index, adds the new model as a child of the parent and saves its key back onto the parent.
 * On every call it then copies the workspace's selection, search, filter and folder state into the
 * child model and runs the child's bind and element-initialization hooks in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

          
    public class BuyerDossierWorkspaceBuyerDossierDetailModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<BuyerDossierWorkspaceDetailController, BuyerDossierWorkspaceDetailModel, BuyerDossierWorkspaceModel>
    {
                   
        
        /// <summary>
        /// The workspace model shared with the child. It is both read for state and written to,
        /// since the child's model key is stored on it after the first load.
        /// </summary>
        public BuyerDossierWorkspaceModel ParentModel {get; set;}

        public BuyerDossierWorkspaceBuyerDossierDetailModelCreatorGenerated(BuyerDossierWorkspaceModel parentModel)
        {
            this.ParentModel = parentModel;
        }

				
		public virtual void LoadModel(MVCViewInclude<BuyerDossierWorkspaceDetailController,	   BuyerDossierWorkspaceDetailModel, BuyerDossierWorkspaceModel> includeElement)
		{
			//Initialize Controller
			includeElement.IncludedController = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierWorkspaceDetailController();
			includeElement.IncludedController.IsIncludedController = true;
			// Shares the host request's controller context and links the host as parent, so the
			// child runs inside the same request as the host.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			
			
			// Once an earlier load has stored a key on the parent, that key is handed to the child
			// so it can be tied to the model saved under it. Whether Model is then non-null
			// decides whether the load branch below runs.
			if (this.ParentModel.BuyerDossierDetailModelKey.HasValue) 
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.BuyerDossierDetailModelKey.Value);
			}

     
			if (includeElement.IncludedController.Model == null)
			{
				//Load Model
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				// Element initialization is held back here and done explicitly at the end of
				// LoadModel, after the parent's values have been copied in.
				includeElement.IncludedController.AvoidInitializingElements = true;
                        
                             
        	// Index reads SelectedRequestUniqueIdentifier.Value without a check, so the parent
        	// must have a selected request before the first load.
        	includeElement.IncludedController.Index(this.ParentModel.SelectedBuyerDossierUniqueIdentifier, this.ParentModel.SelectedRequestUniqueIdentifier.Value);
            InitIncludeModel(includeElement);
	
				// The client id becomes the prefix for the child's view elements, so its fields
				// are named under this include's id on the page.
				this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
				//Model Key
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
			
				
				this.ParentModel.BuyerDossierDetailModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			//Set Previous Model Properties
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
			includeElement.IncludedController.Model.BuyerDossierUniqueIdentifier.SetAttributeValue(this.ParentModel.SelectedBuyerDossierUniqueIdentifier.Value, true);
			includeElement.IncludedController.Model.GlobalKeyword.SetAttributeValue(this.ParentModel.GlobalKeyword.Value, true);
			includeElement.IncludedController.Model.NameToSearch.SetAttributeValue(this.ParentModel.NameToSearch.Value, true);
			includeElement.IncludedController.Model.ReferenceToSearch.SetAttributeValue(this.ParentModel.ReferenceToSearch.Value, true);
			includeElement.IncludedController.Model.DescriptionToSearch.SetAttributeValue(this.ParentModel.DescriptionToSearch.Value, true);
			includeElement.IncludedController.Model.BusinessOperationToSearchId.SetAttributeValue(this.ParentModel.BusinessOperationToSearchId.Value, true);
			includeElement.IncludedController.Model.ProcedureProfileToSearchUniqueName.SetAttributeValue(this.ParentModel.ProcedureProfileToSearchUniqueName.Value, true);
			includeElement.IncludedController.Model.RepliesNumberFromToSearch.SetAttributeValue(this.ParentModel.RepliesNumberFromToSearch.Value, true);
			includeElement.IncludedController.Model.RepliesNumberToToSearch.SetAttributeValue(this.ParentModel.RepliesNumberToToSearch.Value, true);
			includeElement.IncludedController.Model.CreateDateFromToSearch.SetAttributeValue(this.ParentModel.CreateDateFromToSearch.Value, true);
			includeElement.IncludedController.Model.CreateDateToToSearch.SetAttributeValue(this.ParentModel.CreateDateToToSearch.Value, true);
			includeElement.IncludedController.Model.StateToSearch.SetAttributeValue(this.ParentModel.StateToSearch.Value, true);
			includeElement.IncludedController.Model.CreateByUserListJSON.SetAttributeValue(this.ParentModel.CreateByUserListJSON.Value, true);
			includeElement.IncludedController.Model.PublishedByUserListJSON.SetAttributeValue(this.ParentModel.PublishedByUserListJSON.Value, true);
			includeElement.IncludedController.Model.SelectedFilter.SetAttributeValue(this.ParentModel.SelectedFilter.Value, true);
			includeElement.IncludedController.Model.SelectedSort.SetAttributeValue(this.ParentModel.SelectedSort.Value, true);
			includeElement.IncludedController.Model.ShowAdvancedSearch.SetAttributeValue(this.ParentModel.ShowAdvancedSearch.Value, true);
			includeElement.IncludedController.Model.ShowAdvancedSearchFields.SetAttributeValue(this.ParentModel.ShowAdvancedSearchFields.Value, true);
			includeElement.IncludedController.Model.ShowAdvancedSearchFields.SetAttributeValue(this.ParentModel.ShowAdvancedSearchFields.Value, true);
			includeElement.IncludedController.Model.SelectedFolder.SetAttributeValue(this.ParentModel.SelectedFolder.Value, true);
			includeElement.IncludedController.Model.FindingInSelectedFolder.SetAttributeValue(this.ParentModel.FindingInSelectedFolder.Value, true);
			// The child's field is named SelectedBusinessOperationName, while the parent's is
			// named BusinessOperationName.
			includeElement.IncludedController.Model.SelectedBusinessOperationName.SetAttributeValue(this.ParentModel.BusinessOperationName.Value, true);

            // The hooks run in a fixed order: after-bind, before-init, element initialization,
            // after-init. All of them see the parent values set above.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// This hook is empty and is called only on the first load, after Index and before the
		/// model is added to the parent. Subclasses can override it to adjust the fresh model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierWorkspaceDetailController, BuyerDossierWorkspaceDetailModel, BuyerDossierWorkspaceModel> includeElement)
        {
		}

        }
}
