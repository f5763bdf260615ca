/*
 * Lazily builds three parts of the email template bulk-action page: a save-search link that opens
 * a folder-create dialog, the grid row with its single cell, and a paging-style link that is never
 * shown. Each initializer first checks its backing field for null, so repeated calls reuse the
 * element already built. The grid-row initializer calls the cell initializer, which in turn calls
 * the paging-link and result-list initializers. Both links share a setup pattern: one text
 * wrapper, an optional data-sentencevalues attribute, a click trigger, then a call to the base
 * GetServiceActionConfiguration with the action name.
 */
#region Imports

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Columns;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using NodeModels = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Events.Controllers;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Services.Community.Contracts.Generated;
using Fenlalio.CommonLibrary.Helpers.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;

#endregion

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Represents a Base Controller class for EmailTemplates
    /// </summary>
    public abstract partial class EmailTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Initialize the Element SaveSearch
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The link is built only once per controller instance. ParentElement copies the
            // current value of the buttons-cell field, so that cell must be initialized first or
            // the link's parent stays null.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper helpTextTitleText = new StringValueWrapper("Save your search");
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
{
Controller = this,
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
HelpText = helpTextTitleText,
Title = helpTextTitleText,
Text = helpTextTitleText,
OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () 
{
// The delegate is constant, so the link never opens in a new window.
return false;
})
};
// This block runs only when the link text is a format wrapper; otherwise no data-sentencevalues
// attribute is written.
if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
{
var _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchValueList = new List<object>();
var _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextAsStringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
foreach(var value in _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchTextAsStringFormat.Values)
{
// Each format value becomes an entry with an empty key, and a value whose HasValue is false is
// written as an empty string, keeping the original order. For example, values (v1, none) give
// [{key:"", value:v1}, {key:"", value:""}].
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchValueList.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
}
// JsonHelper serializes the list in a form meant for an HTML attribute, so client script can read
// the sentence values from the element.
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchValueList);
}
// Clicking opens the Create action of FolderEdit in the Common area inside the "CreateModal"
// dialog, sized 500 by 175. The callback URL targets SaveSearchAjax on this controller. Building
// the URL reads Model.ModelKey.Value, and the arguments below read Model.SearchCriteria.Value, so
// both must have values when this runs.
_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(
new MVCViewElementOpenPageInModalDialogBoxTrigger()
{
ModalDialogId = "CreateModal",
DialogHeight = 175,
DialogWidth = 500,
ScrollBar = true,
EscClose = true,
ModalClose = true,
ShowTitle = false,
IframeScrollBar = true,
AreaName = "Common",
ControllerName = "FolderEdit",
ActionName = "Create",
CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Events", "EmailTemplateManagementBulkAction", "SaveSearchAjax", false)
,CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
{
	new MVCViewArgument()
	{
	// Model-based arguments are turned into strings now, at initialization. The form-element
	// arguments wrap lambdas that read their fields only when the lambda is invoked, so those text
	// boxes and date fields can be initialized after this method. displayAdvancedParams is a
	// jQuery expression evaluated in the browser and carries the AvoidCommas and AvoidEncode
	// flags.
	Name = "perspective",
	Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
	},	new MVCViewArgument()
	{
	Name = "initAction",
	Value = new StringValueWrapper(Model.InitAction.ToString())
	},	new MVCViewArgument()
	{
	Name = "allWords2Search",
	Value = new MVCViewFormElementArgumentValue(() => _txtAllWords2SearchAdvanced)
	},	new MVCViewArgument()
	{
	Name = "pageNumber",
	Value = new StringValueWrapper(Model.PageNumber.ToString())
	},	new MVCViewArgument()
	{
	Name = "startIndex",
	Value = new StringValueWrapper(Model.StartIndex.ToString())
	},	new MVCViewArgument()
	{
	Name = "endIndex",
	Value = new StringValueWrapper(Model.EndIndex.ToString())
	},	new MVCViewArgument()
	{
	Name = "currentPagingStyle",
	Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
	},	new MVCViewArgument()
	{
	Name = "displayAdvancedParams",
	Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true},
	AvoidEncode = true
	},	new MVCViewArgument()
	{
	Name = "orderParam",
	Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
	},	new MVCViewArgument()
	{
	Name = "searchExecuted",
	Value = new StringValueWrapper(Model.SearchExecuted.ToString())
	},	new MVCViewArgument()
	{
	Name = "name",
	Value = new MVCViewFormElementArgumentValue(() => _txtName)
	},	new MVCViewArgument()
	{
	Name = "description",
	Value = new MVCViewFormElementArgumentValue(() => _txtDescription)
	},	new MVCViewArgument()
	{
	Name = "hTMLCode",
	Value = new MVCViewFormElementArgumentValue(() => _txtHTMLCode)
	},	new MVCViewArgument()
	{
	Name = "language",
	Value = new MVCViewFormElementArgumentValue(() => _txtLanguage)
	},	new MVCViewArgument()
	{
	Name = "createDate",
	Value = new MVCViewFormElementArgumentValue(() => _dtmbCreateDate)
	},	new MVCViewArgument()
	{
	Name = "versionDate",
	Value = new MVCViewFormElementArgumentValue(() => _dtmbVersionDate)
	}})
}
);

