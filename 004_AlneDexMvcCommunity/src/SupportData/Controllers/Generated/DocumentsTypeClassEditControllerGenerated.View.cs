/*
 * Handles the GET and POST actions of a screen that edits a document type class and its list of
 * conditions, and builds the screen's return links and identifiers. Each public action follows the
 * same sequence: it stores its arguments, prepares the model when model storage is enabled, checks
 * credits, runs the before meta action, calls an overridable Internal method, runs the after meta
 * action and charges credits when the action succeeded. The View path loads the model by sending a
 * request filled from the model's init action and the stored id to the support data service, then
 * copies the response into the model. The links and page and package ids are chosen from the
 * model's init action or current perspective.
 */
using System;
using System.Activities;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Security;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Architecture;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Elements.Controls;
using Fenlalio.CommonLibrary.MvcLib.Elements.Controls.Controls;
using Fenlalio.CommonLibrary.MvcLib.Elements.Controls.Enums;
using Fenlalio.CommonLibrary.MvcLib.Elements.Controls.Lists;
using Fenlalio.CommonLibrary.MvcLib.Elements.Forms;
using Fenlalio.CommonLibrary.MvcLib.Elements.Forms.Collections;
using Fenlalio.CommonLibrary.MvcLib.Elements.Forms.Lists;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid.Enums;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid.PostData;
using Fenlalio.CommonLibrary.MvcLib.Elements.Grid.RowModel;
using Fenlalio.CommonLibrary.MvcLib.Elements.Pager.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FormsRendering;
using Fenlalio.CommonLibrary.MvcLib.InfoObjects;
using Fenlalio.CommonLibrary.MvcLib.Options;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
using Fenlalio.CommonLibrary.MvcLib.Validation.Validators.Base;
using Fenlalio.CommonLibrary.MvcLib.VirtualFileSystem;
using Fenlalio.CommonLibrary.Security.CommonReferenceDataModels;
using Fenlalio.CommonLibrary.Security.Helpers;
using Fenlalio.CommonLibrary.Security.SecurityDataModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.CommonReferences;
using Fenlalio.ReferenceData.Services.Contracts.NationalReferences;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Common.ReceiverDataModels;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.metamodels.Source;

