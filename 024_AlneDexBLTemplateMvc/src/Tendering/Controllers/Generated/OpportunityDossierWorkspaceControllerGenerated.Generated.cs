/*
 * Supports the opportunity dossier workspace controller: it copies the Index search state into the
 * init request, lazily creates the folder-filters and dossier-detail included controllers, and
 * supplies conditions, view elements and select options that read the workspace model. Each option
 * builder marks an option selected when the model's current choice equals that option's value. The
 * folder-filters model creator attaches a new included controller to the parent's context. It
 * creates or restores the child model through a key kept on the parent, copies folder data from
 * the parent model, then runs the included controller's lifecycle hooks and renders its element.
 */
using System;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.MVC;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Dynamic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel>{

		/// <summary>
		/// Only the Index init action fills the request; for any other InitAction the request is
		/// left as the caller passed it. The values come from the matching _index fields, and the
		/// action name is recorded as the string form of the Index enum value.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitOpportunityDossierWorkspaceModelRequestMessage req) {
			if(Model.InitAction == OpportunityDossierWorkspaceInitActionEnum.Index) {
				req.allWords2Search = this._indexallWords2Search;
				req.name = this._indexname;
				req.reference = this._indexreference;
				req.description = this._indexdescription;
				req.procedureProfileType = this._indexprocedureProfileType;
				req.location = this._indexlocation;
				req.createDateFrom = this._indexcreateDateFrom;
				req.createDateTo = this._indexcreateDateTo;
				req.replyDeadlineFrom = this._indexreplyDeadlineFrom;
				req.replyDeadlineTo = this._indexreplyDeadlineTo;
				req.baseState = this._indexbaseState;
				req.filteringState = this._indexfilteringState;
				req.sortingState = this._indexsortingState;
				req.folderCode = this._indexfolderCode;
				req.advSrchFolderCode = this._indexadvSrchFolderCode;
				req.selectedDossier = this._indexselectedDossier;
				req.showAdvancedSearch = this._indexshowAdvancedSearch;
				req.showadvancedsearchfields = this._indexshowadvancedsearchfields;
				req.pageidx = this._indexpageidx;
				req.ControllerInitActionName = OpportunityDossierWorkspaceInitActionEnum.Index.ToString();
			}
			
		}
		
		/// <summary>
		/// Lazily builds the folder-filters include in two steps: the element is initialized on
		/// first call, and the included controller is created through the element's model creator
		/// only while it is still null, so repeated calls return the same controller.
		/// </summary>
		protected FolderFiltersController GetFolderFiltersController(){
			if(_incFolderFilters == null){
				this.InitializeFolderFiltersElement();
			}
			if(_incFolderFilters.IncludedController == null){
				_incFolderFilters.ModelCreator.LoadModel(_incFolderFilters);
			}
			return _incFolderFilters.IncludedController;
		}
			
		/// <summary>
		/// Applies the same two-step lazy pattern as the folder-filters getter to the
		/// dossier-detail include.
		/// </summary>
		protected OpportunityDossierWorkspaceDetailController GetOpportunityDossierDetailController(){
			if(_incOpportunityDossierDetail == null){
				this.InitializeOpportunityDossierDetailElement();
			}
			if(_incOpportunityDossierDetail.IncludedController == null){
				_incOpportunityDossierDetail.ModelCreator.LoadModel(_incOpportunityDossierDetail);
			}
			return _incOpportunityDossierDetail.IncludedController;
		}
		
		// Constructors
		protected OpportunityDossierWorkspaceControllerGenerated(){
		}
		
		/// <summary>
		/// Reads the model's decline-options flag; the second condition below reads the same flag
		/// and so always returns the same value.
		/// </summary>
		private bool? ShowDeclineOptionsCondition() {
			return Model.ShowDeclineOptions.Value.Value;
		}

		private bool? ShowDeclineOptionsSecondCondition() {
			return Model.ShowDeclineOptions.Value.Value;
		}

		private MVCViewElement GetSimpleSearchInputElement() {
			return this._txtSimpleSearchInput;
		}

		private static bool AlwaysFalseSimpleSearch() {
			return false;
		}

		private static bool AlwaysFalseFindingIn() {
			return false;
		}

		private INode GetFindingInSelectedFolderCode() {
			return Model.FindingInSelectedFolder.Value.FolderCode;
		}

		/// <summary>
		/// Builds one option from a folder node. It is selected only when FindingInSelectedFolder
		/// has a folder code and that code equals this item's code, so when no folder is chosen, no
		/// option is selected.
		/// </summary>
		private MVCViewOption CreateFindingInFolderOption(FolderModelValueNode item) {
			return 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
					Text = item.Value.Name,
					Value = item.Value.FolderCode,
					Selected = 
					(
						Model.FindingInSelectedFolder.Value.FolderCode.HasValue 
						&& 
						 Model.FindingInSelectedFolder.Value.FolderCode.Value.Equals(item.Value.FolderCode.Value)
					)
				}
			;
		}

		private MVCViewElement GetFindingInSelectElement() {
			return this._selFindingInSelect;
		}

		private static bool AlwaysFalseFindingInSelected() {
			return false;
		}

		private static bool AlwaysFalseAdvancedSearch() {
			return false;
		}

		private MVCViewElement GetGlobalKeywordTextboxElement() {
			return this._txtGlobalKeywordTextbox;
		}

		private MVCViewElement GetReferenceTextboxElement() {
			return this._txtReferenceTextbox;
		}

		private MVCViewElement GetNameTextboxElement() {
			return this._txtNameTextbox;
		}

		private MVCViewElement GetDescriptionTextboxElement() {
			return this._txtDescriptionTextbox;
		}

		private MVCViewElement GetLocationTextboxElement() {
			return this._txtLocationTextbox;
		}

		private MVCViewElement GetBuyerTextboxElement() {
			return this._txtBuyerTextbox;
		}

		private MVCViewElement GetProcedureProfileSelectElement() {
			return this._selProcedureProfileSelect;
		}

		private MVCViewElement GetReplyDeadlineFromBoxElement() {
			return this._dtmbReplyDeadlineFromBox;
		}

		private MVCViewElement GetReplyDeadlineToBoxElement() {
			return this._dtmbReplyDeadlineToBox;
		}

		private MVCViewElement GetCreateDateFromBoxElement() {
			return this._dtmbCreateDateFromBox;
		}

		private MVCViewElement GetCreateDateToBoxElement() {
			return this._dtmbCreateDateToBox;
		}

		private MVCViewElement GetStatusSelectElement() {
			return this._selStatusSelect;
		}

		/// <summary>
		/// Returns the same select element as GetFindingInSelectElement, so both getters expose one
		/// control.
		/// </summary>
		private MVCViewElement GetAdvancedFindingInSelectElement() {
			return this._selFindingInSelect;
		}

		private MVCViewElement GetViewedByTagElement() {
			return this._tagViewedByTag;
		}

		private MVCViewElement GetRepliedByTagElement() {
			return this._tagRepliedByTag;
		}

		private bool? ShowAdvancedSearchFieldsCondition() {
			return Model.ShowAdvancedSearchFields.Value.Value;
		}

		/// <summary>
		/// This is the negation of the advanced-fields flag, so for a given model exactly one of
		/// this and the show condition is true.
		/// </summary>
		private bool? HideAdvancedSearchFieldsCondition() {
			return !Model.ShowAdvancedSearchFields.Value.Value;
		}

		private static bool AlwaysFalseFiltering() {
			return false;
		}

		private INode GetSelectedFilterNode() {
			return Model.SelectedFilter;
		}

		/// <summary>
		/// Uses the folder option's match rule keyed on SelectedFilter, and also carries the item's
		/// icon. If SelectedFilter holds a value, each item whose value equals it comes out
		/// selected; if it has none, no item does.
		/// </summary>
		private MVCViewOption CreateFilteringStateOption(SelectOptionModelModelValueNode item) {
			return 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
					Text = item.Value.Text,
					Value = item.Value.Value,
					Icon = item.Value.Icon,
					Selected = 
					(
						Model.SelectedFilter.HasValue 
						&& 
						 Model.SelectedFilter.Value.Equals(item.Value.Value.Value)
					)
				}
			;
		}

		private MVCViewElement GetFilteringStatesSelectElement() {
			return this._selFilteringStatesSel;
		}

		private INode GetSelectedSortNode() {
			return Model.SelectedSort;
		}

		/// <summary>
		/// Sorting options match against SelectedSort in the same way but carry no icon.
		/// </summary>
		private MVCViewOption CreateSortingStateOption(SelectOptionModelModelValueNode item) {
			return 
				new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
					Text = item.Value.Text,
					Value = item.Value.Value,
					Selected = 
					(
						Model.SelectedSort.HasValue 
						&& 
						 Model.SelectedSort.Value.Equals(item.Value.Value.Value)
					)
				}
			;
		}

		private MVCViewElement GetSortingStatesSelectElement() {
			return this._selSortingStatesSel;
		}
    }

