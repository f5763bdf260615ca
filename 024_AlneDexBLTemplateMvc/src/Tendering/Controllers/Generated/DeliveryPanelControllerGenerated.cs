/*
 * Defines the fixed identity and the lazily built view tree of the delivery panel screen in a
 * partial, abstract controller over DeliveryPanelModel. The property getters return constant
 * release, area, controller, view and screen code strings, and four public properties pass
 * selection and identifier values straight through to private fields. InitializeBreadCrumbElement
 * builds the breadcrumb trail from the model's dossier identifiers, gives each link a redirect
 * trigger and records the linked screen codes. InitializeContentElement builds the root form
 * section by section in a fixed order. Both builders skip their work when their field is already
 * set and publish the finished element through ViewData, so the first build in a controller
 * instance is the one reused.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<DeliveryPanelModel>
    {
		/// <summary>
		/// AREA_NAME is also used as the target area of every Tendering breadcrumb trigger below,
		/// so changing it moves those links as well as this controller's own area.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "DeliveryPanel";
		private const string VIEW_NAME = "DeliveryPanel";

		private DeliveryPanelPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// These element fields stay null until the matching initializer runs; the content builder
		/// treats a null _frmContent as not yet built, and they are protected so a derived
		/// controller can reach and adjust them.
		/// </summary>
		protected MVCViewForm _frmContent;
		protected MVCViewFieldSet _fdsReplyingAuthority;
		protected MVCViewContentZone _fdsReplyingAuthorityCtzReplyingCompanyContentZone;
		protected MVCViewFieldSet _fdsVariantProposals;
		protected MVCViewDiv _divVariantProposalsDiv;
		protected MVCViewLabel _lblAllowsVariantProposals;
		protected MVCViewLabel _divVariantProposalsDivLblLabel1;
		protected MVCViewSpan _spnAllowsVariantProposalsAnswer;
		protected MVCViewSpan _spnProposalsCounters;
		protected MVCViewFieldSet _fdsProposalsReadyForSubmission;
		protected MVCViewDiv _divProposalsReadyForSubmissionMain;
		protected MVCViewRepeater _divProposalsReadyForSubmissionMainRptProposals;
		protected MVCViewFieldSet _fdsTermsOfProposal;
		protected MVCViewDiv _divTermsOfProposalDescription;
		protected MVCViewLiteral _litDisclaimer1;
		protected MVCViewDiv _divAgreeTermsOfProposal;
		protected MVCViewCheckBox _chkCheckBoxAgreeP3Gen;
		protected MVCViewSpan _spnSpanAgree1;
		protected MVCViewLink _lnkTermsOfProposalModalLink;
		protected MVCViewSpan _spnSpanAgree2;
		protected MVCViewDiv _divTimestampsForSubmission;
		protected MVCViewSpan _spnTimestampBalanceMessage;
		protected MVCViewDiv _divTotalTimestamps;
		protected MVCViewSpan _spnTimestampBalance;
		protected MVCViewBreakline _divTimestampsForSubmissionBrkTSMB1;
		protected MVCViewSpan _spnTimestampMessage;
		protected MVCViewBreakline _brkTSMB2;
		protected MVCViewSpan _spnBuyTimestampsLink;
		protected MVCViewDiv _divButtonsContainer;
		protected MVCViewButton _btnCancelButton;
		protected MVCViewButton _btnSubmitProposal;

		
        /// <summary>
        /// The same literal is used as ReleaseName on the BusinessLine breadcrumb triggers, so both
        /// must change together.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Follows the release.area.controller pattern also used for the screen codes that the
        /// breadcrumb records for its links.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.DeliveryPanel";
            }
        }
		
		private string _indexOpportunityDossierUniqueIdentifier;

		private string _indexTimeZoneCode;

		private string _indexExternalProposalUniqueIdentifier;

		private string _closeModalAndRedirectUniqueIdentifier;

		private string _changeSubmissionTypeUniqueIdentifier;

		private int? _selectActionChangeCode;

		private long? _selectActionChangeId;

		/// <summary>
		/// Plain pass-through to its backing field with no validation, so null is stored and
		/// returned as given.
		/// </summary>
		public string CloseModalAndRedirectUniqueIdentifier
		{
			get
			{
				return this._closeModalAndRedirectUniqueIdentifier;
			}
			set
			{
				this._closeModalAndRedirectUniqueIdentifier = value;
			}
		}

		public string ChangeSubmissionTypeUniqueIdentifier
		{
			get
			{
				return this._changeSubmissionTypeUniqueIdentifier;
			}
			set
			{
				this._changeSubmissionTypeUniqueIdentifier = value;
			}
		}

		/// <summary>
		/// Nullable, so null stands for no selected change code; the setter keeps whatever value it
		/// is given.
		/// </summary>
		public int? SelectActionChangeCode
		{
			get
			{
				return this._selectActionChangeCode;
			}
			set
			{
				this._selectActionChangeCode = value;
			}
		}

		public long? SelectActionChangeId
		{
			get
			{
				return this._selectActionChangeId;
			}
			set
			{
				this._selectActionChangeId = value;
			}
		}
		/// <summary>
		/// Builds the trail only once per controller instance, with a label for this screen first,
		/// then an opportunity branch and a buyer branch that are chosen independently, so both,
		/// one or neither may appear.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if (_breadcrumb == null)
            {
				this._breadcrumb = new MVCViewBreadCrumb();
				this._breadcrumb.Id = "breadcrumb";
				this._breadcrumb.Controller = this;
				// The link list is filled directly through _list, and its order is the order in
				// which links are added below.
				_breadcrumb._list = new List<MVCViewElement>();

				// The current screen is a label rather than a link, so it gets no click trigger
				// and adds no screen code.
				MVCViewLabel lblLabel2 = new MVCViewLabel("BusinessLine.Tendering.DeliveryPanel.BreadCrumb");
				lblLabel2.Controller = this;
				lblLabel2.CssClass = "BreadCrumbLabel";
				lblLabel2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Delivery Panel");
				_breadcrumb._list.Add(lblLabel2);
				
				// The opportunity branch is added only when the model's opportunity dossier
				// identifier has a value and that value is not equal to an empty string.
				if(this.Model.OpportunityDossierUniqueIdentifier.HasValue && !object.Equals(this.Model.OpportunityDossierUniqueIdentifier.Value, ""))
				{
					MVCViewLink lnkLink2 = new MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb");
					lnkLink2.Controller = this;
					lnkLink2.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Work Area");
					lnkLink2.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink2);
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerJ = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "OpportunityWorkArea",
						ReleaseName = "BusinessLine"
					};
					// The argument value is a lambda, so the identifier is read from the model
					// when the trigger evaluates it, not when the breadcrumb is built.
					redirectToActionTriggerJ.Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument(){ Name = "DocUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode >(() => this.Model.OpportunityDossierUniqueIdentifier) } });
					lnkLink2.OnClick.Add(redirectToActionTriggerJ);
					// Each link's target screen code is added to ScreenCodes right after the link,
					// keeping the codes in the same order as the links.
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");

					MVCViewLink lnkLink4 = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb");
					lnkLink4.Controller = this;
					lnkLink4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Dossier Management");
					lnkLink4.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink4);
					// Unlike the Opportunity Work Area link, this trigger carries no arguments.
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerE = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "OpportunityDossierWorkspace",
						ReleaseName = "BusinessLine"
					};
					lnkLink4.OnClick.Add(redirectToActionTriggerE);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");

					// This link targets the Marketplace release and Common area, so it uses
					// literals instead of AREA_NAME and the BusinessLine release name.
					MVCViewLink lnkLink5 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
					lnkLink5.Controller = this;
					lnkLink5.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");
					lnkLink5.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink5);
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerP = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Common",
						ControllerName = "WorkArea",
						ReleaseName = "Marketplace"
					};
					lnkLink5.OnClick.Add(redirectToActionTriggerP);
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				
				// If both dossier identifiers qualify, the Work Area link is added twice and its
				// screen code appears twice in ScreenCodes.
				if(this.Model.BuyerDossierUniqueIdentifier.HasValue && !object.Equals(this.Model.BuyerDossierUniqueIdentifier.Value, ""))
				{
					MVCViewLink lnkLink7 = new MVCViewLink("BusinessLine.Tendering.BuyerWorkArea.BreadCrumb");
					lnkLink7.Controller = this;
					lnkLink7.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Work Area");
					lnkLink7.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink7);
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerT = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "BuyerWorkArea",
						ReleaseName = "BusinessLine"
					};
					// As in the opportunity branch, the lambda defers reading the buyer dossier
					// identifier until the trigger is evaluated.
					redirectToActionTriggerT.Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>() { new MVCViewArgument(){ Name = "DocUniqueIdentifier", Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode >(() => this.Model.BuyerDossierUniqueIdentifier) } });
					lnkLink7.OnClick.Add(redirectToActionTriggerT);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");

					MVCViewLink lnkLink9 = new MVCViewLink("BusinessLine.Tendering.BuyerDossierWorkspace.BreadCrumb");
					lnkLink9.Controller = this;
					lnkLink9.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Buyer Dossier Workspace");
					lnkLink9.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink9);
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerBD = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "BuyerDossierWorkspace",
						ReleaseName = "BusinessLine"
					};
					lnkLink9.OnClick.Add(redirectToActionTriggerBD);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");

					// The element id says Marketplace while the shown text is Configuration
					// Manager; both are used as they stand, and the trigger targets the
					// Marketplace controller.
					MVCViewLink lnkLink10 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb");
					lnkLink10.Controller = this;
					lnkLink10.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
					lnkLink10.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink10);
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerDN = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = AREA_NAME,
						ControllerName = "Marketplace",
						ReleaseName = "BusinessLine"
					};
					lnkLink10.OnClick.Add(redirectToActionTriggerDN);
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");

					MVCViewLink lnkLink8 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
					lnkLink8.Controller = this;
					lnkLink8.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area");
					lnkLink8.CssClass = "BreadCrumbLink";
					_breadcrumb._list.Add(lnkLink8);
					MVCViewElementRedirectToActionTrigger redirectToActionTriggerIN = new MVCViewElementRedirectToActionTrigger
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Common",
						ControllerName = "WorkArea",
						ReleaseName = "Marketplace"
					};
					lnkLink8.OnClick.Add(redirectToActionTriggerIN);
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				
				// The view reads the trail under this key; because the assignment sits inside the
				// null check, a later call does not replace an entry that was overwritten in
				// ViewData.
				this.ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		
		
		/// <summary>
		/// Cache for the list returned below; null means it has not been filled yet.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Returns six distinct codes, the union of every code the breadcrumb can add, with Work
		/// Area listed once; the same list instance is returned on each call, so a caller's changes
		/// to it persist.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
			}
			return availableScreenCodes;
		}
		
		/// <summary>
		/// Virtual, so a derived controller can replace how the form is assembled; the null check
		/// means only the first call builds it.
		/// </summary>
		public virtual void InitializeContentElement()
		{
			if (_frmContent == null)
            {
				this._frmContent = new MVCViewForm();
				this._frmContent.Controller = this;
				this._frmContent.Id = "frmContent";
				this._frmContent.CssClass = "PaddingLeft10 PaddingRight10";
				_frmContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each section's initializer is called before its field is added, because the Add
				// uses the field that the call is expected to set; the order of these pairs is the
				// order of the form's children.
				InitializeReplyingAuthorityElement();
				_frmContent.ChildElements.Add(_fdsReplyingAuthority);

				InitializeVariantProposalsElement();
				_frmContent.ChildElements.Add(_fdsVariantProposals);

				InitializeProposalsCountersElement();
				_frmContent.ChildElements.Add(_spnProposalsCounters);

				InitializeProposalsReadyForSubmissionElement();
				_frmContent.ChildElements.Add(_fdsProposalsReadyForSubmission);

				InitializeTermsOfProposalElement();
				_frmContent.ChildElements.Add(_fdsTermsOfProposal);

				InitializeButtonsContainerElement();
				_frmContent.ChildElements.Add(_divButtonsContainer);

				// Publishes the form under the key frmContent, which the view uses to find the
				// content tree.
				this.ViewData["frmContent"] = _frmContent;
			}
		}
    }
}
