/*
 * Builds, on first use, the buttons cell of a search table inside the bulk-action management view
 * and the reset-search link that sits in that cell. Each initializer checks its backing field for
 * null first, so calling it again keeps the element already built. The cell initializer creates
 * the cell and attaches it to its parent row. It then runs each child's initializer before adding
 * that child's field to the cell. The reset link gets a click trigger that posts over Ajax to this
 * controller with the model's current perspective and initial action.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Interfaces;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Client;
using AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated 
      : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
      #region Initialization Methods
      #region Controller View Elements Initialization

      #region MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement

      /// <summary>
      /// Fills the buttons cell field once and wires in its two link children, reset then save, in
      /// that order.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
      {
        // A non-null field means the cell is already built, so the whole body is skipped and the
        // existing children are not added a second time.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
        {
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell();
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Controller = this;
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.CssClass = "Buttons";
          // The parent row field is read as it stands at this moment. If the row is still null
          // here, the cell is left without a parent.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
          // A new, empty collection is created here. The order of the Add calls below sets the
          // child order: the reset link comes first, then the save link.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The child initializer must run before its field is added, because the Add call reads
          // that field right after.
          this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
          this.InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
        }
      }
      #region MainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement

      /// <summary>
      /// Builds the reset-search link once. It sets its texts, window behaviour and click trigger,
      /// then hands the link to the service action configuration.
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
      {
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
        {
          // One wrapper object is shared by help text, title and text, so all three show the same
          // string.
          StringValueWrapper _textValueWrapper = new StringValueWrapper("Reset search");
          // The constructor key ends with the same value that is assigned as the Id below.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("BusinessLine.Tendering.BuyerDossierManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch");
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Controller = this;
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch";
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.HelpText = _textValueWrapper;
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Title = _textValueWrapper;
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text = _textValueWrapper;
          // The delegate is evaluated when the value is read and always yields false.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
          // This branch runs only when Text holds a format wrapper. In that case, each of its
          // values is copied into a list for the sentence-values attribute.
          if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                    {
                        System.Collections.Generic.List<object> _translationSentenceVariablesList = new System.Collections.Generic.List<object>();
                        StringFormatValueWrapper _textValuesWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> _textValues in _textValuesWrapper.Values)
                        {
                            // Each entry gets an empty key. A value that is not set becomes an
                            // empty string. For example, values "A" and an unset one give
                            // [{key:"",value:"A"},{key:"",value:""}].
                            _translationSentenceVariablesList.Add(new { key = String.Empty, value = (_textValues.HasValue == true ? _textValues.Value : String.Empty) });
                        }

                        // The list is written to the element's attributes in the form produced by
                        // the JSON helper for HTML attributes.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_translationSentenceVariablesList);
        }
          // The trigger sends a POST over Ajax and blocks the form. Both arguments are turned into
          // strings here, at initialization, so Model must already be set. A later change to the
          // perspective or init action is not reflected in the link.
          _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
          {
            AreaName = AREA_NAME,
            ControllerName = "BuyerDossierManagementBulkAction",
            ActionName = "ResetSearchAjax",
            UseAjax = true,
            BlockForm = true,
            Method = HttpVerbs.Post,
            Arguments = new MVCViewArgumentCollection
            {
              { "perspective", new StringValueWrapper(this.Model.CurrentPerspective.ToString()) },
              { "initAction", new StringValueWrapper(this.Model.InitAction.ToString()) },
            }
          });
          // This runs after the trigger is added. It passes the link along with the single name of
          // the action that the trigger calls.
          this.GetServiceActionConfiguration(new string[] { "BuyerDossierManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
        }
      }
      #endregion
      #endregion
      #endregion
      #endregion
    }
}
