/*
 * Handles the actions of the buyer catalog edit screen: opening a catalog for update or view,
 * applying grid selections of lots, qualified suppliers and contract authorities, and several
 * actions that only re-render the screen. Every public action passes the same gate: it may first
 * prepare the model, then checks package credits for "BuyerCatalogEdit.<action>", runs the
 * BeforeAction meta action, builds its result in a virtual ...Internal method, runs the
 * AfterAction meta action and records a credit view if the action succeeded. Action arguments are
 * kept in fields or written straight to the model, and the empty virtual Process...BoundArguments
 * hooks are where a derived class moves the kept fields into the model. GetHyperLink, GetPageId
 * and GetPackageId derive the screen link and identifiers from the model's InitAction and
 * CurrentPerspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Renders a Buyer catalog edit. 
    /// </summary>
    /// <remarks>Don't do changes in this class.</remarks>
    public abstract partial class BuyerCatalogEditControllerGenerated : BusinessLineControllerBase<BuyerCatalogEditModel>
    {
        /// <summary>
        /// 	<para>Updates the catalog bCatId.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(Int64? bCatId)
        {
            // The id is only kept in a field here. ProcessUpdateBoundArguments is the step that
            // would read it, and its default body is empty, so this action does not put the id on
            // the model unless a derived class overrides that hook.
            _updateBCatId = bCatId;

            //
            // Only process Arguments when rendering first request when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // Pre-load Model
                BeforeModelInstanciation();

                // Instanciate Model
                Model = new BuyerCatalogEditModel(BuyerCatalogEditInitActionEnum.Update, _currentPerspective.HasValue ? _currentPerspective.Value : BuyerCatalogEditPerspectiveEnum.UpdateBuyerCatalog);

                // Post Instance Model Load
                AfterModelInstanciation();
            
                // The step manager and model attributes are set up only after the new Model has
                // been built and AfterModelInstanciation has run, because both work on the Model
                // just assigned above.
                InitializeStepManager();
                InitializeModelAttributes();
                
                 // Bound arguments are applied before SetModelDefaultValues, so an override of
                 // this hook runs first and the defaults step always comes after it.
                 ProcessUpdateBoundArguments();
                
                SetModelDefaultValues();

                // The context URL is refreshed only after the model, its perspective and its
                // arguments are in place. If ModelStorageEnabled is false, none of these steps run
                // and the action goes on with the Model the controller already holds.
                UpdateCurrentContextUrl();
                

            }

            // The result starts as an EmptyResult. An AJAX request gets it back unchanged when
            // either check fails, because only non-AJAX requests replace it with the full view.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.Update"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal builds the real result. The AfterAction meta action then runs
                    // whatever that result is, even an EmptyResult returned during a redirect. The
                    // credit recorded on success uses the key with ScreenCode in front (ScreenCode
                    // + ".BuyerCatalogEdit.Update"), while the credit check above uses the bare
                    // "BuyerCatalogEdit.Update".
                    returnValue = UpdateInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("Update");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.Update", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("Update");
                    // When the BeforeAction meta action fails, UpdateInternal and the AfterAction
                    // meta action are both skipped. Only the failure message is added, and a
                    // normal request gets the screen re-rendered with it.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        // InitializeElements must run before View here, because UpdateInternal
                        // never ran on this path and nothing else has built the screen elements.
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // When credits run short, both meta actions and UpdateInternal are skipped
                // entirely and no credit view is recorded. Only the insufficient-credits message
                // is added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    // A non-AJAX request gets ViewName rendered with the current Model so the
                    // message can be shown. An AJAX request keeps the EmptyResult.
                    returnValue = View(ViewName, Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// This is the result builder for the Update action only. It is the one step of the gate
        /// that loads model data, through InitModel, before any rendering.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            InitModel();
            // InitModel can start a redirect. In that case an EmptyResult is returned at once, so
            // no view result is built for a redirected request.
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            // AvoidInitializingElements skips building the elements and view actions, but the view
            // is still returned below with whatever Model holds.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// The body is empty by default. An override is where _updateBCatId would be copied into
        /// the model, and it is only called when ModelStorageEnabled is true.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        { }

        /// <summary>
        /// 	Applies to Update action.
        /// </summary>
        protected virtual string GetUpdateHyperLink()
        {
            // Builds a relative link to this action, and Model must be non-null. GetHyperLink, the
            // caller shown here, checks that before calling.
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Tendering/BuyerCatalogEdit/Update");

            // Only the perspective goes into the query string. For example, with no perspective
            // given, Update picks UpdateBuyerCatalog, and AppendFormat writes the enum by name, so
            // the link becomes "Tendering/BuyerCatalogEdit/Update?Perspective=UpdateBuyerCatalog".
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return linkBuilder.ToString();
        }
        
        /// <summary>
        /// 	<para>Displays the catalog under review along with all received supplier quotations.</para>
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(Int64? bCatId)
        {
            // This follows the same sequence as Update, except the model is built with InitAction
            // View and a default perspective of ViewBuyerCatalog. The id is kept in _viewBCatId
            // for ProcessViewBoundArguments to pick up.
            _viewBCatId = bCatId;

            //
            // Only process Arguments when rendering first GET request when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // Pre-load Model
                BeforeModelInstanciation();

                // Instanciate Model
                Model = new BuyerCatalogEditModel(BuyerCatalogEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog);

                // Post Instance Model Load
                AfterModelInstanciation();
            
                // This runs the same setup order as Update: the step manager and attributes first,
                // then bound arguments, then defaults, then the context URL. A derived hook can
                // rely on that order.
                InitializeStepManager();
                InitializeModelAttributes();
                
                 // The default hook is empty, so _viewBCatId reaches the model only through an
                 // override.
                 ProcessViewBoundArguments();
                
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
                

            }

            // EmptyResult is the answer for AJAX requests that fail the credit or BeforeAction
            // check. Non-AJAX requests get the view instead.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.View"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("View"))
                {
                    // The result comes from the virtual ViewInternal. A successful run records the
                    // credit as ScreenCode + ".BuyerCatalogEdit.View", while the check above used
                    // "BuyerCatalogEdit.View".
                    returnValue = ViewInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("View");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.View", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("View");
                    // On a failed BeforeAction check, a non-AJAX request gets the page rebuilt
                    // with the failure message. ViewInternal, and so InitModel, never ran on this
                    // path.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Running out of credits skips ViewInternal and both meta actions; only the
                // message is added.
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
        /// This matches UpdateInternal step for step: load through InitModel, stop with an
        /// EmptyResult on redirect, otherwise build elements unless AvoidInitializingElements is
        /// set, and render ViewName.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
                return new EmptyResult();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty extension point for moving _viewBCatId into the model, and it runs only
        /// when model storage is enabled.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        { }

        /// <summary>
        /// 	Applies to View action.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            // This has the same shape as GetUpdateHyperLink. For example, a View request with no
            // perspective gives "Tendering/BuyerCatalogEdit/View?Perspective=ViewBuyerCatalog".
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Tendering/BuyerCatalogEdit/View");

            linkBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return linkBuilder.ToString();
        }
        /// <summary>
        /// Picks the link builder by Model.InitAction: Create goes to GetCreateHyperLink, Update to
        /// GetUpdateHyperLink and View to GetViewHyperLink. A null Model, or any other InitAction,
        /// leaves the result null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string returnValue = null;
            if (Model != null)
            {
                if (Model.InitAction == BuyerCatalogEditInitActionEnum.Create)
                    returnValue = GetCreateHyperLink();
                else if (Model.InitAction == BuyerCatalogEditInitActionEnum.Update)
                    returnValue = GetUpdateHyperLink();
                else if (Model.InitAction == BuyerCatalogEditInitActionEnum.View)
                    returnValue = GetViewHyperLink();

            }
            return returnValue;
        }

        /// <summary>
        /// Maps Model.CurrentPerspective to a page id string through four fixed branches. For
        /// example, an Update call with no perspective gives UpdateBuyerCatalog, which yields
        /// "10006030".
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            // A null Model takes the else branch and gets the same id as the Create perspective. A
            // non-null Model whose perspective matches none of the four branches returns null.
            if(Model != null)
            {
                // Create Action can be applied to diferent perspectives (Step one to several perspectives, inline creation ...)
                if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.Create)
                    pageId = "10006012";
                else if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog)
                    pageId = "10006021";
                else if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.UpdateBuyerCatalog)
                    pageId = "10006030";
                else if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
                    pageId = "10006049";
            
            }
            else
                pageId = "10006012";

            return pageId;

        }

        /// <summary>
        /// Each of the four perspectives maps to "tendering." followed by the page id GetPageId
        /// gives for it. For example, ViewBuyerCatalog yields "tendering.10006049".
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, there is no fallback for a null Model here, so the result stays
            // null, as it does for any unlisted perspective.
            if(Model != null)
            {
                // Create Action can be applied to diferent perspectives (Step one to several perspectives, inline creation ...)
                if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.Create)
                    packageId = "tendering.10006012";
                else if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.CreateBuyerCatalog)
                    packageId = "tendering.10006021";
                else if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.UpdateBuyerCatalog)
                    packageId = "tendering.10006030";
                else if (Model.CurrentPerspective == BuyerCatalogEditPerspectiveEnum.ViewBuyerCatalog)
                    packageId = "tendering.10006049";
            
            }
            return packageId;
        }

        /// <summary>
        /// 	Updates all catalog lot collection elements (materials).
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult RemoveAllSelectedLots(string grdCatalogLotsGridSelection)
        {
            //
            // Only process Arguments when rendering POST actions that modify arguments when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // The posted grid selection is parsed and stored on Model.LotsSelected before the
                // credit and BeforeAction checks. No step in this method undoes it, so it stays on
                // the model even when those checks fail.
                ProcessRemoveAllSelectedLotsSelectionArguments(grdCatalogLotsGridSelection);

                // No new model is built here, unlike Update and View; the action works on the
                // Model already held, and only the context URL is refreshed.
                UpdateCurrentContextUrl();

            }

            // An AJAX request that fails either check gets this EmptyResult back. A normal request
            // gets the view re-rendered.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.RemoveAllSelectedLots"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("RemoveAllSelectedLots"))
                {
                    // The credit check uses "BuyerCatalogEdit.RemoveAllSelectedLots", while the
                    // credit recorded on success has ScreenCode in front of that same key.
                    returnValue = RemoveAllSelectedLotsInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("RemoveAllSelectedLots");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.RemoveAllSelectedLots", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("RemoveAllSelectedLots");
                    // When validation fails, the selection has already been written to the model,
                    // and the re-rendered view shows the failure message with that selection in
                    // place.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Credit shortage skips RemoveAllSelectedLotsInternal and both meta actions. The
                // stored selection is left as set above.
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
        /// Unlike UpdateInternal, this neither calls InitModel nor checks for a redirect. It always
        /// builds elements and view actions and renders ViewName, with no AvoidInitializingElements
        /// check.
        /// </summary>
        protected virtual ActionResult RemoveAllSelectedLotsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveAllSelectedLotsSelectionArguments(string grdCatalogLotsGridSelection)
        {
            // ParseGridSelection turns the posted string into a selection list, and
            // SetValueFromSelectionList stores it on LotsSelected. The stored value follows
            // whatever ParseGridSelection returns for the string.
            Model.LotsSelected.SetValueFromSelectionList(ParseGridSelection(grdCatalogLotsGridSelection));
        }

        /// <summary>
        /// 	Updates all catalog qualified suppliers collection elements (Contractors).
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult RemoveSelectedSuppliers(string grdQualifiedSuppliersGridSelection)
        {
            //
            // Only process Arguments when rendering POST actions that modify arguments when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // The selection of qualified suppliers is written to the model before any check,
                // just as the lot selection is in RemoveAllSelectedLots.
                ProcessRemoveSelectedSuppliersSelectionArguments(grdQualifiedSuppliersGridSelection);

                UpdateCurrentContextUrl();

            }

            // The result stays empty for AJAX requests that fail the credit or BeforeAction check.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.RemoveSelectedSuppliers"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("RemoveSelectedSuppliers"))
                {
                    // The check uses "BuyerCatalogEdit.RemoveSelectedSuppliers", while the credit
                    // recorded on success has ScreenCode in front of that same key.
                    returnValue = RemoveSelectedSuppliersInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("RemoveSelectedSuppliers");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.RemoveSelectedSuppliers", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedSuppliers");
                    // A normal request that fails the BeforeAction check gets the screen rebuilt,
                    // while an AJAX request gets nothing back.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // No credits means no Internal call and no meta actions, only the message.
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
        /// This always rebuilds elements and view actions and renders ViewName. It has no InitModel
        /// call, no redirect check and no AvoidInitializingElements check.
        /// </summary>
        protected virtual ActionResult RemoveSelectedSuppliersInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveSelectedSuppliersSelectionArguments(string grdQualifiedSuppliersGridSelection)
        {
            // The parsed selection replaces the value of SelectedQualifiedSuppliers through
            // SetValueFromSelectionList. This runs only when ModelStorageEnabled is true.
            Model.SelectedQualifiedSuppliers.SetValueFromSelectionList(ParseGridSelection(grdQualifiedSuppliersGridSelection));
        }

        /// <summary>
        /// 	Updates all contract authorities selected by the user
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult RemoveSelectedCntAuthorities(string grdContractAuthsGridSelection)
        {
            //
            // Only process Arguments when rendering POST actions that modify arguments when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // The contract authority selection is stored on Model.SelectedContractAuths before
                // the credit and BeforeAction checks. Like the other selection actions, it works
                // on the Model already held.
                ProcessRemoveSelectedCntAuthoritiesSelectionArguments(grdContractAuthsGridSelection);

                UpdateCurrentContextUrl();

            }

            // AJAX requests that fail a check get this EmptyResult back.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.RemoveSelectedCntAuthorities"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("RemoveSelectedCntAuthorities"))
                {
                    // The credit view is recorded only when IsActionSuccesful reports success
                    // after the AfterAction meta action has run.
                    returnValue = RemoveSelectedCntAuthoritiesInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("RemoveSelectedCntAuthorities");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.RemoveSelectedCntAuthorities", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("RemoveSelectedCntAuthorities");
                    // On BeforeAction failure, the elements are initialised here because
                    // RemoveSelectedCntAuthoritiesInternal was not called.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Insufficient credits add a message and, for non-AJAX requests, re-render the
                // current Model.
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
        /// This uses the same fixed build-and-render sequence as the other selection actions,
        /// without InitModel.
        /// </summary>
        protected virtual ActionResult RemoveSelectedCntAuthoritiesInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessRemoveSelectedCntAuthoritiesSelectionArguments(string grdContractAuthsGridSelection)
        {
            // Only the parsed selection is written. Other model fields are left as they are.
            Model.SelectedContractAuths.SetValueFromSelectionList(ParseGridSelection(grdContractAuthsGridSelection));
        }

        /// <summary>
        /// 	<para>Processes user categorization system selection - clears the CPVs and VATs</para>
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SetCategorizationSystem(string value)
        {
            // The chosen value is kept in _setCategorizationSystemValue. The default
            // ProcessSetCategorizationSystemBoundArguments is empty, so nothing here applies it to
            // the model.
            _setCategorizationSystemValue = value;

            //
            // Only process Arguments when rendering GET actions that modify arguments when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // This runs only with model storage enabled, and it is the hook a derived class
                // overrides to act on the stored value.
                ProcessSetCategorizationSystemBoundArguments();

                UpdateCurrentContextUrl();

            }

            // This starts empty so that AJAX requests failing a check get no content back.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.SetCategorizationSystem"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("SetCategorizationSystem"))
                {
                    // The check uses "BuyerCatalogEdit.SetCategorizationSystem", while the credit
                    // recorded on success has ScreenCode in front of that same key.
                    returnValue = SetCategorizationSystemInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("SetCategorizationSystem");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.SetCategorizationSystem", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("SetCategorizationSystem");
                    // A non-AJAX request gets the view rebuilt with the BeforeAction failure
                    // message.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // The credit failure path skips SetCategorizationSystemInternal and the meta
                // actions.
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
        /// The default body only re-renders the screen. Any change driven by the stored value has
        /// to come from an overridden hook or an override of this method.
        /// </summary>
        protected virtual ActionResult SetCategorizationSystemInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty extension point for applying _setCategorizationSystemValue, and it runs
        /// only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessSetCategorizationSystemBoundArguments()
        { }

        /// <summary>
        /// 	<para>Cancels supplier quotations - clears the LotCatalogItem values for this supplier quotation session</para>
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult CancelCurrentSupplierQuotation()
        {

            // This action takes no arguments, so it has no ModelStorageEnabled block and does not
            // call UpdateCurrentContextUrl; it goes straight to the credit check.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.CancelCurrentSupplierQuotation"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("CancelCurrentSupplierQuotation"))
                {
                    // The check uses "BuyerCatalogEdit.CancelCurrentSupplierQuotation", while the
                    // credit recorded on success has ScreenCode in front of that same key.
                    returnValue = CancelCurrentSupplierQuotationInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("CancelCurrentSupplierQuotation");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.CancelCurrentSupplierQuotation", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("CancelCurrentSupplierQuotation");
                    // If the BeforeAction meta action rejects the call, a normal request gets the
                    // page rebuilt with the message.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Without credits, only the message is added, and the model is left as it was.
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
        /// By default this only rebuilds elements and view actions and renders ViewName, and it
        /// does not change the model.
        /// </summary>
        protected virtual ActionResult CancelCurrentSupplierQuotationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// 	<para>Selects a lot by its ID to edit the items belonging to it</para>
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult EditLotItems(Int64? lotId)
        {
            // The lot id is kept in _editLotItemsLotId, and the default
            // ProcessEditLotItemsBoundArguments is empty, so it stays there unless an override
            // uses it.
            _editLotItemsLotId = lotId;

            //
            // Only process Arguments when rendering GET actions that modify arguments when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // This hook runs before UpdateCurrentContextUrl, and only when model storage is
                // enabled.
                ProcessEditLotItemsBoundArguments();

                UpdateCurrentContextUrl();

            }

            // AJAX requests that fail a check get this EmptyResult back.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.EditLotItems"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("EditLotItems"))
                {
                    // The result comes from the virtual EditLotItemsInternal, and a successful run
                    // records the credit with ScreenCode in front of the key.
                    returnValue = EditLotItemsInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("EditLotItems");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.EditLotItems", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("EditLotItems");
                    // A normal request rejected by the BeforeAction meta action gets the view
                    // rebuilt with the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Insufficient credits skip EditLotItemsInternal and both meta actions.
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
        /// This builds elements and view actions and renders ViewName, and it does not load the
        /// model.
        /// </summary>
        protected virtual ActionResult EditLotItemsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty extension point for moving _editLotItemsLotId into the model.
        /// </summary>
        protected virtual void ProcessEditLotItemsBoundArguments()
        { }

        /// <summary>
        /// 	<para>Updates the supplier business card</para>
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult UpdateSupplierBusinessCard(Int64? supplierCatalogId)
        {
            // The supplier catalog id is only kept in
            // _updateSupplierBusinessCardSupplierCatalogId. The default hook below does not read
            // it.
            _updateSupplierBusinessCardSupplierCatalogId = supplierCatalogId;

            //
            // Only process Arguments when rendering GET actions that modify arguments when InstanceController Enabled
            //
            if (this.ModelStorageEnabled)
            {
                // This runs only with model storage enabled, before the context URL is refreshed.
                ProcessUpdateSupplierBusinessCardBoundArguments();

                UpdateCurrentContextUrl();

            }

            // The result stays empty for AJAX requests that fail a check.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.UpdateSupplierBusinessCard"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("UpdateSupplierBusinessCard"))
                {
                    // The check uses "BuyerCatalogEdit.UpdateSupplierBusinessCard", while the
                    // credit recorded on success has ScreenCode in front of that same key.
                    returnValue = UpdateSupplierBusinessCardInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("UpdateSupplierBusinessCard");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.UpdateSupplierBusinessCard", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("UpdateSupplierBusinessCard");
                    // A non-AJAX request rejected by the BeforeAction meta action gets the screen
                    // rebuilt.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Without credits, the action stops at the message and a re-render for non-AJAX
                // requests.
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
        /// By default this only re-renders ViewName with the current Model.
        /// </summary>
        protected virtual ActionResult UpdateSupplierBusinessCardInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is an empty extension point for applying the stored supplier catalog id.
        /// </summary>
        protected virtual void ProcessUpdateSupplierBusinessCardBoundArguments()
        { }

        /// <summary>
        /// 	<para>Displays the review page for supplier quotations</para>
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ShowSupplierQuotations()
        {

            // This has no arguments and no ModelStorageEnabled block, so it works on the Model
            // already held and leaves the context URL unchanged.
            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.ShowSupplierQuotations"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("ShowSupplierQuotations"))
                {
                    // The credit view is recorded as ScreenCode +
                    // ".BuyerCatalogEdit.ShowSupplierQuotations" when IsActionSuccesful returns
                    // true.
                    returnValue = ShowSupplierQuotationsInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("ShowSupplierQuotations");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.ShowSupplierQuotations", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("ShowSupplierQuotations");
                    // A failed BeforeAction check re-renders the page for normal requests only.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Insufficient credits skip ShowSupplierQuotationsInternal and both meta actions.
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
        /// By default this renders ViewName with Model after rebuilding elements and view actions.
        /// </summary>
        protected virtual ActionResult ShowSupplierQuotationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// This is a GET action with no arguments. Like ShowSupplierQuotations, it skips model
        /// preparation and goes straight to the credit and BeforeAction checks.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult GoToCreateQuotations()
        {

            ActionResult returnValue = new EmptyResult();
            //
            // 1. Check if the screen's package has credits
            //
            if(HasCreditsToPerformAction ("BuyerCatalogEdit.GoToCreateQuotations"))
            {
                //
                // 2. Execute BeforeAction MetaAction
                //
                if(ExecuteBeforeActionMetaAction("GoToCreateQuotations"))
                {
                    // The result comes from GoToCreateQuotationsInternal, and a successful run
                    // records the credit with ScreenCode in front of
                    // "BuyerCatalogEdit.GoToCreateQuotations".
                    returnValue = GoToCreateQuotationsInternal();
                    //
                    // 4. Execute AfterAction MetaAction
                    //
                    ExecuteAfterActionMetaAction("GoToCreateQuotations");

                    //
                    // 5. Credit view action
                    //
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogEdit.GoToCreateQuotations", "BuyerCatalogEdit", "BusinessLine");

                }
                else
                {
                    //
                    // Validation failed.
                    //
                    AddExecuteBeforeActionFailedMessage("GoToCreateQuotations");
                    // A normal request rejected by the BeforeAction meta action gets the current
                    // view rebuilt with the message.
                    if (!Request.IsAjaxRequest())
                    {
                        // If the Request is not AJAX there is a need to InitializeElements
                        InitializeElements();
                        returnValue = View(ViewName, Model);
                    }
                }
            }
            //
            // 3. Not enough credits
            //
            else
            {
                // Without credits, only the message is added, and the view is rendered for
                // non-AJAX requests.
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
        /// The default body renders ViewName with Model. A derived class overrides it to return a
        /// different result.
        /// </summary>
        protected virtual ActionResult GoToCreateQuotationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
    }
}
