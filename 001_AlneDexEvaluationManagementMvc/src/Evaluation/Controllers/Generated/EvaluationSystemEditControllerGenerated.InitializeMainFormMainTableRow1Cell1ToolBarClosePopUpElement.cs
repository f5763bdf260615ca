/*
 * Builds the lazily created view-element tree for the main form of the evaluation-system edit
 * screen: the two toolbar buttons of the first row, and the second row with its nested content
 * table, title, and multi-language row. Each Initialize method builds its element only while the
 * backing field is null. It sets Controller, Id and ParentElement, then calls the child
 * initializers and adds the fields they filled to its own Cells or ChildElements collection, so
 * calling a row initializer builds the whole subtree below it. The backing fields are shared state
 * across the partial class. A parent's field is assigned before its children are initialized
 * because each child reads it as its ParentElement. Visibility rules are lambdas over Model, so
 * they are evaluated when visibility is read, not while the tree is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Dto.Base;
using Fenlalio.CommonLibrary.Dto;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.API;
using Fenlalio.Translator.API;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ProcessViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Resolvers.Serializers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.Common.Constants.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.PartialView;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.Common.Enums;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.BI.Dto.ApiDtos;
using Fenlalio.ReferenceData.Common.Constants.Enums;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// Creates the toolbar button that closes the modal support view. The null check makes
        /// repeated calls return without rebuilding, so the button and its single click trigger are
        /// created only once per controller instance.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal label.
                var translated_label_instance_for_title_and_help = new StringValueWrapper("Close");
                var An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp");
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.Controller = this;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp";
                // The lambda runs each time visibility is evaluated, so it reads the model's
                // current state. For example, DisplayViewAsPopup false with IsSupportController
                // true still shows the button.
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController);
                // The parent is whatever the toolbar field holds at this moment; this method does
                // not initialize the toolbar itself.
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.HelpText = translated_label_instance_for_title_and_help;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.Title = translated_label_instance_for_title_and_help;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup.Text = translated_label_instance_for_title_and_help;
                // Storing the button in the field is what makes later calls skip construction. It
                // also lets the steps below work on the field rather than the local variable.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnclosepopup;

                // Only a formatted text carries placeholder values that must be handed to the
                // page; a plain text skips this block.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<dynamic>();
                    var formatWrapper = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;

                    // Each format value becomes an entry with an empty type. A value without
                    // HasValue becomes an empty string, so placeholder positions stay aligned; for
                    // example, the values "A" and an empty value yield [{type:"", value:"A"},
                    // {type:"", value:""}].
                    foreach (var val in formatWrapper.Values)
                    {
                        sentenceValues.Add(
                            new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    // The serialized list travels to the page in the data-sentencevalues
                    // attribute, where client code can refill the formatted text.
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // The click invokes the client-side JavaScript method CloseModalSupportView by
                // name, so renaming that script function requires changing this string.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                  MethodName = "CloseModalSupportView"
                });

            }
        }

        /// <summary>
        /// Creates the toolbar button labelled "Cancel" that leaves the edit form for the
        /// evaluation-system management index. Unlike the close button it sets no IsVisible rule
        /// here, and it uses the same build-once guard.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack == null)
            {
                var translated_label_instance_for_title_and_help = new StringValueWrapper("Cancel");
                var An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback = new MVCViewButton("EvaluationManagement.Evaluation.EvaluationSystemEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack");
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback.Controller = this;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack";
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback.HelpText = translated_label_instance_for_title_and_help;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback.Title = translated_label_instance_for_title_and_help;
                An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback.Text = translated_label_instance_for_title_and_help;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack = An_MVCViewButton_instance_for_MainForm_tblMainTable_trrow1_tdcell1_tbtoolbar_btnback;

                // Same handling as for the close button: only a format wrapper's values are
                // exported, with missing values written as empty strings.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<dynamic>();
                    var formatWrapper = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Text as StringFormatValueWrapper;

                    foreach (var val in formatWrapper.Values)
                    {
                        sentenceValues.Add(
                            new { type = string.Empty, value = val.HasValue ? val.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                // The click redirects to the Index action of the EvaluationSystemManagement
                // controller within this controller's area.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationSystemManagement",
                    ActionName = "Index"
                });
                // The key "EvaluationSystemManagement.Index" is the redirect's controller and
                // action names joined by a dot, so it must be kept in step with the trigger above
                // if the target changes. The button is passed along with it.
                GetServiceActionConfiguration(new List<string>
                {
                    "EvaluationSystemManagement.Index"
                },_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
            }
        }

        /// <summary>
        /// Creates the second row of the main table and, through its single cell, the entire
        /// content table beneath it.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            if (_frmMainFormTblMainTableTrRow2 == null)
            {
                // The row is assigned to its field before the cell initializer runs, because the
                // cell uses this field as its ParentElement.
                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2",
                    ParentElement = _frmMainFormTblMainTable,
                };
                // The Cells collection must exist before the Add below, or that Add would fail on
                // a null collection.
                _frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection()
                ;
                // This call fills _frmMainFormTblMainTableTrRow2TdCell1, which the next line
                // reads. If the field is already set, the existing cell is reused and added here.
                InitializeMainFormMainTableRow2Cell1Element();
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Creates the single cell of the second row, which holds the form's content table.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow2,
                };
                // ChildElements is created before the child initializer runs, so the Add that
                // follows has a collection to add to.
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                ;
                InitializeMainFormMainTableRow2Cell1ContentElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
        }

        /// <summary>
        /// Creates the content table with the "Form" CSS class and fills it with four rows. The
        /// order of the Add calls fixes their order in ChildElements: the title row, then the
        /// multi-language row, then the separator row, then the main row.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContent == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContent = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent",
                    CssClass = "Form",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                ;
                // Each initializer is called right before its Add, so the field it fills is set
                // when it is added. Reordering a pair changes the position of that row.
                InitializeMainFormMainTableRow2Cell1ContentRowTitleElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle);
                InitializeMainFormMainTableRow2Cell1ContentMutliLanguageRowElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow);
                InitializeMainFormMainTableRow2Cell1ContentSeparatorRowElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrSeparatorRow);
                InitializeMainFormMainTableRow2Cell1ContentMainElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }

        /// <summary>
        /// Creates the title row of the content table, holding one cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowTitleElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle.Cells = new MVCViewTableCellCollection()
                ;
                InitializeMainFormMainTableRow2Cell1ContentRowTitleCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Creates the title cell; the "PageTitle" CSS class styles the action title span it
        /// contains.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowTitleCell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowTitle_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitle,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                ;
                InitializeMainFormMainTableRow2Cell1ContentRowTitleCell1ActionTitleElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle);
            }
        }

        /// <summary>
        /// Creates the span that shows the action title. Its help text, tooltip and text all come
        /// from the perspective placeholder helpers under the key "Title", so its content is set by
        /// those helpers, not by a literal.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRowTitleCell1ActionTitleElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRowTitle_tdCell1_spnActionTitle",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                // The span is passed in along with the key, so the helper receives the element the
                // value is for. The result becomes the span's Text.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle.Text = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle);
                InitializePerspectivePlaceholderValue("Title", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRowTitleTdCell1SpnActionTitle);
            }
        }

        /// <summary>
        /// Creates the row that hosts the multi-language elements. It is shown only while the
        /// current evaluation system is enabled.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMutliLanguageRowElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMutliLanguageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentEvalSystem.IsEnabled == true),
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContent,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow.Cells = new MVCViewTableCellCollection()
                ;
                InitializeMainFormMainTableRow2Cell1ContentMutliLanguageRowMutliLanguageCellElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell);
            }
        }

        /// <summary>
        /// Creates the cell that holds the shared multi-language container.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMutliLanguageRowMutliLanguageCellElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMutliLanguageRow_tdMutliLanguageCell",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRow,
                };
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>()
                ;
                // The container lives in the class-level field _divMultiLanguageElementsContainer,
                // which this call fills. If that field is already set, the existing container is
                // added here unchanged.
                InitializeMultiLanguageElementsContainerElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }
    }
}
