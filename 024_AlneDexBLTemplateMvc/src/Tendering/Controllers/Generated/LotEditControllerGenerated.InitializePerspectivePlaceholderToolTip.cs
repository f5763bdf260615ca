/*
 * Serves the lot editing screen by building or refreshing a LotEditModel and rendering it. The GET
 * entry points Create, Update and View, the posted UpdateView and SetLotDataAndReturnToCaller
 * actions, and Cancel all pass through the same gate. That gate checks credits, runs the
 * before-action meta action, calls a virtual Internal method, runs the after-action meta action,
 * and records credit use only when the action succeeded. The GET entry points keep their query
 * arguments in fields; when model storage is enabled, they then build the model in a fixed order
 * before their Internal method calls InitModel. The model's init action and perspective then
 * choose the redirect hyperlink, page id and package id.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Mvc = System.Web.Mvc;

    /// <summary>
    /// Class that is used as a controller for the LotEdit screen of the Tendering business line. This class is used to perform 
    /// operations as receiving an input and initializing the corresponding model. 
    /// </summary>	
	public abstract partial class LotEditControllerGenerated: BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditModel>
    {
        /// <summary>
        /// Called when initializing the current perspective placeholder tooltip.
        /// </summary>
        /// <param name="key">The placeholder key.</param>
        /// <returns>The value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Every perspective case leaves this null, so the base result is null for all four
            // perspectives and for any other value; an override can return a wrapper for the
            // perspectives that need a placeholder tool tip.
            IValueWrapper<string> returnValue = null;
            switch (Model.CurrentPerspective)
            {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.Default:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.CreateLot:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.UpdateLot:
                    break;
                case AlneDex.BLTemplate.Mvc.Tendering.Models.LotEditPerspectiveEnum.ViewLot:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets every cached element field of the form tree to null: the top toolbar and its
        /// buttons, the lot info fieldset rows with their labels, text boxes, select and radio
        /// group, and the bottom toolbar placeholder. Afterwards none of them refers to an element
        /// from an earlier build; an override that caches extra elements can clear them and call
        /// this.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMain = null;
            _frmMainTblMainTable = null;
            _frmMainTblMainTableTrRowToolbar = null;
            _frmMainTblMainTableTrRowToolbarTdCell1 = null;
            _tbToolbar = null;
            _btnCancelGen = null;
            _btnOKGen = null;
            _tbToolbarBtnClosePopUp = null;
            _frmMainTblMainTableTrRow1 = null;
            _frmMainTblMainTableTrRow1TdCell1 = null;
            _fdsLotInfo = null;
            _fdsLotInfoTblLotInfoTable = null;
            _trLotUniqueIdentifierRow = null;
            _trLotUniqueIdentifierRowTdCell1 = null;
            _lblLotIdentifierGen = null;
            _trLotUniqueIdentifierRowTdCell2 = null;
            _txtLotUniqueIdentifierTextBoxGen = null;
            _trLotUniqueIdentifierRowTdCell3 = null;
            _fdsLotInfoTblLotInfoTableTrRow2 = null;
            _fdsLotInfoTblLotInfoTableTrRow2TdCell1 = null;
            _lblNameGen = null;
            _fdsLotInfoTblLotInfoTableTrRow2TdCell2 = null;
            _txtLotNameTextBoxGen = null;
            _fdsLotInfoTblLotInfoTableTrRow2TdCell3 = null;
            _fdsLotInfoTblLotInfoTableTrRow3 = null;
            _fdsLotInfoTblLotInfoTableTrRow3TdCell1 = null;
            _lblDescriptionGen = null;
            _fdsLotInfoTblLotInfoTableTrRow3TdCell2 = null;
            _txaLotDescriptionTextAreaGen = null;
            _fdsLotInfoTblLotInfoTableTrRow3TdCell3 = null;
            _fdsLotInfoTblLotInfoTableTrRow4 = null;
            _fdsLotInfoTblLotInfoTableTrRow4TdCell1 = null;
            _lblLotContentTypeGen = null;
            _fdsLotInfoTblLotInfoTableTrRow4TdCell2 = null;
            _selLotContentTypeSelect = null;
            _fdsLotInfoTblLotInfoTableTrRow4TdCell3 = null;
            _fdsLotInfoTblLotInfoTableTrRow5 = null;
            _fdsLotInfoTblLotInfoTableTrRow5TdCell1 = null;
            _lblCategorizationGen = null;
            _fdsLotInfoTblLotInfoTableTrRow5TdCell2 = null;
            _rdbgLotCategorizationRBGroupP2Gen = null;
            _fdsLotInfoTblLotInfoTableTrRow5TdCell3 = null;
            _fdsLotInfoTblLotInfoTableTrRow6 = null;
            _fdsLotInfoTblLotInfoTableTrRow6TdCell1 = null;
            _frmMainTblMainTableTrRow3 = null;
            _frmMainTblMainTableTrRow3TdCell1 = null;
            _tbToolBarPlaceholder = null;
            _tbToolBarPlaceholderBtnCancel = null;
            _tbToolBarPlaceholderBtnOK = null;
            _tbToolBarPlaceholderBtnClosePopUp = null;
        }

        /// <summary>
        /// The <see cref="SetModelDefaultValues"/> is invoked at the end of initialize the current model. 
        /// </summary>
        /// <remarks>
        /// When overriding, base invocation could be performed at the end of the redefined method in order to set default values
        /// after they are assigned by the developer.
        /// </remarks>
        protected override void SetModelDefaultValues()
        {
            // The default of true is applied only when no value is present, so a value already set
            // by an overridden bound argument step is kept. This dereferences
            // Model.CurrentLot.Value, so InitializeModelAttributes must have run first, which the
            // Create, Update and View actions ensure by calling it just before.
            if (!Model.CurrentLot.Value.IsCategoryInherited.HasValue)
            {
                Model.CurrentLot.Value.IsCategoryInherited.Value = true;
            }
        }

        /// <summary>
        /// Initializes model attributes.
        /// </summary>
        protected override void InitializeModelAttributes() 
        {
            // Each call replaces the current lot with a fresh, empty LotModel, so any lot left
            // from an earlier model is discarded before bound arguments and defaults are applied.
            Model.CurrentLot.Value = new LotModel();
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        /// <param name="frmData">The HTML form with all required data.</param>
        /// <returns>ActionResult object.</returns>
        public Mvc.ActionResult UpdateView(Mvc.FormCollection frmData)
        {
            // Without model storage there may be no model for this posted request, so one is built
            // with default arguments before the form is bound; with storage enabled this step is
            // skipped and the existing Model is bound.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // Form values are bound before the credit and meta action checks, so even a refused
            // action redisplays the view with what the user entered.
            UpdateValueNodes(frmData);
            MainUpdateReferenceDataVersionNorm();
            Mvc.ActionResult returnValue = new Mvc.EmptyResult();
            // Credits are checked under the plain action key, while a successful action is later
            // credited under the key prefixed with ScreenCode.
            if (HasCreditsToPerformAction("LotEdit.UpdateView"))
            {
                if (ExecuteBeforeActionMetaAction("UpdateView"))
                {
                    returnValue = UpdateViewInternal(frmData);
                    ExecuteAfterActionMetaAction("UpdateView");
                    // Credit use is recorded only after both the Internal call and the
                    // after-action meta action ran and the action then reported success.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotEdit.UpdateView", "LotEdit", "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action refuses, a message is added; AJAX
                    // requests get the EmptyResult already in returnValue, and other requests get
                    // the current view redrawn with that message.
                    AddExecuteBeforeActionFailedMessage("UpdateView");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a refused meta action: the insufficient credits message is
                // added and only non-AJAX requests get the view redrawn.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }		

        /// <summary>
        /// Updates the view.
        /// </summary>
        /// <param name="frmData">The HTML form with all required data.</param>
        /// <returns>ActionResult object.</returns>
        protected virtual Mvc.ActionResult UpdateViewInternal(Mvc.FormCollection frmData) 
        {			
            // Default behavior rebuilds the elements and redraws the view from the model just
            // bound; an override can add work between binding and rendering.
            InitializeElements();
            return View(ViewName, Model);
        }
		
				
        /// <summary>
        /// Sets the lot data and return to caller.
        /// </summary>
        /// <param name="frmData">The HTML form with all required data.</param>
        /// <returns>ActionResult object.</returns>
		public Mvc.ActionResult SetLotDataAndReturnToCaller(Mvc.FormCollection frmData)
        {
            // As in UpdateView, a model is created only when storage is off and none exists, so
            // binding below always has a target.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            UpdateValueNodes(frmData);
            MainUpdateReferenceDataVersionNorm();
            // Validation runs only on a model that is still valid after binding; if binding
            // already marked it invalid, the credit gate is skipped and the view is redisplayed.
            if (Model.IsValid)
            {
                // The context gathers the nodes this action requires: the lot's Name and
                // ContentType, plus any node added by the override hook. For example, if
                // Model.Validate passes but Name fails with messages, isModelInvalid becomes true,
                // Name's messages are copied to the model and Model.IsValid becomes false.
                using(NodeValidationContext validationContext = new NodeValidationContext())
                {
                    validationContext.AddNode(Model.CurrentLot.Value.Name);
                    validationContext.AddNode(Model.CurrentLot.Value.ContentType);						
                    // The hook runs while the context is still open, after the two required nodes
                    // were added, so nodes an override adds are checked in the same loop below.
                    AddValidationNodesForSetLotDataAndReturnToCaller();
                    // Node checks run only when whole-model validation passes.
                    bool isModelInvalid = !Model.Validate();
                    if (!isModelInvalid)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
                            bool nodeValidated = node.Validate();
                            // A failing node marks the model invalid only when it also carries a
                            // ValidationMessages collection.
                            if (!nodeValidated && node.ValidationMessages != null)
                            {
                                isModelInvalid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }                        
                        // On this path IsValid ends up true only if every collected node passed.
                        Model.IsValid = !isModelInvalid;
                    }
                }
            }
            // A valid model goes through the credit and meta action gate; an invalid one skips it,
            // and the user gets the view with its validation messages, or an EmptyResult on AJAX.
            if (Model.IsValid)
            {
                Mvc.ActionResult returnValue = new Mvc.EmptyResult();
                if (HasCreditsToPerformAction("LotEdit.SetLotDataAndReturnToCaller"))
                {
                    if (ExecuteBeforeActionMetaAction("SetLotDataAndReturnToCaller"))
                    {
                        // The default Internal method only redraws the view; an override is where
                        // the lot data would be handed back to the caller.
                        returnValue = SetLotDataAndReturnToCallerInternal(frmData);
                        ExecuteAfterActionMetaAction("SetLotDataAndReturnToCaller");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotEdit.SetLotDataAndReturnToCaller", "LotEdit", "BusinessLine");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("SetLotDataAndReturnToCaller");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            returnValue = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
                return returnValue;
            }
            // For AJAX requests an invalid model produces an empty response instead of a rendered
            // view.
            if (Request.IsAjaxRequest())
            {
                return new Mvc.EmptyResult();
            }
            InitializeElements();
            return View(ViewName, Model);
		}

        /// <summary>
        /// Sets the lot data and return to caller.
        /// </summary>
        /// <param name="frmData">The HTML form with all required data.</param>
        /// <returns>ActionResult object.</returns>
        protected virtual Mvc.ActionResult SetLotDataAndReturnToCallerInternal(Mvc.FormCollection frmData) 
        {			
            // Default behavior only rebuilds elements and redraws the view; overrides supply the
            // work that actually sets the lot data.
            InitializeElements();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Override to add more nodes to the validation context used by
        /// SetLotDataAndReturnToCaller; it runs after Name and ContentType were added and before
        /// any node is validated.
        /// </summary>
        protected virtual void AddValidationNodesForSetLotDataAndReturnToCaller() {}
        
        /// <summary>
        /// Fills the model with main form data.
        /// </summary>
        /// <param name="frmData">The HTML form with all required data.</param>        
        virtual public void FillModelWithMainFormData(Mvc.FormCollection frmData)
        {}

		
        /// <summary>
        /// Mains the update reference data version norm.
        /// </summary>
        private void MainUpdateReferenceDataVersionNorm()
        {}
        
        /// <summary>
        /// Mains the extensible attributes update.
        /// </summary>
        void MainExtensibleAttributesUpdate()
        {}

        ///<inheritdoc/>
        protected override LotEditModel CreateModel()
        {
            // Builds the model from the stored init action and perspective fields rather than from
            // a fixed action, unlike the Create, Update and View entry points.
            return new LotEditModel(_currentInitAction, _currentPerspective);
        }


        /// <summary>
        /// Used to perform a Create operation on the current screen.
        /// </summary>
        [Mvc.AcceptVerbs(Mvc.HttpVerbs.Get)]
        public Mvc.ActionResult Create(System.String categorizationSystemUniqueName)
        {
           // The argument is kept in a field so that ProcessCreateBoundArguments can copy it into
           // the model once the model exists; it must be stored before the build below.
           _createCategorizationSystemUniqueName =  categorizationSystemUniqueName;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective is _currentPerspective when it has a value, otherwise CreateLot;
                // for example, with no value set the model gets init action Create and perspective
                // CreateLot.
                Model = new LotEditModel(LotEditInitActionEnum.Create, _currentPerspective.HasValue ? (LotEditPerspectiveEnum)_currentPerspective.Value : LotEditPerspectiveEnum.CreateLot);
                AfterModelInstanciation();
                // Order matters: the lot must exist before bound arguments and defaults touch the
                // model, and defaults come after arguments so they only fill what the arguments
                // left unset.
                InitializeModelAttributes();
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                // When storage is disabled this whole build is skipped, and the code goes straight
                // to the gate with whatever Model already holds.
                UpdateCurrentContextUrl();
            }


            Mvc.ActionResult returnValue = new Mvc.EmptyResult();
            if (HasCreditsToPerformAction("LotEdit.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    returnValue = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotEdit.Create", "LotEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }   

            return returnValue;
        }

        /// <summary>
        /// Used to perform the business logic and to initialize the required data of the current screen and display the corresponding view.
        /// </summary>
        protected virtual Mvc.ActionResult CreateInternal()
        {
            // InitModel loads the model's data; if IsRequestBeingRedirected is set afterwards, an
            // EmptyResult is returned instead of rendering a view.
            InitModel();

            if (IsRequestBeingRedirected)
            {

                return new Mvc.EmptyResult();

            }
            // Setting AvoidInitializingElements skips element and view action setup, but the view
            // is still returned with the model.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Processes the bound arguments send by query string.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
			 // Copies the stored query argument into the model as is, so a null argument
			 // overwrites any earlier value with null.
			 Model.CategorizationSystemUniqueName.Value = _createCategorizationSystemUniqueName;
        }

        /// <summary>
        /// Generates the hyper link to be used in redirect calls, based on current model's state.
        /// </summary>
        /// <returns>The hyper link of current state</returns>
        protected virtual string GetCreateHyperLink()
        {
            // Example: perspective CreateLot with a categorization system name gives
            // Tendering/LotEdit/Create?Perspective=CreateLot&CategorizationSystemUniqueName=
            // followed by the wrapper's formatted text. Perspective is always first and opens the
            // query with '?', so the flag stays false and the later parameter is joined with '&'.
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/LotEdit/Create");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isFirstQueryString = false;
            if (Model.CategorizationSystemUniqueName.HasValue)
            {
                builder.Append(isFirstQueryString ? '?' : '&');
                builder.AppendFormat("CategorizationSystemUniqueName={0}", Model.CategorizationSystemUniqueName);
                isFirstQueryString = false;
            }
            return builder.ToString();
        }


        /// <summary>
        /// Used to perform a Update operation on the current screen.
        /// </summary>
        [Mvc.AcceptVerbs(Mvc.HttpVerbs.Get)]
        public Mvc.ActionResult Update(System.Nullable<System.Int64> lotId, System.String categorizationSystemUniqueName)
        {
           // Both arguments are stored before the model is built; ProcessUpdateBoundArguments
           // copies the categorization system name into the model.
           _updateLotId =  lotId;
           _updateCategorizationSystemUniqueName =  categorizationSystemUniqueName;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective falls back to UpdateLot when _currentPerspective has no value,
                // paired with init action Update.
                Model = new LotEditModel(LotEditInitActionEnum.Update, _currentPerspective.HasValue ? (LotEditPerspectiveEnum)_currentPerspective.Value : LotEditPerspectiveEnum.UpdateLot);
                AfterModelInstanciation();
                // Same build order as Create: fresh lot, then bound arguments, then defaults, then
                // the context URL.
                InitializeModelAttributes();
                ProcessUpdateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }


            Mvc.ActionResult returnValue = new Mvc.EmptyResult();
            if (HasCreditsToPerformAction("LotEdit.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    returnValue = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotEdit.Update", "LotEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }   

            return returnValue;
        }

        /// <summary>
        /// Used to perform the business logic and to initialize the required data of the current screen and display the corresponding view.
        /// </summary>
        protected virtual Mvc.ActionResult UpdateInternal()
        {
            // As in CreateInternal, a redirect detected after InitModel ends the request with an
            // empty result before any element setup.
            InitModel();

            if (IsRequestBeingRedirected)
            {

                return new Mvc.EmptyResult();

            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Processes the bound arguments send by query string.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
			 // Copies the stored name into the model, overwriting any earlier value even with
			 // null.
			 Model.CategorizationSystemUniqueName.Value = _updateCategorizationSystemUniqueName;
        }

        /// <summary>
        /// Generates the hyper link to be used in redirect calls, based on current model's state.
        /// </summary>
        /// <returns>The hyper link of current state</returns>
        protected virtual string GetUpdateHyperLink()
        {
            // Same shape as the Create link with the Update path; for example, perspective
            // UpdateLot gives Tendering/LotEdit/Update?Perspective=UpdateLot, and the
            // categorization system name is appended with '&' only when it has a value.
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/LotEdit/Update");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool isFirstQueryString = false;
            if (Model.CategorizationSystemUniqueName.HasValue)
            {
                builder.Append(isFirstQueryString ? '?' : '&');
                builder.AppendFormat("CategorizationSystemUniqueName={0}", Model.CategorizationSystemUniqueName);
                isFirstQueryString = false;
            }
            return builder.ToString();
        }


        /// <summary>
        /// Used to perform a View operation on the current screen.
        /// </summary>
        [Mvc.AcceptVerbs( Mvc.HttpVerbs.Get)]
        public Mvc.ActionResult View(System.Nullable<System.Int64> lotId)
        {
           // The lot id is stored before the model is built; the View bound argument step copies
           // nothing into the model.
           _viewLotId =  lotId;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The perspective falls back to ViewLot when _currentPerspective has no value,
                // paired with init action View.
                Model = new LotEditModel(LotEditInitActionEnum.View, _currentPerspective.HasValue ? (LotEditPerspectiveEnum)_currentPerspective.Value : LotEditPerspectiveEnum.ViewLot);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }


            Mvc.ActionResult returnValue = new Mvc.EmptyResult();
            if (HasCreditsToPerformAction("LotEdit.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    returnValue = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotEdit.View", "LotEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }   

            return returnValue;
        }

        /// <summary>
        /// Used to perform the business logic and to initialize the required data of the current screen and display the corresponding view.
        /// </summary>
        protected virtual Mvc.ActionResult ViewInternal()
        {
            // Same flow as the other Internal methods: load, stop on redirect, optionally set up
            // elements and view actions, then render.
            InitModel();

            if (IsRequestBeingRedirected)
            {

                return new Mvc.EmptyResult();

            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
		
        /// <summary>
        /// Processes the bound arguments send by query string.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Generates the hyper link to be used in redirect calls, based on current model's state.
        /// </summary>
        /// <returns>The hyper link of current state</returns>
        protected virtual string GetViewHyperLink()
        {
            // Only the perspective is carried, for example
            // Tendering/LotEdit/View?Perspective=ViewLot.
            StringBuilder builder = new StringBuilder();
            builder.Append("Tendering/LotEdit/View");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);		
            return builder.ToString();
        }

        /// <inheritdoc/>
        protected override string GetHyperLink()
        {
            // Chooses the link builder by the model's init action; the result is null when there
            // is no model or the init action is none of Create, Update or View.
            string hyperLink = null;
            if (Model != null)
            {
                if(Model.InitAction == LotEditInitActionEnum.Create)
                {
                    hyperLink = GetCreateHyperLink();
                }
                else if (Model.InitAction == LotEditInitActionEnum.Update)
                {
                    hyperLink = GetUpdateHyperLink();
                }
                else if (Model.InitAction == LotEditInitActionEnum.View)
                {
                    hyperLink = GetViewHyperLink();
                }
            }
            return hyperLink;
        }

        /// <inheritdoc/>
        protected override string GetPageId()
        {
            // Maps each of the four perspectives to its own page id; with no model the Default
            // perspective's id is returned, while a model with any other perspective value gives
            // null.
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == LotEditPerspectiveEnum.Default)
                {
                    pageId = "10004926";
                }
                else if (Model.CurrentPerspective == LotEditPerspectiveEnum.CreateLot)
                {
                    pageId = "10004935";
                }
                else if (Model.CurrentPerspective == LotEditPerspectiveEnum.UpdateLot)
                {
                    pageId = "10004944";
                }
                else if (Model.CurrentPerspective == LotEditPerspectiveEnum.ViewLot)
                {
                    pageId = "10004953";
                }
            }
            else
            {
                pageId = "10004926";
            }
            return pageId;
        }

        /// <inheritdoc/>
        protected override string GetPackageId() 
        {
            // Each package id is the matching page id prefixed with "tendering."; unlike
            // GetPageId, a missing model gives null here rather than the Default id.
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == LotEditPerspectiveEnum.Default)
                {
                    packageId = "tendering.10004926";
                }
                else if (Model.CurrentPerspective == LotEditPerspectiveEnum.CreateLot)
                {
                    packageId = "tendering.10004935";
                }
                else if (Model.CurrentPerspective == LotEditPerspectiveEnum.UpdateLot)
                {
                    packageId = "tendering.10004944";
                }
                else if (Model.CurrentPerspective == LotEditPerspectiveEnum.ViewLot)
                {
                    packageId = "tendering.10004953";
                }
            }
            return packageId;
        }


        /// <summary>
        /// Performs the Cancel operation.
        /// </summary>
        [Mvc.AcceptVerbs(Mvc.HttpVerbs.Get)]
        public Mvc.ActionResult Cancel()
        {
            // Runs the same gate as the other actions but binds no form data and builds no model
            // first, so it works on whatever Model already holds.
            Mvc.ActionResult returnValue = new Mvc.EmptyResult();
            if (HasCreditsToPerformAction("LotEdit.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    returnValue = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LotEdit.Cancel", "LotEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Performs the cancel logic and displays the view.
        /// </summary>
        protected virtual Mvc.ActionResult CancelInternal()
        {	
            // Default cancel redraws the current model with elements and view actions rebuilt; an
            // override can navigate elsewhere instead.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <inheritdoc/>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made and the model keeps
            // only what earlier steps put in it.
            if(!AvoidCallingInitTransaction)
            {
                InitLotEditModelResponseMessage response = null;
                // The request carries the current user context plus whatever
                // FillInitModelRequestMessage adds; the using block disposes the client before
                // FillModel runs, so FillModel works only on the returned message.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitLotEditModelRequestMessage request = new InitLotEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitLotEditModel(request);
                }
				
                // If InitLotEditModel throws, the exception leaves this method before FillModel.
                // Otherwise the page name is set last, from the screen label lookup for ScreenCode
                // with "Lot Info" passed along.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Lot Info"));
            }
        }
    }
} 
