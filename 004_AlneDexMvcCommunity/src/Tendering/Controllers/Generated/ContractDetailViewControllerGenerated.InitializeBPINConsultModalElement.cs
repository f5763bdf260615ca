/*
 * Builds the hidden BPIN consultation modal for the contract detail view, together with the
 * content zone it hosts, and supplies the per-perspective title placeholders. InitializeElements
 * runs base setup, then the main form, then the modal, then the after-initialization hook. The
 * modal initializer creates the dialog, calls the content-zone initializer, adds that zone as the
 * dialog's only child, hides the dialog and stores it in ViewData. The two fields act as shared
 * state, and the null checks on them keep repeated calls from rebuilding either element.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
	public virtual void InitializeBPINConsultModalElement()
		{
			// Once the dialog exists, later calls do nothing, so the child is not added twice and
			// ViewData keeps the first instance.
			if( _mdboxBPINConsultModal == null )
			{
				// The same empty wrapper serves as both HelpText and Title, while the visible
				// heading comes from DialogTitle.
				IValueWrapper<string> helpTextValue = new StringValueWrapper("");
				_mdboxBPINConsultModal = new MVCViewModalDialog("Community.Tendering.ContractDetailView.mdboxBPINConsultModal")
				{
					Controller = this,
					Id = "mdboxBPINConsultModal",
					CssClass = "bModal FenlalioModalDialogBox Top35",
					HelpText = helpTextValue,
					Title = helpTextValue,
					DialogTitle = new StringValueWrapper("BPIN Information"),
					AddTitle = BooleanValueWrapper.TRUE,
					AddTitleCloseButton = BooleanValueWrapper.TRUE,
					AddActionsArea = BooleanValueWrapper.FALSE,
					AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
						AutoOpen = BooleanValueWrapper.FALSE,
						ScrollBar = BooleanValueWrapper.FALSE,
						EscClose = BooleanValueWrapper.TRUE,
						ModalClose = BooleanValueWrapper.TRUE,
						DialogWidth = new IntValueWrapper(650)
				        };
				// The field is assigned before the zone is created, so the zone's ParentElement
				// refers to this dialog.
				_mdboxBPINConsultModal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeBPINConsultModalBPINConsultMVCElement();
				_mdboxBPINConsultModal.ChildElements.Add( _mdboxBPINConsultModalCtzBPINConsultMVC );
					// The dialog renders hidden, which matches AutoOpen being false.
					_mdboxBPINConsultModal.Attributes[ "Style" ] = "display:none";
				ViewData[ "mdboxBPINConsultModal" ] = _mdboxBPINConsultModal;
			}
		}
		public virtual void InitializeBPINConsultModalBPINConsultMVCElement()
		{
			// ParentElement is read from _mdboxBPINConsultModal, so calling this method before the
			// dialog exists leaves the parent null.
			if( _mdboxBPINConsultModalCtzBPINConsultMVC == null )
			{
				// InstanceAndAction mode fills the zone from the named instance's
				// GetBPINInformation action. The parent* arguments name this controller's
				// OnBPINInformationConsulted action and the model key, and the culture values come
				// from the current user context.
				_mdboxBPINConsultModalCtzBPINConsultMVC = new MVCViewContentZone( null )
				{
					Controller = this,
					Id = "mdboxBPINConsultModal_ctzBPINConsultMVC",
					ParentElement = _mdboxBPINConsultModal,
					Mode = ContentZoneModeEnum.InstanceAndAction,
							MVCInstance = "CommonLibrary.Common.BPINContractInformationResults",
								ActionName = "GetBPINInformation",
						Arguments = new MVCViewArgumentCollection()
						{
						new MVCViewArgument(){ Name = "existsCallBackAction", Value = new BooleanValueWrapper( false ) },
						new MVCViewArgument(){ Name = "bPINCode", Value = Model.BPINCode },
						new MVCViewArgument(){ Name = "bPINYear", Value = Model.BPINYear },
						new MVCViewArgument(){ Name = "parentAreaName", Value = new StringValueWrapper( AREA_NAME ) },
						new MVCViewArgument(){ Name = "parentControllerName", Value = new StringValueWrapper( "ContractDetailView" ) },
						new MVCViewArgument(){ Name = "parentActionName", Value = new StringValueWrapper( "OnBPINInformationConsulted" ) },
						new MVCViewArgument(){ Name = "parentModelKey", Value = Model.ModelKey },
						new MVCViewArgument(){ Name = "callBPINWebService", Value = Model.CallBPINWebService },
						new MVCViewArgument(){ Name = "currentLanguage", Value = new StringValueWrapper( UserContext.CurrentUserContext.CurrentLanguage ) },
						new MVCViewArgument(){ Name = "currentCulture", Value = new StringValueWrapper( UserContext.CurrentUserContext.CultureCode ) },
						},
								};
				
				// The key "BPINContractInformationResults.GetBPINInformation" joins the last
				// segment of MVCInstance with ActionName.
				GetServiceActionConfiguration(new List<string>() { "BPINContractInformationResults.GetBPINInformation"} , _mdboxBPINConsultModalCtzBPINConsultMVC);
				
			}
		}
		#region Initialize Elements 
		
		public override void InitializeElements()
		{
			// The main form is initialized before the modal, and OnAfterInitializeElements runs
			// only after both exist.
			base.InitializeElements();
			InitializeMainFormElement();
			InitializeBPINConsultModalElement();
			OnAfterInitializeElements();
		}

		#endregion 
		
		#region Perspective Placeholder

		
		
		/// <summary>
		/// Only the Default perspective with key "Title" yields a value, "Contract Detail"; any
		/// other perspective or key returns null. A null element still returns the text but skips
		/// setting the sentence code.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue( string key, MVCViewElement element )
		{
			IValueWrapper<string> returnValue = null;
			switch( Model.CurrentPerspective )
			{										
				case ContractDetailViewPerspectiveEnum.Default:
					if( key == "Title" )
					{
							returnValue = new StringValueWrapper( "Contract Detail" );
							if( element != null )
							{
								element.SetSentenceCode( "Community.Tendering.ContractDetailView.Default_Title" );
							}
					}
				break;
			}
		return returnValue;
		}
		
		/// <summary>
		/// Same shape as the value lookup: an empty string for Default and "Title", null otherwise,
		/// with no sentence code set.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText( string key )
		{
			IValueWrapper<string> returnValue = null;
			switch( Model.CurrentPerspective )
			{										
				case ContractDetailViewPerspectiveEnum.Default:
					if( key == "Title" )
					{
							returnValue = new StringValueWrapper( "" );
					}
				break;
			}
		return returnValue;
		}
		
		/// <summary>
		/// Same shape as the help-text lookup, returning an empty tooltip for Default and "Title"
		/// and null in every other case.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip( string key )
		{
			IValueWrapper<string> returnValue = null;
			switch( Model.CurrentPerspective )
			{										
				case ContractDetailViewPerspectiveEnum.Default:
					if( key == "Title" )
					{
							returnValue = new StringValueWrapper( "" );
					}
				break;
			}
		return returnValue;
		}
		#endregion
	}
}
