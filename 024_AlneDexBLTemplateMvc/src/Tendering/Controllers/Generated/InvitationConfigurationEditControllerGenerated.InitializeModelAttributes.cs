using System;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase.Security;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensibility;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.DataGrid;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Archive.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  /// <summary>
  ///     Class representing the metadata controller &#34;InvitationConfigurationEdit&#34;.
  /// </summary>
  public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
  {
    /// <summary>
    ///     Initializes the non-scalar model attributes.
    ///     Model initialization is a critical process that must be executed in all the controller actions. That ensures that the controller is using and manipulating
    ///     the same tree instances along all the lifecycle. For that reason it is used and called inside 2 different methods: (1) CreateModel which is used in server <i>stateless</i> (<i>Serialized</i> mode) and (2) BeforeModelInstanciation which is used in server <i>stateful</i> (<i>Instance </i> mode) 
    ///     See also SetModelDefaultValues method designed especially to set the model default values which is useful for both modes
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      // Each collection node is created and then has its child nodes initialized before anything
      // reads it. Form binding and selection parsing later write into these same instances, so
      // skipping the child initialization leaves the node without the children they expect.
      Model.InvitedPartiesIdsToRemove.Value = new NodeBase<Int64ValueNode> ();
      Model.InvitedPartiesIdsToRemove.Value.InitializeChildNodes();
      Model.SelectedCompaniesToInvite.Value = new NodeBase<StringValueNode> ();
      Model.SelectedCompaniesToInvite.Value.InitializeChildNodes();
      Model.CompaniesToInviteSearchCriteria.Value = new AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryParametersModel();
      Model.NotificationSenderEmails.Value = new NodeBase<AlneDex.Mvc.Community.Common.Models.ContactModelValueNode> ();
      Model.NotificationSenderEmails.Value.InitializeChildNodes();
      Model.CompanySearchCategory.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CategoryRefDataModel();
      // The value is produced by casting a new StringValueNode to String, so the attribute starts
      // from that node's default string rather than from null.
      Model.CountryRootCode.Value = (String)new StringValueNode();
    }

    #region InvitationConfigurationEdit.SelectCategorySuppliersChanged
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - SelectCategorySuppliersChangedInternal.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    public ActionResult SelectCategorySuppliersChanged(FormCollection frmData)
    { 	
      // Stateless storage has no controller instance in the model. Because the Instance storage occurs on every action request the model can safety be initialized
      if (!ModelStorageEnabled && Model == null)
      {
        // Only the stateless path rebuilds the model here. With storage enabled, the existing
        // model is kept and must not be replaced before the form values are applied.
        InitializeModel();
      }
 
      /// <summary>
      /// Update the model's values from the specified form.
      /// This ensures that whenever a check action is invoked the original value of the input is passed.
      /// This behaviour will assure data integrity if a business on the action is invoked.
      /// </summary>
      UpdateValueNodes(frmData); 
      // This runs after UpdateValueNodes so that it sees the posted values. It runs before the
      // credit check, so it runs even when the action is later refused.
      InvitationConfigurationUpdateReferenceDataVersionNorm();
      ActionResult result = new EmptyResult ();
      
      // Form values are already in the model at this point. The credit check and the before-action
      // hook therefore decide only whether the handler runs, and a refused request still shows
      // what the user typed.
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.SelectCategorySuppliersChanged"))
      {
        if (ExecuteBeforeActionMetaAction("SelectCategorySuppliersChanged"))
        {
          // The handler runs only when credits are available and the before-action hook returns
          // true. The after-action hook runs only when the handler has run.
          result = SelectCategorySuppliersChangedInternal(frmData);
          ExecuteAfterActionMetaAction("SelectCategorySuppliersChanged");
 
          if (IsActionSuccesful())
          {
            // Credits are charged only after the after-action hook and only when the action
            // reports success. A refused or failed action is never charged.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.SelectCategorySuppliersChanged", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // When the before-action hook fails, an Ajax request gets the EmptyResult created above
          // with only the message added. A full postback re-renders the whole view so that the
          // message can be shown.
          AddExecuteBeforeActionFailedMessage("SelectCategorySuppliersChanged");
 
          if (!Request.IsAjaxRequest())
          {
            // Elements are initialized before rendering, because the view relies on them even
            // though the handler never ran.
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        // When credits are insufficient, nothing in the handler runs, but the form values already
        // bound stay in the model.
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      // The result is an EmptyResult unless the handler ran or the request was a non-Ajax refusal.
      return result;
    }   
    /// <summary>
    ///     The internal method that executes the handling logic for the action SelectCategorySuppliersChanged.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult SelectCategorySuppliersChangedInternal(FormCollection frmData)
    { 	
      // The default handling only re-renders the view with the updated model. Overrides can add
      // logic but should still initialize elements before rendering.
      InitializeElements ();
      return View(ViewName, Model);
    }
    #endregion
    #region InvitationConfigurationEdit.SelectUsualSuppliersChanged
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - SelectUsualSuppliersChangedInternal.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    public ActionResult SelectUsualSuppliersChanged(FormCollection frmData)
    { 	
      // Stateless storage has no controller instance in the model. Because the Instance storage occurs on every action request the model can safety be initialized
      if (!ModelStorageEnabled && Model == null)
      {
        InitializeModel();
      }
 
      /// <summary>
      /// Update the model's values from the specified form.
      /// This ensures that whenever a check action is invoked the original value of the input is passed.
      /// This behaviour will assure data integrity if a business on the action is invoked.
      /// </summary>
      UpdateValueNodes(frmData); 
      // This runs after the form is bound and before the credit check, for the same reason as in
      // the category action.
      InvitationConfigurationUpdateReferenceDataVersionNorm();
      ActionResult result = new EmptyResult ();
      
      // The credit key is the action name without the screen prefix. The charge after success does
      // add the ScreenCode prefix.
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.SelectUsualSuppliersChanged"))
      {
        if (ExecuteBeforeActionMetaAction("SelectUsualSuppliersChanged"))
        {
          result = SelectUsualSuppliersChangedInternal(frmData);
          ExecuteAfterActionMetaAction("SelectUsualSuppliersChanged");
 
          if (IsActionSuccesful())
          {
            // Charging happens only on success, after the after-action hook.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.SelectUsualSuppliersChanged", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers receive an empty result here. Only full postbacks get the view again.
          AddExecuteBeforeActionFailedMessage("SelectUsualSuppliersChanged");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      return result;
    }   
    /// <summary>
    ///     The internal method that executes the handling logic for the action SelectUsualSuppliersChanged.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult SelectUsualSuppliersChangedInternal(FormCollection frmData)
    { 	
      // This is the default handling: initialize elements, then render the current model.
      InitializeElements ();
      return View(ViewName, Model);
    }
    #endregion
    #region InvitationConfigurationEdit.SelectRegionSuppliersChanged
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - SelectRegionSuppliersChangedInternal.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    public ActionResult SelectRegionSuppliersChanged(FormCollection frmData)
    { 	
      // Stateless storage has no controller instance in the model. Because the Instance storage occurs on every action request the model can safety be initialized
      if (!ModelStorageEnabled && Model == null)
      {
        InitializeModel();
      }
 
      /// <summary>
      /// Update the model's values from the specified form.
      /// This ensures that whenever a check action is invoked the original value of the input is passed.
      /// This behaviour will assure data integrity if a business on the action is invoked.
      /// </summary>
      UpdateValueNodes(frmData); 
      // This runs after the form is bound and before the credit check.
      InvitationConfigurationUpdateReferenceDataVersionNorm();
      ActionResult result = new EmptyResult ();
      
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.SelectRegionSuppliersChanged"))
      {
        if (ExecuteBeforeActionMetaAction("SelectRegionSuppliersChanged"))
        {
          // The handler runs only after both the credit check and the before-action hook succeed.
          result = SelectRegionSuppliersChangedInternal(frmData);
          ExecuteAfterActionMetaAction("SelectRegionSuppliersChanged");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.SelectRegionSuppliersChanged", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("SelectRegionSuppliersChanged");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      return result;
    }   
    /// <summary>
    ///     The internal method that executes the handling logic for the action SelectRegionSuppliersChanged.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult SelectRegionSuppliersChangedInternal(FormCollection frmData)
    { 	
      // This is the default handling: initialize elements, then render the current model.
      InitializeElements ();
      return View(ViewName, Model);
    }
    #endregion
    /// <summary>
    /// Updates the specified Invitation configuration edit business with the values from the form.
    /// </summary>
    /// <param name="frmData">
    ///     The form data that is used by the handlers to modify the state of the model during an Ajax ore Postback based request.
    /// </param>
    public virtual void FillModelWithInvitationConfigurationFormData(FormCollection frmData)
    { 	

      // Modifications to this method should take in consideration that not all attributes must be updated by this method. Example: IsModified and attributes that were redirected. 
    }
    
    /// <summary>
    ///     Updates the reference data version.
    /// </summary>
    private void InvitationConfigurationUpdateReferenceDataVersionNorm()
    { 
 
      // Modifications to this method should take in consideration that not all properties must be updated by this method. Example: IsModified and properties that were redirected. 
    }
    
    /// <summary>
    ///     Updates the extensible attributes of the <i>Invitation configuration edit AlneDex.Tendering.InvitationConfiguration</i>.
    /// </summary>
    private void InvitationConfigurationExtensibleAttributesUpdate()
    {



    }
    /// <summary>
    /// Internal method that should be used in order to create a new model instance.
    /// </summary>
    protected override InvitationConfigurationEditModel CreateModel()
    { 
      // The stateless path always creates the model with the Index init action. The perspective is
      // passed through as it is.
      return new InvitationConfigurationEditModel(InvitationConfigurationEditInitActionEnum.Index, _currentPerspective);
    }

    #region InvitationConfigurationEdit.Index
    
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - IndexInternal.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index()
    { 	

      // The model is built here only when storage is enabled. Otherwise IndexInternal relies on
      // InitModel to set up the model.
      if (ModelStorageEnabled)
      {   
        // The order of the steps matters. The hooks bracket the construction, attributes are
        // initialized on the new instance, and default values are set last so they are not
        // overwritten.
        BeforeModelInstanciation();
        /// <summary>
        /// Instantiate the model if the controller uses Instance mode for model storage.
        /// </summary>
        Model = new InvitationConfigurationEditModel(InvitationConfigurationEditInitActionEnum.Index, (InvitationConfigurationEditPerspectiveEnum)(_currentPerspective.HasValue ? Convert.ToInt32(_currentPerspective.Value) : 0));
        // The tree attributes are initialized after AfterModelInstanciation, so that hook sees a
        // model whose collection nodes are not yet created.
        AfterModelInstanciation();
        /// <summary>
        /// Invalidate the tree state according to the url state.
        /// </summary>
        InitializeModelAttributes();
        // Default values are applied after the attribute nodes exist. Setting them earlier would
        // target nodes that InitializeModelAttributes then replaces.
        SetModelDefaultValues();
      }
      ActionResult result = new EmptyResult ();

      // For Index, the credit check runs after the model is built, so a refused request can still
      // render the view.
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.Index"))
      {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
          // Index has no form data to bind. Its handler starts from the freshly built or restored
          // model.
          result = IndexInternal();
          ExecuteAfterActionMetaAction("Index");
 
          if (IsActionSuccesful())
          {
            // The view is charged only when Index succeeds.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.Index", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result. Full requests re-render the view with the failure
          // message.
          AddExecuteBeforeActionFailedMessage("Index");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        // The message is added, and the view is rendered only for non-Ajax requests.
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      // The result may be an EmptyResult, either from a refusal on an Ajax request or from a
      // redirect or suppressed render in IndexInternal.
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action Index.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult IndexInternal()
    { 
      // Process view activation. This is a major Metadata API service so it must be done prior any other activation action.
      InitModel ();

      // When activation has started a redirect, nothing else is initialized or rendered, and an
      // empty result is returned so that the redirect stands.
      if(IsRequestBeingRedirected)
        return new EmptyResult();

      // Initialize the screen's UI elements.
      if(!AvoidInitializingElements)
      {
        // Elements and toolbar actions are skipped together when AvoidInitializingElements is set.
        InitializeElements ();
        // Initialize the toolbar actions.
        InitializeViewActions();
      }
      
      // Render the HTML determined by the templates.
      if(!AvoidRender)
      {
        // When AvoidRender is set, the action still succeeds but returns an empty result.
        return View(ViewName, Model);
      }
      else
        return new EmptyResult();
    }

    /// <summary>
    ///     Gets the parameterized URL of the current view/action.
    /// </summary>
    protected virtual string GetIndexHyperLink() 
    { 
      // The link is relative and carries only the perspective. For example, in the Default
      // perspective it reads Tendering/InvitationConfigurationEdit/Index?Perspective=Default.
      StringBuilder str = new StringBuilder ();
      str.Append(@"Tendering/InvitationConfigurationEdit/Index");
      // The perspective is written with the enum's default string form, so the query value is the
      // member name rather than its number.
      str.AppendFormat(@"?{0}={1}", @"Perspective", Model.CurrentPerspective);
      return str.ToString();
    } 
    #endregion
    /// <summary>
    ///     Gets the parameterized URL of the current page.
    /// </summary>
    protected override string GetHyperLink()
    {
      // The result is null when there is no model or when the model was not created by Index.
      string hyperLink = null;
      if(Model != null && Model.InitAction == InvitationConfigurationEditInitActionEnum.Index)
      {
        hyperLink = GetIndexHyperLink();
      }
      return hyperLink;
    }
     
    /// <summary>
    ///     Gets the current page ID. Page IDs are logical identifiers that can identify a screen independently of its technical URL.
    /// </summary>
    protected override string GetPageId()
    { 
      // The page id is null when a model exists in any perspective other than Default.
      string pageId = null;
      if (Model != null)
      {
        if (Model.CurrentPerspective == InvitationConfigurationEditPerspectiveEnum.Default)
          pageId = @"10004324";
      }
      else
      {
        // When there is no model, the page id falls back to the Default perspective's id.
        pageId = @"10004324";
      }
      return pageId;
    }
    
    /// <summary>
    ///     Gets the ID of the package that contains the current page of this MVC controller.
    /// </summary>
    protected override string GetPackageId()
    { 
      // Unlike the page id, the package id is null when there is no model, and also for any
      // perspective other than Default.
      string packageId = null;
      if (Model != null)
      {
        if (Model.CurrentPerspective == InvitationConfigurationEditPerspectiveEnum.Default)
          packageId = @"tendering.10004324";
      }
      return packageId;
    }
    #region InvitationConfigurationEdit.OnSupplierSelected
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - OnSupplierSelectedInternal.
    /// </summary>
    /// <param name="popupModelKey">
    ///     The current popup metamodel reference. Useful when there are more then one popup opened in the current screen.
    /// </param>
    [AcceptVerbsAttribute(HttpVerbs.Get)]
    public ActionResult OnSupplierSelected(string popupModelKey)

    { 	

      //IData Actions
      //Input and Output parameters
      _onSupplierSelectedPopupModelKey = popupModelKey;  
      // The popup key is stored in a field before this branch, so the internal handler can read it
      // in both storage modes. Argument binding and the context URL update happen only when
      // storage is enabled.
      if (ModelStorageEnabled)
      {
        ProcessOnSupplierSelectedBoundArguments ();
        UpdateCurrentContextUrl();
      }
      // From this point the flow matches the other actions: check credits, run the before-action
      // hook, run the handler, run the after-action hook, and charge only on success.
      ActionResult result = new EmptyResult ();
 
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.OnSupplierSelected"))
      {
        if (ExecuteBeforeActionMetaAction("OnSupplierSelected"))
        {
          // The handler works on the model as it was stored. This action binds no form data.
          result = OnSupplierSelectedInternal();
          ExecuteAfterActionMetaAction("OnSupplierSelected");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.OnSupplierSelected", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result here.
          AddExecuteBeforeActionFailedMessage("OnSupplierSelected");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action OnSupplierSelected.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult OnSupplierSelectedInternal ()
    { 	

       //Action Data Services And Flow
      //Metamodel actions execution
      InitializeElements ();
      // Toolbar actions are reinitialized after the elements, as in Index.
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    ///     The internal method that binds the metaaction's formal arguments with bean values.
    /// </summary>
    protected virtual void ProcessOnSupplierSelectedBoundArguments ()
    {
    }
    
    #endregion
    #region InvitationConfigurationEdit.RemoveInvitedParties
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - RemoveInvitedPartiesInternal.
    /// </summary>
    /// <param name="grdInvitationsSelection">
    ///     Action <i>Context argument</i>. Datagrid grdInvitations multiple select action
    /// </param>
    [AcceptVerbsAttribute(HttpVerbs.Post)]
    public ActionResult RemoveInvitedParties(string grdInvitationsSelection)

    { 	

      //IData Actions
      //Input and Output parameters
      if (ModelStorageEnabled)
      {
        // The grid selection is parsed into InvitedPartiesIdsToRemove only when storage is
        // enabled. In stateless mode the selection string is not applied to the model.
        ProcessRemoveInvitedPartiesSelectionArguments (grdInvitationsSelection);
        // The context URL is updated after the selection is bound, so it reflects the new state.
        UpdateCurrentContextUrl();
      }
      ActionResult result = new EmptyResult ();
 
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.RemoveInvitedParties"))
      {
        if (ExecuteBeforeActionMetaAction("RemoveInvitedParties"))
        {
          // The handler runs with the selected ids already in the model.
          result = RemoveInvitedPartiesInternal();
          ExecuteAfterActionMetaAction("RemoveInvitedParties");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.RemoveInvitedParties", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result here. Full posts re-render the view.
          AddExecuteBeforeActionFailedMessage("RemoveInvitedParties");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action RemoveInvitedParties.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult RemoveInvitedPartiesInternal ()
    { 	

       //Action Data Services And Flow
      //Metamodel actions execution
      InitializeElements ();
      // Toolbar actions are reinitialized after the elements.
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    ///     The internal method that binds the metaaction's formal arguments with bean values. It has the multiselect action's selected items as parameter so it can be overriden by custom code.
    /// </summary>
    protected virtual void ProcessRemoveInvitedPartiesSelectionArguments (string grdInvitationsSelection)
    {
      // The selection string goes through ParseGridSelection, and the resulting list replaces the
      // node's value.
      Model.InvitedPartiesIdsToRemove.SetValueFromSelectionList(ParseGridSelection(grdInvitationsSelection));
    }
    #endregion
    #region InvitationConfigurationEdit.InvitationScopeTypeSelected
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - InvitationScopeTypeSelectedInternal.
    /// </summary>
    /// <param name="invitationScopeType">
    ///     Action <i>Context argument</i>. Invitation scope type
    /// </param>
    [AcceptVerbsAttribute(HttpVerbs.Get)]
    public ActionResult InvitationScopeTypeSelected(InvitationScopeTypeDataContract? invitationScopeType)

    { 	

      //IData Actions
      //Input and Output parameters
      _invitationScopeTypeSelectedInvitationScopeType = invitationScopeType;
      // The scope type is nullable and is stored before this branch, so a request without the
      // parameter stores null.
      if (ModelStorageEnabled)
      {
        ProcessInvitationScopeTypeSelectedBoundArguments ();
        UpdateCurrentContextUrl();
      }
      ActionResult result = new EmptyResult ();
 
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.InvitationScopeTypeSelected"))
      {
        if (ExecuteBeforeActionMetaAction("InvitationScopeTypeSelected"))
        {
          // The handler runs only after both the credit check and the before-action hook succeed.
          result = InvitationScopeTypeSelectedInternal();
          ExecuteAfterActionMetaAction("InvitationScopeTypeSelected");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.InvitationScopeTypeSelected", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result here.
          AddExecuteBeforeActionFailedMessage("InvitationScopeTypeSelected");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action InvitationScopeTypeSelected.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult InvitationScopeTypeSelectedInternal ()
    { 	

       //Action Data Services And Flow
      //Metamodel actions execution
      InitializeElements ();
      // Toolbar actions are reinitialized after the elements.
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    ///     The internal method that binds the metaaction's formal arguments with bean values.
    /// </summary>
    protected virtual void ProcessInvitationScopeTypeSelectedBoundArguments ()
    {
    }
    
    #endregion
    #region InvitationConfigurationEdit.NotificationSenderTypeSelected
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - NotificationSenderTypeSelectedInternal.
    /// </summary>
    /// <param name="notificationSenderType">
    ///     Action <i>Context argument</i>. Notification sender type
    /// </param>
    [AcceptVerbsAttribute(HttpVerbs.Get)]
    public ActionResult NotificationSenderTypeSelected(NotificationSenderTypeDataContract? notificationSenderType)

    { 	

      //IData Actions
      //Input and Output parameters
      _notificationSenderTypeSelectedNotificationSenderType = notificationSenderType;
      // The sender type is nullable and is stored before storage-mode binding, so a missing
      // parameter stores null.
      if (ModelStorageEnabled)
      {
        ProcessNotificationSenderTypeSelectedBoundArguments ();
        UpdateCurrentContextUrl();
      }
      ActionResult result = new EmptyResult ();
 
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.NotificationSenderTypeSelected"))
      {
        if (ExecuteBeforeActionMetaAction("NotificationSenderTypeSelected"))
        {
          // The handler runs only after both the credit check and the before-action hook succeed.
          result = NotificationSenderTypeSelectedInternal();
          ExecuteAfterActionMetaAction("NotificationSenderTypeSelected");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.NotificationSenderTypeSelected", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result here.
          AddExecuteBeforeActionFailedMessage("NotificationSenderTypeSelected");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action NotificationSenderTypeSelected.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult NotificationSenderTypeSelectedInternal ()
    { 	

       //Action Data Services And Flow
      //Metamodel actions execution
      InitializeElements ();
      // Toolbar actions are reinitialized after the elements.
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    ///     The internal method that binds the metaaction's formal arguments with bean values.
    /// </summary>
    protected virtual void ProcessNotificationSenderTypeSelectedBoundArguments ()
    {
    }
    
    #endregion
    #region InvitationConfigurationEdit.RefreshCategoriesGrid
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - RefreshCategoriesGridInternal.
    /// </summary>
    [AcceptVerbsAttribute(HttpVerbs.Get)]
    public ActionResult RefreshCategoriesGrid()
    { 	

      //IData Actions
      //Input and Output parameters
      ActionResult result = new EmptyResult ();
 
      // This action has no model initialization, argument binding or context URL update. It works
      // on whatever model already exists.
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.RefreshCategoriesGrid"))
      {
        if (ExecuteBeforeActionMetaAction("RefreshCategoriesGrid"))
        {
          // The handler runs only after both the credit check and the before-action hook succeed.
          result = RefreshCategoriesGridInternal();
          ExecuteAfterActionMetaAction("RefreshCategoriesGrid");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.RefreshCategoriesGrid", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result here.
          AddExecuteBeforeActionFailedMessage("RefreshCategoriesGrid");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action RefreshCategoriesGrid.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult RefreshCategoriesGridInternal ()
    { 	

       //Action Data Services And Flow
      //Metamodel actions execution
      InitializeElements ();
      // Toolbar actions are reinitialized after the elements.
      InitializeViewActions();
      return View(ViewName, Model);
    }
    #endregion
    #region InvitationConfigurationEdit.RemoveCategory
    /// <summary>
    ///     MVC action that handles the validation, handling and wiring of requests from the client side.
    ///     The action will return a <i>System.Web.Mvc.ActionResult</i> as the result of executing the action internal method - RemoveCategoryInternal.
    /// </summary>
    /// <param name="categoryId">
    ///     Action <i>Context argument</i>. Category id
    /// </param>
    [AcceptVerbsAttribute(HttpVerbs.Get)]
    public ActionResult RemoveCategory(long? categoryId)

    { 	

      //IData Actions
      //Input and Output parameters
      _removeCategoryCategoryId = categoryId;  
      // The category id is nullable and is stored before this branch, so a missing id stores null.
      if (ModelStorageEnabled)
      {
        ProcessRemoveCategoryBoundArguments ();
        UpdateCurrentContextUrl();
      }
      ActionResult result = new EmptyResult ();
 
      if(HasCreditsToPerformAction(@"InvitationConfigurationEdit.RemoveCategory"))
      {
        if (ExecuteBeforeActionMetaAction("RemoveCategory"))
        {
          // The handler runs only after both the credit check and the before-action hook succeed.
          result = RemoveCategoryInternal();
          ExecuteAfterActionMetaAction("RemoveCategory");
 
          if (IsActionSuccesful())
          {
            // The charge is recorded only when the action reports success.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + @".InvitationConfigurationEdit.RemoveCategory", @"InvitationConfigurationEdit", @"BusinessLine");
           }
        }
        else
        {
          // Ajax callers get an empty result here.
          AddExecuteBeforeActionFailedMessage("RemoveCategory");
 
          if (!Request.IsAjaxRequest())
          {
            InitializeElements ();
                      
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
 
        if (!Request.IsAjaxRequest())
        {
          InitializeElements ();
          
          result = View(ViewName, Model);
        }
      }
      
      return result;
    }
    
    /// <summary>
    ///     The internal method that executes the handling logic for the action RemoveCategory.
    /// </summary>
    /// <returns>
    ///     MVC view rendering result.
    /// </returns>
    protected virtual ActionResult RemoveCategoryInternal ()
    { 	

       //Action Data Services And Flow
      //Metamodel actions execution
      InitializeElements ();
      // Toolbar actions are reinitialized after the elements.
      InitializeViewActions();
      return View(ViewName, Model);
    }
    /// <summary>
    ///     The internal method that binds the metaaction's formal arguments with bean values.
    /// </summary>
    protected virtual void ProcessRemoveCategoryBoundArguments ()
    {
    }
    
    #endregion
  }
}
