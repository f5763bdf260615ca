/*
 * Builds the reset-search link and the buttons cell that holds it in the friendly search table,
 * each only on first use and kept in a controller field so later calls do nothing. The cell
 * initializer creates the cell, then has the reset-search link built and adds it, then does the
 * same for the save-search link. The reset-search link gets an on-click trigger that calls
 * ResetSearchAjax by Ajax GET, passing the model's current perspective and init action. The link
 * reads the cell field as its parent, so the cell must be assigned before the link initializer
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.Common.DataTypes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.Mvc;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationQuestManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementBulkActionModel>
    {
        #region Call Action Triggers

        /// <summary>
        /// The null check makes repeat calls no-ops, so the OnClick trigger below is added only
        /// once per link.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                StringValueWrapper sentenceTemplate = new StringValueWrapper("Reset search");
                var elem = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                HelpText = sentenceTemplate,
                Title = sentenceTemplate,
              Text = sentenceTemplate,
              OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
              {
                  // The link always opens in the same window; the delegate returns a constant
                  // false.
                  return false;
              })
            };
                // Only a format-style text gets its placeholder values serialized: each value
                // becomes an entry with an empty name, and a value whose HasValue is false becomes
                // an empty string.
                if (elem.Text is StringFormatValueWrapper)
                {
                    var sentenceParams = new List<Object>();
                    var sentTempl = elem.Text as StringFormatValueWrapper;
                    foreach (var item in sentTempl.Values)
                        sentenceParams.Add(new { WrapperName = String.Empty, WrapperValue = item.HasValue ? item.Value : String.Empty });
                    // The serialized list is stored on the link as the data-sentencevalues
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
                }
            

                #region Call action Triggers

                // OnClick is the link's own trigger collection, so adding to it attaches the call
                // to this link.
                MVCViewElementTriggerCollection onClickCallActionTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;

                // Perspective and init action are turned into strings now, while the link is
                // built, so a click sends the values the model had at that moment. The call is a
                // GET over Ajax with BlockForm set.
                onClickCallActionTriggers.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SupplierEvaluationQuestManagementBulkAction",
                    ActionName = "ResetSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                    new MVCViewArgument(){Name = "perspective", Value = (IMVCViewArgumentValue)new StringValueWrapper((this.Model.CurrentPerspective).ToString())},
                    new MVCViewArgument(){Name = "initAction", Value = (IMVCViewArgumentValue)new StringValueWrapper((this.Model.InitAction).ToString())}})
                });

                // Passes the area-free action key and the link to the base class's service action
                // configuration.
                GetServiceActionConfiguration(new []{"SupplierEvaluationQuestManagementBulkAction.ResetSearchAjax"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);

                #endregion
            }
        }

        /// <summary>
        /// Creates the buttons cell once, with CSS class "Buttons", under the friendly search table
        /// row held in its field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons",
                    CssClass = "Buttons",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1
                };

                // A fresh child collection is assigned before the links are added, so the cell
                // holds exactly the reset link followed by the save link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set here, so the reset link's ParentElement resolves
                // to this cell rather than null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save-search link is added after the reset link, so it follows it in the
                // cell's child order.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        #endregion
    }
}
