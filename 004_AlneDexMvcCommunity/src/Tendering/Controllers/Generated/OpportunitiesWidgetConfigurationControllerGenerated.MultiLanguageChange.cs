/*
 * Handles a configuration screen's HTTP actions: a language switch, Create, Edit and Detail page
 * loads, three grid-selection removals and a companies-grid refresh. Every public action passes
 * the same gate. It checks credits for a named action key, runs the before-action meta action,
 * calls an overridable *Internal method and runs the after-action meta action, then charges
 * credits through CreditManagementHelper when IsActionSuccesful. If the credit check or the
 * before-check fails, a message is added and only non-Ajax requests get the full view; Ajax
 * requests get an empty result. The shared Model's InitAction and CurrentPerspective later choose
 * the hyperlink, page id and package id.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web.UI;
    using System.Text;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Definition;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
    using System.IO;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Web;
    using System.Web.Routing;
    using Extensions = Fenlalio.CommonLibrary.MvcLib.Extensions;
    #region Additional Namespace Imports
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.Receiver.Services.Contracts.DataContracts;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    #endregion
    
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Applies a posted language choice: binds the form into the model, switches the desired
        /// culture and, once both gates pass, re-renders only the title element. Because the
        /// culture is set before the gates, it changes even when the credit check or the
        /// before-action meta action then refuses the action.
        /// </summary>
        public ActionResult MultiLanguageChange(System.Web.Mvc.FormCollection frmData)
        {
            // A model is built here only when storage is off and none exists yet; with storage on,
            // the existing Model is used as it stands.
            if ((this.ModelStorageEnabled == false) && (this.Model == null))
            {
                InitializeModel(false);
            }
            try
            {
                // Form values must be applied before MultiLanguageSelected is read on the next
                // line; swapping the two would set the culture from the value held before this
                // post.
                this.UpdateValueNodes(frmData);
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                mainFormUpdateReferenceDataVersionNorm();
                // Stays as the result when a gate fails on an Ajax request, so that request gets
                // an empty response and only the queued message.
                ActionResult view = new EmptyResult();
                // The credit check uses the bare
                // "OpportunitiesWidgetConfiguration.MultiLanguageChange" key, while the charge
                // below puts this.ScreenCode and a dot in front of that same key.
                if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.MultiLanguageChange") == true)
                {
                    if (ExecuteBeforeActionMetaAction("MultiLanguageChange") == true)
                    {
                        view = MultiLanguageChangeInternal(frmData);
                        // The after-action meta action runs whether or not the internal call went
                        // well; only the credit charge depends on IsActionSuccesful.
                        ExecuteAfterActionMetaAction("MultiLanguageChange");
                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.MultiLanguageChange", "OpportunitiesWidgetConfiguration", "Community");
                        }
                    }
                    else
                    {
                        // Refused by the before-action meta action: a message is queued and, for a
                        // normal page request, elements are rebuilt and the full view is returned
                        // with the current model.
                        AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                        if (this.Request.IsAjaxRequest() == false)
                        {
                            this.InitializeElements();
                            view = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Without enough credits the fallback is the same as for a refused
                    // before-action, with a credits-insufficient message instead.
                    AddCreditsInsufficientMessage();
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }
                return view;
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Re-initializes only the title text element and renders it into the writer from
        /// CreateHtmlTextWriter. The returned result is an EmptyResult, so any markup produced here
        /// goes through that writer, not through the result.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Runs before the title element is initialized, so the element is rebuilt after the
            // culture has changed.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            this.InitializetxtTitleValueElement();
            // The writer is disposed as soon as the title has been rendered into it.
            using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
            {
                this._txttxtTitleValue.Render(htmlTextWriter);
            }
            return new EmptyResult();
		}

        public virtual void FillModelWithmainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }


        private void mainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void mainFormExtensibleAttributesUpdate()
        {
		}
        
        /// <summary>
        /// Builds a model from the controller's _currentInitAction and _currentPerspective fields,
        /// whereas Create, Edit and Detail construct theirs with a fixed init action.
        /// </summary>
        protected override OpportunitiesWidgetConfigurationModel CreateModel()
        {
            return new OpportunitiesWidgetConfigurationModel(this._currentInitAction, this._currentPerspective);;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // With storage on, each Create call replaces Model with a new one whose InitAction is
            // Create, built between the BeforeModelInstanciation and AfterModelInstanciation
            // hooks. With storage off, no model is built here.
            if (this.ModelStorageEnabled == true)
            {
                BeforeModelInstanciation();
                // The perspective falls back to Create only when _currentPerspective has no value.
                // If it holds Detail, the model gets InitAction Create with perspective Detail, so
                // GetHyperLink builds the Create link while GetPageId returns the Detail page id.
                Model = new OpportunitiesWidgetConfigurationModel(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum.Create, this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create);;
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Default values are applied last, after attribute initialization, so they land on
                // a fully set-up model.
                SetModelDefaultValues();
            }
            
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.Create") == true)
            {
                if (ExecuteBeforeActionMetaAction("Create") == true)
                {
                    view = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode, a dot and the action key checked above,
                        // passed with the screen name and the "Community" module name.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.Create", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        /// <summary>
        /// Initializes the model, then returns an empty result if that step left the request
        /// redirecting, so no view is rendered over a redirect.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected == true)
            {
                return new EmptyResult();
            }
            
            // Setting AvoidInitializingElements skips element and view-action setup, but the view
            // is still returned with the model.
            if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Builds a relative link whose only query value is the perspective. For perspective Create
        /// it gives "Tendering/OpportunitiesWidgetConfiguration/Create?Perspective=Create", since
        /// AppendFormat writes the enum member name. Model must be set; GetHyperLink checks this
        /// before calling.
        /// </summary>
        protected virtual System.String GetCreateHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Tendering/OpportunitiesWidgetConfiguration/Create");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return stringBuilder.ToString();
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(System.Nullable<System.Int64> id)
        {
            // The id is stored before any model step so later steps of this request can use it; a
            // missing id is stored as null and not checked here.
            _editId = id;
            
            if (this.ModelStorageEnabled == true)
            {
                BeforeModelInstanciation();
                Model = new OpportunitiesWidgetConfigurationModel(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum.Edit, this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit);;
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Unlike Create, Edit runs ProcessEditBoundArguments between attribute setup and
                // default values, and calls UpdateCurrentContextUrl once the model is complete.
                ProcessEditBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.Edit") == true)
            {
                if (ExecuteBeforeActionMetaAction("Edit") == true)
                {
                    view = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.Edit", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        /// <summary>
        /// Same sequence as CreateInternal; InitModel runs after _editId and the edit model have
        /// been set in Edit.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected == true)
            {
                return new EmptyResult();
            }
            
            if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty virtual hook, called after attribute setup and before default values, where an
        /// override can bring bound values such as _editId into the new model.
        /// </summary>
        protected virtual void ProcessEditBoundArguments()
        {
        }
        
        /// <summary>
        /// The link carries the perspective but not _editId, e.g.
        /// "Tendering/OpportunitiesWidgetConfiguration/Edit?Perspective=Edit".
        /// </summary>
        protected virtual System.String GetEditHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Tendering/OpportunitiesWidgetConfiguration/Edit");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return stringBuilder.ToString();
        }
        
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Detail(System.Nullable<System.Int64> id)
        {
            // Same order as Edit: the id is stored first, and the perspective falls back to Detail
            // when none is set.
            _detailId = id;
            
            if (this.ModelStorageEnabled == true)
            {
                BeforeModelInstanciation();
                Model = new OpportunitiesWidgetConfigurationModel(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationInitActionEnum.Detail, this._currentPerspective.HasValue ? this._currentPerspective.Value : AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Detail);;
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDetailBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.Detail") == true)
            {
                if (ExecuteBeforeActionMetaAction("Detail") == true)
                {
                    view = DetailInternal();
                    ExecuteAfterActionMetaAction("Detail");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.Detail", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Detail");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        protected virtual ActionResult DetailInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected == true)
            {
                return new EmptyResult();
            }
            
            if (AvoidInitializingElements == false)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty virtual hook with the same place in the Detail sequence that
        /// ProcessEditBoundArguments has in Edit.
        /// </summary>
        protected virtual void ProcessDetailBoundArguments()
        {
        }
        
        /// <summary>
        /// Like the Edit link, it omits the id, e.g.
        /// "Tendering/OpportunitiesWidgetConfiguration/Detail?Perspective=Detail".
        /// </summary>
        protected virtual System.String GetDetailHyperLink()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Tendering/OpportunitiesWidgetConfiguration/Detail");
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return stringBuilder.ToString();
        }
        
        /// <summary>
        /// Picks the link builder by InitAction, not by perspective. It returns null when there is
        /// no model or when the init action is none of Create, Edit or Detail.
        /// </summary>
        protected override string GetHyperLink()
        {
            string link = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == OpportunitiesWidgetConfigurationInitActionEnum.Create)
                {
                    link = GetCreateHyperLink();
                }
                else
                if (this.Model.InitAction == OpportunitiesWidgetConfigurationInitActionEnum.Edit)
                {
                    link = GetEditHyperLink();
                }
                else
                if (this.Model.InitAction == OpportunitiesWidgetConfigurationInitActionEnum.Detail)
                {
                    link = GetDetailHyperLink();
                }
            }
            return link;
        }
        
        /// <summary>
        /// Maps the current perspective to a fixed page id string. With no model it returns the
        /// same id as the None perspective, while a perspective matching none of the four branches
        /// leaves it null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.None)
                {
                    pageId = "12004115";
                }
                else
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Create)
                {
                    pageId = "12004124";
                }
                else
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)
                {
                    pageId = "12004133";
                }
                else
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Detail)
                {
                    pageId = "12004142";
                }
            }
            else
            {
                pageId = "12004115";
            }
            return pageId;
        }
        
        /// <summary>
        /// Uses the same mapping with "tendering." in front, e.g. perspective Edit gives
        /// "tendering.12004133". Unlike GetPageId, a null model yields null rather than the None
        /// id.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.None)
                {
                    packageId = "tendering." + "12004115";
                }
                else
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Create)
                {
                    packageId = "tendering." + "12004124";
                }
                else
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)
                {
                    packageId = "tendering." + "12004133";
                }
                else
                if (this.Model.CurrentPerspective == OpportunitiesWidgetConfigurationPerspectiveEnum.Detail)
                {
                    packageId = "tendering." + "12004142";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// Takes the raw selection string posted by the marketplace grid. It is written into
        /// Model.SelectedMarketplace only when storage is on; with storage off the argument is not
        /// applied here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveMarketplace(System.String grdMarketplaceConfigurationsGridSelection)
        {
            if (this.ModelStorageEnabled == true)
            {
                // Runs before the credit check, so the selection is stored in the model even when
                // the action is then refused.
                ProcessRemoveMarketplaceSelectionArguments(grdMarketplaceConfigurationsGridSelection);
                UpdateCurrentContextUrl();
            }
            
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.RemoveMarketplace") == true)
            {
                if (ExecuteBeforeActionMetaAction("RemoveMarketplace") == true)
                {
                    view = RemoveMarketplaceInternal();
                    ExecuteAfterActionMetaAction("RemoveMarketplace");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.RemoveMarketplace", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveMarketplace");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        /// <summary>
        /// Changes no collection itself; it rebuilds elements and view actions and returns the full
        /// view for Ajax and non-Ajax requests alike.
        /// </summary>
        protected virtual ActionResult RemoveMarketplaceInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// ParseGridSelection turns the posted string into a selection list, which then replaces
        /// the value of the SelectedMarketplace node.
        /// </summary>
        protected virtual void ProcessRemoveMarketplaceSelectionArguments(System.String grdMarketplaceConfigurationsGridSelection)
        {
            Model.SelectedMarketplace.SetValueFromSelectionList(this.ParseGridSelection(grdMarketplaceConfigurationsGridSelection));
        }
        
        /// <summary>
        /// Same flow as RemoveMarketplace, applied to the target companies grid; its parsed
        /// selection goes into SelectedCompany before the gates run.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveCompaniesFromGrid(System.String grdTargetCompaniesGridSelection)
        {
            if (this.ModelStorageEnabled == true)
            {
                ProcessRemoveCompaniesFromGridSelectionArguments(grdTargetCompaniesGridSelection);
                UpdateCurrentContextUrl();
            }
            
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.RemoveCompaniesFromGrid") == true)
            {
                if (ExecuteBeforeActionMetaAction("RemoveCompaniesFromGrid") == true)
                {
                    view = RemoveCompaniesFromGridInternal();
                    ExecuteAfterActionMetaAction("RemoveCompaniesFromGrid");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.RemoveCompaniesFromGrid", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveCompaniesFromGrid");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        protected virtual ActionResult RemoveCompaniesFromGridInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessRemoveCompaniesFromGridSelectionArguments(System.String grdTargetCompaniesGridSelection)
        {
            Model.SelectedCompany.SetValueFromSelectionList(this.ParseGridSelection(grdTargetCompaniesGridSelection));
        }
        
        /// <summary>
        /// Same flow again for the procedure profile grid, with the parsed selection written into
        /// SelectedProcedureProfiles.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveProcedureProfile(System.String grdTargetProcedureProfileGridSelection)
        {
            if (this.ModelStorageEnabled == true)
            {
                ProcessRemoveProcedureProfileSelectionArguments(grdTargetProcedureProfileGridSelection);
                UpdateCurrentContextUrl();
            }
            
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.RemoveProcedureProfile") == true)
            {
                if (ExecuteBeforeActionMetaAction("RemoveProcedureProfile") == true)
                {
                    view = RemoveProcedureProfileInternal();
                    ExecuteAfterActionMetaAction("RemoveProcedureProfile");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.RemoveProcedureProfile", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveProcedureProfile");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        protected virtual ActionResult RemoveProcedureProfileInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessRemoveProcedureProfileSelectionArguments(System.String grdTargetProcedureProfileGridSelection)
        {
            Model.SelectedProcedureProfiles.SetValueFromSelectionList(this.ParseGridSelection(grdTargetProcedureProfileGridSelection));
        }
        
        /// <summary>
        /// The only action here with no model step before the gates: it neither builds nor updates
        /// the model, and it renders from whatever Model the controller already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RefreshCompaniesGrid()
        {
            ActionResult view = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunitiesWidgetConfiguration.RefreshCompaniesGrid") == true)
            {
                if (ExecuteBeforeActionMetaAction("RefreshCompaniesGrid") == true)
                {
                    view = RefreshCompaniesGridInternal();
                    ExecuteAfterActionMetaAction("RefreshCompaniesGrid");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + "." + "OpportunitiesWidgetConfiguration.RefreshCompaniesGrid", "OpportunitiesWidgetConfiguration", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshCompaniesGrid");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        view = View(this.ViewName, this.Model);
                    }
                }   
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    view = View(this.ViewName, this.Model);
                }
            }
            return view;
        }
        
        /// <summary>
        /// Like the internal methods of the removal actions, it rebuilds elements and view actions
        /// and returns the full view for every request.
        /// </summary>
        protected virtual ActionResult RefreshCompaniesGridInternal()
        {
            this.InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
    }
}