using AlneDex.CommonBusiness.Mvc.API;
using AlneDex.CommonBusiness.Mvc.Database;
using AlneDex.CommonBusiness.Mvc.Filters;
using AlneDex.ReferenceData.Services.Contracts.CommonReferenceData;
using AlneDex.ReferenceData.Mvc.DataRetrievals;
using AlneDex.ReferenceData.Services.Contracts.RealEstates;
using AlneDex.CommonBusiness.Services.Contracts.RealEstates;
using AlneDex.CommonBusiness.Services.Contracts.CommonReferenceData;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Services.Grids;
using AlneDex.CommonBusiness.Mvc.Infrastructure;
using AlneDex.CommonBusiness.Mvc.Forms.Grids;
using AlneDex.CommonBusiness.Mvc.Managers;
using AlneDex.ReferenceData.Services.Contracts.Enums;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.ModelsAdapters;
using AlneDex.Services.Community.Contracts.SupportData.Helpers;
using AlneDex.Services.Community.Contracts.SupportData.Enums.Generated;
using AlneDex.Services.Community.Contracts.SupportData.Enums.Custom;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Common.Enums.Generated;
using AlneDex.Services.Community.Contracts.Common.Enums.Custom;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Tendering.Helpers;
using AlneDex.Services.Community.Contracts.Tendering.Enums.Generated;
using AlneDex.Services.Community.Contracts.Tendering.Enums.Custom;
using AlneDex.Services.Community.Contracts.CertificationLimitation;
using AlneDex.Services.Community.Contracts.CertificationLimitation.ModelsAdapters;
using AlneDex.Services.Community.Contracts.CertificationLimitation.Helpers;
using AlneDex.Services.Community.Contracts.CertificationLimitation.Enums.Generated;
using AlneDex.Services.Community.Contracts.CertificationLimitation.Enums.Custom;
using AlneDex.Services.Community.Contracts.Tracking;
using AlneDex.Services.Community.Contracts.Tracking.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Tracking.Helpers;
using AlneDex.Services.Community.Contracts.Tracking.Enums.Generated;
using AlneDex.Services.Community.Contracts.Tracking.Enums.Custom;
using AlneDex.Services.Community.Contracts.Reporting;
using AlneDex.Services.Community.Contracts.Reporting.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Reporting.Helpers;
using AlneDex.Services.Community.Contracts.Reporting.Enums.Generated;
using AlneDex.Services.Community.Contracts.Reporting.Enums.Custom;
using AlneDex.Services.Community.Contracts.Support;
using AlneDex.Services.Community.Contracts.Support.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Support.Helpers;
using AlneDex.Services.Community.Contracts.Support.Enums.Generated;
using AlneDex.Services.Community.Contracts.Support.Enums.Custom;
using AlneDex.Services.Community.Contracts.Catalogs;
using AlneDex.Services.Community.Contracts.Catalogs.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Catalogs.Helpers;
using AlneDex.Services.Community.Contracts.Catalogs.Enums.Generated;
using AlneDex.Services.Community.Contracts.Catalogs.Enums.Custom;
using AlneDex.Services.Community.Contracts.Profiling;
using AlneDex.Services.Community.Contracts.Profiling.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Profiling.Helpers;
using AlneDex.Services.Community.Contracts.Profiling.Enums.Generated;
using AlneDex.Services.Community.Contracts.Profiling.Enums.Custom;
using AlneDex.Services.Community.Contracts.SupplierRegistration;
using AlneDex.Services.Community.Contracts.SupplierRegistration.ModelsAdapters;
using AlneDex.Services.Community.Contracts.SupplierRegistration.Helpers;
using AlneDex.Services.Community.Contracts.SupplierRegistration.Enums.Generated;
using AlneDex.Services.Community.Contracts.SupplierRegistration.Enums.Custom;
using AlneDex.Services.Community.Contracts.AuditTrail;
using AlneDex.Services.Community.Contracts.AuditTrail.ModelsAdapters;
using AlneDex.Services.Community.Contracts.AuditTrail.Helpers;
using AlneDex.Services.Community.Contracts.AuditTrail.Enums.Generated;
using AlneDex.Services.Community.Contracts.AuditTrail.Enums.Custom;
using AlneDex.Services.Community.Contracts.Contracting;
using AlneDex.Services.Community.Contracts.Contracting.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Contracting.Helpers;
using AlneDex.Services.Community.Contracts.Contracting.Enums.Generated;
using AlneDex.Services.Community.Contracts.Contracting.Enums.Custom;
using AlneDex.Services.Community.Contracts.SitePage;
using AlneDex.Services.Community.Contracts.SitePage.ModelsAdapters;
using AlneDex.Services.Community.Contracts.SitePage.Helpers;
using AlneDex.Services.Community.Contracts.SitePage.Enums.Generated;
using AlneDex.Services.Community.Contracts.SitePage.Enums.Custom;
using AlneDex.Services.Community.Contracts.Catalog;
using AlneDex.Services.Community.Contracts.Catalog.ModelsAdapters;
using AlneDex.Services.Community.Contracts.Catalog.Helpers;
using AlneDex.Services.Community.Contracts.Catalog.Enums.Generated;
using AlneDex.Services.Community.Contracts.Catalog.Enums.Custom;

