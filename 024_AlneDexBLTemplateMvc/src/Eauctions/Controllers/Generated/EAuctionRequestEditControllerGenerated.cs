/*
 * Builds the server-side model for an eAuction request edit screen on top of a procedure document
 * controller base. It fixes the routing identity (release, area, controller, view and screen code)
 * and keeps posted values for save, send-to-approval, publish and selection events in plain string
 * and nullable bool properties. It also builds a breadcrumb and a step manager. Each builder does
 * its work only while its backing field is null, so later calls reuse the same element, and each
 * stores the finished element in ViewData. The step manager builder initializes four section
 * elements, then adds a validation link that calls StepManagerValidate over Ajax.
 */
using System;
using System.Collections.Generic;
using System.Web.Security;
using System.Web.Mvc;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.ReferenceData.Common.References;
using Fenlalio.CommonLibrary.Common.ServerToolkit;
using Fenlalio.CommonLibrary.Common.FilteringAndPaging;
using Fenlalio.CommonLibrary.Presenters;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Presenters;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BaseElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewLibEditElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementCollectionBases;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PostElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Models;

using AlneDex.Mvc.Marketplace.Eauctions.Models;

using Fenlalio.ReferenceData.Mvc.Managers;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using AlneDex.DataSheetManager.Mvc.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.ViewElements;
using AlneDex.DataSheetManager.Managers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Managers;
using AlneDex.BLTemplate.Mvc.Eauctions.Managers;
using AlneDex.BLTemplate.Services.Contracts.Orders;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.Resources;
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated {
	public abstract partial class EAuctionRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel> {
		
		/// <summary>
		/// Returning null means no toolbar item is marked as selected. A derived class can override
		/// this to highlight one.
		/// </summary>
		protected virtual Nullable<EAuctionRequestEditControllerGenerated.ToolBarEnum> GetToolBarSelectedItem() {
			return null;
		}
		/// <summary>
		/// This release name is the first segment of ScreenCode and is the same value the
		/// breadcrumb triggers pass for links inside this release.
		/// </summary>
		public override string ReleaseName {
			get {
				return "BusinessLine";
			}
		}
		/// <summary>
		/// Returns the shared AREA_NAME constant, which the step manager validation trigger also
		/// uses, so the area in routing and in that trigger cannot drift apart.
		/// </summary>
		public override string AreaName {
			get {
				return EAuctionRequestEditControllerGenerated.AREA_NAME;
			}
		}
		/// <summary>
		/// This literal is repeated in the StepManagerValidate trigger below, so renaming the
		/// controller means changing both.
		/// </summary>
		public override string ControllerName  {
			get {
				return @"EAuctionRequestEdit";
			}
		}
		public override string ViewName {
			get {
				return @"EAuctionRequestEdit";
			}
		}
		/// <summary>
		/// The breadcrumb label and the step manager element are identified by this same string
		/// with a suffix appended, such as ".BreadCrumb" or ".stpmStepManager".
		/// </summary>
		public override string ScreenCode {
			get {
				return @"BusinessLine.Eauctions.EAuctionRequestEdit";
			}
		}
					/// <summary>
					/// This and the following JSON-string properties pass values straight through
					/// to their backing fields with no parsing or checking. They stay null until
					/// something assigns them, one pair per action for business item values and
					/// pricelist line values.
					/// </summary>
					public string SaveViewModelsDataJSONStringBusinessItemValues {
				get {
					return this._saveViewModelsDataJSONStringBusinessItemValues;
				}
				
				set {
					this._saveViewModelsDataJSONStringBusinessItemValues = value;
				}
			}
					
					public string SaveViewModelsDataJSONPricelistLineValues {
				get {
					return this._saveViewModelsDataJSONPricelistLineValues;
				}
				
				set {
					this._saveViewModelsDataJSONPricelistLineValues = value;
				}
			}
					
					public string SaveViewModelViewModelsDataJSONStringBusinessItemValues {
				get {
					return this._saveViewModelViewModelsDataJSONStringBusinessItemValues;
				}
				
				set {
					this._saveViewModelViewModelsDataJSONStringBusinessItemValues = value;
				}
			}
					
					public string SaveViewModelViewModelsDataJSONPricelistLineValues {
				get {
					return this._saveViewModelViewModelsDataJSONPricelistLineValues;
				}
				
				set {
					this._saveViewModelViewModelsDataJSONPricelistLineValues = value;
				}
			}
					
					public string SendtoApprovalViewModelsDataJSONStringBusinessItemValues {
				get {
					return this._sendtoApprovalViewModelsDataJSONStringBusinessItemValues;
				}
				
				set {
					this._sendtoApprovalViewModelsDataJSONStringBusinessItemValues = value;
				}
			}
					
					public string SendtoApprovalViewModelsDataJSONPricelistLineValues {
				get {
					return this._sendtoApprovalViewModelsDataJSONPricelistLineValues;
				}
				
				set {
					this._sendtoApprovalViewModelsDataJSONPricelistLineValues = value;
				}
			}
					
					public string PublishViewModelsDataJSONStringBusinessItemValues {
				get {
					return this._publishViewModelsDataJSONStringBusinessItemValues;
				}
				
				set {
					this._publishViewModelsDataJSONStringBusinessItemValues = value;
				}
			}
					
					public string PublishViewModelsDataJSONPricelistLineValues {
				get {
					return this._publishViewModelsDataJSONPricelistLineValues;
				}
				
				set {
					this._publishViewModelsDataJSONPricelistLineValues = value;
				}
			}
					
					/// <summary>
					/// Nullable, so null can stand for no value having been supplied, as distinct
					/// from false.
					/// </summary>
					public Nullable<bool> TestAuctionChangedValue {
				get {
					return this._testAuctionChangedValue;
				}
				
				set {
					this._testAuctionChangedValue = value;
				}
			}
					
					/// <summary>
					/// Plain string with no checking here; whatever is assigned is returned
					/// unchanged.
					/// </summary>
					public string ImportQuestionnaireSelectedOption {
				get {
					return this._importQuestionnaireSelectedOption;
				}
				
				set {
					this._importQuestionnaireSelectedOption = value;
				}
			}
					
					/// <summary>
					/// Paired with the IsSelected property below: one holds the participant code
					/// and the other holds whether that participant is selected. Each can be null
					/// independently.
					/// </summary>
					public string ParticipantSelectionChangedParticipantSelectedCode {
				get {
					return this._participantSelectionChangedParticipantSelectedCode;
				}
				
				set {
					this._participantSelectionChangedParticipantSelectedCode = value;
				}
			}
					
					public Nullable<bool> ParticipantSelectionChangedParticipantSelectedIsSelected {
				get {
					return this._participantSelectionChangedParticipantSelectedIsSelected;
				}
				
				set {
					this._participantSelectionChangedParticipantSelectedIsSelected = value;
				}
			}

		/// <summary>
		/// Initializes the <see cref="BreadCrumb"/> element.
		/// This method should initialize the element it's the first time it's called.
		/// This element displays a standard breadcrumb to navigate between pages.
		/// </summary>
		public override void InitializeBreadCrumbElement() {
			// The null check builds the breadcrumb only once per controller instance. A second
			// call leaves the existing element and ViewData entry as they are.
			if ((this._breadcrumb == null)) {
// The entry list starts empty and is filled by the appends below, in that order.
this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb(null) {
Id = "breadcrumb", 
Controller = this, 
_list = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
};

					
					// The first entry is a plain label with no click trigger, unlike the links
					// that follow.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.BreadCrumb") {Controller = this, CssClass="BreadCrumbLabel"};
					element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("eAuction Request");
					this._breadcrumb._list.Add(element);

					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb") {Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Work Area"), CssClass="BreadCrumbLink"};
					this._breadcrumb._list.Add(element_1);
					// This is the only breadcrumb link with an argument. The lambda reads
					// Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier only when invoked,
					// not when the trigger is built, so the model's current request must be
					// present at that later point.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger elementRedirectToActionTrigger_1_OnClickTrigger_1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "BuyerWorkArea", ReleaseName = "BusinessLine", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name="DocUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<StringValueNode>(() => base.Model.CurrentRequest.Value.BuyerDossierUniqueIdentifier)}
                })};
					element_1.OnClick.Add(elementRedirectToActionTrigger_1_OnClickTrigger_1);
					// Each link's screen code is added to ScreenCodes as it is added to the list.
					// These four codes match the ones returned by BreadCrumbAvailabledScreenCodes,
					// so adding or removing a link means updating both places.
					this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb") {Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Dossier Workspace"), CssClass="BreadCrumbLink"};
					this._breadcrumb._list.Add(element_2);
					// Unlike the Buyer Work Area link, this trigger carries no arguments.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger elementRedirectToActionTrigger_1_0_OnClickTrigger_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "BuyerDossierWorkspace", ReleaseName = "BusinessLine"};
					element_2.OnClick.Add(elementRedirectToActionTrigger_1_0_OnClickTrigger_2);
					this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") {Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"), CssClass="BreadCrumbLink"};
					this._breadcrumb._list.Add(element_3);
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger elementRedirectToActionTrigger_2_OnClickTrigger_3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine"};
					element_3.OnClick.Add(elementRedirectToActionTrigger_2_OnClickTrigger_3);
					this._breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
					
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink element_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") {Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"), CssClass="BreadCrumbLink"};
					this._breadcrumb._list.Add(element_4);
					// This link leaves the BusinessLine release: it routes to the Common area
					// under the Marketplace release.
					Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger elementRedirectToActionTrigger_3_OnClickTrigger_4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace"};
					element_4.OnClick.Add(elementRedirectToActionTrigger_3_OnClickTrigger_4);
					this._breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
					// The view reads the breadcrumb from ViewData under this key. Because the
					// assignment is inside the null check, it happens only on the first call.
					base.ViewData["breadcrumbKey"] = this._breadcrumb;
			}
		}

		/// <summary>
		/// Returns a list of available screens for the BreadCrumb element.
		/// This information is used by the BreadCrumb web control to validate 
		/// contained links paging context hierarchy.
		/// </summary>
		/// <returns></returns>
		public override List<string> BreadCrumbAvailabledScreenCodes() {
			// The list is built on first use and cached. Every call returns the same list
			// instance, so a caller that changes it changes what later calls return.
			if ((this.availableScreenCodes == null)) {
				this.availableScreenCodes = new List<string>();
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return this.availableScreenCodes;
		}

		/// <summary>
		/// Initializes the <see cref="StepManager"/> element.
		/// This method should initialize the element it's the first time it's called.
		/// This element displays a step manager for the current procurement procedure.
		/// </summary>
		public virtual void InitializeStepManagerElement() {
			// Like the breadcrumb, the step manager is built once. Repeat calls skip the section
			// initializers and the ViewData and instance registration.
			if ((this._stpmStepManager == null)) {
// One empty wrapper serves as both HelpText and Title, so changing it through one changes the
// other.
StringValueWrapper helpText_1 = new StringValueWrapper("");
				
				// RealManager is taken from base.Model.StepManager, so the model must be loaded
				// before this runs, or a null model fails here.
				this._stpmStepManager = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStepManager("BusinessLine.Eauctions.EAuctionRequestEdit.stpmStepManager") {Id = "stpmStepManager", Controller = this, HelpText = helpText_1, Title = helpText_1, RealManager = base.Model.StepManager};

				this._stpmStepManager.Model = base.Model;
				this._stpmStepManager.ShowProgress = true;
				
				this._stpmStepManager.ShowValidation = true;
				
				this._stpmStepManager.ShowStepNumber = true;

				// The four section elements are initialized in this order after the step manager
				// field is assigned and before the validator and post element are attached.
				this.InitializeAuctionInformationElement();
				this.InitializeParticipantsElement();
				this.InitializeQuestionnaireElement();
				this.InitializeAuctionRulesElement();
				// The validate button is created with a null identifier argument and the fixed Id
				// "stpmStepManager_Validate".
				_stpmStepManager.ValidatorButton = new MVCViewLink(null) {Id="stpmStepManager_Validate", Controller=this};
					// Clicking the validate button sends an Ajax GET to StepManagerValidate on
					// this controller. BlockForm is set on the request.
					_stpmStepManager.ValidatorButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger() {
						AreaName = EAuctionRequestEditControllerGenerated.AREA_NAME
						,ControllerName = "EAuctionRequestEdit"
						,ActionName = "StepManagerValidate"
						,UseAjax = true
						,BlockForm = true
						,Method = HttpVerbs.Get
					});
				// This copies the step-place field's value at this moment. If that field has not
				// been initialized yet, PostElement is set to null.
				this._stpmStepManager.PostElement = this._tblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace;
				
				// The label reuses the step manager's identifier string but has its own Id, and it
				// is attached as the step manager's associated label.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Eauctions.EAuctionRequestEdit.stpmStepManager") {Id = "StepManagerLabel", Controller = this};
				element.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EAuction Request");
				this._stpmStepManager.AssociatedLabel = element;
				// The step manager is published twice: in ViewData under "stpmStepManager", and
				// through AddViewElementInstance under the name "StepManager".
				this.ViewData["stpmStepManager"] = this._stpmStepManager;
				this.AddViewElementInstance("StepManager", this._stpmStepManager);
			}
		}						
	}
}