/// <summary>
/// Creates and prepares the folder-filters included controller for the workspace, using the parent
/// model both as the source of folder data and as the store for the child model key.
/// </summary>
public class OpportunityDossierWorkspaceFolderFiltersModelCreatorGenerated : IMVCIncludeModelCreator<FolderFiltersController, FolderFiltersModel, OpportunityDossierWorkspaceModel> {
		
		/// <summary>
		/// The workspace model the include belongs to; LoadModel reads folder data from it and
		/// writes the child model key back to it.
		/// </summary>
		public OpportunityDossierWorkspaceModel ParentModel {
			get;
			set;
		}
		
		public OpportunityDossierWorkspaceFolderFiltersModelCreatorGenerated(OpportunityDossierWorkspaceModel parentModel) {
			this.ParentModel = parentModel;
		}
		
		/// <summary>
		/// Order matters here: the controller is linked to the parent first, then its model is
		/// found or built, parent values are copied in, and only then are hooks run and elements
		/// initialized.
		/// </summary>
		public virtual void LoadModel(MVCViewInclude<FolderFiltersController, FolderFiltersModel, OpportunityDossierWorkspaceModel> includeElement) {
			//Create instance of included controller FolderFiltersController
			includeElement.IncludedController = new FolderFiltersController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// When the parent already holds a child model key, it is handed to the included
			// controller so an existing model can be found for it; the null check below then
			// decides whether a new one is built.
			if(ParentModel.FolderFiltersModelKey.HasValue){
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.FolderFiltersModelKey.Value);
			}
			//finding model
			if(includeElement.IncludedController.Model == null) {
				// With no model found, Index builds a fresh one while skipping the init
				// transaction and element initialization, because elements are initialized
				// explicitly at the end of this method.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index();
				InitIncludeModel(includeElement);
				//Manually add child model to container.
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// The include's client id becomes the child's element prefix, and the new model
				// key is stored on the parent so later loads with that key go through the restore
				// path above.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.FolderFiltersModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			//Setting IsEnabled change to be reflected.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			//Set attribute values from parent controller search
			includeElement.IncludedController.Model.Folders.SetAttributeValue(ParentModel.Folders.Value, true, false);
			// These copies run on both the new and the restored path, so the child picks up the
			// parent's current folders, extra folders, origin and selected folder on every load.
			includeElement.IncludedController.Model.ExtraFolders.SetAttributeValue(ParentModel.ExtraFolders.Value, true, false);
			includeElement.IncludedController.Model.OriginMvc.SetAttributeValue(ParentModel.OriginMvc.Value, true, false);
			includeElement.IncludedController.Model.SelectedFolder.SetAttributeValue(ParentModel.SelectedFolder.Value, true, false);
			// The hooks run in this order: after-bind, before-init, render element initialization,
			// after-init. Moving them above the attribute copies would run them before the folder
			// values are set.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			//element render
			includeElement.IncludedController.InitializeRenderElementElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// An extension hook, empty here, called only when a new child model was built, after Index
		/// and before the model is added to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<FolderFiltersController, FolderFiltersModel, OpportunityDossierWorkspaceModel> includeElement){
		}
    }

/// <summary>
/// A concrete creator that adds nothing to the base; overriding InitIncludeModel in a subclass like
/// this one customizes newly built folder-filters models.
/// </summary>
public class OpportunityDossierWorkspaceFolderFiltersModelCreator : OpportunityDossierWorkspaceFolderFiltersModelCreatorGenerated {
	
		public OpportunityDossierWorkspaceFolderFiltersModelCreator(OpportunityDossierWorkspaceModel parentModel) : base(parentModel) {
		}
    }
}
