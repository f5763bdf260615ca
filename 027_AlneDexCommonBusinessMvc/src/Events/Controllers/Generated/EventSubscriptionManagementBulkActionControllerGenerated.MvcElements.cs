using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated
		: AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel>
	{
		#region MVC Elements
		
		#region Virtual inicialization methods
		
		
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null guard makes repeated calls reuse the first link, so the click trigger below
			// is added only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by the help text, the title and the visible text,
				// so all three always show the same string.
				var text = new StringValueWrapper( "Change paging style" );
				// The Id repeats the last segment of the resource key, which keeps the rendered
				// element and its key matched.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink ( "CommonBusiness.Events.EventSubscriptionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle" ) {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
					IsVisible = new DelegateValueWrapper<bool?>( () => { return true; } ), 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
					//Order is not set, and will be left to the default value of null. 
					//ModuleToDisplay is not set, and will be left to the default value of null. 
					HelpText = text, 
					Title = text, 
					Text = text, 
					//CssClass is not set, and will be left to the default value of null. 
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => { return false; } ), 
					//RenderControl is not set, and will be left to the default value of null. 
				};
				
				// Only a format wrapper has placeholder values, so only then are they exposed to
				// the client through the data-sentencevalues attribute.
				if ( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper )
				{
					var newValuesList = new System.Collections.Generic.List<object>();
					var originalStringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach (var value in originalStringFormatValueWrapper.Values)
					{
						// An unset value becomes an empty string rather than being dropped, so the
						// serialized list keeps one entry per placeholder in the same order.
						newValuesList.Add( new {name = string.Empty, value = value.HasValue ? value.Value : string.Empty} );
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes[ "data-sentencevalues" ] = JsonHelper.SerializeToHtmlAttribute( newValuesList );
				}
				
				// Values wrapped from Model are read into strings once, here, when the link is
				// built. Because this method only builds the link while the field is null, later
				// changes to paging or search state in Model are not reflected unless the link is
				// rebuilt. Form-element arguments go through lambdas, so the field is read only
				// when the lambda runs, and those elements may be initialized after this link.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add( 
					new MVCViewElementCallActionTrigger() {
						AreaName = AREA_NAME, 
						ControllerName = "EventSubscriptionManagementBulkAction", 
						ActionName = "ChangePagingStyle", 
						UseAjax = true, 
						BlockForm = true, 
						Method = HttpVerbs.Post, 
						//FormSelector is not set, and will be left to the default value of null. 
						//OnCallCompleted is not set, and will be left to the default value of null. 
						//OnCallCompletedFailed is not set, and will be left to the default value of null. 
						//OnCallNotCompleted is not set, and will be left to the default value of null. 
						Arguments = new MVCViewArgumentCollection( 
									 
									new MVCViewArgument {
										Name = "perspective", 
										Value = new StringValueWrapper( Model.CurrentPerspective.ToString() )
									}, 
									new MVCViewArgument {
										Name = "initAction", 
										Value = new StringValueWrapper( Model.InitAction.ToString() )
									}
									,
									new MVCViewArgument {
										Name = "allWords2Search", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced } 
									}
								 
									,
									new MVCViewArgument {
										Name = "pageNumber", 
										Value = new StringValueWrapper( Model.PageNumber.ToString() )
									}, 
									new MVCViewArgument {
										Name = "startIndex", 
										Value = new StringValueWrapper( Model.StartIndex.ToString() )
									}, 
									new MVCViewArgument {
										Name = "endIndex", 
										Value = new StringValueWrapper( Model.EndIndex.ToString() )
									}, 
									new MVCViewArgument {
										Name = "currentPagingStyle", 
										Value = new StringValueWrapper( Model.CurrentPagingStyle.ToString() )
									}, 
									new MVCViewArgument {
										Name = "displayAdvancedParams", 
										Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }
										, AvoidEncode = true
									}, 
									new MVCViewArgument {
										Name = "orderParam", 
										Value = new StringValueWrapper( Model.SearchCriteria.Value.OrderParam.ToString() )
									}, 
									new MVCViewArgument {
										Name = "searchExecuted", 
										Value = new StringValueWrapper( Model.SearchExecuted.ToString() )
									}
									,
									new MVCViewArgument {
										Name = "name", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _txtName } 
									}
									,
									new MVCViewArgument {
										Name = "eventName", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _txtEventName } 
									}
									,
									new MVCViewArgument {
										Name = "description", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription } 
									}
									,
									new MVCViewArgument {
										Name = "jobType", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _selJobType } 
									}
									,
									new MVCViewArgument {
										Name = "beginDate", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbBeginDate } 
									}
									,
									new MVCViewArgument {
										Name = "endDate", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbEndDate } 
									}
									,
									new MVCViewArgument {
										Name = "state", 
										Value = new MVCViewFormElementArgumentValue { Element = () => _selState } 
									}
								)
					}
				); 
				
				// The configuration is looked up with the same controller and action pair that the
				// click trigger calls.
				GetServiceActionConfiguration( 
					new string[] { "EventSubscriptionManagementBulkAction.ChangePagingStyle" }, 
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
				
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Guarded like the other initializers, so calling it again neither rebuilds the row
			// nor adds its cell twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", 
					//Attributes is not set, and will be left to the default value of null. 
					//IsVisible is not set, and will be left to the default value of null. 
					//OnLoad is not set, and will be left to the default value of null. 
					//RenderControl is not set, and will be left to the default value of null. 
					//RenderMode is not set, and will be left to the default value of null. 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					//TriggersToAdd is not set, and will be left to the default value of null. 
					//CssClass is not set, and will be left to the default value of null. 
					//Style is not set, and will be left to the default value of null.   
				};
				// The collection must exist before the cell is added below, because the row is
				// created without one.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// This has to run before the Add, which adds whatever the cell field holds
				// afterwards. If the cell already exists it is reused.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
						
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add( _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 );
			}
		}
		
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// Calling this again returns early and keeps the existing cell.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null )
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell () {
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", 
					//Attributes is not set, and will be left to the default value of null. 
					//IsVisible is not set, and will be left to the default value of null. 
					//OnLoad is not set, and will be left to the default value of null. 
					//RenderControl is not set, and will be left to the default value of null. 
					//RenderMode is not set, and will be left to the default value of null. 
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2, 
					CssClass = "FormSeparator"
					//TriggersToAdd is not set, and will be left to the default value of null. 
					//Style is not set, and will be left to the default value of null. 
					//ColSpan is not set, and will be left to the default value of null. 
					//RowSpan is not set, and will be left to the default value of null. 
					//HorizontalAlign is not set, and will be left to the default value of null. 
					//VerticalAlign is not set, and will be left to the default value of null.   
				};
			}
		}		
		
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Calling this again returns early, so the bottom row is built once and its cell is
			// not added twice.
			if (_tblMainTableTrRowBottom == null )
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow () {
					Controller = this, 
					Id = "tblMainTable_trRowBottom", 
					//Attributes is not set, and will be left to the default value of null. 
					//IsVisible is not set, and will be left to the default value of null. 
					//OnLoad is not set, and will be left to the default value of null. 
					//RenderControl is not set, and will be left to the default value of null. 
					//RenderMode is not set, and will be left to the default value of null. 
					ParentElement = _tblMainTable
					//TriggersToAdd is not set, and will be left to the default value of null. 
					//CssClass is not set, and will be left to the default value of null. 
					//Style is not set, and will be left to the default value of null.   
				};
				// The collection is created here because the row's initializer leaves it unset,
				// and the Add below depends on it.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				// This must come before the Add so that the cell field has been given its chance
				// to be set.
				InitializeMainTableRowBottomCell1Element();
						
				_tblMainTableTrRowBottom.Cells.Add( _tblMainTableTrRowBottomTdCell1 );
			}
		}

		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// Calling this again returns early and keeps the existing cell and its children.
			if (_tblMainTableTrRowBottomTdCell1 == null )
			{
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell () {
					Controller = this, 
					Id = "tblMainTable_trRowBottom_tdCell1", 
					//Attributes is not set, and will be left to the default value of null. 
					//IsVisible is not set, and will be left to the default value of null. 
					//OnLoad is not set, and will be left to the default value of null. 
					//RenderControl is not set, and will be left to the default value of null. 
					//RenderMode is not set, and will be left to the default value of null. 
					ParentElement = _tblMainTableTrRowBottom,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
					//TriggersToAdd is not set, and will be left to the default value of null. 
					//CssClass is not set, and will be left to the default value of null. 
					//Style is not set, and will be left to the default value of null. 
					//ColSpan is not set, and will be left to the default value of null. 
					//RowSpan is not set, and will be left to the default value of null. 
					//HorizontalAlign is not set, and will be left to the default value of null. 
					//VerticalAlign is not set, and will be left to the default value of null.   
				};
				// This runs before the Add below, which adds whatever the button-container field
				// holds once this returns.
				InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
						
				// ChildElements was created in the cell's initializer, so it is never null at this
				// point.
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add( _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv );
			}
		}		
		
		#endregion Virtual inicialization methods
		
		#endregion MVC Elements
	}
}
