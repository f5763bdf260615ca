/* Generated code. Please do not modify. */
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using System.Text;
using System.Linq;
using System.Security.Authentication;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
	{
			#region Actions
				
			/// <summary>
			/// Handles the actions of the annual purchasing plan public edit screen. Most actions
			/// are a public entry point paired with a protected virtual Internal method, whose base
			/// version initializes the page elements and renders ViewName with Model. Each public
			/// action runs the same pipeline: check credits for the action key, run the before
			/// meta-action, call the Internal method, run the after meta-action, then record credit
			/// use if the action succeeded. A failed credit or before-hook check adds a message;
			/// only a non-Ajax request then gets the page redisplayed, and an Ajax request gets an
			/// EmptyResult. Query arguments are stored in fields before any model work, so the
			/// Process…BoundArguments hooks can read them. GetHyperLink, GetPageId and GetPackageId
			/// derive the link and identifiers from the model's init action and perspective.
			/// </summary>
			protected virtual ActionResult SearchNeedsInternal(FormCollection frmData)
			{
			
			
				InitializeElements();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Handles a posted form. It makes sure a model exists, copies the posted values into
			/// it, then runs the gated pipeline around CleanAcquisitionsFilterInternal.
			/// </summary>
			public ActionResult CleanAcquisitionsFilter(FormCollection frmData)
			{
			
				
				// When model storage is off and no model is present, a fresh one is built so that
				// UpdateValueNodes below has a model to write the form values into.
				if (!ModelStorageEnabled && Model == null)
				{
						InitializeModel(false, null);
				}
				
				UpdateValueNodes(frmData);
				// This method has an empty body in this file, so the model stays as
				// UpdateValueNodes left it.
				MainFormUpdateReferenceDataVersionNorm();
				
					
				// This stays an EmptyResult when a check fails on an Ajax request, because only
				// the non-Ajax branches below reassign it.
				ActionResult result = new EmptyResult();
				
				
				// The key checked here has no ScreenCode prefix, while the key recorded after
				// success does. For example, with ScreenCode ABC the recorded key is
				// ABC.AnnualPurchasingPlanEditPublic.CleanAcquisitionsFilter.
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.CleanAcquisitionsFilter"))
				{
				
					if (ExecuteBeforeActionMetaAction("CleanAcquisitionsFilter"))
					{
	
						result = CleanAcquisitionsFilterInternal(frmData);
				
						// This runs before IsActionSuccesful is read, so the decision to record
						// credit sees the state left after the after-hook.
						ExecuteAfterActionMetaAction("CleanAcquisitionsFilter");
						
						if (IsActionSuccesful())
						{
							// Credit use is recorded only when IsActionSuccesful reports success.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.CleanAcquisitionsFilter", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						// A full-page request gets the page rebuilt so that the message can be
						// shown with the current model.
						AddExecuteBeforeActionFailedMessage("CleanAcquisitionsFilter");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
			}
			
			/// <summary>
			/// The base version re-renders the page with the model as the caller updated it from
			/// the form; it does not change the filter values itself.
			/// </summary>
			protected virtual ActionResult CleanAcquisitionsFilterInternal(FormCollection frmData)
			{
			
			
				InitializeElements();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Same post-and-gate sequence as CleanAcquisitionsFilter, keyed on CleanNeedsFilter.
			/// </summary>
			public ActionResult CleanNeedsFilter(FormCollection frmData)
			{
			
				
				// A model is created only when storage is off and none exists, so the form values
				// below always have a target.
				if (!ModelStorageEnabled && Model == null)
				{
						InitializeModel(false, null);
				}
				
				UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				
					
				ActionResult result = new EmptyResult();
				
				
				// Checked key is AnnualPurchasingPlanEditPublic.CleanNeedsFilter; the key recorded
				// on success carries the ScreenCode prefix.
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.CleanNeedsFilter"))
				{
				
					if (ExecuteBeforeActionMetaAction("CleanNeedsFilter"))
					{
	
						result = CleanNeedsFilterInternal(frmData);
				
						ExecuteAfterActionMetaAction("CleanNeedsFilter");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.CleanNeedsFilter", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("CleanNeedsFilter");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
			}
			
			/// <summary>
			/// The base version re-renders the page with the form-updated model and leaves the
			/// filter values as they are.
			/// </summary>
			protected virtual ActionResult CleanNeedsFilterInternal(FormCollection frmData)
			{
			
			
				InitializeElements();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Empty virtual hook; the base version leaves the model unchanged.
			/// </summary>
			public virtual void FillModelWithMainFormFormData(FormCollection frmData)
			{ 
			}
			
			

			private void StepsFormUpdateReferenceDataVersionNorm()
			{
		
			}
			
			private void StepsFormExtensibleAttributesUpdate()
			{

			}

			/// <summary>
			/// Empty in this file; both clean-filter actions call it right after UpdateValueNodes,
			/// so code added here runs on every such post.
			/// </summary>
			private void MainFormUpdateReferenceDataVersionNorm()
			{

			}
			
			private void MainFormExtensibleAttributesUpdate()
			{

			}

			/// <summary>
			/// Builds a model in the View init action and passes the current perspective field as
			/// it is. View below, by contrast, substitutes ViewAPP when the perspective is null.
			/// </summary>
			protected override AnnualPurchasingPlanEditPublicModel CreateModel()
			{
				AnnualPurchasingPlanEditPublicModel result = new AnnualPurchasingPlanEditPublicModel(AnnualPurchasingPlanEditPublicInitActionEnum.View,
				 _currentPerspective);
				
				return result;
			}
			
			
				/// <summary>
				/// GET entry point for the screen. The id and hidePreviousVersionsStep are stored
				/// in fields before any model work, so ProcessViewBoundArguments and later steps
				/// can read them.
				/// </summary>
				[AcceptVerbs(HttpVerbs.Get)]
				public ActionResult View(long? id, string hidePreviousVersionsStep)
				{
					_viewId = id;
					_viewHidePreviousVersionsStep = hidePreviousVersionsStep;
					// A fresh model is built and initialized here only when model storage is
					// enabled; in either case ViewInternal still calls InitModel.
					if (ModelStorageEnabled)
					{				
						BeforeModelInstanciation();
					
						// A null perspective falls back to ViewAPP (the viewing perspective, whose title the
						// breadcrumb shows), as the related notices screen's View falls back to its View.
						Model = new AnnualPurchasingPlanEditPublicModel(AnnualPurchasingPlanEditPublicInitActionEnum.View, _currentPerspective.HasValue ? (AnnualPurchasingPlanEditPublicPerspectiveEnum)_currentPerspective : AnnualPurchasingPlanEditPublicPerspectiveEnum.ViewAPP);
					
						// Step manager and model attributes are set up before the route arguments
						// are processed. Defaults are applied after those arguments, and the
						// context URL is updated last, once the model is complete.
						AfterModelInstanciation();
						
						InitializeStepManager();
					
						InitializeModelAttributes();
					
						ProcessViewBoundArguments();
						
						SetModelDefaultValues();
						
						UpdateCurrentContextUrl();
				}
				
				ActionResult result = new EmptyResult();
				
				
				// Same credit and hook gate as the other actions. On failure, a non-Ajax request
				// gets the page redisplayed with the model built above.
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.View"))
				{
				
					if (ExecuteBeforeActionMetaAction("View"))
					{
	
						result = ViewInternal();
				
						ExecuteAfterActionMetaAction("View");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.View", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("View");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// Initializes the model, then returns an EmptyResult if that started a redirect, so no
			/// view is rendered over the redirect.
			/// </summary>
			protected virtual ActionResult ViewInternal()
			{
			
				InitModel();
				
				if (IsRequestBeingRedirected)
				{
					return new EmptyResult();
				}
				
				// When AvoidInitializingElements is set, elements and view actions are skipped,
				// but the view is still rendered.
				if (!AvoidInitializingElements)
				{
					InitializeElements();
					
					InitializeViewActions();
				}
				
				return View(ViewName, Model);
				
			}
			
			/// <summary>
			/// Empty hook called from View after the model attributes are initialized; an override
			/// can read _viewId and _viewHidePreviousVersionsStep here.
			/// </summary>
			protected virtual void ProcessViewBoundArguments()
			{
				
			}
			
			/// <summary>
			/// Builds a relative link whose only query argument is the perspective. For example,
			/// perspective ViewAPP gives
			/// App/AnnualPurchasingPlanEditPublic/View?Perspective=ViewAPP. It reads Model
			/// directly, so Model must be non-null.
			/// </summary>
			protected virtual string GetViewHyperLink()
			{
				StringBuilder stringBuilder = new StringBuilder();
				
				stringBuilder.Append("App/AnnualPurchasingPlanEditPublic/View");
				
				stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

				return stringBuilder.ToString();
			}

			/// <summary>
			/// Returns null unless a model exists and was created with the View init action; only
			/// then is the view link built.
			/// </summary>
			protected override string GetHyperLink()
			{
				string hyperLink = null;
				
				if (Model != null && Model.InitAction == AnnualPurchasingPlanEditPublicInitActionEnum.View)
				{
					hyperLink = GetViewHyperLink();
				}

				return hyperLink;
			} 

			/// <summary>
			/// Default perspective and a missing model both give 12001312, and ViewAPP gives
			/// 12001321. Any other perspective leaves the result null.
			/// </summary>
			protected override string GetPageId()
			{
				string pageId = null;

				if (Model != null)
				{
					if (Model.CurrentPerspective == AnnualPurchasingPlanEditPublicPerspectiveEnum.Default)
					{
						pageId = "12001312";
					}
					else if (Model.CurrentPerspective == AnnualPurchasingPlanEditPublicPerspectiveEnum.ViewAPP)
					{
						pageId = "12001321";
					}
				}
				else
				{
						pageId = "12001312";
				}

				return pageId;
			}

			/// <summary>
			/// Mirrors GetPageId with an app. prefix, so ViewAPP gives app.12001321. Unlike
			/// GetPageId, a missing model gives null rather than the Default value.
			/// </summary>
			protected override string GetPackageId()
			{
				string packageId = null;

				if (Model != null)
				{
					if (Model.CurrentPerspective == AnnualPurchasingPlanEditPublicPerspectiveEnum.Default)
					{
						packageId = "app.12001312";
					}
					else if (Model.CurrentPerspective == AnnualPurchasingPlanEditPublicPerspectiveEnum.ViewAPP)
					{
						packageId = "app.12001321";
					}
				}
	
				return packageId;
			}

			/// <summary>
			/// Parameterless GET action; unlike the clean-filter posts, it neither creates a model
			/// nor applies form values before the gate.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult AfterProcedureFilter()
			{
			
				
				
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.AfterProcedureFilter"))
				{
				
					if (ExecuteBeforeActionMetaAction("AfterProcedureFilter"))
					{
	
						result = AfterProcedureFilterInternal();
				
						ExecuteAfterActionMetaAction("AfterProcedureFilter");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.AfterProcedureFilter", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("AfterProcedureFilter");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
			}
			
			/// <summary>
			/// The base version initializes elements and view actions, then renders the page.
			/// </summary>
			protected virtual ActionResult AfterProcedureFilterInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// The selected value is kept in a field for ProcessDeleteTypeTagBoundArguments. That
			/// hook and the context URL update run only with model storage enabled, while the gated
			/// pipeline runs either way.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult DeleteTypeTag(string selected)
			{
				_deleteTypeTagSelected = selected;
				if (ModelStorageEnabled)
				{
					ProcessDeleteTypeTagBoundArguments();
					UpdateCurrentContextUrl();
				}
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.DeleteTypeTag"))
				{
				
					if (ExecuteBeforeActionMetaAction("DeleteTypeTag"))
					{
	
						result = DeleteTypeTagInternal();
				
						ExecuteAfterActionMetaAction("DeleteTypeTag");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.DeleteTypeTag", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("DeleteTypeTag");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// The base version deletes nothing itself; it initializes elements and view actions
			/// and renders the page.
			/// </summary>
			protected virtual ActionResult DeleteTypeTagInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Empty hook, called from DeleteTypeTag only when model storage is enabled, after
			/// _deleteTypeTagSelected has been set.
			/// </summary>
			protected virtual void ProcessDeleteTypeTagBoundArguments()
			{
				
			}
			
			/// <summary>
			/// Same gate as the other parameterless GET actions, keyed on
			/// ExportAcquisitionsExcelTemplate.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ExportAcquisitionsExcelTemplate()
			{
			
				
				
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplate"))
				{
				
					if (ExecuteBeforeActionMetaAction("ExportAcquisitionsExcelTemplate"))
					{
	
						result = ExportAcquisitionsExcelTemplateInternal();
				
						ExecuteAfterActionMetaAction("ExportAcquisitionsExcelTemplate");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplate", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ExportAcquisitionsExcelTemplate");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// The base version renders the page view rather than producing a file.
			/// </summary>
			protected virtual ActionResult ExportAcquisitionsExcelTemplateInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Same gate, keyed on ExportAcquisitionsExcelTemplateCSV; success records credit under
			/// the ScreenCode-prefixed key.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ExportAcquisitionsExcelTemplateCSV()
			{
			
				
				
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplateCSV"))
				{
				
					if (ExecuteBeforeActionMetaAction("ExportAcquisitionsExcelTemplateCSV"))
					{
	
						result = ExportAcquisitionsExcelTemplateCSVInternal();
				
						ExecuteAfterActionMetaAction("ExportAcquisitionsExcelTemplateCSV");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.ExportAcquisitionsExcelTemplateCSV", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ExportAcquisitionsExcelTemplateCSV");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// The base version renders the page view and produces no CSV content.
			/// </summary>
			protected virtual ActionResult ExportAcquisitionsExcelTemplateCSVInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Same gate, keyed on ExportNeedsExcelTemplate.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ExportNeedsExcelTemplate()
			{
			
				
				
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.ExportNeedsExcelTemplate"))
				{
				
					if (ExecuteBeforeActionMetaAction("ExportNeedsExcelTemplate"))
					{
	
						result = ExportNeedsExcelTemplateInternal();
				
						ExecuteAfterActionMetaAction("ExportNeedsExcelTemplate");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.ExportNeedsExcelTemplate", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ExportNeedsExcelTemplate");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// The base version renders the page view rather than producing a file.
			/// </summary>
			protected virtual ActionResult ExportNeedsExcelTemplateInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Same gate, keyed on ExportAll.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ExportAll()
			{
			
				
				
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.ExportAll"))
				{
				
					if (ExecuteBeforeActionMetaAction("ExportAll"))
					{
	
						result = ExportAllInternal();
				
						ExecuteAfterActionMetaAction("ExportAll");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.ExportAll", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ExportAll");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// The base version renders the page view rather than producing export output.
			/// </summary>
			protected virtual ActionResult ExportAllInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// The appId is stored before the gate, even when it is null, so
			/// ProcessExportNeedsAndAcquisitionsListBoundArguments can read it when model storage
			/// is enabled.
			/// </summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ExportNeedsAndAcquisitionsList(long? appId)
			{
				_exportNeedsAndAcquisitionsListAppId = appId;
				if (ModelStorageEnabled)
				{
					ProcessExportNeedsAndAcquisitionsListBoundArguments();
					UpdateCurrentContextUrl();
				}
				ActionResult result = new EmptyResult();
				
				
				if (HasCreditsToPerformAction("AnnualPurchasingPlanEditPublic.ExportNeedsAndAcquisitionsList"))
				{
				
					if (ExecuteBeforeActionMetaAction("ExportNeedsAndAcquisitionsList"))
					{
	
						result = ExportNeedsAndAcquisitionsListInternal();
				
						ExecuteAfterActionMetaAction("ExportNeedsAndAcquisitionsList");
						
						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AnnualPurchasingPlanEditPublic.ExportNeedsAndAcquisitionsList", "AnnualPurchasingPlanEditPublic","Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("ExportNeedsAndAcquisitionsList");
					
						//We will redisplay the page to the user if this is not an Ajax operation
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
							
					//We will redisplay the page to the user if this is not an Ajax operation
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
								
						result = View(ViewName, Model);
					}
				}
				
				return result; 
			
				}
			
			/// <summary>
			/// The base version initializes elements and view actions and renders the page.
			/// </summary>
			protected virtual ActionResult ExportNeedsAndAcquisitionsListInternal()
			{
			
			
				InitializeElements();
				
				InitializeViewActions();
				
				return View(ViewName, Model);
		
			}
			
			/// <summary>
			/// Empty hook called only when model storage is enabled, after
			/// _exportNeedsAndAcquisitionsListAppId has been set.
			/// </summary>
			protected virtual void ProcessExportNeedsAndAcquisitionsListBoundArguments()
			{
				
			}
			
			#endregion
	}
}
