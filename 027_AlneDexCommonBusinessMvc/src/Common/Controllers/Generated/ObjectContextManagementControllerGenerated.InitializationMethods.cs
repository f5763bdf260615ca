/*
 * Builds parts of the object-context management page's view-element tree on demand: a "Save your
 * search" link in the friendly-search button cell, and the grid row whose one cell holds the
 * result list grid and the custom query result grid. Each initializer checks its backing field for
 * null, creates the element with this controller as owner and an existing parent field as
 * ParentElement, then calls its child initializers and adds the children to its own collection.
 * Parent fields must therefore be set before child initializers run. The link also gets a click
 * trigger that opens the FolderEdit Create page in a modal dialog and passes the current search
 * state to a SaveSearchAjax callback.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Models.Request;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Presentation;
using Fenlalio.CommonLibrary.MvcBase.Presentation.Menus;
using Fenlalio.CommonLibrary.MvcBase.Security.Utils;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.DisplayAttributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

using Services = Fenlalio.CommonLibrary.Common.Consts.ServiceNames;
using MvcConsts = Fenlalio.CommonLibrary.MvcLib.Consts;
using CommonBusinessConsts = AlneDex.CommonBusiness.Consts;
using MvcView = Fenlalio.CommonLibrary.MvcLib.Consts.MvcView;
using ViewClasses = Fenlalio.CommonLibrary.MvcLib.Consts.HTML_CLASSES;
using MvcControllers = Fenlalio.CommonLibrary.MvcBase.Consts.MvcControllers;
using ServiceLogger = Fenlalio.CommonLibrary.Logging.ServiceLogger;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Presentation.Generated;

using AlneDex.CommonBusiness.Mvc.Common.Controllers.Filters;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Common.Presentation;
using AlneDex.CommonBusiness.Mvc.Common.Presentation.Access;
using AlneDex.CommonBusiness.Mvc.Common.ViewElements;
using AlneDex.CommonBusiness.Mvc.Common.Controllers;

using AlneDex.CommonBusiness.Model.Common;
using AlneDex.CommonBusiness.Models.Common;
using AlneDex.CommonBusiness.Models.Common.Obsolete;
using AlneDex.Services.Community.Proxy.Client;
using AlneDex.CommonBusiness.Mvc.Common.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    #region Parent Class: Controller AlneDexMVCManagementControllerBase: ObjectContextManagement

    /// <summary>
    /// Generated partial class for ObjectContextManagement
    /// </summary>
    public abstract partial class ObjectContextManagementControllerGenerated : AlneDexMVCManagementControllerBase<ObjectContextManagementModel>
    {
        #region Initialization Methods
        #region Form elements initializations

        #region CreateForm elements initialization
        #region SearchFriendlyImageCell1FriendlySearchTableRow1ButtonsButtonCreate element initialization

        /// <summary>
        /// Creates element LnkSaveSearch
        /// </summary>
        /// <remarks>Literal for a: [IControllerArea:Common][IControllerName:ObjectContextManagement][Id:tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch]</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Only the creation of the link sits inside this null check. The sentence-value,
            // trigger and security steps below run on every call, so calling this method again
            // adds another click trigger to the same link.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // ParentElement is read from the buttons cell field, so that cell should be
                // initialized first or the link starts with a null parent. The first argument is a
                // dotted key made of area, controller and element id. Help text, title and text
                // share one fixed string, and OpenInNewWindow is a delegate that always yields
                // false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("CommonBusiness.Common.ObjectContextManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = new StringValueWrapper("Save your search"),
                    Title = new StringValueWrapper("Save your search"),
                    Text = new StringValueWrapper("Save your search"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };
            }

            #region SearchFriendlyImageCell1FriendlySearchTableRow1ButtonsButtonCreate element trigger initialization

            // Text was set to a plain StringValueWrapper just above, so this branch runs only when
            // an existing link had its Text replaced with a StringFormatValueWrapper before this
            // method ran.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
            {
                // One entry is collected per format value, in the order of format.Values.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper format = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;

                foreach (IValueWrapper<string> wrapper in format.Values)
                {
                    // Description is always empty, and a wrapper with no value contributes an
                    // empty string. For example, format values "a" and an unset wrapper give two
                    // entries whose Value fields are "a" and "".
                    sentenceValues.Add(new { Description = string.Empty, Value = wrapper.HasValue ? wrapper.Value : string.Empty });
                }
                // The list is serialized in a form fit for an HTML attribute, so the rendered link
                // carries the format values as data-sentencevalues.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }

            // Opens FolderEdit/Create in a 500 by 175 modal dialog that closes on Esc or on a
            // click of the modal backdrop. The callback URL targets this controller's
            // SaveSearchAjax action. Arguments come in three kinds. Perspective, init action,
            // paging, indices, order and searchExecuted are turned into strings now, from the
            // model state at initialization. Search text boxes are referenced through lambdas, so
            // their fields are read only when the argument is evaluated, not here.
            // displayAdvancedParams is a literal jQuery expression that tests whether the advanced
            // search row is visible; AvoidEncode and AvoidCommas keep it as code rather than a
            // quoted string. The orderParam cast requires SearchCriteria to be a ValueNodeBase
            // over the query parameters model, or it throws InvalidCastException.
            MVCViewElementOpenPageInModalDialogBoxTrigger triggerSearchFriendlyImageCell1FriendlySearchTableRow1ButtonsSaveSearchOnClick = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "CreateModal",
                DialogHeight = 175,
                DialogWidth = 500,
                ScrollBar = true,
                EscClose = true,
                ModalClose = true,
                ShowTitle = false,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "FolderEdit",
                ActionName = "Create",
                CallBackUrl = MVCHelper.CreateUrl((Model.ModelKey).Value, AREA_NAME, "ObjectContextManagement", "SaveSearchAjax", false),
                CallBackArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },
                    new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },
                    new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
                    new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) },
                    new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) },
                    new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) },
                    new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
                    new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(((ValueNodeBase<MetaObjectContextSearchQueryParametersModel, INode>)Model.SearchCriteria).Value.OrderParam.ToString()) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) },
                    new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
                    new MVCViewArgument() { Name = "fieldName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtFieldName } },
                    new MVCViewArgument() { Name = "objectClassName", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtObjectClassName } }
                ),
            };

            // Attaches the trigger to the link's click triggers, so a click opens the dialog
            // configured above.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(triggerSearchFriendlyImageCell1FriendlySearchTableRow1ButtonsSaveSearchOnClick);
            #endregion SearchFriendlyImageCell1FriendlySearchTableRow1ButtonsButtonCreate element trigger initialization

            #region SearchFriendlyImageCell1FriendlySearchTableRow1ButtonsButtonCreate element security initialization
            // Applies the configuration for the FolderEdit.Create service action to the link. This
            // is the same action the trigger opens, so the link's setup follows the rights for the
            // page it leads to.
            GetServiceActionConfiguration(new string[]{"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            #endregion SearchFriendlyImageCell1FriendlySearchTableRow1ButtonsButtonCreate element security initialization
        }
        #endregion CreateForm SearchFriendlyImageCell1FriendlySearchTableRow1ButtonsButtonCreate element initialization
        #endregion CreateForm elements initialization
        #region Grid elements initializations

        #region trGridRow.tdCell1.ResultList element initialization

        /// <summary>
        ///  Creates element tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow
        /// </summary>
        /// <remarks>Element created to be used as a subelement to tblMainTable_trRowMiddle_tdCell1_tblForm</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Builds the row and its cell only once. A repeat call does nothing, because the cell
            // is added only inside this check.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row is assigned to its field before its cell is built, because the cell
                // initializer reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                    Cells = new MVCViewTableCellCollection(),
                };

                // Builds the row's only cell, which in turn builds both grids.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // Adds the cell so the row's Cells collection holds it as its single entry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }
        #endregion trGridRow.tdCell1.ResultList element initialization
        #region tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element initialization

        /// <summary>
        ///  Creates element tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1
        /// </summary>
        /// <remarks>Element created to be used as a subelement to tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // As with the row, the cell and its grids are created and added only on the first
            // call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell gets the SingleTD class and an empty child collection, which the grid
                // initializers below fill.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // Builds the result list grid, whose field is then added as the cell's first
                // child.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);

                // Builds the custom query result grid in the same cell. ChildElements holds it
                // after the result list grid.
                InitializeCustomQueryResultGridElement();
                // Adds the custom query grid's field as read after its initializer, so it is
                // appended even if that initializer left it unset.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
        #endregion tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element initialization
        #endregion Grid elements initializations
        #endregion Form elements initializations
        #endregion Initialization Methods
    }
    #endregion Parent Class: Controller ObjectContextManagement
}
