/*
 * Lazily builds part of the view element tree for the EventSubscription management page: a "Change
 * paging style" link inside the custom query result grid, a form separator row, and the main
 * table's bottom row, which holds a links container with a row of box cells. Each Initialize
 * method creates its element only while its backing field is null, sets Controller, Id and
 * ParentElement, and for containers creates the child collection, calls the child's initializer,
 * then adds the child field. ParentElement is read from the parent's field when the element is
 * created, so a parent must be assigned before its child is initialized. The link gets a POST Ajax
 * trigger that sends the model's paging and search state, plus the search form values, to the
 * ChangePagingStyle action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SessionConstants = Fenlalio.CommonLibrary.MvcBase.Constants.SessionConstants;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Managers.Config;
using Fenlalio.CommonLibrary.MvcBase.Contexts;
using Fenlalio.CommonLibrary.MvcBase.ResourceNegotiators;
using Fenlalio.CommonLibrary.Common;
using CommonException = Fenlalio.CommonLibrary.MvcBase.Exceptions.CommonException;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.FiltersAttributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.HtmlExtensions;
using Fenlalio.CommonLibrary.MvcLib.BootstrapExtensions;
using Fenlalio.CommonLibrary.MvcLib.FilterOptions.SortOptions;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.MvcLib.UserControlCustomization;
using Fenlalio.CommonLibrary.MvcLib.Visitors;
using Fenlalio.CommonLibrary.ServicesConfig.ServicesViewModels;
using AlneDex.Services.Community.Contracts.ViewModels;
using Fenlalio.CommonLibrary.Common.Entities.ViewEntities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Constants.RemoveDuplicates;
using Fenlalio.CommonLibrary.ServicesConfig.ServicesViewModels.ActionParameters;
using Fenlalio.CommonLibrary.ServicesConfig.ServicesViewModels.ActionResults;
using Fenlalio.ReferenceData.Services.Contracts.ViewModelParameters;
using AlneDex.Services.Community.Contracts.ViewModelParameters;
using AlneDex.Services.Marketplace.Contracts.ViewModelParameters;
using Fenlalio.CommonLibrary.MvcLib.Constants.MVCConstants;
using Fenlalio.CommonLibrary.MvcLib.Constants.RemoveDuplicates;
using Fenlalio.CommonLibrary.MvcLib.Controllers.RemoveDuplicates;
using Fenlalio.CommonLibrary.MvcLib.Helpers.JsonHelpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Maps;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewStyleEngines;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// Class that represents the controller to manage the management page of entity EventSubscription.
	/// </summary>
	public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementModel>
	{		
		/// <summary>
		/// Method to initialize the view element grdCustomQueryResultGrid_lnkLinkChangePagingStyle.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The null guard makes the method idempotent: once the field holds a link, later calls
			// change nothing, including the trigger and arguments captured on the first call.
			if(_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three always
				// show the same string.
				StringValueWrapper localizacaoPropriedade = new StringValueWrapper("Change paging style");
			
				// ParentElement takes whatever _grdCustomQueryResultGrid holds right now, so if
				// the grid is not yet initialized, the link is created without a parent. IsVisible
				// and OpenInNewWindow are delegates that return constants, true and false.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("CommonBusiness.Events.EventSubscriptionManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle")
				{
					Controller = this,
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle",
					IsVisible = new DelegateValueWrapper<bool?>(() => true),
					ParentElement = _grdCustomQueryResultGrid,
					HelpText = localizacaoPropriedade,
					Title = localizacaoPropriedade,
					Text = localizacaoPropriedade,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
			
				// Only a format wrapper carries substitution values, so for any other wrapper type
				// no data-sentencevalues attribute is written.
				if(_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					var formatSentenceValue = new List<object>();
			
					// Each format value becomes one entry, in order, with an empty IdRef. A
					// wrapper without a value contributes an empty string: values "a" and an unset
					// wrapper give two entries whose SentenceValue is "a" and "".
					foreach(IValueWrapper<string> sentenceValue in (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper).Values)
					{
						formatSentenceValue.Add(new
						{
							IdRef = string.Empty,
							SentenceValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
						});
					}
			
					// The list is serialized into an HTML attribute on the link, so the values
					// travel with the rendered element.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = formatSentenceValue.SerializeToHtmlAttribute();
				}
			
				#region Triggers
				// Model values are turned into strings once, here, so the request later carries
				// the model's state at initialization time, not at click time. Model and
				// Model.SearchCriteria.Value must be non-null when this runs, or the dereferences
				// throw. Form fields such as _txtName are wrapped in delegates and resolved later,
				// so those elements may be initialized after this method. displayAdvancedParams is
				// a jQuery expression evaluated in the browser, and AvoidEncode keeps it from
				// being encoded as text.
				MVCViewElementCallActionTrigger trigger_grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickServiceCall = new MVCViewElementCallActionTrigger
				{
					AreaName = AREA_NAME,
					ControllerName = "EventSubscriptionManagement",
					ActionName = "ChangePagingStyle",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection
					{
						new MVCViewArgument { Name = "perspective", Value =  new StringValueWrapper(Model.CurrentPerspective.ToString()) },
						new MVCViewArgument { Name = "initAction", Value =  new StringValueWrapper(Model.InitAction.ToString()) },
						new MVCViewArgument { Name = "allWords2Search", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _txtAllWords2SearchAdvanced; } } },
						new MVCViewArgument { Name = "pageNumber", Value =  new StringValueWrapper(Model.PageNumber.ToString()) },
						new MVCViewArgument { Name = "startIndex", Value =  new StringValueWrapper(Model.StartIndex.ToString()) },
						new MVCViewArgument { Name = "endIndex", Value =  new StringValueWrapper(Model.EndIndex.ToString()) },
						new MVCViewArgument { Name = "currentPagingStyle", Value =  new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
						new MVCViewArgument { Name = "displayAdvancedParams", Value =  new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
						new MVCViewArgument { Name = "orderParam", Value =  new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) },
						new MVCViewArgument { Name = "searchExecuted", Value =  new StringValueWrapper(Model.SearchExecuted.ToString()) },
						new MVCViewArgument { Name = "name", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _txtName; } } },
						new MVCViewArgument { Name = "eventName", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _txtEventName; } } },
						new MVCViewArgument { Name = "description", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _txtDescription; } } },
						new MVCViewArgument { Name = "jobType", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _selJobType; } } },
						new MVCViewArgument { Name = "beginDate", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _dtmbBeginDate; } } },
						new MVCViewArgument { Name = "endDate", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _dtmbEndDate; } } },
						new MVCViewArgument { Name = "state", Value =  new MVCViewFormElementArgumentValue { Element = delegate { return _selState; } } }
					}
				};
				// Attaching the trigger to OnClick makes each click issue the Ajax POST, with the
				// form blocked while it runs.
				_grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(trigger_grdCustomQueryResultGridLnkLinkChangePagingStyleOnClickServiceCall);
				#endregion 
			
				// The finished link, with its click trigger already attached, is passed to
				// GetServiceActionConfiguration together with the single service action key that
				// the trigger calls.
				GetServiceActionConfiguration(new List<string> { "EventSubscriptionManagement.ChangePagingStyle" }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}
		
		/// <summary>
		/// Method to initialize the view element tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// Builds the second separator row of the form table under the middle row's first cell,
			// holding one styled cell.
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
				};
			
				// The Cells collection must exist before the Add below, since the child is added
				// to it right after being initialized.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, so the cell's ParentElement
				// picks up this row. The Add that follows inserts whatever the cell field holds,
				// including a cell created by an earlier call.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}
		
		/// <summary>
		/// Method to initialize the view element tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
		{
			if(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
			{
				// A leaf cell with no child collection. The FormSeparator CSS class is its only
				// content-related setting.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
					CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
				};
			}
		}
		
		/// <summary>
		/// Method to initialize the view element tblMainTable_trRowBottom.
		/// </summary>
		public virtual void InitializeMainTableRowBottomElement()
		{
			// Builds the bottom row of the main table and, through the chained initializers, the
			// full subtree down to the box cells.
			if(_tblMainTableTrRowBottom == null)
			{
				_tblMainTableTrRowBottom = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom",
					ParentElement = _tblMainTable
				};
			
				// The collection is created before the child initializer runs, so the following
				// Add always has a target.
				_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1Element();
				_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
			}
		}
		
		/// <summary>
		/// Method to initialize the view element tblMainTable_trRowBottom_tdCell1.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1Element()
		{
			if(_tblMainTableTrRowBottomTdCell1 == null)
			{
				// The cell's ParentElement is _tblMainTableTrRowBottom, which is already set when
				// InitializeMainTableRowBottomElement calls this method. A direct call made before
				// that would leave the parent null.
				_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1",
					ParentElement = _tblMainTableTrRowBottom
				};
			
				// A cell uses ChildElements rather than Cells, because it holds arbitrary
				// elements, here a nested table.
				_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormElement();
				_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
			}
		}
		
		/// <summary>
		/// Method to initialize the view element tblMainTable_trRowBottom_tdCell1_tblForm.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormElement()
		{
			if(_tblMainTableTrRowBottomTdCell1TblForm == null)
			{
				// The nested table carries the LinksContainer class and, like the cell, takes its
				// rows through ChildElements rather than a typed row collection.
				_tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
					CssClass = "LinksContainer",
					ParentElement = _tblMainTableTrRowBottomTdCell1
				};
			
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowBottomCell1FormBoxesElement();
				_tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
			}
		}
		
		/// <summary>
		/// Method to initialize the view element tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
		{
			// Builds the row that holds the five cells of the bottom links container.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
				{
					Controller = this,
					Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
					ParentElement = _tblMainTableTrRowBottomTdCell1TblForm
				};
			
				// The Add calls set the rendered order: options cell, separator, folders cell,
				// separator, tools cell. Swapping an initializer and Add pair moves that cell.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
				InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
				InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
			}
		}
	}
}
