/*
 * Serves the blocking policy edit screen with Save, Index, Create, Update, RemoveCompanies and
 * CompaniesOrderBy actions. Save copies posted form values into the model's value nodes and
 * validates the model and the policy's fields. Save, Index, Create, Update and RemoveCompanies
 * then pass through the same gate: a credit check, a before-action meta action, an overridable
 * Internal method, an after-action meta action, and a credit charge when the action succeeded. The
 * model's init action picks the hyperlink, and its perspective picks a fixed page id and package
 * id. InitModelInternal loads the model's data from the users service.
 */
#region Using Directives

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;

using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;




using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Models;

using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.ReferenceData.Mvc;

using Fenlalio.Translator.Mvc;

#endregion

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class BlockingPolicyEditControllerGenerated : CommunityControllerBase<BlockingPolicyEditModel>
    {
        

        #region Save Action

        /// <summary>
        /// The model must hold the posted values before validation, so the steps run in order:
        /// ensure a model, copy the form into it, validate, then run the credit and meta-action
        /// gate. If the model ends up invalid, an Ajax request gets an empty result and any other
        /// request gets the view re-rendered with its validation messages.
        /// </summary>
        public ActionResult Save( FormCollection frmData)
        {

            

            

            // A model is built here only when model storage is off and none exists yet; with
            // storage on, the code goes on with the Model already set on the controller.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // The submitted values go into the model's nodes before any check, so every validation
            // below sees the posted data and not the values from the earlier request.
            UpdateValueNodes(frmData);


            MainFormUpdateReferenceDataVersionNorm();



            // Field-level validation runs only for a model still flagged valid; a model already
            // flagged invalid skips the whole block and goes to the failure path at the end.
            if (Model.IsValid)
            {
                // The context collects the policy's Name, BlockingPeriod, BlockingPeriodType and
                // EmailToUnblockUser nodes, plus any nodes a subclass adds, and is disposed when
                // the checks finish.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.CurrentBlockingPolicy.Value.Name);
                    validationContext.AddNode(Model.CurrentBlockingPolicy.Value.BlockingPeriod);
                    validationContext.AddNode(Model.CurrentBlockingPolicy.Value.BlockingPeriodType);
                    validationContext.AddNode(Model.CurrentBlockingPolicy.Value.EmailToUnblockUser);
                    // Hook for subclasses to add more nodes before the checks; the default body is
                    // empty, so by default only the four fields above are checked.
                    AddValidationNodesForSave();

                    // Model-level validation runs first; the per-node checks and the IsValid
                    // update below happen only when Model.Validate returns true.
                    bool validationFailed = !Model.Validate();

                    if (!validationFailed)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
                            bool validationResult = node.Validate();

                            // A node counts as failed only when it fails and its
                            // ValidationMessages is not null; a failing node with null messages
                            // leaves validationFailed unchanged.
                            if (!validationResult && node.ValidationMessages != null)
                            {
                                validationFailed = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                                
                            }
                        }
                         // The loop does not stop at the first failure, so messages from every
                         // failing node are gathered; if both Name and BlockingPeriod fail, both
                         // sets of messages are added and IsValid becomes false.
                         Model.IsValid = !validationFailed;
                    }
                }
            }

            if (Model.IsValid)
            {
                // EmptyResult stays the result when a credit or before-action check fails on an
                // Ajax request; other requests replace it with the view.
                var methodResult = new EmptyResult() as ActionResult;
                // Credits are checked under the key "BlockingPolicyEdit.Save", while the charge
                // below uses the same key with ScreenCode and a dot in front.
                if (HasCreditsToPerformAction("BlockingPolicyEdit.Save")){
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                        methodResult = SaveInternal(frmData);
                        // The after-action meta action runs right after SaveInternal and before
                        // the success check, so credit is charged only once both have run and
                        // IsActionSuccesful returns true.
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                        {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyEdit.Save", "BlockingPolicyEdit", "Community");
                        }
                    }
                    else
                    {
                        // A refused before-action adds a message; only non-Ajax requests get
                        // elements initialized and the view rendered so the message can be shown.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            methodResult = View(this.ViewName, Model);
                        }
                    }
                }
                else{
                    // Without enough credits, SaveInternal and both meta actions are skipped and
                    // nothing is charged; the result depends on the request type in the same way
                    // as a refused before-action.
                    AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        methodResult = View(this.ViewName, Model);
                    }
                }

                
                return methodResult;
            }
            
            // Invalid model: Ajax callers get no content, and other requests fall through to
            // re-render the form with its messages.
            if (this.Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }

            this.InitializeElements();
            return View(this.ViewName, Model);
            
        }

        /// <summary>
        /// The default body does no saving; it only initializes elements and re-renders the current
        /// view. A subclass supplies the real work and its own result.
        /// </summary>
        protected virtual ActionResult SaveInternal( FormCollection frmData)
        {
            this.InitializeElements();
            return View(this.ViewName, Model);
        }

        protected virtual void AddValidationNodesForSave()
        {
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion

        /// <summary>
        /// Builds the model from the controller's _currentInitAction and _currentPerspective
        /// fields.
        /// </summary>
        protected override BlockingPolicyEditModel CreateModel()
        {
            return new BlockingPolicyEditModel(_currentInitAction,_currentPerspective);
        }

        #region Index Action

        /// <summary>
        /// With model storage on, each GET builds a new model with the Index init action; the
        /// perspective falls back to Main when _currentPerspective is null.
        /// Before/AfterModelInstanciation wrap the construction, and attributes are set before
        /// default values. The credit and meta-action gate then works as in Save.
        /// </summary>
        [HttpGet]

        

        public ActionResult Index()
        {
            
            

            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                this.Model = new BlockingPolicyEditModel(BlockingPolicyEditInitActionEnum.Index,_currentPerspective ?? BlockingPolicyEditPerspectiveEnum.Main);

                AfterModelInstanciation();
                InitializeModelAttributes();
                
                // Set model default values
                this.SetModelDefaultValues();
            }
            

            var methodResult = new EmptyResult() as ActionResult;
            // The credit key here has no ScreenCode prefix, while the charge key below has one,
            // e.g. ScreenCode + ".BlockingPolicyEdit.Index".
            if (HasCreditsToPerformAction("BlockingPolicyEdit.Index")){

                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    methodResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyEdit.Index", "BlockingPolicyEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        methodResult = View(this.ViewName, Model);
                    }
                }
            }
            else{
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    methodResult = View(this.ViewName, Model);
                }
            }

            
            return methodResult;
        }

        /// <summary>
        /// InitModel loads the model's data. If that started a redirect, an empty result is
        /// returned so no view is rendered over it. AvoidInitializingElements lets a subclass skip
        /// setting up elements and view actions, but the view is still returned.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            
             
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Builds a relative link with the perspective as its query, e.g.
        /// "Users/BlockingPolicyEdit/Index?Perspective=Main" for the Main perspective, since the
        /// enum value is formatted by name.
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Users/BlockingPolicyEdit/Index");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion
        
        #region Create Action

        /// <summary>
        /// Same flow as Index, except the model uses the Create init action and falls back to the
        /// BlockingPolicyCreate perspective.
        /// </summary>
        [HttpGet]

        

        public ActionResult Create()
        {
            
            

            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                this.Model = new BlockingPolicyEditModel(BlockingPolicyEditInitActionEnum.Create,_currentPerspective ?? BlockingPolicyEditPerspectiveEnum.BlockingPolicyCreate);

                AfterModelInstanciation();
                InitializeModelAttributes();
                
                // Set model default values
                this.SetModelDefaultValues();
            }
            

            var methodResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("BlockingPolicyEdit.Create")){

                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    methodResult = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyEdit.Create", "BlockingPolicyEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        methodResult = View(this.ViewName, Model);
                    }
                }
            }
            else{
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    methodResult = View(this.ViewName, Model);
                }
            }

            
            return methodResult;
        }

        /// <summary>
        /// Same steps as IndexInternal: load the model, stop on a redirect, then optionally set up
        /// elements and view actions.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            
             
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            
            return View(this.ViewName, Model);
        }

        protected virtual String GetCreateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Users/BlockingPolicyEdit/Create");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion
        
        #region Update Action

        /// <summary>
        /// Same flow as Index with the Update init action and the BlockingPolicyUpdate fallback
        /// perspective, plus extra steps for the record id.
        /// </summary>
        [HttpGet]

        

        public ActionResult Update(long? id)
        {
            
            
            // The id is kept in _updateId before the model is built, so later steps in this
            // request can read it; a null id is stored as it is.
            _updateId = id;

            
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                this.Model = new BlockingPolicyEditModel(BlockingPolicyEditInitActionEnum.Update,_currentPerspective ?? BlockingPolicyEditPerspectiveEnum.BlockingPolicyUpdate);

                AfterModelInstanciation();
                InitializeModelAttributes();
                // Bound arguments are processed after the model attributes are set and before the
                // default values, and the context URL is refreshed last.
                ProcessUpdateBoundArguments();
                
                // Set model default values
                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            

            var methodResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("BlockingPolicyEdit.Update")){

                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    methodResult = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BlockingPolicyEdit.Update", "BlockingPolicyEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        methodResult = View(this.ViewName, Model);
                    }
                }
            }
            else{
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    methodResult = View(this.ViewName, Model);
                }
            }

            
            return methodResult;
        }

        /// <summary>
        /// Same steps as IndexInternal, run for the Update init action.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            
             
            InitModel();

            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Hook for subclasses; the default body is empty.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Builds a link such as
        /// "Users/BlockingPolicyEdit/Update?Perspective=BlockingPolicyUpdate"; the id is not added
        /// to it.
        /// </summary>
        protected virtual String GetUpdateHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Users/BlockingPolicyEdit/Update");

            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return hyperLink.ToString();
        }

        #endregion
        
        #region Common Methods

        /// <summary>
        /// Returns null when there is no model or when its init action is not Index, Create or
        /// Update; otherwise it uses the matching Get...HyperLink method.
        /// </summary>
        protected override String GetHyperLink()
        {
            String hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == BlockingPolicyEditInitActionEnum.Index)
                {
                    hyperLink = GetIndexHyperLink();
                }
                else if (Model.InitAction == BlockingPolicyEditInitActionEnum.Create)
                {
                    hyperLink = GetCreateHyperLink();
                }
                else if(Model.InitAction == BlockingPolicyEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
            }
            return hyperLink;

        }

        /// <summary>
        /// Each of the three perspectives maps to its own fixed id. With no model, the Main
        /// perspective's id is returned, and an unlisted perspective gives null.
        /// </summary>
        protected override String GetPageId()
        {
            String pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BlockingPolicyEditPerspectiveEnum.Main)
                {
                    pageId = "12005178";
                }
                else if (Model.CurrentPerspective == BlockingPolicyEditPerspectiveEnum.BlockingPolicyCreate)
                {
                    pageId = "12005187";
                }
                else if (Model.CurrentPerspective == BlockingPolicyEditPerspectiveEnum.BlockingPolicyUpdate)
                {
                    pageId = "12005196";
                }
            } 
            else
            {
                pageId = "12005178";
            }

            return pageId;
        }

        /// <summary>
        /// Each package id is "users." followed by the matching page id. Unlike GetPageId, a
        /// missing model gives null here and not the Main value.
        /// </summary>
        protected override String GetPackageId()
        {
            String packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BlockingPolicyEditPerspectiveEnum.Main)
                {
                    packageId = "users.12005178";
                }
                else if (Model.CurrentPerspective == BlockingPolicyEditPerspectiveEnum.BlockingPolicyCreate)
                {
                    packageId = "users.12005187";
                }
                else if (Model.CurrentPerspective == BlockingPolicyEditPerspectiveEnum.BlockingPolicyUpdate)
                {
                    packageId = "users.12005196";
                }
            }
            return packageId;

        }

        #endregion

        #region Custom Action RemoveCompanies

        /// <summary>
        /// With model storage on, the posted grid selection is parsed and written into the model's
        /// CompanyIds before the credit and meta-action gate runs; with storage off, the selection
        /// is not applied.
        /// </summary>
        [HttpPost]

        

        public ActionResult RemoveCompanies( string grdCompaniesSelection)
        {
            

            

            if (ModelStorageEnabled)
            {
                ProcessRemoveCompaniesSelectionArguments(grdCompaniesSelection);
                UpdateCurrentContextUrl();
            }
            
            var methodResult = new EmptyResult() as ActionResult;
            if (HasCreditsToPerformAction("BlockingPolicyEdit.RemoveCompanies")){
                if (ExecuteBeforeActionMetaAction("RemoveCompanies"))
                {
                    methodResult = RemoveCompaniesInternal();
                    ExecuteAfterActionMetaAction("RemoveCompanies");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BlockingPolicyEdit.RemoveCompanies", "BlockingPolicyEdit", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveCompanies");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        methodResult = View(this.ViewName, Model);
                    }
                }
            }
            else{
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    methodResult = View(this.ViewName, Model);
                }
            }

            
            return methodResult;
        }

        /// <summary>
        /// The default body removes nothing itself; it initializes elements and view actions and
        /// re-renders the view with the model as updated by the selection step.
        /// </summary>
        protected virtual ActionResult RemoveCompaniesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessRemoveCompaniesSelectionArguments( string grdCompaniesSelection)
        {
            
            // ParseGridSelection turns the grid's selection string into a list, and CompanyIds
            // takes its value from that list.
            Model.CompanyIds.SetValueFromSelectionList(ParseGridSelection(grdCompaniesSelection));
        }

        #endregion

        #region Custom Action CompaniesOrderBy

        /// <summary>
        /// Unlike the other actions, sorting skips the credit check, the meta actions and any
        /// credit charge, and goes straight to the overridable method.
        /// </summary>
        [HttpGet]
        public ActionResult CompaniesOrderBy(string columnId, string sort, string grdCompaniesSelection)
        {
            return CompaniesOrderByInternal(columnId, sort, grdCompaniesSelection);
        }

        /// <summary>
        /// By default sorting does nothing and returns an empty result; a subclass supplies the
        /// ordering.
        /// </summary>
        protected virtual ActionResult CompaniesOrderByInternal(string columnId, string sort, string grdCompaniesSelection)
        {
            return new EmptyResult();
        }

        #endregion

        

        

        /// <summary>
        /// When AvoidCallingInitTransaction is set, no service call is made and the model and page
        /// name are left untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if(!AvoidCallingInitTransaction)
            {
           
                InitBlockingPolicyEditModelResponseMessage initModelResponse = null;
                using (UsersServiceClient proxyClient = new UsersServiceClient())
                {
                    // The request carries CurrentUserContext, and FillInitModelRequestMessage can
                    // add more fields before the call is sent.
                    InitBlockingPolicyEditModelRequestMessage initModelRequest = new InitBlockingPolicyEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(initModelRequest);

                    initModelResponse = proxyClient.InitBlockingPolicyEditModel(initModelRequest);
                        
              
                }

                // The response is kept in a local, so the model is filled only after the service
                // client has been disposed. The page name is then read from the screen label for
                // ScreenCode and "BlockingPolicyEdit".
                FillModel(initModelResponse);              

                // Set model default values
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "BlockingPolicyEdit"));
            }
            
        }
    }
}
