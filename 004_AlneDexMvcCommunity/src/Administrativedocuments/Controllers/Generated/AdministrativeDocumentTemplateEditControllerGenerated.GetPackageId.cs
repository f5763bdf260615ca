/*
 * Handles the template edit screen: it maps the model's current perspective to a package id,
 * serves the country, related-document and parameter grids, and builds the model from a service
 * call. Each Remove and Refresh action runs the same gated sequence: a credit check, a
 * before-action meta action, a virtual Internal hook that re-initializes elements and renders the
 * view, an after-action meta action, and a credit charge when the action succeeded. Remove actions
 * first parse the posted grid selection into the model and update the context URL, but only while
 * model storage is enabled. The OrderBy actions only forward to virtual hooks, which return an
 * empty result as shown. InitModelInternal fetches the initial model data through the service
 * client unless the init transaction is to be skipped.
 */
#pragma warning disable CS1591
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System.Xml;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System.Web.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Configuration;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Xml.Serialization;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Controllers;


    using doc=System.Xml.Linq.XDocument;
    using el=System.Xml.Linq.XElement;
    using Fenlalio.CommonLibrary.SOA;
    
    
    public abstract partial class AdministrativeDocumentTemplateEditControllerGenerated : CommunityControllerBase<AdministrativeDocumentTemplateEditModel>
    {

        


        /// <summary>
        /// Picks the package id by comparing Model.CurrentPerspective with three perspective values
        /// in turn. For example, the UpdateAdministrativeDocumentTemplate perspective yields the
        /// third literal. The result stays null when there is no model or when the perspective is
        /// none of the three, so callers of the override must allow a null id.
        /// </summary>
        protected override string GetPackageId()
		{
			// Null is the fallback that is returned when no branch below assigns a value.
			string packageId = null;
            if (this.Model != null)
			{

				// The perspective values are compared one after another in an else-if chain, so
				// only the first match assigns an id.
				if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateEditPerspectiveEnum.Default)
				{
						packageId="administrativedocuments.12000492";
			
				}
				else if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateEditPerspectiveEnum.CreateAdministrativeDocumentTemplate)
				{
						packageId="administrativedocuments.12000508";
			
				}
				else if (this.Model.CurrentPerspective == AdministrativeDocumentTemplateEditPerspectiveEnum.UpdateAdministrativeDocumentTemplate)
				{
						packageId="administrativedocuments.12000517";
			
				}
            }
            return packageId;
		}


  
        
                /// <summary>
                /// Handles a POST that removes the selected countries. The raw grid selection is
                /// stored in the model before the credit check, so CountriesSelected reflects the
                /// posted rows even when the action is later refused for lack of credits or by the
                /// before-action check.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Post)]
                
                public ActionResult RemoveCountries(string grdCountryGridSelection)
                {
                    // When model storage is off, the posted selection is ignored and the context
                    // URL is left as it was.
                    if (this.ModelStorageEnabled)
                    {
                        this.ProcessRemoveCountriesSelectionArguments(grdCountryGridSelection);
                		// Runs after the selection has been written, so the stored context URL is
                		// based on the updated model.
                		this.UpdateCurrentContextUrl();
                    }
                    // EmptyResult is the default. It is what an AJAX request gets back when the
                    // credit check or the before-action check fails, because only non-AJAX
                    // requests re-render the view on those paths.
                    ActionResult toRet = new EmptyResult();
                    // The credit check uses the key without the ScreenCode prefix, while the
                    // charge further down prefixes ScreenCode to the same name.
                    if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.RemoveCountries"))
                    {   
                        // A false result skips the Internal hook, the after-action meta action and
                        // the credit charge.
                        if (this.ExecuteBeforeActionMetaAction("RemoveCountries"))
                        {
                            toRet = this.RemoveCountriesInternal();
                            
                            #region ExecuteAfterAction
                            // Runs once the Internal hook has built its result but before MVC
                            // executes that result, so the after-action sees the model as the hook
                            // left it.
                            this.ExecuteAfterActionMetaAction("RemoveCountries");
                            #endregion ExecuteAfterAction
                            
							// Success is checked only after the after-action meta action, so that
							// step can still affect whether credits are charged.
							if(this.IsActionSuccesful())
							{
								// Charges credits under the ScreenCode-prefixed action key,
								// together with the screen name and the area name.
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
							        this,
							        this.ScreenCode + ".AdministrativeDocumentTemplateEdit.RemoveCountries",
							        "AdministrativeDocumentTemplateEdit",
							        "Community");
							}
							
                        }
                        else
                        {
                            // Records the failure message on the controller, then falls through to
                            // the shared return below.
                            this.AddExecuteBeforeActionFailedMessage("RemoveCountries");

                            if (!this.Request.IsAjaxRequest())
                            {
                                // Elements are initialized before the view is rendered so it can
                                // display them. Unlike the Internal hook, this path does not call
                                // InitializeViewActions.
                                this.InitializeElements();
                                toRet = View(this.ViewName, Model);
                            }
                        }
                    }
                    else 
                    {
                        // Same fallback as a failed before-action check, but with the
                        // insufficient-credits message.
                        this.AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            toRet = View(this.ViewName, Model);
                        }
                    }
                    return toRet;
                }
                
                /// <summary>
                /// As shown, this changes no data. It rebuilds the elements and view actions, then
                /// renders the configured view with the current model. Derived classes can override
                /// it to act on CountriesSelected.
                /// </summary>
                protected virtual ActionResult RemoveCountriesInternal()
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
					return View(this.ViewName, Model);
                }
                
                /// <summary>
                /// ParseGridSelection turns the raw selection string into a selection list, and
                /// SetValueFromSelectionList stores that list in CountriesSelected, replacing
                /// whatever was there before.
                /// </summary>
                protected virtual void ProcessRemoveCountriesSelectionArguments(string grdCountryGridSelection)
				{
					Model.CountriesSelected.SetValueFromSelectionList(ParseGridSelection(grdCountryGridSelection));
				}
                
                
            
  
        
                /// <summary>
                /// Handles a GET through the same credit and meta-action sequence as
                /// RemoveCountries. It has no selection argument, so it neither touches the model
                /// selection nor updates the context URL.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
                
                public ActionResult RefreshCountryGrid()
                {

                    // As in RemoveCountries, an AJAX request that fails a check receives this
                    // empty result.
                    ActionResult toRet = new EmptyResult();
                    // The check key and the later charge key follow the same unprefixed and
                    // ScreenCode-prefixed pattern as the other actions.
                    if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.RefreshCountryGrid"))
                    {   
                        if (this.ExecuteBeforeActionMetaAction("RefreshCountryGrid"))
                        {
                            // The hook re-renders the whole view with the current model, not just
                            // the grid.
                            toRet = this.RefreshCountryGridInternal();
                            
                            #region ExecuteAfterAction
                            this.ExecuteAfterActionMetaAction("RefreshCountryGrid");
                            #endregion ExecuteAfterAction
                            
							// Credits are charged only when the action reports success after the
							// after-action step.
							if(this.IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
							        this,
							        this.ScreenCode + ".AdministrativeDocumentTemplateEdit.RefreshCountryGrid",
							        "AdministrativeDocumentTemplateEdit",
							        "Community");
							}
							
                        }
                        else
                        {
                            // Non-AJAX requests still get a full re-render with the failure
                            // message, while AJAX requests get nothing back.
                            this.AddExecuteBeforeActionFailedMessage("RefreshCountryGrid");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                toRet = View(this.ViewName, Model);
                            }
                        }
                    }
                    else 
                    {
                        this.AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            toRet = View(this.ViewName, Model);
                        }
                    }
                    return toRet;
                }
                
                /// <summary>
                /// Default refresh: it re-initializes elements and view actions and renders the
                /// configured view. Override it to load fresh grid data.
                /// </summary>
                protected virtual ActionResult RefreshCountryGridInternal()
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
					return View(this.ViewName, Model);
                }
                
                
            
  
        
                /// <summary>
                /// Handles a POST that removes related documents. It works like RemoveCountries,
                /// but the posted selection is written to Model.RelatedSelected.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Post)]
                
                public ActionResult RemoveRelatedDocuments(string grdRelatedDocumentsGridSelection)
                {
                    // The selection is applied, and the context URL updated, only while model
                    // storage is enabled, and before any credit or meta-action check.
                    if (this.ModelStorageEnabled)
                    {
                        this.ProcessRemoveRelatedDocumentsSelectionArguments(grdRelatedDocumentsGridSelection);
                		this.UpdateCurrentContextUrl();
                    }
                    ActionResult toRet = new EmptyResult();
                    if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.RemoveRelatedDocuments"))
                    {   
                        // When this returns false, RemoveRelatedDocumentsInternal does not run.
                        if (this.ExecuteBeforeActionMetaAction("RemoveRelatedDocuments"))
                        {
                            toRet = this.RemoveRelatedDocumentsInternal();
                            
                            #region ExecuteAfterAction
                            this.ExecuteAfterActionMetaAction("RemoveRelatedDocuments");
                            #endregion ExecuteAfterAction
                            
							if(this.IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
							        this,
							        this.ScreenCode + ".AdministrativeDocumentTemplateEdit.RemoveRelatedDocuments",
							        "AdministrativeDocumentTemplateEdit",
							        "Community");
							}
							
                        }
                        else
                        {
                            this.AddExecuteBeforeActionFailedMessage("RemoveRelatedDocuments");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                toRet = View(this.ViewName, Model);
                            }
                        }
                    }
                    else 
                    {
                        this.AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            toRet = View(this.ViewName, Model);
                        }
                    }
                    return toRet;
                }
                
                /// <summary>
                /// As shown, this removes nothing from the model and only re-renders the view. Any
                /// real removal has to come from an override.
                /// </summary>
                protected virtual ActionResult RemoveRelatedDocumentsInternal()
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
					return View(this.ViewName, Model);
                }
                
                /// <summary>
                /// The grid parameter name ends in Documents, but the target property is
                /// RelatedSelected, not a name built from the grid id.
                /// </summary>
                protected virtual void ProcessRemoveRelatedDocumentsSelectionArguments(string grdRelatedDocumentsGridSelection)
				{
					// The parsed selection replaces the value of RelatedSelected.
					Model.RelatedSelected.SetValueFromSelectionList(ParseGridSelection(grdRelatedDocumentsGridSelection));
				}
                
                
            
  
        
                /// <summary>
                /// Handles a GET that refreshes the related-documents grid through the shared
                /// credit and meta-action sequence. It has no selection step.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
                
                public ActionResult RefreshRelatedDocumentGrid()
                {

                    ActionResult toRet = new EmptyResult();
                    if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.RefreshRelatedDocumentGrid"))
                    {   
                        if (this.ExecuteBeforeActionMetaAction("RefreshRelatedDocumentGrid"))
                        {
                            // The result comes from the overridable hook, and the after-action and
                            // credit steps follow only on this branch.
                            toRet = this.RefreshRelatedDocumentGridInternal();
                            
                            #region ExecuteAfterAction
                            this.ExecuteAfterActionMetaAction("RefreshRelatedDocumentGrid");
                            #endregion ExecuteAfterAction
                            
							if(this.IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
							        this,
							        this.ScreenCode + ".AdministrativeDocumentTemplateEdit.RefreshRelatedDocumentGrid",
							        "AdministrativeDocumentTemplateEdit",
							        "Community");
							}
							
                        }
                        else
                        {
                            this.AddExecuteBeforeActionFailedMessage("RefreshRelatedDocumentGrid");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                toRet = View(this.ViewName, Model);
                            }
                        }
                    }
                    else 
                    {
                        // With too few credits, the before-action meta action never runs.
                        this.AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            toRet = View(this.ViewName, Model);
                        }
                    }
                    return toRet;
                }
                
                /// <summary>
                /// Default refresh for the related-documents grid, which re-renders the full view.
                /// </summary>
                protected virtual ActionResult RefreshRelatedDocumentGridInternal()
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
					return View(this.ViewName, Model);
                }
                
                
            
  
        
                /// <summary>
                /// Handles a POST that removes selected parameters. The flow matches
                /// RemoveCountries, and the selection goes into Model.ParametersSelected.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Post)]
                
                public ActionResult RemoveParameters(string grdParametersGridSelection)
                {
                    // A disabled model storage skips both the selection write and the URL update,
                    // but the credit-checked action still runs.
                    if (this.ModelStorageEnabled)
                    {
                        this.ProcessRemoveParametersSelectionArguments(grdParametersGridSelection);
                		this.UpdateCurrentContextUrl();
                    }
                    ActionResult toRet = new EmptyResult();
                    if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.RemoveParameters"))
                    {   
                        if (this.ExecuteBeforeActionMetaAction("RemoveParameters"))
                        {
                            // As shown, the hook only re-renders, so ParametersSelected is left as
                            // set above.
                            toRet = this.RemoveParametersInternal();
                            
                            #region ExecuteAfterAction
                            this.ExecuteAfterActionMetaAction("RemoveParameters");
                            #endregion ExecuteAfterAction
                            
							if(this.IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
							        this,
							        this.ScreenCode + ".AdministrativeDocumentTemplateEdit.RemoveParameters",
							        "AdministrativeDocumentTemplateEdit",
							        "Community");
							}
							
                        }
                        else
                        {
                            this.AddExecuteBeforeActionFailedMessage("RemoveParameters");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                toRet = View(this.ViewName, Model);
                            }
                        }
                    }
                    else 
                    {
                        // Outside AJAX, the screen is redrawn with the insufficient-credits
                        // message.
                        this.AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            toRet = View(this.ViewName, Model);
                        }
                    }
                    return toRet;
                }
                
                /// <summary>
                /// Re-initializes elements and view actions, then renders the view. It has no
                /// removal logic of its own.
                /// </summary>
                protected virtual ActionResult RemoveParametersInternal()
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
					return View(this.ViewName, Model);
                }
                
                /// <summary>
                /// Converts the posted parameter grid selection and stores it in
                /// ParametersSelected.
                /// </summary>
                protected virtual void ProcessRemoveParametersSelectionArguments(string grdParametersGridSelection)
				{
					Model.ParametersSelected.SetValueFromSelectionList(ParseGridSelection(grdParametersGridSelection));
				}
                
                
            
  
        
                /// <summary>
                /// Handles a GET that refreshes the parameter grid through the same gated sequence
                /// as the other refresh actions.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
                
                public ActionResult RefreshParameterGrid()
                {

                    // An AJAX call that fails a check gets this empty result with no body.
                    ActionResult toRet = new EmptyResult();
                    if (this.HasCreditsToPerformAction("AdministrativeDocumentTemplateEdit.RefreshParameterGrid"))
                    {   
                        if (this.ExecuteBeforeActionMetaAction("RefreshParameterGrid"))
                        {
                            toRet = this.RefreshParameterGridInternal();
                            
                            #region ExecuteAfterAction
                            this.ExecuteAfterActionMetaAction("RefreshParameterGrid");
                            #endregion ExecuteAfterAction
                            
							if(this.IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
							        this,
							        this.ScreenCode + ".AdministrativeDocumentTemplateEdit.RefreshParameterGrid",
							        "AdministrativeDocumentTemplateEdit",
							        "Community");
							}
							
                        }
                        else
                        {
                            this.AddExecuteBeforeActionFailedMessage("RefreshParameterGrid");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                toRet = View(this.ViewName, Model);
                            }
                        }
                    }
                    else 
                    {
                        this.AddCreditsInsufficientMessage();
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            toRet = View(this.ViewName, Model);
                        }
                    }
                    return toRet;
                }
                
                /// <summary>
                /// Default parameter-grid refresh, which renders the full view with the current
                /// model.
                /// </summary>
                protected virtual ActionResult RefreshParameterGridInternal()
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
					return View(this.ViewName, Model);
                }
                
                
            
  
        
                /// <summary>
                /// Sorting entry point for the country grid. It bypasses the credit check, both
                /// meta actions and the selection parsing, and passes the column id, sort value and
                /// raw selection straight to the hook.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
                
                public ActionResult CountryGridOrderBy(string columnId, string sort, string grdCountryGridSelection)
                {

                    return this.CountryGridOrderByInternal(columnId, sort, grdCountryGridSelection);
                }
                
                /// <summary>
                /// The default returns an empty result, so the request succeeds without content and
                /// nothing in the model changes.
                /// </summary>
                protected virtual ActionResult CountryGridOrderByInternal(string columnId, string sort, string grdCountryGridSelection)
                {
                    return new EmptyResult();
                }
                
                
            
  
        
                /// <summary>
                /// Sorting entry point for the related-documents grid. Like CountryGridOrderBy, it
                /// skips the credit and meta-action checks.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
                
                public ActionResult RelatedDocumentsGridOrderBy(string columnId, string sort, string grdRelatedDocumentsGridSelection)
                {

                    return this.RelatedDocumentsGridOrderByInternal(columnId, sort, grdRelatedDocumentsGridSelection);
                }
                
                /// <summary>
                /// Returns an empty result unless a derived class overrides it.
                /// </summary>
                protected virtual ActionResult RelatedDocumentsGridOrderByInternal(string columnId, string sort, string grdRelatedDocumentsGridSelection)
                {
                    return new EmptyResult();
                }
                
                
            
  
        
                /// <summary>
                /// Sorting entry point for the parameter grid, forwarded without any checks.
                /// </summary>
                [AcceptVerbs(HttpVerbs.Get)]
                
                public ActionResult ParametersGridOrderBy(string columnId, string sort, string grdParametersGridSelection)
                {

                    return this.ParametersGridOrderByInternal(columnId, sort, grdParametersGridSelection);
                }
                
                /// <summary>
                /// Ignores all three arguments and returns an empty result.
                /// </summary>
                protected virtual ActionResult ParametersGridOrderByInternal(string columnId, string sort, string grdParametersGridSelection)
                {
                    return new EmptyResult();
                }
                
                
            

        /// <summary>
        /// Loads the model's initial data. When AvoidCallingInitTransaction is true, the method
        /// does nothing, so the service is not called and the page name is not set.
        /// </summary>
        protected override void InitModelInternal()
        {

            //Init model if instance has not been initiated by another controller                                                                                      
            if (!this.AvoidCallingInitTransaction)
            {
            
           
         
  
         /* Create & Configure Model */
         AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateEditModelResponseMessage response = null;

         // The client is disposed when the block ends, so the response is declared outside the
         // block and used afterwards. If the call throws, the client is still disposed and the
         // exception leaves this method before FillModel runs.
         using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient client = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
         {
            // The request carries the current user context from the start.
            AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateEditModelRequestMessage request = new AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDocumentTemplateEditModelRequestMessage(this.CurrentUserContext);
            // Overridable hook that adds data to the request before it is sent.
            this.FillInitModelRequestMessage(request);         			
            // A synchronous service call whose response is kept for FillModel below.
            response = client.InitAdministrativeDocumentTemplateEditModel(request);
         }

         // Copies the response into the model. The page name is set on the next line, so it
         // replaces any CurrentPageName that FillModel may have assigned. That page name comes
         // from a screen label lookup keyed by ScreenCode and the screen name.
         this.FillModel(response);
         
		 // Fill Common Elements
         Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDocumentTemplateEdit"));



            }
        }

        
    }
    
}
#pragma warning restore CS1591
