/*
 * Builds, on first use, part of the view-element tree for the skin bulk-action page: a "Change
 * paging style" link in the result grid, a separator row in the form table, and the main table's
 * bottom row with its single cell. Each initializer creates its element only while its backing
 * field is still null, sets Controller to this and ParentElement to a parent field, then runs
 * child initializers and adds their fields to its Cells or ChildElements. The link's click posts
 * the page's search and paging state to the ChangePagingStyle action over AJAX.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CertificateValidator.Client;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    #region Controller

    public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionModel>
    {
        #region Initializers

        
        /// <summary>
        /// The null check makes this a one-time build, so later calls return at once. ParentElement
        /// reads the grid field as it is at this moment, so if the grid has not been built yet, the
        /// link gets a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance feeds HelpText, Title and Text, so the tooltip, the title
                // and the visible label all show the same sentence.
                var _sentence = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");

                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
{return true;}), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, HelpText = _sentence, Title = _sentence, Text = _sentence, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => 
{return false;})
};



				// This branch runs only when Text holds a format wrapper. Each format value
				// becomes an object with an empty tTxt and a tKey holding the value, or an empty
				// string when the value is absent. For example, values "A" and an absent value
				// serialize as [{tTxt:"",tKey:"A"},{tTxt:"",tKey:""}] into the data-sentencevalues
				// attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var _translatableSentence = new List<object>();

					
					var _translatableString = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);

					foreach (var _translatableItem in _translatableString.Values)
					{
						_translatableSentence.Add(
							new 
{

tTxt = string.Empty, 

tKey = _translatableItem.HasValue ? _translatableItem.Value : string.Empty});
					}

					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_translatableSentence);
				}

                
// The click trigger sends a POST over AJAX to the ChangePagingStyle action and blocks the form
// while the request runs. Model-based arguments are fixed as strings now, while this initializer
// runs. Form-element arguments go through lambdas, so the text boxes, selects and hidden fields
// are looked up only when the arguments are evaluated, not here.
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
{
AreaName = AREA_NAME, ControllerName = "SkinManagementBulkAction", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new []{new MVCViewArgument
{
// Model values are cast to int and converted to decimal strings, so an enum member is sent as its
// number and a PageNumber of 3 is sent as "3". The displayAdvancedParams argument is instead a
// jQuery expression that runs in the browser to report whether the advanced-search row is visible.
// AvoidEncode and AvoidCommas keep that expression from being escaped or altered.
Name = "perspective", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.CurrentPerspective).ToString())
}, new MVCViewArgument
{
Name = "initAction", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.InitAction).ToString())
}, new MVCViewArgument
{
Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue
{
Element = () => _txtAllWords2SearchAdvanced}
}, new MVCViewArgument
{
Name = "pageNumber", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.PageNumber).ToString())
}, new MVCViewArgument
{
Name = "startIndex", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.StartIndex).ToString())
}, new MVCViewArgument
{
Name = "endIndex", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.EndIndex).ToString())
}, new MVCViewArgument
{
Name = "currentPagingStyle", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.CurrentPagingStyle).ToString())
}, new MVCViewArgument
{
Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
{
AvoidCommas = true}, AvoidEncode = true
}, new MVCViewArgument
{
Name = "orderParam", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.SearchCriteria.Value.OrderParam).ToString())
}, new MVCViewArgument
{
Name = "searchExecuted", Value = new 
Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)Model.SearchExecuted).ToString())
}, new MVCViewArgument
{
Name = "code", Value = new MVCViewFormElementArgumentValue
{
Element = () => _txtCode}
}, new MVCViewArgument
{
Name = "name", Value = new MVCViewFormElementArgumentValue
{
Element = () => _txtName}
}, new MVCViewArgument
{
Name = "description", Value = new MVCViewFormElementArgumentValue
{
Element = () => _txtDescription}
}, new MVCViewArgument
{
Name = "state", Value = new MVCViewFormElementArgumentValue
{
Element = () => _selState}
}, new MVCViewArgument
{
Name = "companyId", Value = new MVCViewFormElementArgumentValue
{
Element = () => _hdnCompanyIdHidden}
}, new MVCViewArgument
{
Name = "companyIdText", Value = new MVCViewFormElementArgumentValue
{
Element = () => _txtCompanyIdText}
}, new MVCViewArgument
{
Name = "marketId", Value = new MVCViewFormElementArgumentValue
{
Element = () => _hdnMarketIdHidden}
}, new MVCViewArgument
{
Name = "marketIdText", Value = new MVCViewFormElementArgumentValue
{
Element = () => _txtMarketIdText}
}, new MVCViewArgument
{
Name = "portalName", Value = new MVCViewFormElementArgumentValue
{
Element = () => _selPortalName}
}, }
)
}
);

// The base class receives the action key "SkinManagementBulkAction.ChangePagingStyle" together
// with the link it applies to.
base.GetServiceActionConfiguration(new string[] { "SkinManagementBulkAction.ChangePagingStyle" }

, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle); }
}

/// <summary>
/// This row is a child of the form table and holds exactly one cell.
/// </summary>
public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
{
if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
{
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new MVCViewTableRow(null){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new MVCViewTableCellCollection();
// The cell initializer runs only after the row field is assigned, because the cell reads that
// field as its ParentElement. The Cells collection must also exist before the Add on the next
// line.
InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1); }
}

public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
{
if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
{
// The cell has no children; the FormSeparator CSS class alone gives it its look.
_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1", CssClass = "FormSeparator", ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2}; }
}

public virtual void InitializeMainTableRowBottomElement()
{
if (_tblMainTableTrRowBottom == null)
{
// The bottom row hangs directly under the main table, unlike the separator, which sits inside the
// form table.
_tblMainTableTrRowBottom = new MVCViewTableRow(null){Controller = this, Id = "tblMainTable_trRowBottom", ParentElement = _tblMainTable};
_tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
// The same ordering applies here: the row and its Cells collection exist before the cell is built
// and added.
InitializeMainTableRowBottomCell1Element();
_tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1); }
}

public virtual void InitializeMainTableRowBottomCell1Element()
{
if (_tblMainTableTrRowBottomTdCell1 == null)
{
_tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null){Controller = this, Id = "tblMainTable_trRowBottom_tdCell1", ParentElement = _tblMainTableTrRowBottom};
// ChildElements is created before the bottom-buttons div initializer runs, so the div can be added
// to it right after the div is built.
_tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
_tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv); }
}

#endregion
}

#endregion
}
