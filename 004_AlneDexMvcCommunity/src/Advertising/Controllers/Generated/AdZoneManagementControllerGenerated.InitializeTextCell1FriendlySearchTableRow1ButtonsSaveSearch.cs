/*
 * Lazily builds a few view elements of the ad zone management page: a "Save your search" link in
 * the friendly search table's button cell, and the grid row of the form table with its one cell
 * and two grids. Every initializer first checks its backing field for null, so repeated calls
 * reuse the element already built. A parent initializer assigns its own field, creates its child
 * collection, runs the child's initializer, then adds the child. Each child sets its ParentElement
 * from the parent's field when it is constructed, so the parent field must already be assigned by
 * then.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bindings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Conditions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdZoneManagementControllerGenerated : CommunityManagementControllerBase<AdZoneManagementModel>
    {
        /// <summary>
        /// Builds the save-search link once, under the buttons cell field, which is read here as
        /// ParentElement. It gives the link its label, a modal-dialog click trigger that carries
        /// the current search state, and the service action configuration for the dialog's action.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // Only the first call builds the link; later calls leave the existing instance and its
            // OnClick list alone, so the trigger is not added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label.
                StringValueWrapper saveSearchLabel = new StringValueWrapper("Save your search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch =
                    new MVCViewLink("Community.Advertising.AdZoneManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                        HelpText = saveSearchLabel,
                        Title = saveSearchLabel,
                        Text = saveSearchLabel,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        {
                            // The flag is a delegate, so it is read each time its value is asked
                            // for; here it is always false.
                            return false;
                        })
                    };
                // When the link text is a format wrapper, its format values are exposed to the
                // page as a JSON attribute; for any other wrapper type no attribute is added.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
                {
                    List<object> labels = new List<object>();
                    StringFormatValueWrapper textAsStringFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty type and its string, and a
                    // value that is missing becomes an empty string. For example, values "a" and
                    // one with no value give [{type:"",value:"a"},{type:"",value:""}].
                    foreach (IValueWrapper<string> labelValue in textAsStringFormat.Values)
                    {
                        labels.Add(new
                        {
                            type = string.Empty,
                            value = labelValue.HasValue ? labelValue.Value : string.Empty,
                        });
                    }
                    // The helper serializes the list into a form that can be placed in an HTML
                    // attribute.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labels);
                }

                // Clicking opens the Common area's FolderEdit/Create page in a 500 by 175 modal
                // with id "CreateModal". The callback URL points at this controller's
                // SaveSearchAjax action in AREA_NAME and is built from the model key at
                // initialization time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "AdZoneManagement", "SaveSearchAjax", false),
                    CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument()
                        {
			                // Arguments from StringValueWrapper hold Model values turned into
			                // strings once, when this method runs. Form-element arguments hold
			                // lambdas that read fields such as _txtName only when they are
			                // invoked, so those fields may be assigned after this method.
			                // displayAdvancedParams is a literal jQuery expression evaluated in
			                // the browser, and its value is not encoded.
			                Name="perspective",
			                Value=new StringValueWrapper(Model.CurrentPerspective.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="initAction",
			                Value=new StringValueWrapper(Model.InitAction.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="allWords2Search",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtAllWords2SearchAdvanced
			                }
			            },
                        new MVCViewArgument()
                        {
			                Name="pageNumber",
			                Value=new StringValueWrapper(Model.PageNumber.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="startIndex",
			                Value=new StringValueWrapper(Model.StartIndex.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="endIndex",
			                Value=new StringValueWrapper(Model.EndIndex.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="currentPagingStyle",
			                Value=new StringValueWrapper(Model.CurrentPagingStyle.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="displayAdvancedParams",
			                Value=new MVCViewLiteralArgumentValue(@"$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas=true },
			                AvoidEncode=true
			            },
                        new MVCViewArgument()
                        {
			                Name="orderParam",
			                Value=new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="searchExecuted",
			                Value=new StringValueWrapper(Model.SearchExecuted.ToString())
			            },
                        new MVCViewArgument()
                        {
			                Name="name",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtName
			                }
			            },
                        new MVCViewArgument()
                        {
			                Name="minimumWidth",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtMinimumWidth
			                }
			            },
                        new MVCViewArgument()
                        {
			                Name="maximumWidth",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtMaximumWidth
			                }
			            },
                        new MVCViewArgument()
                        {
			                Name="minimumHeight",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtMinimumHeight
			                }
			            },
                        new MVCViewArgument()
                        {
			                Name="maximumHeight",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtMaximumHeight
			                }
			            },
                        new MVCViewArgument()
                        {
			                Name="allowedTypes",
			                Value=new MVCViewFormElementArgumentValue()
			                {
				                Element=()=>_txtAllowedTypes
			                }
			            }}),
                });
                // Passes the dialog's "FolderEdit.Create" action name together with the link,
                // matching the area, controller and action of the trigger above.
                GetServiceActionConfiguration(new List<string>() {
				"FolderEdit.Create"
				}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
            }
        }

        /// <summary>
        /// Builds the form table row that holds the results, once, with a single cell. The form
        /// table field must already be set, because it becomes the row's ParentElement.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm,
                }
                // The row field is assigned before the cell initializer runs, so the cell's
                // ParentElement points at this row and not at null. The Cells collection must
                // exist before the Add below.
                ;                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1)
                ;            }
            }

        /// <summary>
        /// Builds the row's only cell, styled "SingleTD", and puts the result list grid first and
        /// the custom query grid second.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1",
                    CssClass = "SingleTD",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow,
                }
                // The child collection is created before the grid initializers run, since both
                // grids are added to it straight afterwards.
                ;                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                // The custom query grid is initialized and added after the result list, so it
                // comes second in the cell's child order.
                InitializeCustomQueryResultGridElement();
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }

    }
}