// Passes the dialog's "FolderEdit.Create" action name, not this controller's save action, to the
// base configuration along with the link.
base.GetServiceActionConfiguration(new List<string>(){"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Initialize the Element GridRow
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The row is created once. Its parent is whatever the form-table field holds at this
            // moment.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The cell collection must exist before the child initializer runs, because the
                // next steps add to it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // The child initializer fills the cell field, so it must run before the Add call.
                // Otherwise a null entry would be added.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // If the cell field was already set, the initializer leaves it unchanged, and the
                // existing cell is added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Initialize the Element Cell1
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The cell is built once, and its parent is the grid row assigned just before this
            // call in the row initializer.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The "SingleTD" class is set here. No other styling is applied to the cell in
                // this code.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                CssClass = "SingleTD",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The children are added in this order: the paging-style link first, then the
                // result grid.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
                // The result-list initializer must set its field before the Add on the next line
                // reads it.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
            }
        }

        /// <summary>
        /// Initialize the Element LinkChangePagingStyle
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement()
        {
            // The paging-style link follows the same build-once pattern as the save-search link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle == null)
            {
                StringValueWrapper helpTextTitleText = new StringValueWrapper("Change paging style");
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = new MVCViewLink("Community.Events.EmailTemplateManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle")
{
Controller = this,
Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_lnkLinkChangePagingStyle",
IsVisible = new DelegateValueWrapper<bool?>(delegate () 
{
// IsVisible always returns false, so the link is hidden wherever visibility is checked, even
// though its trigger and configuration are still set up.
return false;
}),
ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
HelpText = helpTextTitleText,
Title = helpTextTitleText,
Text = helpTextTitleText,
OpenInNewWindow = new DelegateValueWrapper<bool>(delegate () 
{
// As with the save-search link, a constant delegate keeps this link out of new windows.
return false;
})
};
// Same format-value handling as the save-search link. It has an effect only if Text is a format
// wrapper.
if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
{
var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleValueList = new List<object>();
var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextAsStringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
foreach(var value in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleTextAsStringFormat.Values)
{
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleValueList.Add(new {key = string.Empty, value = value.HasValue ? value.Value : string.Empty});
}
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyleValueList);
}
// The click sends an Ajax POST to ChangePagingStyle on this controller in AREA_NAME, with
// BlockForm set while the request runs.
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle.OnClick.Add(
new MVCViewElementCallActionTrigger()
{
AreaName = AREA_NAME,
ControllerName = "EmailTemplateManagementBulkAction",
ActionName = "ChangePagingStyle",
UseAjax = true,
BlockForm = true,
Method = HttpVerbs.Post
}
);

// Registers the "EmailTemplateManagementBulkAction.ChangePagingStyle" action name with the base
// configuration for this link.
base.GetServiceActionConfiguration(new List<string>(){"EmailTemplateManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);
            }
        }

    }
}
