/*
 * Lazily builds view elements of the catalog team management page: the save-search link in the
 * friendly-search buttons cell, and the grid row whose single cell holds the result list and the
 * custom query result grid. Each initializer returns at once if its backing field is already set;
 * otherwise it creates the element, wires Controller, Id and ParentElement, and then builds any
 * children. Children are built by calling their own initializers and then adding the field each
 * one fills. Because a child reads its parent from the parent's field, the parent is stored in its
 * field before its children are built.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    ///    BusinessLine management for the BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement
    /// </summary>
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel>
    {
		    /// <summary>
        /// Initializes the element for the mainTable tableRowMiddle tableCell1 form searchFriendlyText tableCell1 friendlySearchTable tableRow1 buttons link saveSearch element
        /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes the method idempotent, so the link is built at most once per
            // controller instance and repeated calls keep the first instance and its triggers.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and visible label all show the same string.
                StringValueWrapper _lnkSaveSearchModalTitleWrapper = new StringValueWrapper("Save your search");
                // The alias only assigns through the current instance and adds no behaviour.
                ProcedureProfileCatalogTeamManagementControllerGenerated baseObj = this;
                // ParentElement takes whatever the buttons cell field holds at this moment, so the
                // link is parented correctly only if that cell was initialized first.
                baseObj._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = _lnkSaveSearchModalTitleWrapper,
                    Title = _lnkSaveSearchModalTitleWrapper,
                    Text = _lnkSaveSearchModalTitleWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated when the value is read and always yields
                        // false, so the link never opens a new window.
                        return false;
                    })
                };
                // This branch runs only when the text wrapper is a format wrapper. It then passes
                // the format's argument values to the page as sentence values.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValues = new List<object>();
                    StringFormatValueWrapper _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchFormatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchCurrentValue in _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchFormatWrapper.Values)
                    {
                        // Each format value becomes an object with an empty Key; a value wrapper
                        // without a value contributes an empty string, so a format with three
                        // values, one of them unset, yields three entries with the unset one as
                        // "".
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValues.Add(new { Key = string.Empty, Value = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchCurrentValue.HasValue ? _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchCurrentValue.Value : string.Empty });
                    }

                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchSentenceValues);
                }

                // The trigger is added to the link's existing OnClick collection, so any triggers
                // already there are kept and run alongside it.
                MVCViewElementTriggerCollection _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchOnClickList = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // Clicking opens the Create action of the FolderEdit controller in the Common area
                // inside the modal dialog with id CreateModal, 500 by 175, with scroll bars,
                // without a title, and closable by Esc or by clicking the modal. The callback URL
                // targets this controller's SaveSearchAjax action under the current model key,
                // with the arguments below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearchOnClickList.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value,"ProcedureProfile","ProcedureProfileCatalogTeamManagement","SaveSearchAjax",false),
        CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
        {
            new MVCViewArgument()
            {
                // Perspective, init action, page number, start and end index, paging style, order
                // and search-executed values are turned into strings now, so they reflect the
                // model as it was when the link was built. The form-element arguments wrap a
                // lambda, so the field is read when the argument is used rather than now. The two
                // catalog values and orderParam cast SearchCriteria.Value to
                // ProcedureTeamIndexedSearchQueryParametersModel; any other type throws
                // InvalidCastException, and a null value throws a NullReferenceException on member
                // access. displayAdvancedParams is a literal script expression that tests whether
                // the advanced parameters row is visible, sent with AvoidCommas and without
                // encoding.
                Name = "perspective",
                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
            },
            new MVCViewArgument()
            {
                Name = "initAction",
                Value = new StringValueWrapper(Model.InitAction.ToString())
            },
            new MVCViewArgument()
            {
                Name = "catalogName",
                Value = ((ProcedureTeamIndexedSearchQueryParametersModel) Model.SearchCriteria.Value).CatalogName
            },
            new MVCViewArgument()
            {
                Name = "catalogVersion",
                Value = ((ProcedureTeamIndexedSearchQueryParametersModel) Model.SearchCriteria.Value).CatalogVersion
            },
            new MVCViewArgument()
            {
                Name = "allWords2Search",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtAllWords2SearchAdvanced
                }
            },
            new MVCViewArgument()
            {
                Name = "pageNumber",
                Value = new StringValueWrapper(Model.PageNumber.ToString())
            },
            new MVCViewArgument()
            {
                Name = "startIndex",
                Value = new StringValueWrapper(Model.StartIndex.ToString())
            },
            new MVCViewArgument()
            {
                Name = "endIndex",
                Value = new StringValueWrapper(Model.EndIndex.ToString())
            },
            new MVCViewArgument()
            {
                Name = "currentPagingStyle",
                Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
            },
            new MVCViewArgument()
            {
                Name = "displayAdvancedParams",
                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true },
                AvoidEncode = true
            },
            new MVCViewArgument()
            {
                Name = "orderParam",
                Value = new StringValueWrapper(((ProcedureTeamIndexedSearchQueryParametersModel)Model.SearchCriteria.Value).OrderParam.ToString())
            },
            new MVCViewArgument()
            {
                Name = "searchExecuted",
                Value = new StringValueWrapper(Model.SearchExecuted.ToString())
            },
            new MVCViewArgument()
            {
                Name = "name",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtName
                }
            },
            new MVCViewArgument()
            {
                Name = "description",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _txtDescription
                }
            },
            new MVCViewArgument()
            {
                Name = "state",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _selState
                }
            },
            new MVCViewArgument()
            {
                Name = "originSide",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _selOriginSide
                }
            },
            new MVCViewArgument()
            {
                Name = "teamDefault",
                Value = new MVCViewFormElementArgumentValue()
                {
                    Element = () => _rdbgTeamDefault
                }
            },
        }),
                });
                // The link is passed together with the key of the action its dialog opens,
                // FolderEdit.Create, so the service action configuration for that action is
                // applied to this element.
                GetServiceActionConfiguration(new[]
                {
                    "FolderEdit.Create"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

      /// <summary>
      /// Initializes the element for the mainTable tableRowMiddle tableCell1 form gridRow element
      /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
      {
        // Same build-once guard as above: if the row already exists the method does nothing and
        // its cells are not rebuilt.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
        {
          ProcedureProfileCatalogTeamManagementControllerGenerated baseObj = this;
          // The row is stored in its field before its cell is built, because the cell initializer
          // reads this field as its ParentElement.
          baseObj._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
          {
            Controller = this,
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
            ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
          };
          // The Cells collection must exist before the Add below, otherwise adding the cell would
          // fail on a null collection.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
          // After this call the cell field is set, unless it was already set earlier, in which
          // case the existing cell is reused and added here.
          InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
          // Calling this method twice adds nothing twice, because the guard skips the whole block
          // once the row exists.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
        }
      }

      /// <summary>
      /// Initializes the element for the mainTable tableRowMiddle tableCell1 form gridRow tableCell1 element
      /// </summary>		
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
      {
        // Build-once guard for the cell, which also keeps the cell from being recreated when the
        // row initializer calls this method.
        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
        {
          ProcedureProfileCatalogTeamManagementControllerGenerated baseObj = this;
          // The cell's parent is the grid row field, which is null unless the row was created
          // first, as InitializeMainTableRowMiddleCell1FormGridRowElement does.
          baseObj._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
          {
            Controller = this,
            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
            CssClass = "SingleTD",
            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
          };
          // The child collection is created before either child is added.
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
          // The result list is built and added first, so it comes before the custom query grid in
          // the cell's child order.
          InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
          // The custom query result grid is added second; it uses a field outside this cell's
          // naming path but is still placed inside this cell.
          InitializeCustomQueryResultGridElement();
          _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
        }
      }
    }
}
