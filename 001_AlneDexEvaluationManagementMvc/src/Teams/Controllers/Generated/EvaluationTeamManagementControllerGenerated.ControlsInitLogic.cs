/*
 * Builds, on first use, the view elements for the search area and form table of the evaluation
 * team management page: a search button that sends the search state by Ajax, two links that switch
 * between the quick and advanced search rows, and two rows of the form table. Each Initialize
 * method fills its backing field only when that field is null, so later calls change nothing.
 * Every element points back to this controller. Table parts also point to their parent element, so
 * the form table field must exist before its rows are built, and a row is assigned before its cell
 * is initialized.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.EvaluationManagement.Mvc.Teams.Views;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Seo;
using Fenlalio.CommonLibrary.Common.Seo.Helpers;
using Fenlalio.CommonLibrary.Contracts.Services;
using Fenlalio.CommonLibrary.MvcLib.RequestParams;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ContentProvider;
using Fenlalio.CommonLibrary.MvcLib.Controllers.UpdateControl;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MVCRelated.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.Seo;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.SpecialResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.UpdateControl;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Theming;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.MVCRelated.Filters;
using Fenlalio.CommonLibrary.Contracts.Services.WebServicesHelpers;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common.Localization.Configuration;
using Fenlalio.CommonLibrary.Common.Configuration;
using MvcLib_CommonLibraryMvcLib = Fenlalio.CommonLibrary.MvcLib.Resources.CommonLibraryMvcLibResourcesKeys;
using Fenlalio.CommonLibrary.Helpers.Configuration;
using Fenlalio.CommonLibrary.Caching.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using MvcLib_ViewSectionEx = Fenlalio.CommonLibrary.MvcLib.Views.ViewSectionEx;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
	#region Class EvaluationTeamManagementControllerGenerated
	public abstract partial class EvaluationTeamManagementControllerGenerated : EvaluationManagementManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamManagementModel>
	{
		#region Controls Init logic
		/// <summary>
		/// Creates the "Go" button and its click trigger, a blocking Ajax GET to
		/// AdvancedSearchAjax. Model and Model.SearchCriteria must be non-null here, because the
		/// trigger arguments read them while the button is built. Those model values are turned
		/// into strings at this moment, so later changes to the model are not sent. The text box
		/// arguments are lambdas over the fields, so those boxes are read when the trigger uses
		/// them, not now.
		/// </summary>
		public virtual void InitializeSearchButtonElement()
		{
			// The whole body, including the ViewData entry and the action configuration below,
			// runs only when the button does not exist yet.
			if (_btnSearchButton == null)
			{
				// One wrapper serves as help text, title and label, so all three always show the
				// same text.
				var _cvar = new StringValueWrapper(@"Go");
				this._btnSearchButton = new MVCViewButton("EvaluationManagement.Teams.EvaluationTeamManagement.btnSearchButton")
				{
					Controller = this,
					Id = @"btnSearchButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = _cvar,
					Title = _cvar,
					Text = _cvar
				};
				// A format-style label has its format values serialized as JSON into
				// data-sentencevalues, one object per value, each with an empty fakeKey. For
				// example, values "3" and one without a value give
				// [{fakeKey:"",value:"3"},{fakeKey:"",value:""}].
				if (_btnSearchButton.Text is StringFormatValueWrapper)
				{
					var _sentenceValues = new List<object>();
					var _stringForFormat = _btnSearchButton.Text as StringFormatValueWrapper;
					foreach(var _value in _stringForFormat.Values)
					{
						// A value whose HasValue is false becomes an empty string, so every entry
						// carries a string.
						_sentenceValues.Add(new { fakeKey = string.Empty, value = _value.HasValue ? _value.Value : string.Empty });
					}
					_btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
				}
//  OnClick START
_btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger
{
    AreaName = AREA_NAME,
    ControllerName = "EvaluationTeamManagement",
    ActionName = "AdvancedSearchAjax",
    UseAjax = true,
    BlockForm = true,
    Method = HttpVerbs.Get,
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
        new MVCViewArgument() { Name="perspective", Value= new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
        new MVCViewArgument() { Name="initAction", Value= new StringValueWrapper(this.Model.InitAction.ToString()) },
        new MVCViewArgument() { Name="allWords2Search", Value= new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced, AddEncodeUri = true } },
        new MVCViewArgument() { Name="pageNumber", Value= new StringValueWrapper(this.Model.PageNumber.ToString()) },
        new MVCViewArgument() { Name="startIndex", Value= new StringValueWrapper(this.Model.StartIndex.ToString()) },
        new MVCViewArgument() { Name="endIndex", Value= new StringValueWrapper(this.Model.EndIndex.ToString()) },
        new MVCViewArgument() { Name="currentPagingStyle", Value= new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()) },
        new MVCViewArgument() { Name="displayAdvancedParams", Value= new MVCViewLiteralArgumentValue((object)"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
        new MVCViewArgument() { Name="orderParam", Value= new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()) },
        new MVCViewArgument() { Name="searchExecuted", Value= new StringValueWrapper(this.Model.SearchExecuted.ToString()) },
        new MVCViewArgument() { Name="name", Value= new MVCViewFormElementArgumentValue() { Element = () => _txtName, AddEncodeUri = true } }
    })
});
//  OnClick END
					ViewData[@"btnSearchButton"] = _btnSearchButton;
					// The configuration is looked up by the
					// "EvaluationTeamManagement.AdvancedSearchAjax" key and applied to the button.
					// This happens after the click trigger and the ViewData entry are in place.
					GetServiceActionConfiguration(new List<string>{"EvaluationTeamManagement.AdvancedSearchAjax"}, _btnSearchButton);
				}
			}

		/// <summary>
		/// Builds the link that returns to simple search. A click toggles both the quick and the
		/// advanced parameter rows, so when exactly one of them is visible, the two swap.
		/// </summary>
		public virtual void InitializeCollapseFieldsElement() 
		{
			if (_lnkCollapseFields == null)
			{
			//StaticString START
if (_lnkCollapseFields == null)
{
    // The same wrapper is shared by help text, title and label.
    var _cvar01 = new StringValueWrapper(@"(Back to simple search)");
    // OpenInNewWindow is a delegate that always yields false, so the link never asks for a new
    // window.
    this._lnkCollapseFields = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.lnkCollapseFields")
    {
        Controller = this,
        Id = @"lnkCollapseFields",
        HelpText = _cvar01,
        Title = _cvar01, 
        Text = _cvar01,
    	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
    };
    // This handles format-style labels in the same way as the search button, writing their values
    // to data-sentencevalues.
    if (_lnkCollapseFields.Text is StringFormatValueWrapper)
    {
       var _sentenceValues = new List<object>();
       var _stringForFormat = _lnkCollapseFields.Text as StringFormatValueWrapper;
       foreach(var _value in _stringForFormat.Values)
       {
            _sentenceValues.Add(new { fakeKey = string.Empty, value = _value.HasValue ? _value.Value : string.Empty });
       }
       _lnkCollapseFields.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
    }
}
//StaticString END
//  OnClick START
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
{
    MethodName = "toggleVisibility",
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
        new MVCViewArgument() { Value= new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams") }
    })
});
//  OnClick END
//  OnClick START
_lnkCollapseFields.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
{
    MethodName = "toggleVisibility",
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
        new MVCViewArgument() { Value= new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams") }
    })
});
//  OnClick END
				GetServiceActionConfiguration(new List<string>{"toggleadvancedsearch"}, _lnkCollapseFields);
				// The link reaches ViewData only on first creation, after both toggle triggers and
				// the "toggleadvancedsearch" configuration are attached.
				ViewData[@"lnkCollapseFields"] = _lnkCollapseFields;
			}
		}
		/// <summary>
		/// Builds the link that opens advanced search. Its triggers match the collapse link,
		/// toggling #trQuickSearchParams first and then #trAdvancedSearchParams, and it uses the
		/// same "toggleadvancedsearch" configuration key.
		/// </summary>
		public virtual void InitializeAdvancedSearchElement() 
		{
			if (_lnkAdvancedSearch == null)
			{
			//StaticString START
if (_lnkAdvancedSearch == null)
{
    // A single wrapper again feeds help text, title and label.
    var _cvar00 = new StringValueWrapper(@"(Advanced search)");
    // The AdvancedSearchText CSS class is the only setting that differs from the collapse link
    // apart from its id and text.
    this._lnkAdvancedSearch = new MVCViewLink("EvaluationManagement.Teams.EvaluationTeamManagement.lnkAdvancedSearch")
    {
        Controller = this,
        Id = @"lnkAdvancedSearch",
        CssClass = "AdvancedSearchText",
        HelpText = _cvar00,
        Title = _cvar00, 
        Text = _cvar00,
    	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
    };
    // Format-style label values go to data-sentencevalues as for the other elements.
    if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
    {
       var _sentenceValues = new List<object>();
       var _stringForFormat = _lnkAdvancedSearch.Text as StringFormatValueWrapper;
       foreach(var _value in _stringForFormat.Values)
       {
            _sentenceValues.Add(new { fakeKey = string.Empty, value = _value.HasValue ? _value.Value : string.Empty });
       }
       _lnkAdvancedSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
    }
}
//StaticString END
//  OnClick START
_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
{
    MethodName = "toggleVisibility",
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
        new MVCViewArgument() { Value= new MVCViewLiteralArgumentValue((object)"#trQuickSearchParams") }
    })
});
//  OnClick END
//  OnClick START
_lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
{
    MethodName = "toggleVisibility",
    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
        new MVCViewArgument() { Value= new MVCViewLiteralArgumentValue((object)"#trAdvancedSearchParams") }
    })
});
//  OnClick END
				GetServiceActionConfiguration(new List<string>{"toggleadvancedsearch"}, _lnkAdvancedSearch);
				// Registered under its id so the view can fetch the link from ViewData.
				ViewData[@"lnkAdvancedSearch"] = _lnkAdvancedSearch;
			}
		}
		/// <summary>
		/// Builds the first separator row of the form table, a row holding one cell.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element() 
		{

			// The row and its cell are created only once.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
			{
				// ParentElement reads _tblMainTableTrRowMiddleTdCell1TblForm at this moment, so
				// that field must already be initialized or the row gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow((string)null)
				{
				Controller = this,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
						// The cell collection is created before the cell is built, so the Add
						// below has a collection to fill.
						_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The row field is already assigned at this point, which lets the cell's
				// ParentElement refer to this row. If the cell were built first, its parent would
				// be null.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
				// If the cell already existed, the guarded call above keeps it, and that same
				// instance is added here.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
			}
		}

		/// <summary>
		/// Builds the single cell of the separator row. The FormSeparator CSS class gives the row
		/// its look.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element() 
		{

			// A cell that already exists is kept, and its parent is not updated.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
			{
				// Its parent is the current separator row field, which is null if this runs before
				// the row method.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string)null)
				{
				Controller = this,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
				CssClass = "FormSeparator",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
				};
			}
		}

		/// <summary>
		/// Builds the title row of the form table, following the same row-then-cell pattern as the
		/// separator row.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement() 
		{

			// The title row is created only when it does not exist yet.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
			{
				// The parent is the form table field, so that table must be initialized first.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow((string)null)
				{
				Controller = this,
				Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
				};
						// The collection must exist before the cell is added below.
						_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				// This runs after the row is assigned, so the title cell can take the row as its
				// parent.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
				// The cell built or kept by the call above becomes the row's only cell.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
			}
		}
#endregion
	}
	#endregion
}
