using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using AlneDex.Mvc.Community.Marketplace;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models.Administration;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated abstract controller that serves as the base class for the OpportunityDossierWorkspaceDetail Controller class.
	/// @generated
	/// </summary>
	public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : OpportunityDossierDocumentControllerBase<OpportunityDossierWorkspaceDetailModel>
	{
    
		#region inicializacao elemento fenlalio 


		/// <summary>
		/// Initializes the element "VerticalTimeline"
		/// @generated
		/// </summary>
		// <summary>
		// [start-section:InitializeVerticalTimelineElement]
		// </summary>
		public virtual void InitializeVerticalTimelineElement()
		{
		  if (_tmlVerticalTimeline == null)
		  {
			StringValueWrapper imagePath = new StringValueWrapper("");
		    _tmlVerticalTimeline = new MVCViewTimelineVertical("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.tmlVerticalTimeline") { Controller = this, Id = "tmlVerticalTimeline" , Name = "tmlVerticalTimeline"
        ,IsVisible = new DelegateValueWrapper<bool?>(() => 
        {
            return RelatedPPIStateDataContract.UnderAnalysis.Equals(Model.CurrentOpportunity.Value.InterestState.Value);
        })
        ,ParentElement =  _divCommonAreaBottom_Line_4,
		        HelpText = imagePath,
		        Title = imagePath,
		        StartDate = Model.CurrentVerticalTimeline.Value.StartDate,
		        EndDate = Model.CurrentVerticalTimeline.Value.EndDate,
		        StartText = Model.CurrentVerticalTimeline.Value.StartText,
		        EndText = Model.CurrentVerticalTimeline.Value.EndText,
		        HasPreviousPhase = Model.CurrentVerticalTimeline.Value.HasPreviousPhase,
		        HasNextPhase = Model.CurrentVerticalTimeline.Value.HasNextPhase,
		        TimeZoneCode = Model.TimeZoneCode,
        ItemCreator = new MVCViewTimelineVerticalItemValueNodeCollectionCreator<VerticalTimelineItemModelValueNode, VerticalTimelineItemModel>(Model.CurrentVerticalTimeline.Value.VerticalTimelineItemList, new MVCViewTimelineVerticalItemValueNodeCreator<VerticalTimelineItemModelValueNode, VerticalTimelineItemModel>((item) => new MVCViewTimelineVerticalItem(null) 
        {
		        Position = item.Value.Position,
		        Type = item.Value.Type,
		        Date1 = item.Value.Date1,
		        Date2 = item.Value.Date2,
		        TextValue = item.Value.TextValue,
		        HasCheck = item.Value.HasCheck
        })
        )

		    };
		    AddViewElementInstance("VerticalTimeline", _tmlVerticalTimeline);
		  }
		}

		/// <summary>
		/// Initializes the element "ApprovalArea"
		/// @generated
		/// </summary>
		// <summary>
		// [start-section:InitializeApprovalAreaElement]
		// </summary>
		public virtual void InitializeApprovalAreaElement()
		{
		  if (_divApprovalArea == null)
		  {
		    _divApprovalArea = new MVCViewDiv(null) { Controller = this, Id = "divApprovalArea"
        ,IsVisible = new DelegateValueWrapper<bool?>(() => 
        {
            return false;
        })
        ,ParentElement =  _frmMainForm

		    };
		    AddViewElementInstance("ApprovalArea", _divApprovalArea);
		  }
		}

		#endregion // inicializacao elemento fenlalio 

		/// <summary>
		/// Initializes the elements managed by the controller
		/// @generated
		/// </summary>
		public override void InitializeElements()
        {
			base.InitializeElements();
			InitializeScrollBarDetailElement();
			InitializeMainFormElement();


            OnAfterInitializeElements();
        }

		/// <summary>
		/// Base implementation for the placeholder InitializePerspectivePlaceholderValue.
		/// @generated
		/// </summary>
		/// <param name="key"> The key of the placeholder to insert text. </param>
		/// <param name="element"> The target element of the placeholder to insert text. Null in case of post placeholder. </param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
            IValueWrapper<string> returnValue = null;			
			switch (Model.CurrentPerspective)
			{
								default:
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Base implementation for the placeholder InitializePerspectivePlaceholderHelpText.
		/// @generated
		/// </summary>
		/// <param name="key"> The key of the placeholder to insert text. </param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
            IValueWrapper<string> returnValue = null;			
			switch (Model.CurrentPerspective)
			{
								default:
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// Base implementation for the placeholder InitializePerspectivePlaceholderToolTip.
		/// @generated
		/// </summary>
		/// <param name="key"> The key of the placeholder to insert text. </param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
            IValueWrapper<string> returnValue = null;			
			switch (Model.CurrentPerspective)
			{
								default:
					break;
			}
			return returnValue;
		}

        /// <summary>
        /// Resets element references. This method will be called by dispose.
		/// @generated
        /// </summary>
        protected virtual void CleanElements()
        {
			_scrScrollBarDetail = null;
			_frmMainForm = null;
			_divRenderElement = null;
			_divOpportunityDossierNoAccess = null;
			_imgNoAccessImage = null;
			_divOpportunityDossierNoAccessBrkBreaklineNoAccess = null;
			_spnNoAccess = null;
			_brknoAccessBr = null;
			_spnNoAccessContactAdmin = null;
			_divCertificateRequiredDiv = null;
			_imgNoCertificateImage = null;
			_divCertificateRequiredDivBrkBreaklineNoCertificateImage = null;
			_spnCertificateRequiredSpan = null;
			_divCertificateRequiredDivBrkBreaklineNoCertificateSpanText = null;
			_spnNoCertificateSpan = null;
			_divCertificateRequiredDivBrkBreaklineNoCertificateAuthenticationLink = null;
			_lnkNoCertificateAuthenticationLink = null;
			_divRenderElementDivOpportunityDossierStateColoredBar = null;
			_divCommonAreaTop = null;
			_divCommonAreaTop_Parent = null;
			_divCommonAreaTop_Column3 = null;
			_divCommonAreaTop_Column2_ContractNoticeContextMenu = null;
			_cmContractNoticeContextMenu = null;
			_divCommonAreaTop_Column2 = null;
			_divCommonAreaTop_Column2_Line1 = null;
			_divCommonAreaTop_Column1_Line1_RequestReference = null;
			_tblCommonAreaTopTable = null;
			_trCommonAreaTopTableRow = null;
			_tdCommonAreaTopTableRowCell1 = null;
			_lnkContractNoticeReference = null;
			_tdCommonAreaTopTableRowCell2 = null;
			_lnkContractNoticeReferenceNewTab = null;
			_divCommonAreaTop_Column1_Line1_OpportunityDossierState = null;
			_spnOpportunityDossierState = null;
			_divCommonAreaTop_Column2_Line2 = null;
			_divCommonAreaTop_Column2_Line2_ProcedureProfileName = null;
			_spnProcedureProfileName = null;
			_spnAmendmentSpan = null;
			_dtmbAmendment = null;
			_spnCommonAreaTop_Column2_Line2_ProcedureProfileName_Space = null;
			_lnkAmendmentPurpose = null;
			_divCommonAreaTop_Column2_Line2_ContractNoticeMessageCounters = null;
			_divDivNumberOfMessages = null;
			_imgMessagesIcon = null;
			_spnNumberOfMessages = null;
			_spnSpace2 = null;
			_divDivNumberOfContractNotice = null;
			_imgContractNoticeIcon = null;
			_spnNumberOfContractNotices = null;
			_divCommonAreaTop_Column2_Line3 = null;
			_divCommonAreaTop_Column2_Line3_BuyerCompanyName = null;
			_spnBuyerCompanyNameValue = null;
			_divCommonAreaTop_Column2_Line3_OpportunityPublishingDate = null;
			_divOpportunityPublishingDate = null;
			_spnPublishedDateLabel = null;
			_spnSpace4 = null;
			_dtmbPublishedDate = null;
			_divCommonAreaTop_Column1 = null;
			_divCommonAreaTop_Column_CompanyLogo = null;
			_divCommonAreaTop_Column_CompanyLogoCtzBuyerCompanyLogo = null;
			_divCommonAreaTop_Column_CompanyLogo_Blank = null;
			_divLogo_Blank = null;
			_divCommonAreaBottom = null;
			_divCommonAreaBottom_Line_1 = null;
			_divCommonAreaBottom_Line_1_FirstDiv = null;
			_divCommonAreaBottom_Line_1_FirstDiv_OpportunityDossierDetail = null;
			_lnkDossierDetailLinkNewTab = null;
			_btnCommonAreaBottom_Line_1_OpportunityDossierDetailLink = null;
			_divCommonAreaBottom_Line_1_FirstDiv_ShowInterest = null;
			_cmShowInterestContextMenu = null;
			_divCommonAreaBottom_Line_1_FirstDiv_Interest = null;
			_imgCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Pin = null;
			_spnCommonAreaBottom_Line_1_OpportunityDossierNotInterest_Label = null;
			_lnkCommonAreaBottom_Line_1_Change = null;
			_divCommonAreaBottom_Line_2 = null;
			_divCommonAreaBottom_Line_2_RequestName = null;
			_spnCommonAreaBottom_Line_2_RequestName_Value = null;
			_divCommonAreaBottom_Line_2_DeadlineSubmition = null;
			_spnCommonAreaBottom_Line_2_DeadlineSubmition_Label = null;
			_spnCommonAreaBottom_Line_2_DeadlineSubmition_Space = null;
			_dtmbCommonAreaBottom_Line_2_DeadlineSubmition_Value = null;
			_divCommonAreaBottom_Line_2_RequestDescription = null;
			_litRequestDescription = null;
			_divCommonAreaBottom_Line_3 = null;
			_brkCommonAreaBottom_Line_3_Break_1 = null;
			_divCommonAreaBottom_Line_3_DeliveryLocation = null;
			_spnCommonAreaBottom_Line_3_DeliveryLocation_Label = null;
			_spnCommonAreaBottom_Line_3_DeliveryLocation_Space = null;
			_spnCommonAreaBottom_Line_3_DeliveryLocation_Value = null;
			_spnCommonAreaBottom_Line_3_DeliveryLocation_ND = null;
			_divCommonAreaBottom_Line_3_DeliveryLocationDivActions = null;
			_cmActionsContextMenu = null;
			_divCommonAreaBottom_Line_3_BusinessOperation = null;
			_spnCommonAreaBottom_Line_3_BusinessOperation_Label = null;
			_spnCommonAreaBottom_Line_3_BusinessOperation_Space = null;
			_spnCommonAreaBottom_Line_3_BusinessOperation_Value = null;
			_spnCommonAreaBottom_Line_3_BusinessOperation_ND = null;
			_divCommonAreaBottom_Line_3_RequestMainCategory = null;
			_spnCommonAreaBottom_Line_3_RequestMainCategory_Label = null;
			_spnCommonAreaBottom_Line_3_RequestMainCategory_Space = null;
			_spnCommonAreaBottom_Line_3_RequestMainCategory_Value = null;
			_divCommonAreaBottom_Line_Grids = null;
			_divRegisterToReplyContainer = null;
			_btnRegisterToReply = null;
			_divCommonAreaBottom_Line_GridsCtzEAuctionInvitationsBlock = null;
			_divCommonAreaBottom_Line_GridsCtzSalesContractsBlock = null;
			_divCommonAreaBottom_Line_NoAccessToContractNotice = null;
			_spnNoAccessSpn = null;
			_brknoAccessBrBr = null;
			_spnNoAccessWithCredits = null;
			_spnNoAccessContactAdminSpn = null;
			_lnkUpgradeServiceButton = null;
			_spnNoAccessContactAdmin2 = null;
			_brknoAccessBr2 = null;
			_btnWidgetNoResultsCreateReplyWidgetOpportunityDossierNoAccess_BuyOpportunity = null;
			_divWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsMessage = null;
			_spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Label = null;
			_spnWidgetOpportunityDossierNoAccess_BuyOpportunity_Space = null;
			_lnkWidgetOpportunityDossierNoAccess_BuyOpportunity_CreditsLink = null;
			_divCommonAreaBottom_Line_4 = null;
			_tmlVerticalTimeline = null;
			_divApprovalArea = null;
}

        /// <summary>
        /// Sets the default values for the model.
		/// @generated
        /// </summary>
		protected override void SetModelDefaultValues()
        {
	if (!Model.IsCreateErrorsAndOmissionsAvailable.HasValue)
	{
		Model.IsCreateErrorsAndOmissionsAvailable.Value = true;
	}
        }

		protected override void InitializeModelAttributes()
        {
	Model.CurrentVerticalTimeline.Value = new VerticalTimelineModel();
        }

        /// <summary>
        /// Fills the model of generated controller with main form form data.
        /// @generated
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
		}
		/// <summary>
		/// Metaaction 'UpdateReferenceDataVersionNorm' of main form
		/// @generated
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
			    	/// <summary>
		/// Metaaction 'ExtensibleAttributesUpdate' of main form
		/// @generated
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

        /// <summary>
        /// Create a new model.
        /// @generated
        /// </summary>
        protected override OpportunityDossierWorkspaceDetailModel CreateModel()
        {
            return new OpportunityDossierWorkspaceDetailModel(OpportunityDossierWorkspaceDetailInitActionEnum.Index, _currentPerspective);
        }

		/// <summary>
		/// Index action of the controller
		/// @generated
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
		{
			// Store the bound arguments
			_indexOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
			_indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;

			// A model is created if controller is not bound and model storage is enabled.
			// If model storage is not enabled, the model will be assigned at the end of the controller action execution
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new OpportunityDossierWorkspaceDetailModel(OpportunityDossierWorkspaceDetailInitActionEnum.Index, _currentPerspective == null ? OpportunityDossierWorkspaceDetailPerspectiveEnum.View : _currentPerspective.Value);
				AfterModelInstanciation();
				
				InitializeModelAttributes();

				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}

			// Execute the controller action handling the credits
            ActionResult action = new EmptyResult();

            if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.Index"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    action = View(ViewName, Model);
                }
            }
            else
            {
                if (!ExecuteBeforeActionMetaAction("Index"))
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
						InitializeElements();
						action = View(ViewName, Model);
					}

                    return action;
                }

                //Execute controller body
                action = IndexInternal();

                ExecuteAfterActionMetaAction("Index");

				if (IsActionSuccesful())
				{
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.Index", "OpportunityDossierWorkspaceDetail", "BusinessLine");
				}
            }

			return action;
		}

		/// <summary>
		/// View action of the Index controller
		/// @generated
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}


			return View(ViewName, Model);
		}

		/// <summary>
		/// Process the arguments bound in the controller. Default, no treatment is done
		/// @generated
		/// </summary>

		protected virtual void ProcessIndexBoundArguments()
		{

		}

		/// <summary>
		/// Gets the action hyperlink
		/// @generated
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var hyperLink = new StringBuilder();
			hyperLink.Append("Tendering/OpportunityDossierWorkspaceDetail/Index");
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return hyperLink.ToString();
		}

		/// <summary>
		/// Gets the action hyperlink
		/// @generated
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;

			if (Model != null && Model.InitAction == OpportunityDossierWorkspaceDetailInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			}

			return hyperLink;
		}

		/// <summary>
		/// Gets the action id
		/// @generated
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == OpportunityDossierWorkspaceDetailPerspectiveEnum.View)
				{
					pageId = "10006128";
				}
			}
			else
			{
				pageId = "10006128";
			}

			return pageId;
		}

		/// <summary>
		/// Gets the action package id
		/// @generated
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;

			if (Model != null && Model.CurrentPerspective == OpportunityDossierWorkspaceDetailPerspectiveEnum.View)
			{
				packageId = "tendering.10006128";
			}


			return packageId;
		}

		/// <summary>
		/// @generated
		/// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshFullDetail(string opportunityDossierUniqueIdentifier, string contractNoticeUniqueIdentifier)
		{
			// Store the bound arguments
			_refreshFullDetailOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
			_refreshFullDetailContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;

			// A model is created if controller is not bound and model storage is enabled.
			// If model storage is not enabled, the model will be assigned at the end of the controller action execution
			if (ModelStorageEnabled)
			{
				ProcessRefreshFullDetailBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Execute the controller action handling the credits
            ActionResult action = new EmptyResult();

            if (!HasCreditsToPerformAction("OpportunityDossierWorkspaceDetail.RefreshFullDetail"))
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    action = View(ViewName, Model);
                }
            }
            else
            {
                if (!ExecuteBeforeActionMetaAction("RefreshFullDetail"))
                {
                    AddExecuteBeforeActionFailedMessage("RefreshFullDetail");

                    if (!Request.IsAjaxRequest())
                    {
						InitializeElements();
						action = View(ViewName, Model);
					}

                    return action;
                }

                //Execute controller body
                action = RefreshFullDetailInternal();

                ExecuteAfterActionMetaAction("RefreshFullDetail");

				if (IsActionSuccesful())
				{
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspaceDetail.RefreshFullDetail", "OpportunityDossierWorkspaceDetail", "BusinessLine");
				}
            }

			return action;
		}
	}
}
