/*
 * Builds, on first use, the buttons cell of a friendly-search table row and fills it with a
 * reset-search link and a save-search link. The cell initializer creates the cell, then runs the
 * reset and save link initializers in that order, appending each link field to the cell's
 * children. Each initializer is guarded by a null check on its own field, so repeated calls return
 * without rebuilding anything. The reset link's click trigger sends a GET AJAX request to
 * ResetSearchAjax, carrying the model's perspective and init action as read when the link is
 * built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.General;
using Fenlalio.CommonLibrary.MetaModels.Types;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionValidation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ElementsComposition;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FilterMetadata;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.JQuerySituations;
using Fenlalio.CommonLibrary.MvcLib.UserInputValidation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlBlocks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlBlocks.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlBlocks.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlBlocks.ControlBlockToolbars;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlBlocks.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlBlocks.ReferenceData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsSet;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsSet.Generation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ServiceActions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.WorkPackageConfiguration;
using Fenlalio.CommonLibrary.ReferenceWrappers;
using Fenlalio.CommonLibrary.Services.PublicActionException;
using Fenlalio.CommonLibrary.ViewElements;
using Fenlalio.CommonLibrary.ViewElements.ElementsSet.Query;
using AlneDex.BLTemplate.Mvc.App.Infrastructure;
using AlneDex.BLTemplate.Mvc.App.Data;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
        /// Definition of the "_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons" element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            // Everything below, including adding the children, runs only while the field is null,
            // so a second call neither rebuilds the cell nor adds duplicate links.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                // ParentElement is copied from the row field at this moment; if that field is
                // still null, the cell keeps a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = @"Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The cell field is assigned before this call because the reset link reads it as
                // its ParentElement; calling earlier would give the link a null parent.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                // If the reset link field was already set by an earlier call, its initializer
                // returns at once and that existing instance is the one added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // Children keep insertion order, so the reset link sits before the save link in
                // the cell.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Definition of the "lnkResetSearch" element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // This check makes the initializer idempotent, so calling it directly and again from
            // the cell initializer builds only one link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var lnkResetSearchHelpTextResetSearch = new StringValueWrapper(@"Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = lnkResetSearchHelpTextResetSearch,
                    Title = lnkResetSearchHelpTextResetSearch,
                    Text = lnkResetSearchHelpTextResetSearch,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
                // The data-sentencevalues attribute is written only when Text is a format wrapper;
                // otherwise the link carries no such attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var lnkResetSearchHelpTextTranslationParameters = new List<object>();
                    var stringFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Value and the wrapped
                    // string as Name, and a value without HasValue gives an empty Name; for
                    // example, values "A" and "B" serialize as two entries named "A" and "B", both
                    // with empty Value.
                    foreach (IValueWrapper<string> fmtValue in stringFormatWrapper.Values)
                            lnkResetSearchHelpTextTranslationParameters.Add(new { Value = string.Empty, Name = fmtValue.HasValue ? fmtValue.Value : string.Empty, });
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkResetSearchHelpTextTranslationParameters);
                }
                // Model must be set before this runs, because both arguments call ToString on
                // model properties now; clicking later sends these stored strings, not the model's
                // state at click time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = @"AnnualPurchasingPlanManagementBulkAction",
                    ActionName = @"ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument { Name = @"perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                            new MVCViewArgument { Name = @"initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                        }),
                });
                // Called after the click trigger is attached, with the controller-qualified
                // ResetSearchAjax name and the finished link.
                GetServiceActionConfiguration(new[] { @"AnnualPurchasingPlanManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
