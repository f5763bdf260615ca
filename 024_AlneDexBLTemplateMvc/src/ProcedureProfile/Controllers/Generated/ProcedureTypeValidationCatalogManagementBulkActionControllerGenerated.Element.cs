/*
 * Builds, on first call, a table cell of a bulk-action management page that holds a reset-search
 * link and a save-search link, and sets up the reset link's text and ajax click action. Each
 * initializer checks its backing field for null first, so repeated calls keep the element already
 * built. The cell initializer creates the cell and an empty child collection, then runs each link
 * initializer and appends that link's field, so the children end up in reset-then-save order. The
 * parent field is read into ParentElement as it stands, with no null check.
 */
#region using

using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Authentication;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeValidationCatalogManagementBulkActionModel>
    {
        #region Element
        /// <summary>
        /// Lazily creates the buttons cell and fills it with its two links; once the field is
        /// non-null, calling again changes nothing.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = @"Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };
                // The collection has to exist before the Add calls below, which append to it
                // directly.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements
                    = new MVCViewElementCollection<MVCViewElement>();
                // The link initializer runs before the Add so that its field is assigned by the
                // time it is read; appending first would add whatever the field held then.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                    .ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // Same order for the second link: initialize, then append.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                    .ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);

            }
        }
        /// <summary>
        /// Lazily builds the reset-search link, copies its text into an attribute when the text is
        /// a format wrapper, attaches the ajax click trigger and passes the link to the action
        /// configuration.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same string.
                var tmpStrVWTextForLnk = new StringValueWrapper(@"Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                    = new MVCViewLink(
                        @"BusinessLine.ProcedureProfile.ProcedureTypeValidationCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                    {
                        Controller = this,
                        Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = tmpStrVWTextForLnk,
                        Title = tmpStrVWTextForLnk,
                        Text = tmpStrVWTextForLnk,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                // Only a format wrapper carries placeholder values; a plain string gets no
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text
                    is StringFormatValueWrapper)
                {
                    var tmpTextAsArgs = new List<object>();
                    var tmpFormatOptions
                        = (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                        .Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty property name, and a value
                    // without content becomes an empty string. For example, values "3" and none
                    // give [{property:"", value:"3"}, {property:"", value:""}].
                    foreach (var tmpItem in tmpFormatOptions.Values)
                    {
                        tmpTextAsArgs.Add(new
                        {
                            property = @"",
                            value = tmpItem.HasValue ? tmpItem.Value : string.Empty
                        });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                        .Attributes[@"data-sentencevalues"] = tmpTextAsArgs.SerializeToHtmlAttribute();
                }
                // Clicking sends an ajax GET to ResetSearchAjax on this controller in the current
                // area, and the form is blocked while it runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
                    .OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName
                            = @"ProcedureTypeValidationCatalogManagementBulkAction",
                        ActionName = @"ResetSearchAjax",
                        UseAjax = true,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        BlockForm = true,
                        Arguments = new MVCViewArgumentCollection
                        {
                            new MVCViewArgument { Name = @"perspective",
                                Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                            new MVCViewArgument { Name = @"initAction",
                                Value = new StringValueWrapper(this.Model.InitAction.ToString())}
                        },
                    });
                // The link is handed over, with its controller-qualified action name, only after
                // its click trigger is attached, so the trigger is already present on the link
                // when it is passed in.
                GetServiceActionConfiguration(new string[]{
                    @"ProcedureTypeValidationCatalogManagementBulkAction.ResetSearchAjax"},
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion

    }
}
