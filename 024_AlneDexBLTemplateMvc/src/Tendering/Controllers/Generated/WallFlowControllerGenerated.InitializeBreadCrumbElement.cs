/*
 * Builds, once per controller instance, the breadcrumb trail and the main form element tree for
 * the wall flow screen, and publishes both through ViewData. The breadcrumb always starts with a
 * plain label and then adds groups of redirect links depending on which dossiers the model
 * currently holds, recording the screen code of each linked screen as it goes.
 * BreadCrumbAvailabledScreenCodes returns a cached list of every screen code the trail can
 * contain. The form initializers form a chain (form, toolbar div, toolbar widget) in which each
 * method is guarded by a null check on its backing field. Each method stores its element in that
 * field before initializing children, because the children read the field as their ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.Security;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.UI.WebControls;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Urls;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using Fenlalio.CommonLibrary.Reference;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// The generated version of the WallFlowController
    /// </summary>
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel>
    {
        /// <summary>
        /// Initializes the bread crumb
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The whole trail is built only on the first call; later calls keep the existing
            // breadcrumb unchanged and do not write ViewData again, so changes to the model after
            // that point are not reflected in the trail.
            if(_breadcrumb == null)
			{
    				
				// The container gets an empty item list and is stored in _breadcrumb before any
				// item is created, because every following Add goes through the field rather than
				// the local.
				MVCViewBreadCrumb breadCrumb = new MVCViewBreadCrumb();
				breadCrumb.Id = "breadcrumb";
                breadCrumb.Controller = this;
    			breadCrumb._list = new List<MVCViewElement>();
                _breadcrumb = breadCrumb;
			
		
				// Element BusinessLine.Tendering.WallFlow.BreadCrumb
				MVCViewLabel breadCrumb__BusinessLine_Tendering_WallFlowlbl_BusinessLine_Tendering_WallFlow_BreadCrumb = new MVCViewLabel("BusinessLine.Tendering.WallFlow.BreadCrumb");
				// The first entry is a label, not a link, so it has no OnClick trigger and its
				// screen code is never added to ScreenCodes; it stands for the current screen.
				breadCrumb__BusinessLine_Tendering_WallFlowlbl_BusinessLine_Tendering_WallFlow_BreadCrumb.Controller = this;
				breadCrumb__BusinessLine_Tendering_WallFlowlbl_BusinessLine_Tendering_WallFlow_BreadCrumb.CssClass = "BreadCrumbLabel";
				
				// This is only a second reference to the same label, so the Text set through it
				// applies to the object already added to nothing yet and added just below.
				MVCViewLabel breadCrumblbl_BusinessLine_Tendering_WallFlow_BreadCrumb = breadCrumb__BusinessLine_Tendering_WallFlowlbl_BusinessLine_Tendering_WallFlow_BreadCrumb;
				// The caption is a fixed literal wrapped as a value, not a translated resource.
				breadCrumblbl_BusinessLine_Tendering_WallFlow_BreadCrumb.Text = new StringValueWrapper("Events Wall");
				
				
				//start:add
				_breadcrumb._list.Add(breadCrumblbl_BusinessLine_Tendering_WallFlow_BreadCrumb);
				
				// The buyer and opportunity branches are independent ifs, not if/else: with
				// neither dossier present the trail holds only the label, with one it holds 5
				// elements, and with both it holds 9, with the common work area link and its
				// screen code appearing twice.
				if(Model.CurrentBuyerDossier.HasValue)
				{
				// Element BusinessLine.Tendering.BuyerWorkArea.BreadCrumb
						
				MVCViewLink breadCrumb__BusinessLine_Tendering_BuyerWorkAreabc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
				
				// Each link follows the same recipe: owning controller, fixed caption, the
				// BreadCrumbLink CSS class, then an alias that is added to the list and given a
				// click trigger.
				breadCrumb__BusinessLine_Tendering_BuyerWorkAreabc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb.Controller = this;
				breadCrumb__BusinessLine_Tendering_BuyerWorkAreabc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb.Text = new StringValueWrapper("Buyer Work Area");
				breadCrumb__BusinessLine_Tendering_BuyerWorkAreabc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbbc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb = breadCrumb__BusinessLine_Tendering_BuyerWorkAreabc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbbc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb);
				
				//start:triggers
				{						
					// Clicking redirects to the Index action of the BuyerWorkArea controller in
					// this controller's own AREA_NAME under the BusinessLine release.
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = AREA_NAME;
					triggerTrg0.ControllerName = "BuyerWorkArea";
					triggerTrg0.ReleaseName = "BusinessLine";

					// Only the work area links carry an argument; it passes the current dossier's
					// identifier under the name DocUniqueIdentifier.
					List<MVCViewArgument> triggerTrg0ArgsList = new List<MVCViewArgument>();
					MVCViewArgument triggerTrg0ArgsArgUniqueIdentifier = new MVCViewArgument();
					triggerTrg0ArgsArgUniqueIdentifier.Name = "DocUniqueIdentifier";
					// The value is a delegate, so Model.CurrentBuyerDossier is read when the
					// argument is evaluated, not now; it relies on the dossier still having a
					// value at that later time.
					triggerTrg0ArgsArgUniqueIdentifier.Value = new DelegateValueNode<StringValueNode>(() => { return Model.CurrentBuyerDossier.Value.UniqueIdentifier; });
					triggerTrg0ArgsList.Add(triggerTrg0ArgsArgUniqueIdentifier);
					triggerTrg0.Arguments = new MVCViewArgumentCollection(triggerTrg0ArgsList);
					// The trigger is added as its base trigger type, which is what the OnClick
					// collection holds.
					breadCrumbbc_BusinessLine_Tendering_BuyerWorkArea_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					// Every screen code added here also appears in the
					// BreadCrumbAvailabledScreenCodes list; adding a new link means updating both
					// places.
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				}
				//end:triggers
				
				// Element BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb
						
				MVCViewLink breadCrumb__BusinessLine_Tendering_BuyerDossierWorkspacewk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
				
				breadCrumb__BusinessLine_Tendering_BuyerDossierWorkspacewk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb.Controller = this;
				breadCrumb__BusinessLine_Tendering_BuyerDossierWorkspacewk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb.Text = new StringValueWrapper("Buyer Dossier Workspace");
				breadCrumb__BusinessLine_Tendering_BuyerDossierWorkspacewk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbwk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb = breadCrumb__BusinessLine_Tendering_BuyerDossierWorkspacewk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbwk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb);
				
				//start:triggers
				{						
					// Unlike the work area link, the workspace redirect passes no arguments.
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = AREA_NAME;
					triggerTrg0.ControllerName = "BuyerDossierWorkspace";
					triggerTrg0.ReleaseName = "BusinessLine";
					breadCrumbwk_BusinessLine_Tendering_BuyerDossierWorkspace_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				}
				//end:triggers
				
				// Element BusinessLine.Tendering.Marketplace.BreadCrumb
						
				MVCViewLink breadCrumb__BusinessLine_Tendering_Marketplaceqv_BusinessLine_Tendering_Marketplace_BreadCrumb = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
				
				breadCrumb__BusinessLine_Tendering_Marketplaceqv_BusinessLine_Tendering_Marketplace_BreadCrumb.Controller = this;
				// The caption differs from the target controller name; the link still redirects to
				// the Marketplace controller.
				breadCrumb__BusinessLine_Tendering_Marketplaceqv_BusinessLine_Tendering_Marketplace_BreadCrumb.Text = new StringValueWrapper("Configuration Manager");
				breadCrumb__BusinessLine_Tendering_Marketplaceqv_BusinessLine_Tendering_Marketplace_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbqv_BusinessLine_Tendering_Marketplace_BreadCrumb = breadCrumb__BusinessLine_Tendering_Marketplaceqv_BusinessLine_Tendering_Marketplace_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbqv_BusinessLine_Tendering_Marketplace_BreadCrumb);
				
				//start:triggers
				{						
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = AREA_NAME;
					triggerTrg0.ControllerName = "Marketplace";
					triggerTrg0.ReleaseName = "BusinessLine";
					breadCrumbqv_BusinessLine_Tendering_Marketplace_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				}
				//end:triggers
				
				// Element Marketplace.Common.WorkArea.BreadCrumb
						
				MVCViewLink breadCrumb__Marketplace_Common_WorkAreabk_Marketplace_Common_WorkArea_BreadCrumb = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
				
				breadCrumb__Marketplace_Common_WorkAreabk_Marketplace_Common_WorkArea_BreadCrumb.Controller = this;
				// The leading space in the caption is part of the literal and is rendered as is.
				breadCrumb__Marketplace_Common_WorkAreabk_Marketplace_Common_WorkArea_BreadCrumb.Text = new StringValueWrapper(" Work Area");
				breadCrumb__Marketplace_Common_WorkAreabk_Marketplace_Common_WorkArea_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbbk_Marketplace_Common_WorkArea_BreadCrumb = breadCrumb__Marketplace_Common_WorkAreabk_Marketplace_Common_WorkArea_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbbk_Marketplace_Common_WorkArea_BreadCrumb);
				
				//start:triggers
				{						
					// Area and release are fixed to Common and Marketplace instead of AREA_NAME
					// and BusinessLine, so this link leaves the current release.
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = "Common";
					triggerTrg0.ControllerName = "WorkArea";
					triggerTrg0.ReleaseName = "Marketplace";
					breadCrumbbk_Marketplace_Common_WorkArea_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				//end:triggers
				}
				
				// Same four-link pattern as the buyer branch, driven by the opportunity dossier
				// instead.
				if(Model.CurrentOpportunityDossier.HasValue)
				{
				// Element BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb
						
				MVCViewLink breadCrumb__BusinessLine_Tendering_OpportunityWorkAreabc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb");
				
				breadCrumb__BusinessLine_Tendering_OpportunityWorkAreabc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb.Controller = this;
				breadCrumb__BusinessLine_Tendering_OpportunityWorkAreabc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb.Text = new StringValueWrapper("Opportunity Work Area");
				breadCrumb__BusinessLine_Tendering_OpportunityWorkAreabc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbbc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb = breadCrumb__BusinessLine_Tendering_OpportunityWorkAreabc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbbc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb);
				
				//start:triggers
				{						
					// Redirect to OpportunityWorkArea in the current area, carrying the
					// opportunity dossier identifier below.
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = AREA_NAME;
					triggerTrg0.ControllerName = "OpportunityWorkArea";
					triggerTrg0.ReleaseName = "BusinessLine";

					List<MVCViewArgument> triggerTrg0ArgsList = new List<MVCViewArgument>();
					MVCViewArgument triggerTrg0ArgsArgUniqueIdentifier = new MVCViewArgument();
					triggerTrg0ArgsArgUniqueIdentifier.Name = "DocUniqueIdentifier";
					// Evaluated lazily like the buyer argument, so it reads
					// Model.CurrentOpportunityDossier at evaluation time and needs it to have a
					// value then.
					triggerTrg0ArgsArgUniqueIdentifier.Value = new DelegateValueNode<StringValueNode>(() => { return Model.CurrentOpportunityDossier.Value.UniqueIdentifier; });
					triggerTrg0ArgsList.Add(triggerTrg0ArgsArgUniqueIdentifier);
					triggerTrg0.Arguments = new MVCViewArgumentCollection(triggerTrg0ArgsList);
					breadCrumbbc_BusinessLine_Tendering_OpportunityWorkArea_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				}
				//end:triggers
				
				// Element BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb
						
				MVCViewLink breadCrumb__BusinessLine_Tendering_OpportunityDossierWorkspaceampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb");
				
				breadCrumb__BusinessLine_Tendering_OpportunityDossierWorkspaceampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb.Controller = this;
				breadCrumb__BusinessLine_Tendering_OpportunityDossierWorkspaceampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb.Text = new StringValueWrapper("Opportunity Dossier Management");
				breadCrumb__BusinessLine_Tendering_OpportunityDossierWorkspaceampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb = breadCrumb__BusinessLine_Tendering_OpportunityDossierWorkspaceampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb);
				
				//start:triggers
				{						
					// The dossier management link redirects without arguments.
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = AREA_NAME;
					triggerTrg0.ControllerName = "OpportunityDossierWorkspace";
					triggerTrg0.ReleaseName = "BusinessLine";
					breadCrumbampmp_BusinessLine_Tendering_OpportunityDossierWorkspace_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				}
				//end:triggers
				
				// Element Marketplace.Common.WorkArea.BreadCrumb
						
				MVCViewLink breadCrumb__Marketplace_Common_WorkAreaaF_Marketplace_Common_WorkArea_BreadCrumb = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
				
				breadCrumb__Marketplace_Common_WorkAreaaF_Marketplace_Common_WorkArea_BreadCrumb.Controller = this;
				breadCrumb__Marketplace_Common_WorkAreaaF_Marketplace_Common_WorkArea_BreadCrumb.Text = new StringValueWrapper(" Work Area");
				breadCrumb__Marketplace_Common_WorkAreaaF_Marketplace_Common_WorkArea_BreadCrumb.CssClass = "BreadCrumbLink";
				MVCViewLink breadCrumbaF_Marketplace_Common_WorkArea_BreadCrumb = breadCrumb__Marketplace_Common_WorkAreaaF_Marketplace_Common_WorkArea_BreadCrumb;
				
				//start:add
				_breadcrumb._list.Add(breadCrumbaF_Marketplace_Common_WorkArea_BreadCrumb);
				
				//start:triggers
				{						
					MVCViewElementRedirectToActionTrigger triggerTrg0 = new MVCViewElementRedirectToActionTrigger();
					triggerTrg0.Controller = this;
					triggerTrg0.ActionName = "Index";
					triggerTrg0.AreaName = "Common";
					triggerTrg0.ControllerName = "WorkArea";
					triggerTrg0.ReleaseName = "Marketplace";
					breadCrumbaF_Marketplace_Common_WorkArea_BreadCrumb.OnClick.Add((MVCViewElementTrigger)triggerTrg0);
					// When both branches run, this code is added to ScreenCodes a second time.
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				//end:triggers
				}
				// The finished trail is published under breadcrumbKey; this happens only on the
				// build that created it.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
        }
		
		/// <summary>
		/// Returns the list of all available screen codes
		/// </summary>
		/// <returns>the list of available screen codes</returns>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
            // The list is built lazily on first request and kept in the field for the rest of this
            // instance's life.
            if (availableScreenCodes == null)
            {
                // Six distinct codes: the union of both branches, with the shared common work area
                // code listed once.
                availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
            }
			// The cached instance itself is returned, so a caller that modifies the list changes
			// what every later call returns.
			return availableScreenCodes;
		}

        /// <summary>
        /// Initializes the Main Form element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			
			// Built once; repeated calls return without rebuilding or republishing.
			if(_frmMainForm == null)
			{
    				
				// element xml definition
				MVCViewForm frmMainForm = new MVCViewForm();
				frmMainForm.Controller = this;
				frmMainForm.Id = "frmMainForm";
				

				// The form is stored in the field before its children are initialized because
				// InitializeMainFormToolBarDivElement reads _frmMainForm as the div's
				// ParentElement; moving this assignment later would leave that parent null on
				// first build.
				_frmMainForm = frmMainForm;
				
					// element xml definition
					_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Each initializer sets the backing field that the following Add reads, so
					// each initializer call must stay before its Add.
					InitializeMainFormToolBarDivElement();
					_frmMainForm.ChildElements.Add(_frmMainFormDivToolBarDiv);
					InitializeMainFormContentEventsElement();
					_frmMainForm.ChildElements.Add(_frmMainFormSumContentEvents);
					
				// Only the form is placed in ViewData; its descendants are reached through its
				// ChildElements.
				ViewData["frmMainForm"] = _frmMainForm;
			}
        }
        /// <summary>
        /// Initializes the Main Form ToolBarDiv element
        /// </summary>
        public virtual void InitializeMainFormToolBarDivElement()
        {
            // Guarded by its own field, so it also does nothing when called again directly, and it
            // never writes ViewData itself.
            if (_frmMainFormDivToolBarDiv == null)
            {
    				
				// element xml definition
				MVCViewDiv frmMainForm_divToolBarDiv = new MVCViewDiv();
				frmMainForm_divToolBarDiv.Controller = this;
				frmMainForm_divToolBarDiv.Id = "frmMainForm_divToolBarDiv";
				// The toolbar container spans the full width of its parent.
				frmMainForm_divToolBarDiv.Width = new Unit("100%");
				frmMainForm_divToolBarDiv.ParentElement = _frmMainForm;
				
				// Stored before the toolbar initializer runs, which reads this field as the
				// toolbar's ParentElement.
				_frmMainFormDivToolBarDiv = frmMainForm_divToolBarDiv;
				
					// element xml definition
					_frmMainFormDivToolBarDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeMainFormToolBarDivToolbarElement();
					_frmMainFormDivToolBarDiv.ChildElements.Add(_frmMainFormDivToolBarDivTbToolbar);
					
            }
        }
        /// <summary>
        /// Initializes the Main Form ToolBarDiv Toolbar element
        /// </summary>
        public virtual void InitializeMainFormToolBarDivToolbarElement()
        {
            if (_frmMainFormDivToolBarDivTbToolbar == null)
            {
    				
				// element xml definition
				MVCViewToolBarWidget<ToolbarEnum> frmMainForm_divToolBarDiv_tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>();
				frmMainForm_divToolBarDiv_tbToolbar.Controller = this;
				frmMainForm_divToolBarDiv_tbToolbar.Id = "frmMainForm_divToolBarDiv_tbToolbar";
				frmMainForm_divToolBarDiv_tbToolbar.ParentElement = _frmMainFormDivToolBarDiv;
				// Back is the fallback selection, while Selected is a delegate, so
				// GetToolbarSelectedItem is called whenever the selection is read rather than once
				// here.
				frmMainForm_divToolBarDiv_tbToolbar.DefaultSelected = ToolbarEnum.Back;
				frmMainForm_divToolBarDiv_tbToolbar.Selected = () => { return GetToolbarSelectedItem(); };
				frmMainForm_divToolBarDiv_tbToolbar.ReleaseName = "BusinessLine";
				// The text function ignores folderName and returns folderLabel unchanged, so
				// toolbar labels are shown as given without translation.
				frmMainForm_divToolBarDiv_tbToolbar.TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); };
				_frmMainFormDivToolBarDivTbToolbar = frmMainForm_divToolBarDiv_tbToolbar;
				
					// element xml definition
					_frmMainFormDivToolBarDivTbToolbar.LeftElements = new MVCViewElementCollection();
					// The back link goes on the left side; its field must be set by the
					// initializer before the Add.
					InitializeMainFormToolBarDivToolbarBackElement();
					_frmMainFormDivToolBarDivTbToolbar.LeftElements.Add(_frmMainFormDivToolBarDivTbToolbarLnkBack);
					// The inline script hides the back link when the browser history holds a
					// single entry, that is, when there is no previous page; its selector assumes
					// the link renders with that exact id, so renaming the toolbar or link ids
					// silently breaks it.
					_frmMainFormDivToolBarDivTbToolbar.Instructions.Add(new MVCViewLiteralElement{ Content = "<script> if(history.length == 1) $('#frmMainForm_divToolBarDiv_tbToolbar_lnkBack').hide(); </script>" });
					
					// element xml definition
					_frmMainFormDivToolBarDivTbToolbar.RightElements = new MVCViewElementCollection();
					// The close pop-up button goes on the right side, again set up before it is
					// added.
					InitializeMainFormToolBarDivToolbarClosePopUpElement(); // initialize button element.
					_frmMainFormDivToolBarDivTbToolbar.RightElements.Add(_frmMainFormDivToolBarDivTbToolbarBtnClosePopUp);
					
					// The hook runs after both sides are populated, so an override sees the
					// complete toolbar; like the rest, it runs only on the first build.
					OnPageToolBarInitialize(_frmMainFormDivToolBarDivTbToolbar);
            }
        }
    }
}
