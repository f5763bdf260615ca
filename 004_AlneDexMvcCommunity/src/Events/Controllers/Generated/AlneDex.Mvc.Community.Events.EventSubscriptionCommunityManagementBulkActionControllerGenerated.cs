/*
 * Builds, on demand, part of the view-element tree for a bulk-action community management page. It
 * covers a link in the result grid that posts a paging-style change back over AJAX, a form
 * separator row with one styled cell, and the main table's bottom row, whose cell holds the bottom
 * buttons container. Each initializer creates its element only while the backing field is still
 * null, so repeated calls reuse the first instance. Row and cell initializers create an empty
 * collection, call the child initializer, then add whatever the child field now holds. Children
 * copy the parent field into ParentElement when they are created, so a child created before its
 * parent keeps a null parent.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Class that represents the MVC Controller for the service Fenlalio.CommonLibrary.Mvc.Controllers.CommunityManagement.CommunityManagementControllerBase
    /// </summary>
	public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {



		/// <summary>
		/// Initializes the elements 'ChangePagingStyleElement'
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
		{
			// The null check makes this idempotent: a second call keeps the first link along with
			// its click trigger and attributes, and does not add a duplicate trigger.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
			{
				// The same wrapper instance serves as the help text, title and visible text.
				var Text = new StringValueWrapper("Change paging style");
				// Element creation
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<Boolean?>( () => { return true; }  ),
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
					HelpText = Text,
					Title = Text,
					Text=Text,
					OpenInNewWindow = new DelegateValueWrapper<Boolean>( () => { return false; }  ),
				};
				// This branch runs only when Text holds a StringFormatValueWrapper; its format
				// values are then exposed to the page as a JSON attribute.
				if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var valuesList = new List<object>();
					var valuesString = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> wrapper in valuesString.Values)
					{
						// Every entry gets an empty parameter name, and a wrapper without a value
						// contributes an empty string. The list therefore keeps one entry per
						// format value, in order.
						valuesList.Add(new { ParameterName = string.Empty, ParameterValue = wrapper.HasValue?wrapper.Value:string.Empty});
					}
					// The serialized list goes into the data-sentencevalues attribute.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
				}
				// Model values are turned into strings here, at initialization. These are
				// perspective, initAction, page number, start and end index, current paging style,
				// order parameter and the search-executed flag, so a later change to the model
				// does not alter this trigger. Form arguments are lambdas that read the text box,
				// select and date fields when the trigger is built for output, so those fields may
				// be initialized after this method. displayAdvancedParams is a literal jQuery
				// expression that is left unencoded, and the browser evaluates it on click. Model
				// must be non-null here, and SearchCriteria.Value must be the generated
				// query-parameters model, because the cast throws otherwise.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME,ControllerName = "EventSubscriptionCommunityManagementBulkAction",ActionName = "ChangePagingStyle",UseAjax = true,BlockForm = true,Method = HttpVerbs.Post,Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name = "perspective" , Value=new StringValueWrapper(this.Model.CurrentPerspective.ToString())},new MVCViewArgument{Name = "initAction" , Value=new StringValueWrapper(this.Model.InitAction.ToString())},new MVCViewArgument{Name = "allWords2Search" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _txtAllWords2SearchAdvanced;}}},new MVCViewArgument{Name = "pageNumber" , Value=new StringValueWrapper(this.Model.PageNumber.ToString())},new MVCViewArgument{Name = "startIndex" , Value=new StringValueWrapper(this.Model.StartIndex.ToString())},new MVCViewArgument{Name = "endIndex" , Value=new StringValueWrapper(this.Model.EndIndex.ToString())},new MVCViewArgument{Name = "currentPagingStyle" , Value=new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},new MVCViewArgument{Name = "displayAdvancedParams" , AvoidEncode = true , Value=new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}},new MVCViewArgument{Name = "orderParam" , Value=new StringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)(this.Model.SearchCriteria).Value).OrderParam.ToString())},new MVCViewArgument{Name = "searchExecuted" , Value=new StringValueWrapper(this.Model.SearchExecuted.ToString())},new MVCViewArgument{Name = "name" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _txtName;}}},new MVCViewArgument{Name = "eventName" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _txtEventName;}}},new MVCViewArgument{Name = "description" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _txtDescription;}}},new MVCViewArgument{Name = "jobType" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _selJobType;}}},new MVCViewArgument{Name = "beginDate" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _dtmbBeginDate;}}},new MVCViewArgument{Name = "endDate" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _dtmbEndDate;}}},new MVCViewArgument{Name = "state" , Value=new MVCViewFormElementArgumentValue{Element = () =>  {return _selState;}}}})});
				// The configuration lookup is keyed by the controller-qualified action name and
				// applied to the finished link, after its trigger has been attached.
				this.GetServiceActionConfiguration(new String[]{"EventSubscriptionCommunityManagementBulkAction.ChangePagingStyle" }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);}
		}
		
		/// <summary>
		/// Initializes the elements 'FormSeparator2'
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The separator row is created once and sits under the form table through
			// ParentElement.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// Element creation
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
				};
				{
					// The row gets a fresh cell collection before its single cell is created.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					// This call must come before Add on the next line, because Add reads the field
					// that this call fills. If the cell already exists, the call creates nothing
					// and the existing cell is added.
					InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
					// The row holds exactly one cell, the separator cell.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
				}
			}
		}
		
		/// <summary>
		/// Initializes the elements 'Cell1'
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			// The cell's ParentElement reads the separator row field, which has already been set
			// when this is reached through the row initializer.
			if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// Element creation
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass="FormSeparator",
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2,
				};
			}
		}
		
		/// <summary>
		/// Initializes the elements 'RowBottom'
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// The bottom row hangs directly under the main table and follows the same create-once
			// pattern.
			if (this._tblMainTableTrRowBottom == null)
			{
				// Element creation
				this._tblMainTableTrRowBottom = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = this._tblMainTable,
				};
				{
					// As with the separator row, the collection exists before the child cell is
					// created and added.
					this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
					// This fills the bottom cell field that the next line adds, so the order of
					// these two lines matters.
					InitializeMainTableRowBottomCell1Element();
					this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
				}
			}
		}
		
		/// <summary>
		/// Initializes the elements 'Cell1'
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			// The bottom cell is created only once; when reached through the row initializer, its
			// ParentElement is the bottom row.
			if (this._tblMainTableTrRowBottomTdCell1 == null)
			{
				// Element creation
				this._tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = this._tblMainTableTrRowBottom,
				};
				{
					// This cell uses a general child-element collection rather than cells, because
					// it holds a container element.
					this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
					// The bottom buttons container must be initialized before the Add below reads
					// its field.
					InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
					// The bottom cell ends up with one child, the bottom buttons container.
					this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
				}
			}
		}
	}
}
