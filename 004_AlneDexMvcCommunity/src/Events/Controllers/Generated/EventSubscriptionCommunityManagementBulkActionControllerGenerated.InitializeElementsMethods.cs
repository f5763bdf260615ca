/*
 * Builds, on first use, three view elements of the bulk-action management page: the "Save your
 * search" link in the friendly-search buttons cell, the grid row of the form table, and that row's
 * single cell. Each method creates its element only while the backing field is still null, so a
 * second call keeps the existing instance and does not add children or click triggers again.
 * Parents are wired by reading fields at construction time, so a parent's field must be assigned
 * before a child's initializer runs. The grid row calls the cell initializer, and the cell
 * initializer calls the initializers for the paging-style link and the result list.
 */
#region 
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TabControl;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.ReferenceData.Common;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.ReferenceData.Services.Contracts;
using System.Collections.Generic;
#endregion
 
 
 
  
 
namespace AlneDex.Mvc.Community.Events.Controllers.Generated {
    /// <summary>
    /// Event Subscription BulkAction Controller Code
    /// </summary>
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel> {
         
        #region InitializeElements methods
        /// <summary>
        /// Initialize Main Table - Row Middle - Cell 1 - Form - SearchFriendlyText - Cell 1 - FriendlySearchTable - Row 1 - Buttons - SaveSearch element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement() {  
            // The null guard means the OnClick trigger below is attached only once, however often
            // this initializer is called.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null) {
                // ParentElement is read from the buttons-cell field at this moment. If that cell
                // has not been initialized yet, the link gets a null parent, and assigning the
                // cell later does not change it.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Events.EventSubscriptionCommunityManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, 
                    HelpText = new StringValueWrapper("Save your search"),
                    Title = new StringValueWrapper("Save your search"),
                    Text = new StringValueWrapper("Save your search"),
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };                
                // This runs only when Text is a StringFormatValueWrapper. It turns each formatted
                // sub-value into a client-side entry and stores them in a data attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper) {
                    List<object> stringValues = new List<object>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> subWrapper in wrapper.Values) {
                        // Each entry has an empty Label, and its Value is the sub-value or an
                        // empty string when the sub-value has none. For example, sub-values "A"
                        // and one with no value give [{Label:"",Value:"A"},{Label:"",Value:""}].
                        stringValues.Add(new {
                            Label = string.Empty,
                            Value = subWrapper.HasValue ? subWrapper.Value : string.Empty
                        });
                    }
                    // Assigning by key replaces any earlier data-sentencevalues attribute instead
                    // of adding a second one.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringValues);
                }
                            
                // Clicking opens the Create action of FolderEdit in the Common area inside a 500
                // by 175 modal with id CreateModal. The callback URL, built from the model key,
                // targets SaveSearchAjax on this page's controller and carries the current search
                // state as arguments.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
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
                    CallBackUrl = MVCHelper.CreateUrl(base.Model.ModelKey.Value, "Events", "EventSubscriptionCommunityManagementBulkAction", "SaveSearchAjax", false),                     
                    CallBackArguments = new MVCViewArgumentCollection( new MVCViewArgument[] {
                            new MVCViewArgument{
                                // Model values such as perspective, paging indices and
                                // searchExecuted are turned into strings now, at initialization.
                                // Form-field arguments use lambdas, so the fields they name are
                                // read only when the argument is resolved and may be assigned
                                // after this method. displayAdvancedParams is a literal script
                                // expression passed unencoded and evaluated in the browser.
                                // orderParam casts SearchCriteria.Value to the generated
                                // query-parameter model type, which throws if the value is null or
                                // of another type.
                                Name = "perspective",
                                Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },    
                            new MVCViewArgument{
                                Name = "initAction",
                                Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            },
                            new MVCViewArgument{
                                Name = "allWords2Search",
                                Value = new MVCViewFormElementArgumentValue {
                                        Element = () => { return _txtAllWords2SearchAdvanced; }
                                    }
                            },    
                            new MVCViewArgument{
                                Name = "pageNumber",
                                Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                            },
                            new MVCViewArgument{
                                Name = "startIndex",
                                Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                            },
                            new MVCViewArgument{
                                Name = "endIndex",
                                Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                            },
                            new MVCViewArgument{
                                Name = "currentPagingStyle",
                                Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument {
                                Name = "displayAdvancedParams",
                                Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                                AvoidEncode = true
                            },
                            new MVCViewArgument{
                                Name = "orderParam",
                                Value = new StringValueWrapper(((AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)base.Model.SearchCriteria.Value).OrderParam.ToString())
                            },
                            new MVCViewArgument{
                                Name = "searchExecuted",
                                Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument{
                                Name = "name",
                                Value =  new MVCViewFormElementArgumentValue {
                                    Element = () => { return _txtName; }
                                }
                            },
                            new MVCViewArgument{
                                Name = "eventName",
                                Value = new MVCViewFormElementArgumentValue {
                                        Element = () => { return _txtEventName; }
                                    }
                            },
                            new MVCViewArgument{
                                Name = "description",
                                Value = new MVCViewFormElementArgumentValue {
                                        Element = () => { return _txtDescription; }
                                    }
                            },
                            new MVCViewArgument{
                                Name = "jobType",
                                Value = new MVCViewFormElementArgumentValue {
                                        Element = () => { return _selJobType; }
                                    }
                            },
                            new MVCViewArgument{
                                Name = "beginDate",
                                Value = new MVCViewFormElementArgumentValue {
                                        Element = () => { return _dtmbBeginDate; }
                                    }
                            },
                            new MVCViewArgument{
                                Name = "endDate",
                                Value =  new MVCViewFormElementArgumentValue {
                                    Element = () => { return _dtmbEndDate; }
                                }
                            },
                            new MVCViewArgument{
                                Name = "state",
                                Value = new MVCViewFormElementArgumentValue {
                                        Element = () => { return _selState; }
                                    }
                            }
                        })
                });
                // The link is handed to the base class together with the FolderEdit.Create action
                // key only after its trigger has been attached.
                base.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
            
            
        }
        
        /// <summary>
        /// Initialize Main Table - Row Middle - Cell 1 - Form - GridRow element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement() {
            // Building the row and its cell happens once, and the cell is added to Cells only
            // inside this block, so repeated calls cannot add a duplicate cell.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null) {
                // The form table field becomes the parent as it stands now, so the form table
                // should be initialized first.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement =  _tblMainTableTrRowMiddleTdCell1TblForm
                };
                // Cells must exist before the Add below, because the constructor leaves it unset.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();      
                
                // The row field is already assigned at this point, which the cell initializer
                // needs for its ParentElement. Calling it before the row exists would leave the
                // cell with a null parent.
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                
                // If the cell was created by an earlier direct call, the guard there skips
                // re-creation and the existing instance is still added here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);   
            }
        }
        
        /// <summary>
        /// Initialize Main Table - Row Middle - Cell 1 - Form - GridRow - Cell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element() {
            // Being guarded by the cell's own field lets this method be called directly or from
            // the row initializer without building two cells.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null) {
                // ChildElements starts empty so the two children below can be appended. The parent
                // row is read from its field, which must already be set.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>() 
                };                
                // The order of adds fixes the child order: the paging-style link comes before the
                // result list.
                InitializeMainTableRowMiddleCell1FormGridRowCell1LinkChangePagingStyleElement();
                // If the paging-style link initializer left its field null, a null entry is added
                // here.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle);      
                
                // The result list is initialized just before it is appended, so it follows the
                // paging link inside the SingleTD cell.
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);                                                                   
            }
        }
          
        #endregion
    }           
}       