using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Catalog.Models;
using AlneDex.Mvc.Community.Catalog.Controllers;
using AlneDex.Mvc.Community.Profiling.Models;
using AlneDex.Mvc.Community.Profiling;
using AlneDex.Mvc.Community.Tracking.Models;
using AlneDex.Mvc.Community.Tracking;
using AlneDex.Mvc.Community.SupplierRegistration.Models;
using AlneDex.Mvc.Community.SupplierRegistration.Controllers;
using AlneDex.Mvc.Community.Contracting.Models;
using AlneDex.Mvc.Community.Contracting;
using AlneDex.Mvc.Community.AuditTrail.Models;
using AlneDex.Mvc.Community.AuditTrail;


namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated 
{
    public abstract partial class DocumentsTypeClassEditControllerGenerated : CommunityControllerBase<DocumentsTypeClassEditModel>
    {
	    #region  methods
	    
	    #region General Command

        /// <summary>
        /// Corresponding Action to navigate the user to the DocumentsTypeClassEdit
        /// </summary>
        /// <param name="id"></param>
        /// <param name="administrativeModeSelectedCompanyCode"></param>
        /// <param name="administrativeModeSelectedUserCode"></param>
		[AcceptVerbs(HttpVerbs.Get)]
                public ActionResult View(Int64? id, String administrativeModeSelectedCompanyCode, String administrativeModeSelectedUserCode)
                {
                    // The id is kept in a field rather than passed along because
                    // FillInitModelRequestMessage reads it later, when InitModel runs inside
                    // ViewInternal.
                    _viewId = id;
                    // Both administrative mode codes are also kept in fields so that
                    // ProcessViewBoundArguments can copy them into the model after the model
                    // exists.
                    _viewAdministrativeModeSelectedCompanyCode = administrativeModeSelectedCompanyCode;
                    _viewAdministrativeModeSelectedUserCode = administrativeModeSelectedUserCode;
					// When model storage is disabled, none of these steps run and the action works
					// on whatever Model the base class already holds.
					if (ModelStorageEnabled)
					{
						// The before and after hooks surround the constructor so that overrides
						// can act just before and just after the new model replaces the old one.
						BeforeModelInstanciation();
						// The perspective comes from _currentPerspective when it is set and
						// otherwise defaults to View, so a plain View request always opens the
						// View perspective. The init action is always View, and GetHyperLink and
						// FillInitModelRequestMessage depend on that.
						Model = new DocumentsTypeClassEditModel(DocumentsTypeClassEditInitActionEnum.View, (_currentPerspective!=null ? (DocumentsTypeClassEditPerspectiveEnum)_currentPerspective : DocumentsTypeClassEditPerspectiveEnum.View));
						AfterModelInstanciation();
						
						// Attributes are initialized before the bound arguments are applied,
						// because ProcessViewBoundArguments writes into the model's wrappers.
						InitializeModelAttributes();
						// The query string codes are copied into the model before the defaults are
						// set and before the context URL is updated, so that both steps see them.
						ProcessViewBoundArguments();
						SetModelDefaultValues();
						// This runs last so that the current context URL is built from a model
						// that already holds the request's arguments.
						UpdateCurrentContextUrl();
                    	
					}
			// The result starts as an empty result, and an empty result is what the caller gets
			// when a check fails on an Ajax request.
			ActionResult result = new EmptyResult();
			
			// The credit check uses the key without the screen code prefix, while the charge after
			// success adds ScreenCode in front of it.
			if (HasCreditsToPerformAction("DocumentsTypeClassEdit.View"))
		    {
		    // A false return from the before meta action skips ViewInternal entirely, so the model
		    // is never loaded from the service on that path.
		    if (ExecuteBeforeActionMetaAction("View"))
             {
            	// ViewInternal does the real work: it loads the model and renders the view.
            	// Overrides change the behavior here, not in the public action.
            	result = ViewInternal();
            	
			    // The after meta action runs whether or not the internal action succeeded, but
			    // only when the before meta action allowed the call.
			    ExecuteAfterActionMetaAction("View");
          
             	// Credits are charged only after a successful action, so a failed View does not
             	// use up credits.
             	if (IsActionSuccesful())
			    {
			   		// The charged key is ScreenCode plus ".DocumentsTypeClassEdit.View". For
			   		// example, a ScreenCode of "S1" gives "S1.DocumentsTypeClassEdit.View".
			   		CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.View", "DocumentsTypeClassEdit", "Community");
			    }
			  }
			  else {AddExecuteBeforeActionFailedMessage("View");
			   // Only full page requests get the view back together with the failure message. Ajax
			   // requests fall through and get the empty result.
			   if (!Request.IsAjaxRequest()) { 
                        // Elements must be initialized before rendering, because this path
                        // bypasses ViewInternal, which normally does it.
                        InitializeElements();
						return View(ViewName, Model);
                 }
			  }
            }
            else
            {
                // The insufficient credits message is added first so that the view rendered below
                // shows it.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { 
                        // This mirrors the failure branch above: a non Ajax request gets the form
                        // with its elements rebuilt from the current model.
                        InitializeElements();
						return View(ViewName, Model);
                 }
			}
				// This is the result from ViewInternal on success, or an empty result for an Ajax
				// request that failed a check.
				return result;	
                }

                
        /// <summary>
        /// Corresponding internal Action to navigate the user to the DocumentsTypeClassEdit
        /// </summary>
        protected virtual ActionResult ViewInternal()
                {
                	// InitModel fills the model from the service before anything is rendered. It
                	// is the step that uses _viewId.
                	InitModel();
                    // If model initialization started a redirect, nothing is rendered, so that the
                    // redirect response is not replaced by a view.
                    if (IsRequestBeingRedirected)
                        return new EmptyResult();
                	// Setting AvoidInitializingElements lets a subclass render the view without
                	// rebuilding the screen elements and the view actions.
                	if (!AvoidInitializingElements)
                	{
                    	InitializeElements();
                    	InitializeViewActions();
                   }
                   // The view is rendered even when element initialization was skipped.
                   return View(ViewName, Model);
                  
                 }
                 
        /// <summary>
        /// Handles the given parameters for the model.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            // A null code from the query string is written as is, so it clears any earlier value
            // in the wrapper. FillModel later overwrites it only if the service returns a non null
            // code.
            Model.AdministrativeModeSelectedCompanyCode.Value = _viewAdministrativeModeSelectedCompanyCode;
            Model.AdministrativeModeSelectedUserCode.Value = _viewAdministrativeModeSelectedUserCode;
        }
        /// <summary>
        /// Gets the hyperlink that is necessary to navigate to "View" action, including all model state parameters.
        /// </summary>
        protected virtual string GetViewHyperLink() 
        {
            // The link is relative and has no leading slash: the controller path, then the current
            // perspective, then whichever administrative mode codes the model holds.
            StringBuilder sb = new StringBuilder();
            sb.Append("SupportData/DocumentsTypeClassEdit/View");
            // Perspective is always the first query parameter, which is why the codes below are
            // always joined with an ampersand.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts as false and is never set to true, so every code appended below is
            // preceded by an ampersand, after the question mark that Perspective already used.
            bool first = false;
            
            // A code without a value is left out of the link entirely. For example, with only a
            // company code the link becomes
            // "...View?Perspective=View&AdministrativeModeSelectedCompanyCode=" followed by that
            // code.
            if (Model.AdministrativeModeSelectedCompanyCode.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // The wrapper itself is formatted here, not its Value property, so the text in the
                // link is whatever the wrapper's string conversion produces.
                sb.AppendFormat("AdministrativeModeSelectedCompanyCode={0}", Model.AdministrativeModeSelectedCompanyCode);
                first = false;
            };
            // The user code is handled the same way as the company code and is always placed after
            // it.
            if (Model.AdministrativeModeSelectedUserCode.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("AdministrativeModeSelectedUserCode={0}", Model.AdministrativeModeSelectedUserCode);
                first = false;
            };
            return sb.ToString();
        }
		
		/// <summary>
		/// Returns the link that matches the action the model was opened with: create, update or
		/// view. It returns null when there is no model or the init action is none of these three.
		/// </summary>
		protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (Model != null)
            {
                // Only one branch can match, because each compares the same InitAction value
                // against a different enum member.
                if (Model.InitAction == DocumentsTypeClassEditInitActionEnum.Create)
                {                    
                    hyperlink = GetCreateHyperLink();
                }
                else if (Model.InitAction == DocumentsTypeClassEditInitActionEnum.Update)
                {                    
                    hyperlink = GetUpdateHyperLink();
                }
                else if (Model.InitAction == DocumentsTypeClassEditInitActionEnum.View)
                {                    
                    // The View action always builds the model with the View init action, so a
                    // model opened through View always takes this branch.
                    hyperlink = GetViewHyperLink();
                }
            }
            return hyperlink;
        }
        
        /// <summary>
        /// Gets the Page Id for the screen.
        /// </summary>
        protected override string GetPageId()
        {
            // The page id is a fixed string for each of the four perspectives. A perspective not
            // listed here leaves it null.
            string pageId = null;
            if (this.Model != null)
            {
                // The Init perspective and the case without a model share the same id.
                if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Init)
                {
                    pageId = "12003693";
                }
                else if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Create)
                {
                    pageId = "12003709";
                }
                else if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Update)
                {
                    pageId = "12003718";
                }
                else if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.View)
                {
                    pageId = "12003727";
                }  
            }
            else
            {
             	// Without a model the Init perspective's id is returned rather than null, unlike
             	// GetPackageId, which returns null in that case.
             	pageId = "12003693";
            }
            return pageId;
        }        
        /// <summary>
        /// Gets the Package Id for the screen.
        /// </summary>
        protected override string GetPackageId()
        {
            // Each package id is the page id for the same perspective prefixed with
            // "support.data.".
            string packageId = null;
            if (this.Model != null)
            {
                if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Init)
                {
                    packageId = "support.data.12003693";
                }
                else if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Create)
                {
                    packageId = "support.data.12003709";
                }
                else if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.Update)
                {
                    packageId = "support.data.12003718";
                }
                else if (Model.CurrentPerspective == DocumentsTypeClassEditPerspectiveEnum.View)
                {
                    packageId = "support.data.12003727";
                }  
            }       
            // This is null when there is no model or when the perspective matches none of the four
            // branches.
            return packageId;
        }
	       
	    #endregion


        #region RemoveSelectedPPC Command
        /// <summary>
        /// Corresponding Action to execute RemoveSelectedPPC
        /// </summary>
        /// <param name="grdConditionsListSelection"></param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveSelectedPPC(String grdConditionsListSelection)
        {
			// The selection is written into the model only when model storage is enabled, and
			// always before the credit and meta action checks, so a rejected request has still
			// updated SelectedConditions.
			if (ModelStorageEnabled)
			{
            // The grid's selection string is parsed first, so that the rendered view and any
            // override of RemoveSelectedPPCInternal see the new selection.
            ProcessRemoveSelectedPPCSelectionArguments(grdConditionsListSelection);
            UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			
			// The credit and meta action handling is the same as in View. Only the action name in
			// the keys and messages is different.
			if (HasCreditsToPerformAction("DocumentsTypeClassEdit.RemoveSelectedPPC"))
		    {
		    if (ExecuteBeforeActionMetaAction("RemoveSelectedPPC"))
             {
            	// Here the internal step only rebuilds the elements and renders the view. It does
            	// not load the model from the service.
            	result = RemoveSelectedPPCInternal();
            	
			    ExecuteAfterActionMetaAction("RemoveSelectedPPC");
          
             	// Credits are charged only when the base class reports success.
             	if (IsActionSuccesful())
			    {
			   		// The charge key is ScreenCode plus
			   		// ".DocumentsTypeClassEdit.RemoveSelectedPPC".
			   		CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.RemoveSelectedPPC", "DocumentsTypeClassEdit", "Community");
			    }
			  }
			  else {AddExecuteBeforeActionFailedMessage("RemoveSelectedPPC");
			   // A full page request gets the form with its message, and an Ajax request gets an
			   // empty result.
			   if (!Request.IsAjaxRequest()) { 
                        InitializeElements();
						return View(ViewName, Model);
                 }
			  }
            }
            else
            {
                // The message is added before the view is rendered so that the user sees why
                // nothing happened.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { 
                        InitializeElements();
						return View(ViewName, Model);
                 }
			}
				// This is an empty result unless RemoveSelectedPPCInternal ran.
				return result;	
        }
        
        /// <summary>
        /// Corresponding internal Action to execute RemoveSelectedPPC
        /// </summary>
        protected virtual ActionResult RemoveSelectedPPCInternal()
        {
            // Elements are rebuilt from the model as it stands after the selection was applied.
            // The service is not called again.
            InitializeElements();
			InitializeViewActions();
			// The same view name is used for every action, so this re-renders the edit screen.
			return View(ViewName, Model);
         }
        
        /// <summary>
        /// Handles the given parameters for the model.
        /// </summary>
        /// <param name="grdConditionsListSelection"></param>
        protected virtual void ProcessRemoveSelectedPPCSelectionArguments(String grdConditionsListSelection)
        {
            // ParseGridSelection turns the posted selection string into a list, and
            // SetValueFromSelectionList replaces the SelectedConditions value with that list.
            Model.SelectedConditions.SetValueFromSelectionList(ParseGridSelection(grdConditionsListSelection));
        }
        #endregion

        #region AddPPCatalogs Command
        /// <summary>
        /// Corresponding Action to execute AddPPCatalogs
        /// </summary>
        /// <param name="popupModelKey"></param>
		[AcceptVerbs(HttpVerbs.Get)]
                public ActionResult AddPPCatalogs(String popupModelKey)
                {
                    // The popup model key is stored before the storage check, so it is kept even
                    // when model storage is disabled.
                    _addPPCatalogsPopupModelKey = popupModelKey;
					if (ModelStorageEnabled)
					{
                    // As shipped, this method does nothing. It is the place where an override maps
                    // the popup result into the model.
                    ProcessAddPPCatalogsBoundArguments();
                    UpdateCurrentContextUrl();
					}
			ActionResult result = new EmptyResult();
			
			// The credit and meta action handling is the same as in View, under the
			// "AddPPCatalogs" keys.
			if (HasCreditsToPerformAction("DocumentsTypeClassEdit.AddPPCatalogs"))
		    {
		    if (ExecuteBeforeActionMetaAction("AddPPCatalogs"))
             {
            	// The internal step re-renders the current model without calling the service.
            	result = AddPPCatalogsInternal();
            	
			    ExecuteAfterActionMetaAction("AddPPCatalogs");
          
             	// Credits are charged only after a successful action.
             	if (IsActionSuccesful())
			    {
			   		// The charge key is ScreenCode plus ".DocumentsTypeClassEdit.AddPPCatalogs".
			   		CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassEdit.AddPPCatalogs", "DocumentsTypeClassEdit", "Community");
			    }
			  }
			  else {AddExecuteBeforeActionFailedMessage("AddPPCatalogs");
			   // A failed before meta action re-renders the form only for a full page request.
			   if (!Request.IsAjaxRequest()) { 
                        InitializeElements();
						return View(ViewName, Model);
                 }
			  }
            }
            else
            {
                // When credits are lacking, a full page request gets the form with the message,
                // and an Ajax request gets an empty result.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) { 
                        InitializeElements();
						return View(ViewName, Model);
                 }
			}
				// The caller gets either the result from AddPPCatalogsInternal or an empty result.
				return result;	
                }

                
        /// <summary>
        /// Corresponding internal Action to execute AddPPCatalogs
        /// </summary>
        protected virtual ActionResult AddPPCatalogsInternal()
                {
                    // Elements and view actions are rebuilt so that the re-rendered form matches
                    // the current model state.
                    InitializeElements();
                    InitializeViewActions();
                    return View(ViewName, Model);
                  
                 }
                 
        /// <summary>
        /// Handles the given parameters for the model.
        /// </summary>
        protected virtual void ProcessAddPPCatalogsBoundArguments()
                {
                }
        #endregion

        #region grdConditionsListCustomOrderBy
        
        /// <summary>
        /// Performs the custom Order By function for the specified widgets.
        /// </summary>
        /// <param name="columnId">The column Id for sorting. The last sorted column.</param>
        /// <param name="sort">The sorting order. L for Last sorted column, Any else for otherwise.</param>
        /// <param name="grdConditionsListSelection">The grid's selection fields; this should always be the last parameter in the function.</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ConditionsListOrderBy(String columnId, String sort, String grdConditionsListSelection)
		{
		 // The public action only forwards its arguments. Any real sorting belongs in an override
		 // of ConditionsListOrderByInternal.
		 return ConditionsListOrderByInternal(columnId, sort, grdConditionsListSelection);
		}
		
		/// <summary>
        /// Performs the custom Order By function for the specified widgets.
        /// </summary>
        /// <param name="columnId">The column Id for sorting. The last sorted column.</param>
        /// <param name="sort">The sorting order. L for Last sorted column, Any else for otherwise.</param>
        /// <param name="grdConditionsListSelection">The grid's selection fields; this should always be the last parameter in the function.</param>
		protected virtual ActionResult ConditionsListOrderByInternal(String columnId, String sort, String grdConditionsListSelection)
        {
         	// Unless this is overridden, sorting the conditions grid returns an empty response and
         	// the model is left unchanged.
         	return new EmptyResult();
        }
        
        #endregion
        
    	#endregion

		#region helper methods
		
		/// <summary>
		/// Calls the support data service to fill the model for the current init action, unless a
		/// subclass sets AvoidCallingInitTransaction. It then sets the screen's page name.
		/// </summary>
		protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitDocumentsTypeClassEditModelResponseMessage initDocumentsTypeClassEditModelResp;
                // The service client is disposed at the end of the using block, before the
                // response is copied into the model, so the connection is not held open while the
                // model is filled.
                using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
                {
                    // The request carries the current user context. The id and the action name are
                    // added by FillInitModelRequestMessage.
                    InitDocumentsTypeClassEditModelRequestMessage initDocumentsTypeClassEditModelReq = new InitDocumentsTypeClassEditModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(initDocumentsTypeClassEditModelReq);
                    initDocumentsTypeClassEditModelResp = serviceClient.InitDocumentsTypeClassEditModel(initDocumentsTypeClassEditModelReq);
                }
                // The response is copied after the client is disposed, and FillModel leaves alone
                // every model field that the response does not supply.
                FillModel(initDocumentsTypeClassEditModelResp);
                
                // The page name is set after FillModel, so it is never taken from the service
                // response. It comes from the screen label for ScreenCode and
                // "DocumentsTypeClassEdit".
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "DocumentsTypeClassEdit"));
            }
        }
        
        /// <summary>
        /// Fills the Model with the passed InitDocumentsTypeClassEditModelResponseMessage.
        /// </summary>
        /// <param name="resp">The InitDocumentsTypeClassEditModelResponseMessage to fill the Model with.</param>
        protected virtual void FillModel(InitDocumentsTypeClassEditModelResponseMessage resp)
        {
            // Each field is overwritten only when the response supplies it, so a null in the
            // response keeps the value from the request arguments or the defaults.
            if (resp.AdministrativeModeSelectedCompanyCode != null)
            {
                Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
                // Setting OriginalValue equal to Value marks each loaded field as unchanged from
                // what the service returned.
                Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
            }
            if (resp.AdministrativeModeSelectedUserCode != null)
            {
                Model.AdministrativeModeSelectedUserCode.Value = resp.AdministrativeModeSelectedUserCode;
                Model.AdministrativeModeSelectedUserCode.OriginalValue = Model.AdministrativeModeSelectedUserCode.Value;
            }
            if (resp.CurrentCompanyCode != null)
            {
                Model.CurrentCompanyCode.Value = resp.CurrentCompanyCode;
                Model.CurrentCompanyCode.OriginalValue = Model.CurrentCompanyCode.Value;
            }
            if (resp.CurrentUserCode != null)
            {
                Model.CurrentUserCode.Value = resp.CurrentUserCode;
                Model.CurrentUserCode.OriginalValue = Model.CurrentUserCode.Value;
            }
            if (resp.CurrentDocTypeClass != null)
            {
                // The adapter receives the model's current value as well as the service object, so
                // the transform can reuse or update the existing value.
                Model.CurrentDocTypeClass.Value = SupportDataModelsAdapter.Transform(Model.CurrentDocTypeClass.Value, resp.CurrentDocTypeClass);
                Model.CurrentDocTypeClass.OriginalValue = Model.CurrentDocTypeClass.Value;
            }
            // A null or empty conditions list leaves the model's conditions as they were, so an
            // empty response cannot clear them.
            if (resp.Conditions != null && resp.Conditions.Count > 0)
            {
                // The conditions are converted by the tendering models adapter, not the support
                // data adapter used for the document type class above.
                Model.Conditions.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.Conditions.Value, resp.Conditions);
                Model.Conditions.OriginalValue = Model.Conditions.Value;
            }
            // Paging values are nullable, and each one is copied only when the response has it.
            // For example, a response with only PageNumber set leaves StartIndex and EndIndex
            // unchanged.
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            // As with the conditions, a null or empty selection keeps the existing selection in
            // the model.
            if (resp.SelectedConditions != null && resp.SelectedConditions.Count > 0)
            {
                // A new root node replaces the old selection, and OriginalValue is pointed at it
                // before the children are added.
                Model.SelectedConditions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                Model.SelectedConditions.OriginalValue = Model.SelectedConditions.Value;
                // Each selected id string in the response becomes one child string node, in the
                // response's order.
                foreach (String element in resp.SelectedConditions.Items)
                {
                    Model.SelectedConditions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(element));
                }
            }
            
            // This hook runs only after every field has been copied, so an override sees the fully
            // loaded model.
            OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the InitDocumentsTypeClassEditModelRequestMessage with information from the model.
        /// </summary> 
        /// <param name="req">The InitDocumentsTypeClassEditModelRequestMessage to fill.</param> 
        protected virtual void FillInitModelRequestMessage(InitDocumentsTypeClassEditModelRequestMessage req)
        {
            // The request is filled from InitAction. Create sends only the action name and no id,
            // because no record exists yet.
            if (Model.InitAction == DocumentsTypeClassEditInitActionEnum.Create)
            {
            
            	req.ControllerInitActionName = DocumentsTypeClassEditInitActionEnum.Create.ToString();
            	
            }
            if (Model.InitAction == DocumentsTypeClassEditInitActionEnum.Update)
            {
            
            	// Update sends _updateId, so that field must be set before InitModel runs on the
            	// update path.
            	req.Id = _updateId;
            	req.ControllerInitActionName = DocumentsTypeClassEditInitActionEnum.Update.ToString();
            	
            }
            if (Model.InitAction == DocumentsTypeClassEditInitActionEnum.View)
            {
            
            	// View sends the id that the View action stored from the request. A null id is
            	// sent as null.
            	req.Id = _viewId;
            	req.ControllerInitActionName = DocumentsTypeClassEditInitActionEnum.View.ToString();
            	
            }
            
            }
		#endregion
	}
}
