/*
 * Handles the user-edit screen's posted actions (Save, HideShow, ChkRespClick), its GET entry
 * points (Create, Update) and the building of its return link. Each action follows one pipeline:
 * make sure a model exists, bind the posted form into its value nodes, then check credits, run the
 * before-action meta hook, call the overridable *Internal method, run the after-action hook, and
 * charge the view credit only when the action reports success. Save adds a validation stage before
 * this pipeline, covering the model and a fixed list of user, ID card, disability and contact
 * nodes. Create and Update build a fresh model when model storage is enabled. GetHyperLink picks
 * their link by the model's init action.
 */
#pragma warning disable

using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Linq;
using System.Text;

using Fenlalio;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Helpers;
using Fenlalio.ReferenceData.Mvc.TreeModel;
using Fenlalio.ReferenceData.Services.Common;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.MetaData;
using Fenlalio.CommonLibrary.MetaModels.Common;
using AlneDex.Mvc.Community.Common.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
	/// <summary>
	/// Derived class should implement CreateModel() function and decorate it with the ModelTypeContentProvider attribute:
	/// <code>
	/// [ModelTypeContentProvider(typeof(UserEditModel))]
	/// protected override UserEditModel CreateModel() {
	///     return new UserEditModel(InitAction, CurrentPerspective);
	/// }
	/// </code>
	/// </summary>
	public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel> {
	
		//Actions
		
		
		#region Save
		/// <summary>
        /// Save
        /// </summary>
        /// <param name="frmData"></param>
		public ActionResult Save(FormCollection  frmData) {
			// With model storage disabled, the model is built here only when none exists yet, so
			// the binding below always has a model to write into.
			if (!base.ModelStorageEnabled){ // Note: If ModelStorage is enabled, Model is already initialized
 				if (Model == null) {
					InitializeModel();
				}
			}
			
			// Posted values must reach the value nodes before any validation, so the checks below
			// see what the user submitted rather than the stored state.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			// Node validation runs only while binding has left the model valid; an already invalid
			// model skips straight to the else branch, which re-renders the view or returns an
			// empty result for AJAX.
			if (Model.IsValid) {
				// The context only collects the nodes to check; the using block disposes it once
				// the loop below has run.
				using(var context = new NodeValidationContext()) {
    
     				// Each AddNode call registers one field that Save checks. To check another
     				// field on save, add it to this list or use the AddValidationNodesForSave hook
     				// below.
     				context.AddNode(Model.CurrentUserAccess.Value.UserName);
    				
    				context.AddNode(Model.Password);
    				
    				context.AddNode(Model.PasswordConfirmation);
    				
    				context.AddNode(Model.CurrentUser.Value.CompleteName);
    				
    				context.AddNode(Model.CurrentUser.Value.Surname);
    				
    				context.AddNode(Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId);
    				
    				context.AddNode(Model.CurrentUser.Value.IDCard.Value.Number);
    				
    				context.AddNode(Model.CurrentUser.Value.BirthDate);
    				
    				context.AddNode(Model.CurrentUser.Value.Gender);
    				
    				context.AddNode(Model.CurrentUser.Value.HasDisabilities);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Auditory);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Physical);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Intellectual);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Multiple);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Psychosocial);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Deafblindness);
    				
    				context.AddNode(Model.CurrentUser.Value.Disabilities.Value.Visual);
    				
    				context.AddNode(Model.CurrentUser.Value.EducationalLevel);
    				
    				context.AddNode(Model.CurrentUser.Value.DefaultMarketplaceConfiguration);
    				
    				context.AddNode(Model.CurrentUser.Value.TimeZoneRefDataCode);
    				
    				context.AddNode(Model.CurrentUser.Value.LanguageCode);
    				
    				context.AddNode(Model.CurrentUser.Value.CultureCode);
    				
    				context.AddNode(Model.CurrentUser.Value.Contact.Value.CountryCode);
    				
    				context.AddNode(Model.CurrentUser.Value.Contact.Value.Province);
    				
    				context.AddNode(Model.CurrentUser.Value.Contact.Value.EmailAddress);
    				
    				context.AddNode(Model.CurrentUser.Value.Contact.Value.EmailAddressValidation);
    				
    				context.AddNode(Model.CurrentUser.Value.Contact.Value.MobilePhone);
    				
    				context.AddNode(Model.CurrentUser.Value.Contact.Value.SecuritySMSNumber);
    				
    				context.AddNode(Model.CurrentUser.Value.SocialStratum);
    				
					// The hook runs after the fixed nodes are registered and before model-level
					// validation; the base version adds nothing.
					AddValidationNodesForSave();
					// The node loop and the IsValid assignment below run only when model-level
					// validation passes.
					bool error = !Model.Validate(); 
					if (!error) {
						bool nodeValid;
                        // Every node is validated, even after one fails, so all messages are
                        // gathered in one pass; if Password and Surname both fail, both sets of
                        // messages are added to the model.
                        foreach (INode nodeToValidate in context.Nodes) {
                            nodeValid = nodeToValidate.Validate();
                            // A node that fails but has null ValidationMessages does not set error
                            // and adds nothing to the model.
                            if (!nodeValid && nodeToValidate.ValidationMessages != null) {
                                error = true;
                                Model.AddValidationMessages(nodeToValidate.ValidationMessages);
                            }
                        }

                        // IsValid becomes false if any node failed with messages, which sends the
                        // check below into its else branch.
                        Model.IsValid = !error;
                    }
				}
			}
			// Re-reads IsValid, which the validation block may have changed.
			if (Model.IsValid) {
				// Stays the result on the AJAX paths where the before-hook or the credit check
				// fails, so those requests get an empty response carrying only the added messages.
				ActionResult i=new EmptyResult();
			// The credit key is the screen-relative name "UserEdit.Save"; the key charged on
			// success below is prefixed with ScreenCode.
			if(HasCreditsToPerformAction("UserEdit.Save")) {
				// A false result from the before-action hook skips SaveInternal and the
				// after-action hook entirely.
				if (ExecuteBeforeActionMetaAction("Save")) {
					i=SaveInternal(frmData);
					// The after-action hook runs once SaveInternal has returned, before success is
					// checked.
					ExecuteAfterActionMetaAction("Save");
					if (IsActionSuccesful()) {
						// Credit is charged only after a successful action, under a key such as
						// ScreenCode + ".UserEdit.Save", with controller "UserEdit" and area
						// "Community".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).ScreenCode+".UserEdit.Save", "UserEdit", "Community");
					}
				} else {
					// Non-AJAX requests get the screen re-rendered with the failure message; AJAX
					// requests keep the EmptyResult.
					AddExecuteBeforeActionFailedMessage("Save");
					if (!Request.IsAjaxRequest()) {
						this.InitializeElements();
						i= View(ViewName, Model);
					}
				}
			}else{
				// Same rendering rule as the hook failure: a view for full page requests, an empty
				// result for AJAX.
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					i= View(ViewName, Model);
				}
			}
			return i;
			}
			else {
				// An invalid AJAX save returns no content; a full post re-renders the view with
				// the validation messages added above.
				if (Request.IsAjaxRequest()) {
                    return new EmptyResult();
                }
				this.InitializeElements();
				return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// Optional
		/// </summary>
		/// <param name="frmData"></param>
		protected virtual ActionResult SaveInternal(FormCollection  frmData) {
			// By default the view is just re-rendered; a derived controller overrides this to
			// carry out the actual save.
			this.InitializeElements();
			return View(ViewName, Model);
		}
		
		/// <summary>
		/// Override to register extra nodes for save validation; it is called inside the validation
		/// context, after the fixed list.
		/// </summary>
		protected virtual void AddValidationNodesForSave() {
		}
		#endregion
		#region HideShow
		/// <summary>
        /// HideShow
        /// </summary>
        /// <param name="frmData"></param>
		public ActionResult HideShow(FormCollection  frmData) {
			// Same model setup as Save. HideShow skips validation and goes straight from binding
			// to the credit check.
			if (!base.ModelStorageEnabled){ // Note: If ModelStorage is enabled, Model is already initialized
 				if (Model == null) {
					InitializeModel();
				}
			}
			
			// Binding the form first lets the hide/show logic in HideShowInternal act on the
			// values currently shown on screen.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult i=new EmptyResult();
			// Credit key "UserEdit.HideShow"; the branches below mirror Save, including the
			// EmptyResult for AJAX failures.
			if(HasCreditsToPerformAction("UserEdit.HideShow")) {
				if (ExecuteBeforeActionMetaAction("HideShow")) {
					i=HideShowInternal(frmData);
					ExecuteAfterActionMetaAction("HideShow");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).ScreenCode+".UserEdit.HideShow", "UserEdit", "Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("HideShow");
					if (!Request.IsAjaxRequest()) {
						this.InitializeElements();
						i= View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					i= View(ViewName, Model);
				}
			}
			return i;
		}
		
		/// <summary>
		/// Optional
		/// </summary>
		/// <param name="frmData"></param>
		protected virtual ActionResult HideShowInternal(FormCollection  frmData) {
			// The default re-renders the view with the freshly bound model.
			this.InitializeElements();
			return View(ViewName, Model);
		}
		
		#endregion
		
		#region ChkRespClick
		/// <summary>
        /// ChkRespClick
        /// </summary>
        /// <param name="frmData"></param>
		public ActionResult ChkRespClick(FormCollection  frmData) {
			// ChkRespClick uses the same pipeline as HideShow: set up the model, bind the form,
			// then check credits and run the hooks without validation.
			if (!base.ModelStorageEnabled){ // Note: If ModelStorage is enabled, Model is already initialized
 				if (Model == null) {
					InitializeModel();
				}
			}
			
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult i=new EmptyResult();
			// Credit key "UserEdit.ChkRespClick"; success charges ScreenCode +
			// ".UserEdit.ChkRespClick".
			if(HasCreditsToPerformAction("UserEdit.ChkRespClick")) {
				if (ExecuteBeforeActionMetaAction("ChkRespClick")) {
					i=ChkRespClickInternal(frmData);
					ExecuteAfterActionMetaAction("ChkRespClick");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this as Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase).ScreenCode+".UserEdit.ChkRespClick", "UserEdit", "Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("ChkRespClick");
					if (!Request.IsAjaxRequest()) {
						this.InitializeElements();
						i= View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					i= View(ViewName, Model);
				}
			}
			return i;
		}
		
		/// <summary>
		/// Optional
		/// </summary>
		/// <param name="frmData"></param>
		protected virtual ActionResult ChkRespClickInternal(FormCollection  frmData) {
			// The default re-renders the view; override to react to the click.
			this.InitializeElements();
			return View(ViewName, Model);
		}
		
		#endregion
		
		
		/// <summary>
		/// Updates model.MainForm with data from frmData
		/// </summary>
		/// <param name="frmData"></param>
		public virtual void FillModelWithMainFormFormData(FormCollection  frmData) {
		}
		private void MainFormUpdateReferenceDataVersionNorm() {
		}
		private void MainFormExtensibleAttributesUpdate() {
		}
		
		#region Create
		/// <summary>
		/// Derived class should implement CreateModel() function and decorate it with the ModelTypeContentProvider attribute:
		/// <code>
		/// [ModelTypeContentProvider(typeof(UserEditModel))]
		/// protected override UserEditModel CreateModel() {
		///     return new UserEditModel(InitAction, CurrentPerspective);
		/// }
		/// </code>
		/// </summary>
		protected override UserEditModel CreateModel() {
			// Builds the model from the controller's current init action and perspective fields
			// rather than from a fixed mode.
			return new UserEditModel(_currentInitAction, _currentPerspective);
		}

        /// <summary>
        /// Create controller
        /// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create(){
			// With model storage enabled, a GET replaces any stored model with a new one in Create
			// mode, so a fresh entry starts from defaults.
			if (base.ModelStorageEnabled) {
				BeforeModelInstanciation();
				// Create falls back to the Create perspective when none was requested. Update
				// falls back to Update.
				Model = new UserEditModel(UserEditInitActionEnum.Create, _currentPerspective.HasValue ? _currentPerspective.Value : UserEditPerspectiveEnum.Create);
				// The order matters: the after-instantiation hook runs first, then attributes are
				// set, and defaults are applied last so they land on a configured model.
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}
      
			ActionResult i=new EmptyResult();
			// Credit key "UserEdit.Create"; the rest mirrors the posted actions.
			if(HasCreditsToPerformAction("UserEdit.Create")) {		
				if (ExecuteBeforeActionMetaAction("Create")) {
					i=CreateInternal();
					ExecuteAfterActionMetaAction("Create");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode +".UserEdit.Create", "UserEdit", "Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest()) {
						this.InitializeElements();
						i= View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					i= View(ViewName, Model);
				}
			}
			return i;
		}

		/// <summary>
		/// Internal create
		/// </summary>
		protected virtual ActionResult CreateInternal() {
                            // InitModel may start a redirect; in that case no view is rendered and
                            // an empty result is returned.
                            InitModel();
                            if(IsRequestBeingRedirected) {
                                return new EmptyResult();
                            }
                           
                            // Setting AvoidInitializingElements skips both element and view-action
                            // setup, and the view is rendered without them.
                            if (!AvoidInitializingElements) {
                                this.InitializeElements();
                                this.InitializeViewActions();
                            }

                            return View(ViewName, Model);
		}

		protected virtual string GetCreateHyperLink() {
			StringBuilder link = new StringBuilder();
			link.Append("Users/UserEdit/Create");
			// The enum value is formatted by name, so a model in the Create perspective yields
			// "Users/UserEdit/Create?Perspective=Create".
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}
		#endregion

		#region Update
		/// <summary>
		/// Derived class should implement CreateModel() function and decorate it with the ModelTypeContentProvider attribute:
		/// <code>
		/// [ModelTypeContentProvider(typeof(UserEditModel))]
		/// protected override UserEditModel CreateModel() {
		///     return new UserEditModel(InitAction, CurrentPerspective);
		/// }
		/// </code>
		/// </summary>
        /// <param name="id">Update identifier</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? id){
			// The id is stored before the model is built, so later steps and the *Internal method
			// can read it; it may be null.
			_updateId = id;
			if (base.ModelStorageEnabled) {
				BeforeModelInstanciation();
				// Falls back to the Update perspective when none was requested, as Create does
				// with Create.
				Model = new UserEditModel(UserEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : UserEditPerspectiveEnum.Update);
				AfterModelInstanciation();
				InitializeModelAttributes();
				// The bound-arguments hook runs after attributes and before defaults; the base
				// version does nothing.
				ProcessUpdateBoundArguments();
				SetModelDefaultValues();
				// Only the Update path refreshes the current context URL after setting up the
				// model.
				UpdateCurrentContextUrl();
			}
      
			ActionResult i=new EmptyResult();
			// Credit key "UserEdit.Update"; the hook and rendering branches match Create.
			if(HasCreditsToPerformAction("UserEdit.Update")) {		
				if (ExecuteBeforeActionMetaAction("Update")) {
					i=UpdateInternal();
					ExecuteAfterActionMetaAction("Update");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode +".UserEdit.Update", "UserEdit", "Community");
					}
				} else {
					AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest()) {
						this.InitializeElements();
						i= View(ViewName, Model);
					}
				}
			}else{
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
					this.InitializeElements();
					i= View(ViewName, Model);
				}
			}
			return i;
		}

		/// <summary>
		/// Internal update
		/// </summary>
		protected virtual ActionResult UpdateInternal() {
                            // Same flow as CreateInternal: initialize the model, stop if
                            // redirecting, otherwise set up elements and render.
                            InitModel();
                            if(IsRequestBeingRedirected) {
                                return new EmptyResult();
                            }
                           
                            if (!AvoidInitializingElements) {
                                this.InitializeElements();
                                this.InitializeViewActions();
                            }

                            return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateBoundArguments() {
		}

		protected virtual string GetUpdateHyperLink() {
			StringBuilder link = new StringBuilder();
			link.Append("Users/UserEdit/Update");
			// For example, a model in the Update perspective yields
			// "Users/UserEdit/Update?Perspective=Update"; the id is not part of this link.
			link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return link.ToString();
		}
		#endregion

		/// <summary>
		/// Returns null when there is no model or when InitAction is neither Create nor Update;
		/// otherwise it delegates to the matching link builder.
		/// </summary>
		protected override string GetHyperLink() {
			string link = null;
			if (Model != null) {
				switch (Model.InitAction) {
					case UserEditInitActionEnum.Create:
						link = GetCreateHyperLink();
						break;
					case UserEditInitActionEnum.Update:
						link = GetUpdateHyperLink();
						break;
				}
			}
			return link;
		}
	}
}
