/*
 * Serves an edit page for a public operation through Create, Update, View, Save, Cancel and
 * GetCompanies actions, and each action follows the same pattern. When ModelStorageEnabled is
 * true, Create, Update and View first build a fresh model in a fixed order of hooks. Every action
 * then runs its virtual Internal method only if HasCreditsToPerformAction and then
 * ExecuteBeforeActionMetaAction both return true, after which ExecuteAfterActionMetaAction runs
 * and CreditManagementHelper records the action if IsActionSuccesful. If either check fails, a
 * message is added: a non-Ajax request re-renders the current view, and an Ajax request gets an
 * EmptyResult. Save also binds and validates posted form data before this pattern, while the
 * model's InitAction and CurrentPerspective choose the hyperlink, page id and package id.
 */
namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.HtmlElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Community.Operations.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.Translator.Mvc.Helpers;
	using Fenlalio.CommonLibrary.Common.Utils;
	using Fenlalio.CommonLibrary.DocumentsManager;
    
	/// <summary>
	/// Generated class. All customizations of PublicOperationEditController should be made in the <see cref="PublicOperationEditController"/> class.
	/// </summary>		
	public abstract partial class PublicOperationEditControllerGenerated : CommunityControllerBase<PublicOperationEditModel>
	{
		#region Element declarations
	
		/// <summary>
		/// Clears the references to the page elements.
		/// </summary>
		protected virtual void CleanElements()
		{_frmMainForm = null;
			// Together with _frmMainForm on the line above, each element field is reset to null,
			// which drops the references kept from the last page build; any element field left out
			// of this list would keep its old object after the call.
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRow0 = null;
			_frmMainFormTblMainTableTrRow0TdCell1 = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBar = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnCancel = null;
			_btnSave = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = null;
			_frmMainFormTblMainTableTrRow1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSet = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTable = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell1 = null;
			_lblPublicOperationNameLabel = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell2 = null;
			_txtPublicOperationName = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow0TdCell3 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell1 = null;
			_lblPublicOperationReferenceLabel = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell2 = null;
			_txtPublicOperationReference = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow1TdCell3 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell1 = null;
			_lblPublicOperationDescriptionLabel = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell2 = null;
			_txaPublicOperationDescription = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow2TdCell3 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3 = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell1 = null;
			_lblCompaniesLookUpLabel = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell2 = null;
			_lkpCompaniesLookUp = null;
			_hdnCompaniesLookUpHidden = null;
			_txtCompaniesLookUpText = null;
			_btnCompaniesLookUpButton = null;
			spnCompanyName = null;
			_frmMainFormTblMainTableTrRow2TdCell1FdsPublicOperationIdentidicationFieldSetTblPublicOperationIdentidicationTableTrRow3TdCell3 = null;
			_fdsLocationIdentidication = null;
			_tblLocationTable = null;
			_tblLocationTableTrRow1 = null;
			_tblLocationTableTrRow1TdCell1 = null;
			_lblOperationAddress = null;
			_tblLocationTableTrRow1TdCell2 = null;
			_lkpPOLocation = null;
			_hdnPOLocationHidden = null;
			_txtPOLocationText = null;
			_btnPOLocationButton = null;
			_lkpPOLocationAcplAutoCompleteLocationSpnItemStreetAddress = null;
			_tblLocationTableTrRow1TdCell3 = null;
			_tblLocationTableTrRow2 = null;
			_tblLocationTableTrRow2TdCell1 = null;
			_frmMainFormTblMainTableTrRow3 = null;
			_frmMainFormTblMainTableTrRow3TdCell1 = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnCancel = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
			_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
		}
		
		#endregion Element declarations

		/// <summary>
		/// Method to set model default values.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
		
		/// <summary>
		/// Initialize default values for model attributes.
		/// </summary>		
		protected override void InitializeModelAttributes()
		{
						// Save reads Name, Reference, Description, OwnerCompanyName and
						// LocationDescription from this Value, so it must hold an object before
						// Save validates; Create, Update and View call this before
						// SetModelDefaultValues, and any earlier object is replaced.
						this.Model.PublicOperationToSave.Value = new PublicOperationModel();
		}
		
		#region Save Action
		
		/// <summary>
		/// Controller method for Save action.
		/// </summary>
		/// <param name="frmData">The parameters of the action.</param>
		/// <returns>The result of executing Save ActionResult result = base.View() -> method for display view</returns>
		public ActionResult Save(FormCollection frmData)
		{
			// Check if it is to create instances in session. If model is null it is time to create. This is necessary for the Ajax calls
			if (!ModelStorageEnabled && this.Model == null)
			{
				// When ModelStorageEnabled is true nothing is created here, and every following
				// step dereferences Model directly, so a model must already be in place.
				InitializeModel();
			}
			
			// Posted values are written into the model's nodes before any validation, so the
			// checks below see what the user submitted.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			// The field checks run only when the model is still valid after binding; if binding
			// already marked it invalid, Save skips straight to the invalid branch below with no
			// node checks.
			if (Model.IsValid)
			{
				// The context is disposed when the block ends, after every node has been checked.
				using (var nodesToValidate = new NodeValidationContext())
				{
					nodesToValidate.AddNode(this.Model.PublicOperationToSave.Value.Name);
					nodesToValidate.AddNode(this.Model.PublicOperationToSave.Value.Reference);
					nodesToValidate.AddNode(this.Model.PublicOperationToSave.Value.Description);
					nodesToValidate.AddNode(this.Model.PublicOperationToSave.Value.OwnerCompanyName);
					nodesToValidate.AddNode(this.Model.PublicOperationToSave.Value.LocationDescription);
					
					// This hook runs after the five fixed nodes are added and before
					// Model.Validate; it is empty in this class.
					AddValidationNodesForSave();
					
					// If the model-level check fails, the per-node loop is skipped and IsValid is
					// not assigned here, so the later IsValid check uses whatever Model.Validate
					// left.
					bool hasErrors = !Model.Validate();
					
					if (!hasErrors)
					{
						// Every node is checked without stopping at the first failure, so all
						// messages are collected in one pass; a node counts as an error only when
						// it fails and also carries a non-null message list.
						foreach (INode propIte in nodesToValidate.Nodes)
						{
							bool isValid = propIte.Validate();
							
							if (!isValid && propIte.ValidationMessages != null)
							{
								hasErrors = true;
								Model.AddValidationMessages(propIte.ValidationMessages);
							}
						}
						
						// For example, if Name fails with one message and the other four pass,
						// hasErrors becomes true, IsValid becomes false, and the request
						// re-renders the view with that message (non-Ajax) or returns an
						// EmptyResult (Ajax).
						Model.IsValid = !hasErrors;
					}
				}
			}
		
			if (Model.IsValid)
			{
				// Starts as EmptyResult so that an Ajax request failing either check below returns
				// an empty response instead of a view.
				ActionResult result = new EmptyResult();
				
				// The credit key here is the bare "PublicOperationEdit.Save", while the key
				// recorded after success is prefixed with ScreenCode.
				if (HasCreditsToPerformAction("PublicOperationEdit.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						// The after meta action runs whenever SaveInternal has run, whatever its
						// result; only the credit record depends on IsActionSuccesful.
						ExecuteAfterActionMetaAction("Save");
						if (IsActionSuccesful())
						{
							// The recorded key is ScreenCode followed by
							// ".PublicOperationEdit.Save"; with a ScreenCode of "AB" it becomes
							// "AB.PublicOperationEdit.Save".
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationEdit.Save", "PublicOperationEdit", "Community");
						}
					}
					else
					{
						// The meta action refused the request; after this message the non-Ajax
						// branch rebuilds the elements before rendering, because View is given the
						// current model only.
						AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(this.ViewName, this.Model);
						}
					}
				}
				else
				{
					// No credits remain for this action; the message is added to the model, and a
					// non-Ajax request gets the same page back, so the user sees it.
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
				
				return result;
			}
			else
			{
				// Invalid input never reaches the credit check or SaveInternal, so no credit is
				// recorded for a failed validation.
				if (Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					InitializeElements();
					return View(this.ViewName, this.Model);
				}
			}
		}
		
		/// <summary>
		/// Save action method's internal operations.
		/// </summary>
		/// <param name="frmData">The parameters of the action.</param>
		/// <returns>The result of executing Save ActionResult result = base.View() -> method for display view</returns>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			// In this class nothing is stored here: the elements are rebuilt and the current view
			// is rendered with the bound model, validation messages included.
			InitializeElements();
			return View(this.ViewName, this.Model);				
		}
		
		/// <summary>
		/// Adds validation nodes for the form to the context by the action type
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
		}
		
		/// <summary>
		/// Fill Model With Main Form FormData
		/// </summary>
		/// <param name="frmData">FormData object</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		
		#endregion Save action
	
		#region Create action
		
		/// <summary>
		/// Create Model
		/// </summary>
		protected override PublicOperationEditModel CreateModel()
		{
			// The model gets whatever _currentInitAction and _currentPerspective hold when this is
			// called.
			return new PublicOperationEditModel(_currentInitAction, _currentPerspective);
		}
	
		/// <summary>
		/// Controller method for Create action.
		/// </summary>		
		/// <returns>The result of executing Create ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{	
			// The model is built in a fixed order: the before hook, the constructor, the after
			// hook, attribute setup (which sets PublicOperationToSave), then defaults, so defaults
			// can rely on that new object.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// With no perspective set, Create opens in the Create perspective; if
				// _currentPerspective holds View, the page opens in View even though InitAction is
				// Create.
				this.Model = new PublicOperationEditModel(PublicOperationEditInitActionEnum.Create, (_currentPerspective.HasValue ? _currentPerspective.Value : PublicOperationEditPerspectiveEnum.Create));
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
				
			}
			
			ActionResult operationResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("PublicOperationEdit.Create"))
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					// CreateInternal may return an EmptyResult when a redirect is in progress; the
					// after meta action still runs in that case.
					operationResult = CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationEdit.Create", "PublicOperationEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Create");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						operationResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					operationResult = View(this.ViewName, this.Model);
				}
			}
			
			return operationResult;
		}
	
		/// <summary>
		/// Create action method's internal operations.
		/// </summary>
		/// <returns>The result of executing Create ActionResult result = base.View() -> method for display view</returns>
		protected virtual ActionResult CreateInternal()
		{
			// The redirect check comes after InitModel, so a redirect started there ends the
			// action with an empty result instead of rendering over it.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();				
			}
			// When AvoidInitializingElements is true, the view is rendered without rebuilding
			// elements or view actions.
			if (!AvoidInitializingElements)
			{
			InitializeElements();
				InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}

		/// <summary>
		/// HyperLink to access Create action.
		/// </summary>
		/// <returns>Create HyperLink</returns>
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Operations/PublicOperationEdit/Create");
			// The enum value is formatted by name, so a Create perspective gives
			// "Operations/PublicOperationEdit/Create?Perspective=Create"; the path has no leading
			// slash.
			hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return hyperLink.ToString();
		}
			
		#endregion Create action

		#region Update action
		
		/// <summary>
		/// Controller method for Update action.
		/// </summary>
		/// <param name="id">Selected Public Operation id </param>
		/// <returns>The result of executing Update ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? id)
		{
			// The id is kept in _updateId before the model is built; a missing id is accepted and
			// stored as null.
			this._updateId = id;
	
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Update defaults to the View perspective, not Update, when none is set, so the
				// page opens read-only unless a perspective is supplied.
				this.Model = new PublicOperationEditModel(PublicOperationEditInitActionEnum.Update, (_currentPerspective.HasValue ? _currentPerspective.Value : PublicOperationEditPerspectiveEnum.View));
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Bound arguments are processed after the new PublicOperationModel exists and
				// before defaults are applied; the hook is empty in this class.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				// The context URL is refreshed only when a new model was built.
				UpdateCurrentContextUrl();
			}
			
			ActionResult operationResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("PublicOperationEdit.Update"))
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					// UpdateInternal may return an EmptyResult when a redirect is in progress; the
					// after meta action still runs in that case.
					operationResult = UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationEdit.Update", "PublicOperationEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Update");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						operationResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					operationResult = View(this.ViewName, this.Model);
				}
			}
			
			return operationResult;
		}
	
		/// <summary>
		/// Update action method's internal operations.
		/// </summary>
		/// <returns>The result of executing Update ActionResult result = base.View() -> method for display view</returns>
		protected virtual ActionResult UpdateInternal()
		{
			// The same order as CreateInternal: InitModel first, then the redirect check, then
			// optional element setup and the view.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();				
			}
			if (!AvoidInitializingElements)
			{
			InitializeElements();
				InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process Update Bound Arguments
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		/// <summary>
		/// HyperLink to access Update action.
		/// </summary>
		/// <returns>Update HyperLink</returns>
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Operations/PublicOperationEdit/Update");
			// The link carries only the perspective; the id in _updateId is not added, so
			// following it calls Update with a null id.
			hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return hyperLink.ToString();
		}
			
		#endregion Update action

		#region View action
		
		/// <summary>
		/// Controller method for View action.
		/// </summary>
		/// <param name="id">Selected Public Operation id </param>
		/// <returns>The result of executing View ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? id)
		{
			// The id is kept in _viewId; as with Update, a null id is stored without a check.
			this._viewId = id;
	
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// View also defaults to the View perspective when none is set.
				this.Model = new PublicOperationEditModel(PublicOperationEditInitActionEnum.View, (_currentPerspective.HasValue ? _currentPerspective.Value : PublicOperationEditPerspectiveEnum.View));
				AfterModelInstanciation();
				InitializeModelAttributes();
				// Bound arguments are processed after attribute setup and before defaults; the
				// hook is empty in this class.
				ProcessViewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			ActionResult operationResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("PublicOperationEdit.View"))
			{
				if (ExecuteBeforeActionMetaAction("View"))
				{
					// The after meta action runs even when ViewInternal returns an empty result
					// during a redirect.
					operationResult = ViewInternal();
					ExecuteAfterActionMetaAction("View");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationEdit.View", "PublicOperationEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("View");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						operationResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					operationResult = View(this.ViewName, this.Model);
				}
			}
			
			return operationResult;
		}
	
		/// <summary>
		/// View action method's internal operations.
		/// </summary>
		/// <returns>The result of executing View ActionResult result = base.View() -> method for display view</returns>
		protected virtual ActionResult ViewInternal()
		{
			// The redirect check must follow InitModel, because that call is where a redirect can
			// start.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();				
			}
			if (!AvoidInitializingElements)
			{
			InitializeElements();
				InitializeViewActions();
			}
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process View Bound Arguments
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
		}

		/// <summary>
		/// HyperLink to access View action.
		/// </summary>
		/// <returns>View HyperLink</returns>
		protected virtual string GetViewHyperLink()
		{
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("Operations/PublicOperationEdit/View");
			// As with the other links, only the perspective is appended; the id in _viewId is not.
			hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return hyperLink.ToString();
		}
			
		#endregion View action

		#region HyperLinks

		/// <summary>
		/// Returns Current Hyperlink.
		/// </summary>
		/// <returns>Current Hyperlink</returns>
		protected override string GetHyperLink()
		{
			// The result stays null when there is no model or the InitAction is none of Create,
			// Update or View.
			string currentHyperlink = null;
			if (this.Model != null)
			{
				// The link follows the action the model was built for, not its perspective, so a
				// model built by Update in the View perspective still links to Update.
				if (this.Model.InitAction == PublicOperationEditInitActionEnum.Create)
				{
					currentHyperlink = GetCreateHyperLink();
				}
				else if (this.Model.InitAction == PublicOperationEditInitActionEnum.Update)
				{
					currentHyperlink = GetUpdateHyperLink();
				}
				else if (this.Model.InitAction == PublicOperationEditInitActionEnum.View)
				{
					currentHyperlink = GetViewHyperLink();
				}
			}
			return currentHyperlink;
		}

		/// <summary>
		/// Returns Page id.
		/// </summary>
		/// <returns>Page id</returns>
		protected override string GetPageId()
		{
			// Each perspective maps to a fixed id; a perspective outside these four gives null.
			string pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Main)
				{
					pageId = "12003408";
				}
				else if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Create)
				{
					pageId = "12003417";
				}
				else if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Update)
				{
					pageId = "12003426";
				}
				else if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.View)
				{
					pageId = "12003435";
				}
			}
			else
			{
				// With no model the id falls back to the one used for the Main perspective.
				pageId = "12003408";
			}
			return pageId;
		}
		/// <summary>
		/// Returns Package id.
		/// </summary>
		/// <returns>Package id</returns>
		protected override string GetPackageId()
		{
			// Each package id is "operations." plus the page id of the same perspective, so the
			// Update perspective gives "operations.12003426"; unlike GetPageId, a missing model
			// gives null.
			string packageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Main)
				{
					packageId = "operations.12003408";
				}
				else if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Create)
				{
					packageId = "operations.12003417";
				}
				else if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.Update)
				{
					packageId = "operations.12003426";
				}
				else if (this.Model.CurrentPerspective == PublicOperationEditPerspectiveEnum.View)
				{
					packageId = "operations.12003435";
				}
			}
			return packageId;
		}
		#endregion HyperLinks
				
		#region Cancel Action
		
		/// <summary>
		/// Controller method for Cancel action.
		/// </summary>
		/// <returns>The result of executing Cancel ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Cancel()
		{	
			// Cancel builds no model, so a failed check re-renders the view with whatever model is
			// already held.
			ActionResult operationResult = new EmptyResult();	
			
			if (HasCreditsToPerformAction("PublicOperationEdit.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					operationResult = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationEdit.Cancel", "PublicOperationEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						operationResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					operationResult = View(this.ViewName, this.Model);
				}
			}
			
			return operationResult;
		}
	
		/// <summary>
		/// Cancel action method's internal operations.
		/// </summary>
		/// <returns>The result of executing Cancel ActionResult result = base.View() -> method for display view</returns>
		protected virtual ActionResult CancelInternal()
		{
			// The result comes entirely from Close; no view is rendered here.
			return Close();
		}
		
		#endregion Cancel action		
		#region GetCompanies Action
		
		/// <summary>
		/// Controller method for GetCompanies action.
		/// </summary>
		/// <param name="inputText">Input text</param>
		/// <returns>The result of executing GetCompanies ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GetCompanies(string inputText)
		{
			// The search text is stored before anything else; GetCompanies never builds a model,
			// and only processes bound arguments and refreshes the context URL when storage is
			// enabled.
			this._getCompaniesInputText = inputText;
	
			if (ModelStorageEnabled)
			{
				ProcessGetCompaniesBoundArguments();
				UpdateCurrentContextUrl();
			}
			
			ActionResult operationResult = new EmptyResult();
			
			if (HasCreditsToPerformAction("PublicOperationEdit.GetCompanies"))
			{
				if (ExecuteBeforeActionMetaAction("GetCompanies"))
				{
					// The credit record and after meta action follow the same rules as the other
					// actions.
					operationResult = GetCompaniesInternal();
					ExecuteAfterActionMetaAction("GetCompanies");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationEdit.GetCompanies", "PublicOperationEdit", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("GetCompanies");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						operationResult = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					operationResult = View(this.ViewName, this.Model);
				}
			}
			
			return operationResult;
		}
	
		/// <summary>
		/// GetCompanies action method's internal operations.
		/// </summary>
		/// <returns>The result of executing GetCompanies ActionResult result = base.View() -> method for display view</returns>
		protected virtual ActionResult GetCompaniesInternal()
		{
			// Unlike the other Internal methods, there is no InitModel call, no redirect check and
			// no AvoidInitializingElements test here; elements and view actions are always rebuilt
			// before the view renders.
			InitializeElements();
			InitializeViewActions();
			return View(this.ViewName, this.Model);
		}
		
		/// <summary>
		/// Process GetCompanies Bound Arguments
		/// </summary>
		protected virtual void ProcessGetCompaniesBoundArguments()
		{
		}
		#endregion GetCompanies action
	}
}
