// This file is owned entirely by the generator and will be re-written when the generator is rerun.
// Do NOT make changes to this file, unless you want them overwritten!
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.DataPaging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Help.Models.HelpManagerManagementModel>
    {
        /// <remarks>
        /// Method serves to initialize UI element with ID
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch' defined in code.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // The null check makes this lazy: the link is built only once, so calling the method
            // again keeps the existing element and does not add a second click trigger.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // show the same string.
                StringValueWrapper saveSearchText = new StringValueWrapper("Save your search");
                // ParentElement takes whatever the buttons cell field holds at this moment, so
                // that cell has to be initialized before this method runs or the link gets a null
                // parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = 
				new MVCViewLink("Community.Help.HelpManagerManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"){	
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", 
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                    HelpText = saveSearchText, 
                    Title = saveSearchText, 
                    Text = saveSearchText, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when Text is a StringFormatValueWrapper. It turns the
                // formatted text's parts into data that can be emitted on the element.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    // The list holds anonymous objects so that the JSON serializer emits each one
                    // as a plain object with Wrap and Value properties.
                    List<object> sentenceElementWrapFunctions = new List<object>();
                    StringFormatValueWrapper stringWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each part of the format wrapper becomes one entry, in the same order as
                    // Values.
                    foreach(IValueWrapper<string> sentenceElement in stringWrapper.Values)
                    {
                        // Wrap is always empty here. A part without a value becomes an empty
                        // string instead of being skipped, so positions stay aligned. For example,
                        // parts "a" and an unset part give
                        // [{Wrap:"",Value:"a"},{Wrap:"",Value:""}].
                        sentenceElementWrapFunctions.Add(new {Wrap = string.Empty, Value = ((IValueWrapper)sentenceElement).HasValue ? sentenceElement.Value : string.Empty});
                    }
                    // The serialized list is stored in the data-sentencevalues HTML attribute,
                    // where client-side script can read the sentence parts.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(sentenceElementWrapFunctions);
                }
                //on click event trigger
                MVCViewElementTriggerCollection triggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // Clicking opens the Common area's FolderEdit/Create page in a 500 by 175 modal
                // with id CreateModal. The callback URL points to this controller's SaveSearchAjax
                // action and carries the model key. Model values such as perspective, paging
                // indexes and order are turned into strings now, at initialization, so the
                // callback gets those snapshot values. The text box arguments use lambdas, so the
                // fields are read only when the argument is evaluated. The displayAdvancedParams
                // value is a jQuery expression that the browser evaluates to test whether the
                // advanced parameters row is visible. Model and Model.SearchCriteria are read
                // here, so they must be set before this runs.
                MVCViewElementOpenPageInModalDialogBoxTrigger saveSearchTrigger =
                        new MVCViewElementOpenPageInModalDialogBoxTrigger
                        {
                            ModalDialogId="CreateModal",
                            DialogHeight=175, DialogWidth=500,ScrollBar=true,EscClose=true,
                            ModalClose=true, ShowTitle=false, IframeScrollBar=true,
                            AreaName="Common", ControllerName="FolderEdit", ActionName="Create",
                            CallBackUrl=MVCHelper.CreateUrl(Model.ModelKey.Value,AREA_NAME,"HelpManagerManagement","SaveSearchAjax",false),
                            CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument{Name="perspective", Value=new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument{Name="initAction", Value=new StringValueWrapper(Model.InitAction.ToString())},new MVCViewArgument{Name="allWords2Search", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtAllWords2SearchAdvanced}},new MVCViewArgument{Name="pageNumber", Value=new StringValueWrapper(Model.PageNumber.ToString())},new MVCViewArgument{Name="startIndex", Value=new StringValueWrapper(Model.StartIndex.ToString())},new MVCViewArgument{Name="endIndex", Value=new StringValueWrapper(Model.EndIndex.ToString())},new MVCViewArgument{Name="currentPagingStyle", Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())},new MVCViewArgument{Name="displayAdvancedParams", Value=new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true},new MVCViewArgument{Name="orderParam", Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},new MVCViewArgument{Name="searchExecuted", Value=new StringValueWrapper(Model.SearchExecuted.ToString())},new MVCViewArgument{Name="pageId", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtPageId}},new MVCViewArgument{Name="pageTitle", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtPageTitle}},new MVCViewArgument{Name="urlForWiki", Value = new MVCViewFormElementArgumentValue{Element=()=>_txtUrlForWiki}}})
                        };
                // The trigger is appended to the link's OnClick collection. Because of the null
                // guard, this happens once per link instance.
                triggers.Add(saveSearchTrigger);
            // This call passes the link together with the service action name "FolderEdit.Create",
            // which matches the page the dialog opens. It sits inside the null guard, so it runs
            // only when the link is first built.
            GetServiceActionConfiguration(new string[]{"FolderEdit.Create"}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <remarks>
        /// Implementation of <see cref = "MVCController.InitializeUI"/>. Method serves to initialize UI element with ID
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow' defined in code.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // The null guard is the same lazy pattern, so the row and its cell are created once.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                // The row field is assigned before the child cell is initialized, because the cell
                // reads this field as its ParentElement.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null)
                {	Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection must exist before Add is called below.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // This call fills the cell field. It must run before the Add on the next line,
                // otherwise Add would receive whatever the field held before, possibly null.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The row ends up with a single cell, which holds the result grids.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <remarks>
        /// Implementation of <see cref = "MVCController.InitializeUI"/>. Method serves to initialize UI element with ID
        /// 'tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1' defined in code.
        /// </remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The cell and its child grids are created only on the first call.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                // The cell uses the SingleTD CSS class, and its parent is the grid row assigned by
                // the caller just before this call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null)
                {	Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                // The child collection is created before any child is added. Each child's
                // initializer runs before that child's field is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This call sets the result list grid field, which the next line adds first.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query result grid is added after the result list, so it comes second
                // in the cell's child order.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
