/*
 * Builds the view elements of the procedure profile team editing screen for a business line
 * controller: a breadcrumb trail, the list of screen codes the breadcrumb can reach, and a step
 * manager. Each initializer creates its element only while the backing field is still null, so
 * repeated calls reuse the first instance. The finished elements are published through ViewData
 * for the views to render, and the step manager is also registered with AddViewElementInstance.
 * The step manager reads this.Model, so the model must be set before that initializer runs.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
	{
		
		#region Breadcrumb
		
		
		/// <summary>
		/// Fills _breadcrumb with a label naming the current screen, followed by four links. Each
		/// link redirects to the Index action of another screen and adds that screen's code to
		/// ScreenCodes. The nested braces only scope the locals and add no conditions.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			// The whole build, including the ViewData assignment at the end, runs only when no
			// breadcrumb exists yet.
			if(_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb();
				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;
				_breadcrumb._list = new List<MVCViewElement>();
				{
					{
						{
							// The first entry is a plain label with no click trigger, because it
							// stands for the screen being shown.
							MVCViewLabel  _labBreadCrumbLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.BreadCrumb");
							_labBreadCrumbLabel.Controller = this;
							_labBreadCrumbLabel.CssClass = "BreadCrumbLabel";
							MVCViewLabel _b = _labBreadCrumbLabel;
							 _b.Text = new StringValueWrapper("Procedure Profile Team");;
							_breadcrumb._list.Add(_b);
							MVCViewLink  _bcrbBreadCrumbLink = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.BreadCrumb");
							_bcrbBreadCrumbLink.Controller = this;
							_bcrbBreadCrumbLink.Text = new StringValueWrapper("Team Management");
							_bcrbBreadCrumbLink.CssClass = "BreadCrumbLink";
							MVCViewLink _a = _bcrbBreadCrumbLink;
							 _breadcrumb._list.Add(_a);
							// This link uses AREA_NAME, the controller's own area. The later links
							// name the Tendering and Common areas explicitly, and the last one
							// also names the Marketplace release instead of BusinessLine.
							MVCViewElementRedirectToActionTrigger _1 = new MVCViewElementRedirectToActionTrigger {Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement", ReleaseName = "BusinessLine"};
							_a.OnClick.Add(_1);
							_breadcrumb.ScreenCodes.Add(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
							{
								{
									{
										MVCViewLink  _bcrbBreadCrumbLink1 = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileOptions.BreadCrumb");
										_bcrbBreadCrumbLink1.Controller = this;
										_bcrbBreadCrumbLink1.Text = new StringValueWrapper("Procedures");
										_bcrbBreadCrumbLink1.CssClass = "BreadCrumbLink";
										MVCViewLink _2 = _bcrbBreadCrumbLink1;
										 _breadcrumb._list.Add(_2);
										MVCViewElementRedirectToActionTrigger _3 = new MVCViewElementRedirectToActionTrigger {Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "ProcedureProfileOptions", ReleaseName = "BusinessLine"};
										_2.OnClick.Add(_3);
										_breadcrumb.ScreenCodes.Add(@"BusinessLine.ProcedureProfile.ProcedureProfileOptions");
										{
											{
												{
													{
														MVCViewLink  _bcrbBreadCrumbLink2 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
														_bcrbBreadCrumbLink2.Controller = this;
														_bcrbBreadCrumbLink2.Text = new StringValueWrapper("Configuration Manager");
														_bcrbBreadCrumbLink2.CssClass = "BreadCrumbLink";
														MVCViewLink _4 = _bcrbBreadCrumbLink2;
														 _breadcrumb._list.Add(_4);
														MVCViewElementRedirectToActionTrigger _5 = new MVCViewElementRedirectToActionTrigger {Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine"};
														_4.OnClick.Add(_5);
														_breadcrumb.ScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
														{
															{
																{
																	{
																		MVCViewLink  _bcrbBreadCrumbLink3 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
																		_bcrbBreadCrumbLink3.Controller = this;
																		_bcrbBreadCrumbLink3.Text = new StringValueWrapper(" Work Area");
																		_bcrbBreadCrumbLink3.CssClass = "BreadCrumbLink";
																		MVCViewLink _6 = _bcrbBreadCrumbLink3;
																		 _breadcrumb._list.Add(_6);
																		MVCViewElementRedirectToActionTrigger _7 = new MVCViewElementRedirectToActionTrigger {Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"};
																		_6.OnClick.Add(_7);
																		_breadcrumb.ScreenCodes.Add(@"Marketplace.Common.WorkArea");
																		// The view looks the breadcrumb up under this key.
																		ViewData["breadcrumbKey"] = _breadcrumb;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		
		#endregion
		
		#region Breadcrumb_Screen_Codes
		
		/// <summary>
		/// Returns the four screen codes that the breadcrumb links point to, in the same order in
		/// which they are added to _breadcrumb.ScreenCodes. The list is built once, and the same
		/// instance is returned afterwards, so a caller that changes it changes it for every later
		/// call.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				
			}
			
			return availableScreenCodes;
		}
		
		#endregion
		#region StepManager
		/// <summary>
		/// Virtual, so a derived controller can replace it. It builds the step manager only once,
		/// taking its state from Model.StepManager and also holding Model itself.
		/// </summary>
		public virtual void InitializeStepManagerElement()
		{
			if(_stpmStepManager == null)
			{
				// One wrapper instance serves as both the help text and the title.
				StringValueWrapper resourceNull = new StringValueWrapper("");
				_stpmStepManager = new MVCViewStepManager("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.stpmStepManager");
				_stpmStepManager.Controller = this;
				_stpmStepManager.Id = "stpmStepManager";
				_stpmStepManager.HelpText = resourceNull;
				_stpmStepManager.Title = resourceNull;
				_stpmStepManager.RealManager = this.Model.StepManager;
				_stpmStepManager.Model = this.Model;
				_stpmStepManager.ShowProgress = true;
				_stpmStepManager.ShowValidation = true;
				_stpmStepManager.ShowStepNumber = true;
				// The three step initializers run inside the one-time build, so later calls do not
				// repeat them.
				InitializeMainTableRow3Cell1StepPlaceStepTeamElement();
				InitializeStepAccessElement();
				InitializeMainTableRow3Cell1StepPlaceStepWorkflowHooksElement();
				_stpmStepManager.ValidatorButton = new MVCViewLink();
				_stpmStepManager.ValidatorButton.Id = "stpmStepManager_Validate";
				_stpmStepManager.ValidatorButton.Controller = this;
				// Clicking validate calls StepManagerValidate on this controller with an AJAX GET
				// request, and the form stays blocked while the request runs.
				_stpmStepManager.ValidatorButton.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogEditTeam", ActionName = "StepManagerValidate",  UseAjax = true, BlockForm = true, Method = HttpVerbs.Get} );
				// The step place cell from the main table is the element that the step manager
				// posts.
				_stpmStepManager.PostElement = _tblMainTableTrRow3TdCell1StphStepPlace;
				// The label text "Team" names the step manager on screen. It reuses the step
				// manager's resource key but has its own Id.
				_stpmStepManager.AssociatedLabel = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.stpmStepManager")
				{
					Id = "StepManagerLabel",
					Controller = this,
					Text = new StringValueWrapper("Team")
				};
				// The step manager is published in ViewData and also registered as a named view
				// element instance under "StepManager", so both lookups find the same object.
				ViewData["stpmStepManager"] = _stpmStepManager;
				AddViewElementInstance("StepManager", _stpmStepManager);
			}
		}
		
		#endregion
	}
}
