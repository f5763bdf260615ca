/*
 * Builds part of the view-element tree for the bulk activate/deactivate screen: the separator cell
 * of the middle form and the whole bottom row of the main table, down to its toolbar and buttons.
 * Each Initialize method creates its element only while its backing field is null, stores it in
 * that field, then builds and attaches its children, so one call to
 * InitializeMainTableRowBottomElement builds the subtree once and later calls change nothing. The
 * bottom toolbar copies its selection state from the top perspective-folder toolbar, so that one
 * must be built first. The Activate and Deactivate buttons show according to the current
 * perspective and post the grid selection by AJAX, while the Close button only calls a client-side
 * script function.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.DataSheet.Models;

namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DataSheetTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// Leaf cell with no children; ParentElement takes the separator-row field as it stands at
        /// call time, so that row should already be built or the cell is left without a parent.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Null guard that makes the method idempotent: a second call keeps the existing cell
            // instead of replacing it.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2
                };
                _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = element;
            }
        }
        
        /// <summary>
        /// Creates the bottom row, gives it an empty cell collection, then builds its single cell
        /// and adds it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if (_tblMainTableTrRowBottom == null)
            {
                MVCViewTableRow element = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom",
                    ParentElement = _tblMainTable
                };
                // The field is assigned before the child initializer runs because the cell reads
                // _tblMainTableTrRowBottom as its ParentElement; assigning it afterwards would
                // give the cell a null parent.
                _tblMainTableTrRowBottom = element;
                // The collection must exist before the Add below, or that Add would fail on a null
                // reference.
                _tblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // If the cell field is already set, this call does nothing and the existing cell
                // is the one added next.
                InitializeMainTableRowBottomCell1Element();
                _tblMainTableTrRowBottom.Cells.Add(_tblMainTableTrRowBottomTdCell1);
            }
        }
        
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                MVCViewTableCell element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _tblMainTableTrRowBottom
                };
                // Stored before the toolbar is built so that the toolbar's ParentElement resolves
                // to this cell.
                _tblMainTableTrRowBottomTdCell1 = element;
                // The cell holds one child, the bottom toolbar widget.
                _tblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivElement();
                _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        /// <summary>
        /// Builds the bottom toolbar, fills its left side with the back link and its right side
        /// with the Activate, Deactivate and Close buttons, and then hands the finished toolbar to
        /// OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv == null)
            {
                // DefaultSelected and Selected are read from
                // _tblMainTableTrRowTopTdCell1TbPerpectiveFolders, so that field must be non-null
                // here or a NullReferenceException is thrown. TranslatedTextFunction ignores the
                // folder name and returns the label unchanged, so ("x", "Templates") gives
                // "Templates".
                MVCViewToolBarWidget<PerpectiveFoldersEnum> element = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.DefaultSelected,
                    Selected = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Selected,
                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (string folderName, string folderLabel) => (new StringValueWrapper(folderLabel))
                };
                // Stored first because each button below uses this field as its ParentElement.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = element;
                // Each side gets a new collection before anything is added. The order of the Add
                // calls sets the order of the items, so the right side ends up as Activate,
                // Deactivate, Close.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements = new MVCViewElementCollection();
                // Fills _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack, which is
                // added on the next line.
                InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.LeftElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements = new MVCViewElementCollection();
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);
                InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement();
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv.RightElements.Add(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp);
                // Called only on the first build and only after all the children are attached, so
                // the hook sees the complete toolbar.
                OnPageToolBarInitialize(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv);
            }
        }
        
        /// <summary>
        /// Builds the Activate button. The IsVisible delegate compares Model.CurrentPerspective
        /// with Activate each time it is evaluated, so the button shows only in that perspective.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopActivateElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate == null)
            {
                // One wrapper serves as both the help text and the button text, so both show
                // "Activate".
                StringValueWrapper helpText = new StringValueWrapper("Activate");
                MVCViewButton element = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopActivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopActivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate)),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = helpText,
                    Text = helpText
                };
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = element;
                // Runs only when Text holds a StringFormatValueWrapper. Each inner value becomes a
                // pair with an empty Key and the value, or an empty string if the value is absent.
                // For example, values "3" and an unset one give
                // [{Key:"",Value:"3"},{Key:"",Value:""}].
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerWrapper in wrapper.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty
                        });
                    }
                        
                    // The pairs are serialized into the data-sentencevalues attribute for the
                    // client side.
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // On click, the button posts by AJAX to ActivateDataSheetTemplates and blocks the
                // form while the request runs. Unlike IsVisible, the perspective and initAction
                // arguments are turned into strings now, at build time, so they carry the values
                // the Model had when the button was first created; the Model must be non-null at
                // that point.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DataSheetTemplateManagementBulkAction",
                    ActionName = "ActivateDataSheetTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            // The first argument carries the multi-row selection of the result
                            // grid, located through the client id that GetId returns.
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })
                });
                // After the trigger is added, the button and the key of the service action it
                // calls are handed to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new List<string>()
                                              {
                                                  "DataSheetTemplateManagementBulkAction.ActivateDataSheetTemplates"
                                              }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate);        			
            }
        }
        
        /// <summary>
        /// Mirrors the Activate button. It differs only in its text, in being visible only in the
        /// Deactivate perspective, and in posting to DeactivateDataSheetTemplates.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeactivateElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Deactivate");
                MVCViewButton element = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDeactivate")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnTopDeactivate",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentPerspective, DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate)),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = helpText,
                    Text = helpText
                };
                // Stored before the text check and the trigger setup below, which both work
                // through this field.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = element;
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerWrapper in wrapper.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty
                        });
                    }
                        
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // Sends the same three arguments as Activate, with the perspective and initAction
                // values fixed at build time.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "DataSheetTemplateManagementBulkAction",
                    ActionName = "DeactivateDataSheetTemplates",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                    {
                        new MVCViewArgument()
                        {
                            Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                MultiSelection = true
                            }
                        },
                        new MVCViewArgument()
                        {
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        }
                    })
                });
                // The key passed here names the Deactivate action, matching the ActionName of the
                // trigger above.
                GetServiceActionConfiguration(new List<string>()
                                              {
                                                  "DataSheetTemplateManagementBulkAction.DeactivateDataSheetTemplates"
                                              }, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate);        			
            }
        }
        
        /// <summary>
        /// Builds the Close button, which has no CssClass. Its visibility is evaluated lazily and
        /// is true when Model.DisplayViewAsPopup.Value.Value is true or when IsSupportController is
        /// true.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Close");
                MVCViewButton element = new MVCViewButton("BusinessLine.DataSheet.DataSheetTemplateManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
                    HelpText = helpText,
                    Text = helpText
                };
                // Stored before the text check below, which reads this button's Text.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = element;
                if (_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<dynamic> values = new List<dynamic>();
                    StringFormatValueWrapper wrapper = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> innerWrapper in wrapper.Values)
                    {
                        values.Add(new
                        {
                            Key = string.Empty,
                            Value = innerWrapper.HasValue ? innerWrapper.Value : string.Empty
                        });
                    }
                        
                    _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
                }
                
                // Unlike the other buttons, clicking this one makes no server request; it only
                // calls the client-side CloseModalSupportView function.
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }
    }
}
