/*
 * Builds part of an edit page's view element tree: a title cell holding a caption span, a language
 * row with a prompt span and a language drop-down, and a top row whose cell holds the main region
 * element. Each Initialize method creates its element only while its backing field is still null.
 * It sets Controller, Id and ParentElement, then calls each child initializer and adds that child
 * to its own collection. Parents assign their field before calling a child initializer, so the
 * child's ParentElement points at the new parent. Changing the drop-down posts back to the
 * MultiLanguageChange action through Ajax, and the language row is shown only while
 * Model.VariableInEdition.IsEnabled holds.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.Mvc.Marketplace;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
    {
        /// <summary>
        /// Creates the page title cell with the PageTitle CSS class. The null check makes a repeat
        /// call a no-op, so the span is never added twice and an existing cell is never replaced.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
                    CssClass = "PageTitle",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Runs after the cell field is assigned, so the span's ParentElement is this cell.
                // If the span had already been created by an earlier direct call, its null check
                // skips it, and it keeps whatever ParentElement it had then.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1VariableInEditionTitleElement();
                // Adds whichever span instance the field now holds, whether it was just built or
                // already existed.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1VariableInEditionTitleElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three carry the same
                // caption.
                StringValueWrapper __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_G_4a3021 = new StringValueWrapper("System Variable Edition");
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle = new MVCViewSpan("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle")
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,
                    HelpText = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_G_4a3021,
                    Title = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_G_4a3021,
                    Text = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_G_4a3021,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It exposes the
                // wrapper's values to the page through a JSON data-sentencevalues attribute.
                if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle.Text is StringFormatValueWrapper)
                {
                    var dataArguments = new List<object>();
                    var stringFormatValueWrapper__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_D_2c5cd9 = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle.Text as StringFormatValueWrapper;
                    foreach (var dataArgumentsParameter__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_D_2c5cd9 in stringFormatValueWrapper__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_D_2c5cd9.Values)
                    {
                        // Each entry gets an empty name, and a value without HasValue becomes an
                        // empty string rather than being dropped. The array therefore keeps one
                        // entry per value, in order. For example, values "A" and an unset value
                        // give [{name:"",value:"A"},{name:"",value:""}].
                        dataArguments.Add(new { name = string.Empty, value = dataArgumentsParameter__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_D_2c5cd9.HasValue ? dataArgumentsParameter__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1_spnVariableInEditionTitle_D_2c5cd9.Value : string.Empty});
                    }
                    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1SpnVariableInEditionTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataArguments);
                }
            }
        }

        /// <summary>
        /// Creates the language row. Its IsVisible is a delegate, so
        /// Model.VariableInEdition.IsEnabled is read whenever visibility is evaluated, not once
        /// here. Toggling IsEnabled on the model therefore shows or hides the row without
        /// rebuilding it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trMutliLanguageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(
                        () => Model.VariableInEdition.IsEnabled),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // Builds the row's single cell after the row field is set, so the cell's
                // ParentElement refers to this row.
                this.InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowMutliLanguageCellElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableMutliLanguageRowMutliLanguageCellElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trMutliLanguageRow_tdMutliLanguageCell",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Fills the cell with the language container div. The div and its children use
                // short Ids with no form-path prefix, unlike the table elements.
                this.InitializeMultiLanguageElementsContainerElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(_divMultiLanguageElementsContainer);
            }
        }

        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if (_divMultiLanguageElementsContainer == null)
            {
                _divMultiLanguageElementsContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrMutliLanguageRowTdMutliLanguageCell,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Children are added in call order, so the prompt span comes before the drop-down
                // in the container.
                this.InitializeMultiLanguageChangeSpanElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_spnMultiLanguageChangeSpan);
                // The drop-down is built after the container field exists, because its
                // ParentElement reads _divMultiLanguageElementsContainer.
                this.InitializeMultiLanguageSelectElement();
                _divMultiLanguageElementsContainer.ChildElements.Add(_selMultiLanguageSelect);
            }
        }

        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if (_spnMultiLanguageChangeSpan == null)
            {
                // The trailing space is part of the prompt text and is copied into HelpText and
                // Title as well.
                StringValueWrapper __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_G_5bfa04 = new StringValueWrapper("Select editing language: ");
                _spnMultiLanguageChangeSpan = new MVCViewSpan("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_G_5bfa04,
                    Title = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_G_5bfa04,
                    Text = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_G_5bfa04,
                };
                if (_spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
                {
                    var dataArguments = new List<object>();
                    var stringFormatValueWrapper__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_D_335d7b = _spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (var dataArgumentsParameter__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_D_335d7b in stringFormatValueWrapper__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_D_335d7b.Values)
                    {
                        dataArguments.Add(new { name = string.Empty, value = dataArgumentsParameter__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_D_335d7b.HasValue ? dataArgumentsParameter__EvaluationManagement_Evaluation_EditEvaluationSystemVariable_spnMultiLanguageChangeSpan_D_335d7b.Value : string.Empty});
                    }
                    _spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataArguments);
                }
            }
        }

        public virtual void InitializeMultiLanguageSelectElement()
        {
            if (_selMultiLanguageSelect == null)
            {
                // An empty wrapper leaves the drop-down's HelpText and Title blank.
                StringValueWrapper __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect_G_57f519 = new StringValueWrapper("");
                // ValueNode binds the selected value to Model.MultiLanguageSelected.
                // Model.MultiLanguages is passed as it stands at this point, and each language
                // string becomes one option whose Text and Value are both that string. An option
                // is Selected only when MultiLanguageSelected has a value equal to the item's
                // value. With languages "en" and "fr" and "fr" selected, only "fr" is marked. With
                // no selection, none is marked, and AddDefaultOption false means no blank option
                // is added.
                _selMultiLanguageSelect = new MVCViewSelect("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => Model.MultiLanguageSelected,
                    Width = new Unit("100"),
                    ParentElement = _divMultiLanguageElementsContainer,
                    HelpText = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect_G_57f519,
                    Title = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect_G_57f519,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.DropDownOnly,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(Model.MultiLanguages, (itemMultiLanguageSelect) => new MVCViewOption(null)
                    {
                         Text = itemMultiLanguageSelect,
                         Value = itemMultiLanguageSelect,
                         Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
                    }),
                };
                // On change, the page posts to MultiLanguageChange in this controller's area and
                // controller. The form is submitted because BypassFormSubmit is false, it goes
                // through Ajax, and the form is blocked while the request runs.
                _selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger()
                {
                     AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "MultiLanguageChange", UseAjax = true, BlockForm = true
                });
                // The node identifier ties the model's MultiLanguageSelected node to the name
                // selMultiLanguageSelect. This is the same string as the drop-down's Name, so the
                // posted field and the model node share one name.
                var __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect = new MVCViewElementNodeIdentifier(Model.MultiLanguageSelected);
                __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect.Name = "selMultiLanguageSelect";
                // Storing the identifier as the node's NodeId links the model node back to this
                // identifier.
                Model.MultiLanguageSelected.NodeId = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect;
                __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect.Label = new StringValueWrapper("Data Language");
                // The label element reuses the identifier's Label wrapper rather than creating a
                // new one, so both carry the text Data Language. Its Id is
                // MultiLanguageSelectLabel, which differs from the drop-down's Id.
                var __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect_Label = new MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.selMultiLanguageSelect") { Id = "MultiLanguageSelectLabel", Controller = this, Text = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect.Label };
                _selMultiLanguageSelect.AssociatedLabel = __EvaluationManagement_Evaluation_EditEvaluationSystemVariable_selMultiLanguageSelect_Label;
                // Passes the service action key for MultiLanguageChange together with the
                // drop-down, pairing the same action that the change trigger posts to with this
                // element.
                GetServiceActionConfiguration(new string[] {"EditEvaluationSystemVariableSupport.MultiLanguageChange"}, _selMultiLanguageSelect);
            }
        }

        /// <summary>
        /// Creates the top row. Unlike the language row, it sets no IsVisible delegate.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                // The cell is built after the row field is assigned, so the cell's ParentElement
                // is this row.
                this.InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // Fills the top row's cell with the _fdsMainRegionP2Gen element, which is built
                // here if its field is still null. It is added after that call, so the cell
                // receives whichever instance the field holds.
                this.InitializeMainRegionP2GenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsMainRegionP2Gen);
            }
        }
    }
}
