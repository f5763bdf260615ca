/*
 * Builds, on first use, part of the view element tree of the math function management page: the
 * reset and save links in the button cell of the friendly search table, and the grid row with its
 * one cell. Each Initialize method checks its backing field for null, so it creates its element
 * once and later calls leave it unchanged. Elements point through ParentElement at fields filled
 * by other initializers, so a parent's initializer has to run before its children's. The row
 * initializer calls the cell initializer, which in turn calls the result list and custom query
 * grid initializers. The reset link calls ResetSearchAjax over AJAX; the save link opens a
 * FolderEdit Create dialog whose callback URL targets SaveSearchAjax.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel>
    {
        /// <summary>
        /// Initializes the ResetSearch element 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Because of this guard, a repeat call returns at once. ParentElement below reads the
            // button cell field as it is at this moment, so the button cell must already be
            // initialized or the link gets a null parent.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null))
            {
                // Initialize element
                IValueWrapper<string> function_string_value_wrapper_1 = new StringValueWrapper("Reset search");
                // create the element				
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    Text = function_string_value_wrapper_1,
                    Title = function_string_value_wrapper_1,
                    HelpText = function_string_value_wrapper_1,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // The delegate is evaluated each time the value is read and always yields
                        // false, so the link never opens a new window.
                        return false;
                    })
                };
                // The Text, Title and HelpText properties above hold the same wrapper instance.
                // This block only runs when that wrapper is a StringFormatValueWrapper, meaning
                // its text is built from a list of values rather than a fixed string.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper))
                {
                    // Gets one entry per format value, in the same order as valueWrapper.Values.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper);
                    // For example, the values ["Foo", no value] become [{ContextID:"",
                    // Value:"Foo"}, {ContextID:"", Value:""}]. An item without a value turns into
                    // an empty string and is never skipped, so the entries stay aligned with the
                    // value positions.
                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            ContextID = string.Empty,
                            Value = (item.HasValue ?
                        item.Value : string.Empty)
                        });
                    }

                    // Stores the serialized list on the link as the data-sentencevalues HTML
                    // attribute.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
		
                // create triggers
                MVCViewElementTriggerCollection _onClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
                // The braces after this line only open a plain scope block; they do not form an
                // object initializer, and the trigger is configured by ordinary assignments.
                MVCViewElementCallActionTrigger onClickTrigger = new MVCViewElementCallActionTrigger();
                {
                    onClickTrigger.AreaName = AREA_NAME;
                    onClickTrigger.ControllerName = "MathFunctionManagement";
                    // The target is ResetSearchAjax on this controller in this controller's area.
                    onClickTrigger.ActionName = "ResetSearchAjax";
                    onClickTrigger.UseAjax = true;
                    // UseAjax, BlockForm and the GET method are set together, so the click runs as
                    // an AJAX GET request with the form blocked.
                    onClickTrigger.BlockForm = true;
                    onClickTrigger.Method = HttpVerbs.Get;
                    onClickTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // ToString runs now, while the element is initialized. The perspective
                            // and initAction sent on click are the values the model holds at this
                            // moment, not when the link is clicked.
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                        }
                    });
                    // The trigger is added to the link's existing OnClick collection and does not
                    // replace it.
                    _onClick.Add(onClickTrigger);
                    // The key has the form controller.action and matches the ControllerName and
                    // ActionName set on the trigger.
                    base.GetServiceActionConfiguration(new string[]
                    {
                        "MathFunctionManagement.ResetSearchAjax"
                    }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                }
            }
        }

        /// <summary>
        /// Initializes the SaveSearch element 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
        {
            // This is the same create-once guard as for the reset link. This link is also parented
            // to the button cell, so that cell must be initialized first.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null))
            {
                // Initialize element
                IValueWrapper<string> function_string_value_wrapper_1 = new StringValueWrapper("Save your search");
                // The constructor key is the element Id prefixed with
                // EvaluationManagement.Evaluation.MathFunctionManagement, the same pattern the
                // reset link uses.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
                {
                    Controller = (MVCControllerBase)this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
                    Text = function_string_value_wrapper_1,
                    Title = function_string_value_wrapper_1,
                    HelpText = function_string_value_wrapper_1,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        return false;
                    })
                };
                // The serialization below follows the same rule as for the reset link: each format
                // value becomes an entry with an empty ContextID, and a missing value becomes an
                // empty string.
                if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper valueWrapper = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in valueWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            ContextID = string.Empty,
                            Value = (item.HasValue ?
                        item.Value : string.Empty)
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
		
                MVCViewElementTriggerCollection _onClick = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
                // Clicking this link does not call an action directly. It opens a page in a modal
                // dialog and passes the search state along to the dialog's callback.
                MVCViewElementOpenPageInModalDialogBoxTrigger onClickTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger();
                {
                    // The dialog has the id CreateModal and is 500 wide by 175 high. Pressing Esc
                    // or clicking the modal closes it, and its title is hidden.
                    onClickTrigger.ModalDialogId = "CreateModal";
                    onClickTrigger.DialogHeight = 175;
                    onClickTrigger.DialogWidth = 500;
                    onClickTrigger.ScrollBar = true;
                    onClickTrigger.EscClose = true;
                    onClickTrigger.ModalClose = true;
                    onClickTrigger.ShowTitle = false;
                    onClickTrigger.IframeScrollBar = true;
                    // The dialog shows the Create action of FolderEdit in the Common area, not a
                    // page of this controller.
                    onClickTrigger.AreaName = "Common";
                    onClickTrigger.ControllerName = "FolderEdit";
                    onClickTrigger.ActionName = "Create";
                    // The callback URL is built from the model key and points at SaveSearchAjax on
                    // this controller in its own area. The arguments below are passed to that
                    // callback and not to FolderEdit.Create.
                    onClickTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "MathFunctionManagement", "SaveSearchAjax", false);
                    onClickTrigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // Arguments built with StringValueWrapper take their ToString value
                            // now. Arguments using MVCViewFormElementArgumentValue hold a lambda
                            // that reads the form field only when it is invoked, so the field may
                            // still be null when this method runs. displayAdvancedParams carries
                            // the jQuery expression that tests whether #trAdvancedSearchParams is
                            // visible. orderParam is read from SearchCriteria.Value cast to
                            // MathFunctionSearchQueryParametersModelGenerated.
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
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
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        }

                        , 
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.MathFunctionSearchQueryParametersModelGenerated)(base.Model.SearchCriteria.Value)).OrderParam.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "label",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtLabel
                            }
                        }, 
                        new MVCViewArgument()
                        {
                            Name = "templateSharingType",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selTemplateSharingType
                            }
                        } 
                    });
                    // The trigger is added to the link's existing OnClick collection and does not
                    // replace it.
                    _onClick.Add(onClickTrigger);
                    // Here the key names the dialog's FolderEdit.Create, not the SaveSearchAjax
                    // callback.
                    base.GetServiceActionConfiguration(new string[]
                    {
                        "FolderEdit.Create"
                    }, this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                }
            }
        }

        /// <summary>
        /// Initializes the Row element 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
        {
            // Only the first call builds the row, so its cell is added to Cells once even when
            // this method is called again.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null))
            {
                // Initialize element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow(null) {Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm
                };
                // The Cells collection is created before the cell initializer runs, because the
                // Add below needs it to exist.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
                // This call must come after the row field is assigned, because the cell copies
                // that field into its ParentElement. If the cell initializer ran on its own before
                // this method, its guard would keep the cell it made with a null parent.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
                // The cell added here is the field the call above filled. If the cell was created
                // earlier, that existing instance is added.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
            }
        }

        /// <summary>
        /// Initializes the Cell1 element 
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
        {
            // The cell's ParentElement reads the row field at this point, so this method relies on
            // the row initializer having assigned it already.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null))
            {
                // Initialize element
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell(null) {Controller = (MVCControllerBase)this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
                };
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The two initializers and Add calls run in this order, so the result list grid
                // comes before the custom query grid in ChildElements. Each Add uses the field its
                // initializer has just filled.
                this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                this.InitializeCustomQueryResultGridElement();
                ((MVCViewCompositeElement<MVCViewElement>)_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1).ChildElements.Add(_grdCustomQueryResultGrid);
            }
        }
    }
}
