using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.Providers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public  abstract partial class WidgetRepliesForSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "WidgetRepliesForSupplier";
        private const string VIEW_NAME = "WidgetRepliesForSupplier";
        /// <summary>
        /// Null means no perspective or init action has been set for the current request.
        /// </summary>
        private WidgetRepliesForSupplierPerspectiveEnum? _currentPerspective;
        private WidgetRepliesForSupplierInitActionEnum? _currentInitAction;

		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesContainer;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetOpportunityDossierNoInterest;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnWidgetOpportunityDossierNoInterest_Span;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesContent;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesDivGridHeader;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesDivGridHeader_Actions;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetActions;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetActions_ContextMenuContainer;
		/// <summary>
		/// ViewElement of type MVCViewContextMenu that represents  
		/// </summary>
		protected MVCViewContextMenu _cmActionsContextMenu;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesDivGridHeader_Buttons;
		/// <summary>
		/// ViewElement of type MVCViewButton that represents  
		/// </summary>
		protected MVCViewButton _btnWidgetCreateProcedureReply;
		/// <summary>
		/// ViewElement of type MVCViewButton that represents  
		/// </summary>
		protected MVCViewButton _btnWidgetGoDeliveryPanel;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesDivTitleLabel;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnWidgetRepliesNoItemsDivTitleLabelSpan;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnWidgetRepliesDivTitleLabelSpan;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesNoAccess_Div;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetNoResultsCreateProcedureReplyMessageLabel;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnWidgetNoResultsCreateProcedureReplyMessageSpan;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetNoResultsCreateProcedureReplyButton;
		/// <summary>
		/// ViewElement of type MVCViewButton that represents  
		/// </summary>
		protected MVCViewButton _btnWidgetNoResultsCreateReply;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetNoResultsCreateProcedureReply_CreditsMessage_Div;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnWidgetNoResultsPurchaseCreditsMessageLabel;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnWidgetNoResultsRepliesCreditMessage_Space;
		/// <summary>
		/// ViewElement of type MVCViewLink that represents  
		/// </summary>
		protected MVCViewLink _lnkWidgetNoResultsPurchaseCreditsLink;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divWidgetRepliesDiv;
		/// <summary>
		/// ViewElement of type MVCViewTable that represents  
		/// </summary>
		protected MVCViewTable _tblRepliesTableHeader;
		/// <summary>
		/// ViewElement of type MVCViewTableRow that represents  
		/// </summary>
		protected MVCViewTableRow _tblRepliesTableHeaderTrRepliesTableHeaderRow;
		/// <summary>
		/// ViewElement of type MVCViewTableCell that represents  
		/// </summary>
		protected MVCViewTableCell _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableReferenceHeader;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesTableReferenceHeaderSpan;
		/// <summary>
		/// ViewElement of type MVCViewTableCell that represents  
		/// </summary>
		protected MVCViewTableCell _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableModifyDateHeader;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesTableModifyDateHeaderSpan;
		/// <summary>
		/// ViewElement of type MVCViewTableCell that represents  
		/// </summary>
		protected MVCViewTableCell _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableSubmissionDateHeader;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesTableSubmissionDateHeaderSpan;
		/// <summary>
		/// ViewElement of type MVCViewTableCell that represents  
		/// </summary>
		protected MVCViewTableCell _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableStateHeader;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesTableStateHeaderSpan;
		/// <summary>
		/// ViewElement of type MVCViewTableCell that represents  
		/// </summary>
		protected MVCViewTableCell _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableBuyerFeedbackHeader;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesTableBuyerFeedbackHeaderSpan;
		/// <summary>
		/// ViewElement of type MVCViewTableCell that represents  
		/// </summary>
		protected MVCViewTableCell _tblRepliesTableHeaderTrRepliesTableHeaderRowTdRepliesTableTotalValueHeader;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesTableTotalValueHeaderSpan;
		/// <summary>
		/// ViewElement of type MVCViewTable that represents  
		/// </summary>
		protected MVCViewTable _tblRepliesTable;
		/// <summary>
		/// ViewElement of type MVCViewRepeater that represents  
		/// </summary>
		protected MVCViewRepeater _tblRepliesTableRptRepliesRepeater;
		/// <summary>
		/// ViewElement of type MVCViewLink that represents  
		/// </summary>
		protected MVCViewLink _lnkSeeMoreLink;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divRepliesCreditMessageDiv;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesCreditMessageSpan;
		/// <summary>
		/// ViewElement of type MVCViewSpan that represents  
		/// </summary>
		protected MVCViewSpan _spnRepliesCreditMessage_Space;
		/// <summary>
		/// ViewElement of type MVCViewLink that represents  
		/// </summary>
		protected MVCViewLink _lnkPurchaseCreditsLink;
		/// <summary>
		/// ViewElement of type MVCViewDiv that represents  
		/// </summary>
		protected MVCViewDiv _divApprovalArea;
		
		/// <summary>
		/// These resume, advanced and redirect fields back the action parameters. Only the redirect
		/// and negotiation fields have public properties here.
		/// </summary>
		private string _resumeViewOpportunityDossierUniqueIdentifier;		
		private string _resumeViewContractNoticeUniqueIdentifier;		
		private bool? _resumeViewIsCreateReplyActionAvailable;		
		private string _advancedViewOpportunityDossierUniqueIdentifier;		
		private string _advancedViewContractNoticeUniqueIdentifier;		
		private bool? _advancedViewIsCreateReplyActionAvailable;		
		private string _redirectToDeliveryPanelDocUniqueIdentifier;		
		private string _redirectToDeliveryPanelTimeZoneCode;		
		private string _redirectToProcedureReplyDocUniqueIdentifier;		
		private string _redirectToProcedureReplyPPI;		
		private string _redirectToProcedureReplyInNewWindowDocUniqueIdentifier;		
		private string _redirectNegotiationReplyNegotiationReplyUniqueIdentifier;		
		private string _acceptNegotiationInviteNegotiationReplyUniqueIdentifier;		
		private string _rejectNegotiationInviteNegotiationReplyUniqueIdentifier;		
        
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
        
        public override string ScreenCode
        {
            get
            {
                // The screen code is also the prefix of the element resource keys, such as the
                // span key below.
                return "BusinessLine.Tendering.WidgetRepliesForSupplier"; 
            }
        }

        /// <summary>
        /// The redirect and negotiation properties only store the values they are given. Nothing in
        /// this class reads them back.
        /// </summary>
        public string RedirectToDeliveryPanelDocUniqueIdentifier
        {
            get
            {
                return _redirectToDeliveryPanelDocUniqueIdentifier;						
            }
            set
            {
               _redirectToDeliveryPanelDocUniqueIdentifier = value;
            }
        }
		
		/// <summary>
		/// Used if target document workspace editor configuration relies on the TimeZoneCode used
		/// </summary>
        public string RedirectToDeliveryPanelTimeZoneCode
        {
            get
            {
                return _redirectToDeliveryPanelTimeZoneCode;						
            }
            set
            {
               _redirectToDeliveryPanelTimeZoneCode = value;
            }
        }

		/// <summary>
		/// Used when  needs to specify target document UniqueIdentifier where redirection is made
		/// </summary>
        public string RedirectToProcedureReplyDocUniqueIdentifier
        {
            get
            {
                return _redirectToProcedureReplyDocUniqueIdentifier;						
            }
            set
            {
               _redirectToProcedureReplyDocUniqueIdentifier = value;
            }
        }

		/// <summary>
		/// Used when  needs to specify target document UniqueIdentifier where redirection is made
		/// </summary>
        public string RedirectToProcedureReplyPPI
        {
            get
            {
                return _redirectToProcedureReplyPPI;						
            }
            set
            {
               _redirectToProcedureReplyPPI = value;
            }
        }

		/// <summary>
		/// Used when  needs to specify target document UniqueIdentifier where redirection is made
		/// </summary>
        public string RedirectToProcedureReplyInNewWindowDocUniqueIdentifier
        {
            get
            {
                return _redirectToProcedureReplyInNewWindowDocUniqueIdentifier;						
            }
            set
            {
               _redirectToProcedureReplyInNewWindowDocUniqueIdentifier = value;
            }
        }

		/// <summary>
		/// Used when  needs to specify target document UniqueIdentifier where redirection is made
		/// </summary>
        public string RedirectNegotiationReplyNegotiationReplyUniqueIdentifier
        {
            get
            {
                return _redirectNegotiationReplyNegotiationReplyUniqueIdentifier;						
            }
            set
            {
               _redirectNegotiationReplyNegotiationReplyUniqueIdentifier = value;
            }
        }

		/// <summary>
		/// Used when  needs to specify target document UniqueIdentifier where redirection is made
		/// </summary>
        public string AcceptNegotiationInviteNegotiationReplyUniqueIdentifier
        {
            get
            {
                return _acceptNegotiationInviteNegotiationReplyUniqueIdentifier;						
            }
            set
            {
               _acceptNegotiationInviteNegotiationReplyUniqueIdentifier = value;
            }
        }

		/// <summary>
		/// Used when  needs to specify target document UniqueIdentifier where redirection is made
		/// </summary>
        public string RejectNegotiationInviteNegotiationReplyUniqueIdentifier
        {
            get
            {
                return _rejectNegotiationInviteNegotiationReplyUniqueIdentifier;						
            }
            set
            {
               _rejectNegotiationInviteNegotiationReplyUniqueIdentifier = value;
            }
        }

		private List<string> availableScreenCodes;
        /// <summary>
        /// The list is created on first call and then the same instance is returned each time, so
        /// changes made by callers stay for the life of the controller. It starts empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>(); 
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// Returning true turns off the base access validation for this widget.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }
       	
		/// <summary>
		/// Instantiates and initializes _divWidgetRepliesContainer
		/// </summary>
		public virtual void InitializeWidgetRepliesContainerElement()
		{	
			// Each Initialize method creates its element only once per controller instance.
			// Repeated calls return without rebuilding, so children are not added twice.
			if(_divWidgetRepliesContainer == null)
	        {					
				#region _divWidgetRepliesContainer Element Definitions
				_divWidgetRepliesContainer = new MVCViewDiv
				{
					Controller = this,
					Id = "divWidgetRepliesContainer", 
					Width = new System.Web.UI.WebControls.Unit("100%"), 
				}; 
				// Children are added in render order: no-interest message, replies content,
				// approval area. Each child is initialized right before it is added, so the field
				// is never null when added.
				_divWidgetRepliesContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>() ; 
				// The container field is already assigned at this point, so the child's
				// ParentElement gets the real container and not null.
				InitializeWidgetOpportunityDossierNoInterestElement();
				_divWidgetRepliesContainer.ChildElements.Add(_divWidgetOpportunityDossierNoInterest);
				InitializeWidgetRepliesContentElement();
				_divWidgetRepliesContainer.ChildElements.Add(_divWidgetRepliesContent);
				InitializeApprovalAreaElement();
				_divWidgetRepliesContainer.ChildElements.Add(_divApprovalArea);

				#endregion _divWidgetRepliesContainer Element Definitions

				// The container is published to the view and registered only after its whole
				// subtree is built.
				ViewData["divWidgetRepliesContainer"] = _divWidgetRepliesContainer;	
				AddViewElementInstance("WidgetRepliesContainer", _divWidgetRepliesContainer);
			}
		}
		
			
		/// <summary>
		/// Instantiates and initializes _divWidgetOpportunityDossierNoInterest
		/// </summary>
		public virtual void InitializeWidgetOpportunityDossierNoInterestElement()
		{	
			if(_divWidgetOpportunityDossierNoInterest == null)
	        {					
				#region _divWidgetOpportunityDossierNoInterest Element Definitions
				_divWidgetOpportunityDossierNoInterest = new MVCViewDiv
				{
					Controller = this,
					Id = "divWidgetOpportunityDossierNoInterest", 
					CssClass	= "WorkspaceDetailGridNoResults", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> Model.ShouldShowReplies.Value.Value == false ), 
					ParentElement = _divWidgetRepliesContainer,
				}; 
				// The span is initialized after this div is assigned so that its ParentElement
				// points at this div.
				_divWidgetOpportunityDossierNoInterest.ChildElements = new MVCViewElementCollection<MVCViewElement>() ; 
				InitializeWidgetOpportunityDossierNoInterest_SpanElement();
				_divWidgetOpportunityDossierNoInterest.ChildElements.Add(_spnWidgetOpportunityDossierNoInterest_Span);

				#endregion _divWidgetOpportunityDossierNoInterest Element Definitions

			}
		}

		/// <summary>
		/// Instantiates and initializes _spnWidgetOpportunityDossierNoInterest_Span
		/// </summary>
		public virtual void InitializeWidgetOpportunityDossierNoInterest_SpanElement()
		{	
			if(_spnWidgetOpportunityDossierNoInterest_Span == null)
	        {									
				#region _spnWidgetOpportunityDossierNoInterest_Span Element Definitions
				 
				// One wrapper instance serves as help text, title and text, so changing it changes
				// all three together.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _spnWidgetOpportunityDossierNoInterest_SpanHelpTextVar = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("If you have interest in this opportunity, change to interested and start creating your reply.");
				// This resource key must match the screen code plus the element id. Text lookups
				// for this span depend on that key.
				_spnWidgetOpportunityDossierNoInterest_Span = new MVCViewSpan("BusinessLine.Tendering.WidgetRepliesForSupplier.spnWidgetOpportunityDossierNoInterest_Span")
				{					
					Controller = this,
					Id = "spnWidgetOpportunityDossierNoInterest_Span", 
					ParentElement = _divWidgetOpportunityDossierNoInterest,
					HelpText = _spnWidgetOpportunityDossierNoInterest_SpanHelpTextVar,
					Title = _spnWidgetOpportunityDossierNoInterest_SpanHelpTextVar,
					Text = _spnWidgetOpportunityDossierNoInterest_SpanHelpTextVar, 
				};
				
                // Text is always the plain StringValueWrapper assigned above, so this branch only
                // runs if Text is swapped for a StringFormatValueWrapper, for example by an
                // override or a later change.
                if( _spnWidgetOpportunityDossierNoInterest_Span.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper ) { 
				    var _spnWidgetOpportunityDossierNoInterest_SpanTextVar = new List<Object>();
				    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _spnWidgetOpportunityDossierNoInterest_SpanTextVarStringFormatValueWrapper = _spnWidgetOpportunityDossierNoInterest_Span.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each format value becomes an entry with an empty Key. A value that has no
					// value is sent as an empty string instead of null, so the client-side
					// sentence keeps one slot per placeholder.
					foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _spnWidgetOpportunityDossierNoInterest_SpanTextVarStringFormatValueWrapper.Values){ 
						_spnWidgetOpportunityDossierNoInterest_SpanTextVar.Add(new {
							Key = string.Empty, 
							Value = item.HasValue ? item.Value : string.Empty  
						});
					}
					// The values are serialized for an HTML attribute, so quotes and markup in
					// them stay inside the attribute.
					_spnWidgetOpportunityDossierNoInterest_Span.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_spnWidgetOpportunityDossierNoInterest_SpanTextVar);
                    
                }
				#endregion _spnWidgetOpportunityDossierNoInterest_Span Element Definitions

			}
		}
		/// <summary>
		/// Instantiates and initializes _divWidgetRepliesContent
		/// </summary>
		public virtual void InitializeWidgetRepliesContentElement()
		{	
			if(_divWidgetRepliesContent == null)
	        {					
				#region _divWidgetRepliesContent Element Definitions
				_divWidgetRepliesContent = new MVCViewDiv
				{
					Controller = this,
					Id = "divWidgetRepliesContent", 
					ParentElement = _divWidgetRepliesContainer,
				}; 
				_divWidgetRepliesContent.ChildElements = new MVCViewElementCollection<MVCViewElement>() ; 
				// Order here is the render order inside the content area: grid header, no-access
				// message, replies table, credit message.
				InitializeWidgetRepliesDivGridHeaderElement();
				_divWidgetRepliesContent.ChildElements.Add(_divWidgetRepliesDivGridHeader);
				InitializeWidgetRepliesNoAccess_DivElement();
				_divWidgetRepliesContent.ChildElements.Add(_divWidgetRepliesNoAccess_Div);
				InitializeWidgetRepliesDivElement();
				_divWidgetRepliesContent.ChildElements.Add(_divWidgetRepliesDiv);
				InitializeRepliesCreditMessageDivElement();
				_divWidgetRepliesContent.ChildElements.Add(_divRepliesCreditMessageDiv);

				#endregion _divWidgetRepliesContent Element Definitions

			}
		}

		/// <summary>
		/// Instantiates and initializes _divWidgetRepliesDivGridHeader
		/// </summary>
		public virtual void InitializeWidgetRepliesDivGridHeaderElement()
		{	
			// This is called from the content initializer after _divWidgetRepliesContent is set,
			// so ParentElement is that div. If it is called directly first, ParentElement stays
			// null and a later call will not fix it.
			if(_divWidgetRepliesDivGridHeader == null)
	        {					
				#region _divWidgetRepliesDivGridHeader Element Definitions
				_divWidgetRepliesDivGridHeader = new MVCViewDiv
				{
					Controller = this,
					Id = "divWidgetRepliesDivGridHeader", 
					CssClass	= "WidgetTableHeaderContainer", 
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=> Model.ShouldShowReplies.Value.Value == true ), 
					ParentElement = _divWidgetRepliesContent,
				}; 
				_divWidgetRepliesDivGridHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>() ; 
				// Actions come before the title label in the header's child order.
				InitializeWidgetRepliesDivGridHeader_ActionsElement();
				_divWidgetRepliesDivGridHeader.ChildElements.Add(_divWidgetRepliesDivGridHeader_Actions);
				InitializeWidgetRepliesDivTitleLabelElement();
				_divWidgetRepliesDivGridHeader.ChildElements.Add(_divWidgetRepliesDivTitleLabel);

				#endregion _divWidgetRepliesDivGridHeader Element Definitions

			}
		}
		}
}
