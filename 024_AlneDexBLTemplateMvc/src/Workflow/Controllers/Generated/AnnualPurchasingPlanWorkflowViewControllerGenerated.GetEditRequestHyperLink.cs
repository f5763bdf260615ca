using System;
using System.Text;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC.Models.Common;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Services.Contracts.Workflow;
using AlneDex.BLTemplate.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
      /// <summary>
      /// Class that represents the base generated controller for the View Annual Purchasing Plan identified by "AnnualPurchasingPlanWorkflowView".
      /// This class provides all the basic actions generated in by RoundTrip acting over this View's metamodel.
      /// A developer should never change any code in this class.
      /// 
      /// Model Class: AnnualPurchasingPlanWorkflowView.cs
      /// </summary>
      public abstract partial class AnnualPurchasingPlanWorkflowViewControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanWorkflowViewModel>
      {
            #region Private Members
            
            /// <summary>
            /// Returns the HyperLink used to invoke the controller's Edit Action.
            /// This information is used, amongst other things, to build the Management Tree and populate the autonavigation functionality.
            /// Override to fine-tune the desired final HyperLink.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual string GetEditRequestHyperLink()                   
            {
                  // The link carries the current perspective, for example
                  // "Workflow/AnnualPurchasingPlanWorkflowView/EditRequest?Perspective=Edit", so
                  // reopening it restores the same perspective.
                  StringBuilder link = new StringBuilder();
                  link.Append("Workflow/AnnualPurchasingPlanWorkflowView/EditRequest");
                  // Model must be set before this runs; the value is written with its enum name
                  // and is not URL-encoded.
                  link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                  return link.ToString();
            }
            
            #endregion
            
            #region Edit
            
            /// <summary>
            /// Response for the Edit Request Action.
            /// Effectively processes the Edit Action and returns an appropriated View response.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult Edit()
            {
                  if (ModelStorageEnabled)
                  {
                        BeforeModelInstanciation();
                        // Edit falls back to the ViewProcedure perspective when no perspective was
                        // supplied, while View falls back to ViewAPP; the two defaults differ, so
                        // changing one does not change the other.
                        Model = new AnnualPurchasingPlanWorkflowViewModel(AnnualPurchasingPlanWorkflowViewInitActionEnum.Edit,_currentPerspective.HasValue?(AnnualPurchasingPlanWorkflowViewPerspectiveEnum)_currentPerspective:AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewProcedure);
                        AfterModelInstanciation();
                        InitializeModelAttributes();
                        SetModelDefaultValues();
                  }
                  ActionResult result = new EmptyResult();
                  // The credit check runs after the model is built, so even a refused request has
                  // a model to render with the insufficient-credits message.
                  if(HasCreditsToPerformAction("AnnualPurchasingPlanWorkflowView.Edit"))
                  {
                          //Metamodel actions
                          if (ExecuteBeforeActionMetaAction("Edit"))
                          {
                              // The after meta-action runs only when the before meta-action
                              // passed, and it runs whether or not EditInternal redirected.
                              result = EditInternal();
                              ExecuteAfterActionMetaAction("Edit");
                            
                              //Increment credit after action executed
                              if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanWorkflowView.Edit", "AnnualPurchasingPlanWorkflowView", "BusinessLine");
                          }
                          else
                          {
                              AddExecuteBeforeActionFailedMessage("Edit");

                              // For Ajax calls the failure only adds a message and returns an
                              // EmptyResult; a full page is rendered only for normal requests.
                              if (!Request.IsAjaxRequest())
                              {
                                InitializeElements();
                                result = View(ViewName, Model);
                              }
                          }
                  }
                  else
                  {
                      AddCreditsInsufficientMessage();
                      
                      // Same rule as the failed before-step branch: Ajax callers get an
                      // EmptyResult plus the message, other callers get the full view.
                      if (!Request.IsAjaxRequest())
                      {
                        InitializeElements();
                        result = View(ViewName, Model);
                      }
                  }
                  return result;
            }
            
            /// <summary>
            /// Internal implementation of the Edit Request.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual ActionResult EditInternal()                
            {
                  // InitModel may start a redirect; the check below must stay right after it so no
                  // view is rendered over a redirect.
                  InitModel();
                  if (IsRequestBeingRedirected) return new EmptyResult();
                  // Subclasses that set AvoidInitializingElements skip building elements and view
                  // actions but still get the view.
                  if (!AvoidInitializingElements)
                  {
                        InitializeElements();
                        InitializeViewActions();
                  }
                  
                  return View(ViewName, Model);
            }
            
            /// <summary>
            /// Returns the HyperLink used to invoke the controller's Edit Action.
            /// This information is used, amongst other things, to build the Management Tree and populate the autonavigation functionality.
            /// Override to fine-tune the desired final HyperLink.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual string GetEditHyperLink()                   
            {
                  // Same shape as the edit-request link but targets the Edit action, e.g.
                  // "Workflow/AnnualPurchasingPlanWorkflowView/Edit?Perspective=ViewProcedure".
                  StringBuilder link = new StringBuilder();
                  link.Append("Workflow/AnnualPurchasingPlanWorkflowView/Edit");
                  link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                  return link.ToString();
            }
            #endregion

            #region View
            
            /// <summary>
            /// Response for the View Request Action.
            /// Effectively processes the View Action and returns an appropriated View response.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult View(string procedureRequestUID)
            {
                  // The argument is stored before the model is built so that bound-argument
                  // processing and the init request built later in the same call can read it.
                  _viewProcedureRequestUID = procedureRequestUID;
                  if (ModelStorageEnabled)
                  {
                        BeforeModelInstanciation();
                        // View defaults to the ViewAPP perspective when _currentPerspective has no
                        // value, so a bare View link opens the plan perspective rather than the
                        // procedure one.
                        Model = new AnnualPurchasingPlanWorkflowViewModel(AnnualPurchasingPlanWorkflowViewInitActionEnum.View,_currentPerspective.HasValue?(AnnualPurchasingPlanWorkflowViewPerspectiveEnum)_currentPerspective:AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewAPP);
                        AfterModelInstanciation();
                        InitializeModelAttributes();
                        ProcessViewBoundArguments();
                        // Default values are applied after bound arguments are processed, matching
                        // the Edit order where defaults come after attribute initialization.
                        SetModelDefaultValues();
                        // The context URL is updated only when model storage is enabled, after the
                        // model and its defaults are in place.
                        UpdateCurrentContextUrl();
                  }
                  ActionResult result = new EmptyResult();
                  if(HasCreditsToPerformAction("AnnualPurchasingPlanWorkflowView.View"))
                  {
                          //Metamodel actions
                          if (ExecuteBeforeActionMetaAction("View"))
                          {
                              result = ViewInternal();
                              ExecuteAfterActionMetaAction("View");
                            
                              //Increment credit after action executed
                              if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanWorkflowView.View", "AnnualPurchasingPlanWorkflowView", "BusinessLine");
                          }
                          else
                          {
                              AddExecuteBeforeActionFailedMessage("View");

                              if (!Request.IsAjaxRequest())
                              {
                                InitializeElements();
                                result = View(ViewName, Model);
                              }
                          }
                  }
                  else
                  {
                      AddCreditsInsufficientMessage();
                      
                      if (!Request.IsAjaxRequest())
                      {
                        InitializeElements();
                        result = View(ViewName, Model);
                      }
                  }
                  // Result stays an EmptyResult only on Ajax failures or when the internal call
                  // returned one because of a redirect.
                  return result;
            }
            
            /// <summary>
            /// Internal implementation of the View Request.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual ActionResult ViewInternal()                
            {
                  InitModel();
                  if (IsRequestBeingRedirected) return new EmptyResult();
                  if (!AvoidInitializingElements)
                  {
                        InitializeElements();
                        InitializeViewActions();
                  }
                  
                  return View(ViewName, Model);
            }

            /// <summary>
            /// Method used to process View bound arguments that can be used to initialize the Model to the desired values.
            /// This version of the method process arguments by names into the AnnualPurchasingPlanWorkflowView metamodel specification.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual void ProcessViewBoundArguments()
            {
                /* Do nothing */
            }
            
            /// <summary>
            /// Returns the HyperLink used to invoke the controller's View Action.
            /// This information is used, amongst other things, to build the Management Tree and populate the autonavigation functionality.
            /// Override to fine-tune the desired final HyperLink.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual string GetViewHyperLink()                   
            {
                  // View link, e.g.
                  // "Workflow/AnnualPurchasingPlanWorkflowView/View?Perspective=ViewAPP"; it does
                  // not include the procedure request UID.
                  StringBuilder link = new StringBuilder();
                  link.Append("Workflow/AnnualPurchasingPlanWorkflowView/View");
                  link.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
                  return link.ToString();
            }
            #endregion

            #region Generic for Http Get

            /// <summary>
            /// Picks the link by how the model was opened; any other init action, or no model,
            /// yields null.
            /// </summary>
            protected override string GetHyperLink()
            {
                  string link = null;
                  if ((Model != null))
                  {
                      if ((Model.InitAction == AnnualPurchasingPlanWorkflowViewInitActionEnum.RequestEdit))
                      {
                          link = GetEditRequestHyperLink();
                      }
                      else
                      {
                              if ((Model.InitAction == AnnualPurchasingPlanWorkflowViewInitActionEnum.Edit))
                          {
                              link = GetEditHyperLink();
                          }
                          else
                          {
                              if ((Model.InitAction == AnnualPurchasingPlanWorkflowViewInitActionEnum.View))
                              {
                                  link = GetViewHyperLink();
                              }
                          }
                      }
                  }
                  
                  return link;
            }
            
            /// <summary>
            /// Maps each perspective to a fixed page id; with no model the ViewProcedure id is
            /// returned, and an unlisted perspective yields null.
            /// </summary>
            protected override string GetPageId()
            {
                  string pageNameId = null;
                  if ((Model != null))
                  {
                      if ((Model.CurrentPerspective == AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewProcedure))
                      {
                          // These ids must stay in step with the package ids in GetPackageId,
                          // which use the same numbers prefixed with "workflow.".
                          pageNameId = "10007118";
                      }
                      else
                      {
                              if ((Model.CurrentPerspective == AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Edit))
                          {
                              pageNameId = "10007127";
                          }
                          else
                          {
                                  if ((Model.CurrentPerspective == AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewAPP))
                              {
                                  pageNameId = "10007136";
                              }
                          }
                      }
                  }
                  else
                  {
                      pageNameId = "10007118";
                  }
                  
                  return pageNameId;
            }
            
            /// <summary>
            /// Mirrors GetPageId but returns null when there is no model instead of a default.
            /// </summary>
            protected override string GetPackageId()
            {
                  string packageId = null;
                  if ((Model != null))
                  {
                      if ((Model.CurrentPerspective == AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewProcedure))
                      {
                          packageId = "workflow.10007118";
                      }
                      else
                      {
                              if ((Model.CurrentPerspective == AnnualPurchasingPlanWorkflowViewPerspectiveEnum.Edit))
                          {
                              packageId = "workflow.10007127";
                          }
                          else
                          {
                                  if ((Model.CurrentPerspective == AnnualPurchasingPlanWorkflowViewPerspectiveEnum.ViewAPP))
                              {
                                  packageId = "workflow.10007136";
                              }
                          }
                      }
                  }
                  
                  return packageId;
            }
            #endregion

            #region RefreshTaskOwner
            
            /// <summary>
            /// Response for the RefreshTaskOwner Request Action.
            /// Effectively processes the RefreshTaskOwner Action and returns an appropriated View response.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult RefreshTaskOwner()
            {
                  ActionResult result = new EmptyResult();
                  // RefreshTaskOwner does not rebuild the model, so it works on whatever model the
                  // controller already holds.
                  if(HasCreditsToPerformAction("AnnualPurchasingPlanWorkflowView.RefreshTaskOwner"))
                  {
                          //Metamodel actions
                          if (ExecuteBeforeActionMetaAction("RefreshTaskOwner"))
                          {
                              result = RefreshTaskOwnerInternal();
                              ExecuteAfterActionMetaAction("RefreshTaskOwner");
                            
                              //Increment credit after action executed
                              if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanWorkflowView.RefreshTaskOwner", "AnnualPurchasingPlanWorkflowView", "BusinessLine");
                          }
                          else
                          {
                              AddExecuteBeforeActionFailedMessage("RefreshTaskOwner");

                              if (!Request.IsAjaxRequest())
                              {
                                InitializeElements();
                                result = View(ViewName, Model);
                              }
                          }
                  }
                  else
                  {
                      AddCreditsInsufficientMessage();
                      
                      if (!Request.IsAjaxRequest())
                      {
                        InitializeElements();
                        result = View(ViewName, Model);
                      }
                  }
                  return result;
            }
            
            /// <summary>
            /// Internal implementation of the RefreshTaskOwner Request.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual ActionResult RefreshTaskOwnerInternal()                
            {
                  // Elements and view actions are rebuilt on every refresh regardless of
                  // AvoidInitializingElements.
                  InitializeElements();
                  InitializeViewActions();
                  
                  return View(ViewName, Model);
            }
            #endregion

            #region UpdateViewStatus
            
            /// <summary>
            /// Response for the UpdateViewStatus Request Action.
            /// Effectively processes the UpdateViewStatus Action and returns an appropriated View response.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get)]
            public ActionResult UpdateViewStatus(long? teamId)
            {
                  // The team id is stored first so ProcessUpdateViewStatusBoundArguments and the
                  // later steps can read it; it may be null when the request carries no teamId.
                  _updateViewStatusTeamId = teamId;
                  // Unlike View, this action does not create a new model; it only processes bound
                  // arguments and updates the context URL on the existing one.
                  if (ModelStorageEnabled)
                  {
                        ProcessUpdateViewStatusBoundArguments();
                        UpdateCurrentContextUrl();
                  }
                  ActionResult result = new EmptyResult();
                  if(HasCreditsToPerformAction("AnnualPurchasingPlanWorkflowView.UpdateViewStatus"))
                  {
                          //Metamodel actions
                          if (ExecuteBeforeActionMetaAction("UpdateViewStatus"))
                          {
                              result = UpdateViewStatusInternal();
                              ExecuteAfterActionMetaAction("UpdateViewStatus");
                            
                              //Increment credit after action executed
                              if (IsActionSuccesful()) Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanWorkflowView.UpdateViewStatus", "AnnualPurchasingPlanWorkflowView", "BusinessLine");
                          }
                          else
                          {
                              AddExecuteBeforeActionFailedMessage("UpdateViewStatus");

                              if (!Request.IsAjaxRequest())
                              {
                                InitializeElements();
                                result = View(ViewName, Model);
                              }
                          }
                  }
                  else
                  {
                      AddCreditsInsufficientMessage();
                      
                      if (!Request.IsAjaxRequest())
                      {
                        InitializeElements();
                        result = View(ViewName, Model);
                      }
                  }
                  return result;
            }
            
            /// <summary>
            /// Internal implementation of the UpdateViewStatus Request.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual ActionResult UpdateViewStatusInternal()                
            {
                  // Like RefreshTaskOwner, this always rebuilds elements and actions and returns
                  // the full view.
                  InitializeElements();
                  InitializeViewActions();
                  
                  return View(ViewName, Model);
            }
            
            /// <summary>
            /// Method used to process UpdateViewStatus bound arguments that can be used to initialize the Model to the desired values.
            /// This version of the method process arguments by names into the AnnualPurchasingPlanWorkflowView metamodel specification.
            /// 
            /// Model Class: AnnualPurchasingPlanWorkflowView.cs
            /// </summary>
            protected virtual void ProcessUpdateViewStatusBoundArguments()
            {
                /* Do nothing */
            }
            #endregion


            #region Init Auxiliar

            protected override void InitModelInternal()
            {
                  // When AvoidCallingInitTransaction is set the service is not called and the
                  // model keeps the values set before this point.
                  if(!AvoidCallingInitTransaction)
                  {
                      InitAnnualPurchasingPlanWorkflowViewModelResponseMessage response = null;

                      // The WCF proxy is disposed at the end of the block, so the response is read
                      // into the model only after the channel is closed.
                      using (WorkflowServiceClient proxy = new WorkflowServiceClient())
                      {
                          InitAnnualPurchasingPlanWorkflowViewModelRequestMessage request = new InitAnnualPurchasingPlanWorkflowViewModelRequestMessage(this.CurrentUserContext);
                          // Subclasses add their own fields to the request here, before it is
                          // sent.
                          FillInitModelRequestMessage(request);
                          response = proxy.InitAnnualPurchasingPlanWorkflowViewModel(request);
                      }
                      // FillModel runs outside the using block; if the service call throws, the
                      // model is left unfilled and the exception propagates.
                      FillModel(response);
                        
                      // The page name is set after FillModel so the filled model cannot overwrite
                      // it; it is read from the screen labels by ScreenCode and the given key.
                      Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ProcedureDocumentWorkflowView"));
                }
            }
            #endregion
      }
}
