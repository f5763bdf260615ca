/*
 * Builds, on first call, one two-cell table row inside the category table of the search widget and
 * the elements it holds. The row method creates the row, then calls each cell initializer and adds
 * the cell it stored in its field. The cell methods do the same for their children: a span that
 * shows the model's search category description, and two buttons. One button opens a category tree
 * page in a modal dialog with a callback to SelectCategory; the other posts to RemoveCategories by
 * Ajax. Every method checks its field for null first, so repeat calls keep the existing element
 * and do not add it twice.
 */
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullModel>
    {
        /// <summary>
        /// Creates the row and fills its Cells collection with cell 1 and then cell 2, so cell
        /// order follows call order. ParentElement reads the category table field as it stands now,
        /// so that field must be set before this runs or the row gets a null parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableRow1Element()
        {
            // The null check makes this method idempotent: a second call neither rebuilds the row
            // nor adds its cells again.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable_trRow1",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTable
                };
                // Cells is assigned before the cell initializers run, and each cell reads this
                // row's field as its parent, so the row field must already hold the new row.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer only stores its element in a field, and the next line adds
                // that field, so the call must come first or a null would be added.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableRow1Cell1Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableRow1Cell2Element();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2);
            }
        }
        /// <summary>
        /// Creates the left cell at 50% width, which holds only the category span; together with
        /// cell 2 the row is split 50/50.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable_trRow1_tdCell1",
                    Width = new Unit("50%"),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1
                };
                // ChildElements must exist before the span is added to it, because the span
                // initializer does not touch this collection.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCompanySearchCategoryElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1.ChildElements.Add(_spnCompanySearchCategory);
            }
        }
        /// <summary>
        /// Creates the span that displays the selected category description and links the model's
        /// description node to it.
        /// </summary>
        public virtual void InitializeCompanySearchCategoryElement()
        {
            if (_spnCompanySearchCategory == null)
            {
                _spnCompanySearchCategory = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
                {
                    Controller = this,
                    Id = "spnCompanySearchCategory",
                    ValueNode = () =>
                    {
                        return Model.CompanySearchCategory.Value.Description;
                    },
                    Width = new Unit("100%"),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell1,
                };
                // Text gets the description only when both the category and its description have a
                // value, for example a selected category with a filled description. If either is
                // missing, the span starts with null text.
                _spnCompanySearchCategory.Text = Model.CompanySearchCategory.HasValue && Model.CompanySearchCategory.Value.Description.HasValue ? Model.CompanySearchCategory.Value.Description : null;
                // Only format-style text gets sentence values. Each wrapped value becomes an entry
                // with empty Content, and its Parameters are the value, or an empty string when
                // that value has none.
                if (_spnCompanySearchCategory.Text is StringFormatValueWrapper)
                {
                    var __spnCompanySearchCategoryTextSentenceValues = new List<object>();
                    var __spnCompanySearchCategoryTextWrapper = _spnCompanySearchCategory.Text as StringFormatValueWrapper;
                    foreach (var __spnCompanySearchCategoryTextWrapperItem in __spnCompanySearchCategoryTextWrapper.Values)
                    {
                        __spnCompanySearchCategoryTextSentenceValues.Add(new
                        {
                            Content = string.Empty,
                            Parameters = __spnCompanySearchCategoryTextWrapperItem.HasValue ? __spnCompanySearchCategoryTextWrapperItem.Value : string.Empty
                        });
                    }
                    // The list is serialized for use as an HTML attribute and stored as
                    // data-sentencevalues on the span.
                    _spnCompanySearchCategory.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__spnCompanySearchCategoryTextSentenceValues);
                }
                // This guard differs from the one used for Text. It needs a non-null description
                // whose IsEnabled is true, so a description without a value can still be linked
                // here.
                if (Model.CompanySearchCategory.HasValue && Model.CompanySearchCategory.Value.Description != null && Model.CompanySearchCategory.Value.Description.IsEnabled)
                {
                    // The identifier is built from the description node, named after the span, and
                    // stored back on the model node, so the node and the span share the name
                    // spnCompanySearchCategory.
                    var __spnCompanySearchCategoryDescriptionNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CompanySearchCategory.Value.Description);
                    __spnCompanySearchCategoryDescriptionNodeId.Name = "spnCompanySearchCategory";
                    Model.CompanySearchCategory.Value.Description.NodeId = __spnCompanySearchCategoryDescriptionNodeId;
                }
            }
        }
        /// <summary>
        /// Creates the right cell at 50% width and adds the select button first and the remove
        /// button second, which fixes their order inside the cell.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow6Cell2CategoryTableRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow6_tdCell2_tblCategoryTable_trRow1_tdCell2",
                    Width = new Unit("50%"),
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1
                };
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSelectCategoryGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2.ChildElements.Add(_btnSelectCategoryGen);
                this.InitializeRemoveGenElement();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2.ChildElements.Add(_btnRemoveGen);
            }
        }
        /// <summary>
        /// Creates the button that opens category selection and attaches its click trigger.
        /// </summary>
        public virtual void InitializeSelectCategoryGenElement()
        {
            if (_btnSelectCategoryGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
                // title and label all show the same string.
                var __btnSelectCategoryGenText = new StringValueWrapper("Select Category");
                _btnSelectCategoryGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.TenderingSupport.CompanySearchViewFull.btnSelectCategoryGen")
                {
                    Controller = this,
                    Id = "btnSelectCategoryGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2,
                    HelpText = __btnSelectCategoryGenText,
                    Title = __btnSelectCategoryGenText,
                    Text = __btnSelectCategoryGenText
                };
                // Same sentence-value step as for the span: entries with empty Content and each
                // wrapped value, or an empty string, go into data-sentencevalues.
                if (_btnSelectCategoryGen.Text is StringFormatValueWrapper)
                {
                    var __btnSelectCategoryGenTextSentenceValues = new List<object>();
                    var __btnSelectCategoryGenTextWrapper = _btnSelectCategoryGen.Text as StringFormatValueWrapper;
                    foreach (var __btnSelectCategoryGenTextWrapperItem in __btnSelectCategoryGenTextWrapper.Values)
                    {
                        __btnSelectCategoryGenTextSentenceValues.Add(new
                        {
                            Content = string.Empty,
                            Parameters = __btnSelectCategoryGenTextWrapperItem.HasValue ? __btnSelectCategoryGenTextWrapperItem.Value : string.Empty
                        });
                    }
                    _btnSelectCategoryGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__btnSelectCategoryGenTextSentenceValues);
                }
                {
                    // On click this trigger opens the CategoryTreeView Index action of the
                    // Categories area in the dialog "AddCategoriesModal". The dialog is 747 wide,
                    // uses iframe scrolling, shows its title and has EscClose off.
                    var __OnClick_Trigger_243 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        ModalDialogId = "AddCategoriesModal",
                        DialogWidth = 747,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Categories",
                        ControllerName = "CategoryTreeView",
                        ActionName = "Index"
                    };
                    // These three named arguments go to the dialog page. The category type code
                    // and the extra callback argument hold the same literal.
                    __OnClick_Trigger_243.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "categTypeCode",
                            Value = new StringValueWrapper("CALVALIO")
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "categSelectionRule",
                            Value = new StringValueWrapper("1")
                        },
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                        {
                            Name = "extraCallBackArgument",
                            Value = new StringValueWrapper("CALVALIO")
                        }
                    );
                    // The callback URL goes to this controller's SelectCategory action and is
                    // built from Model.ModelKey.Value, so the model key must have a value when the
                    // button is created.
                    __OnClick_Trigger_243.CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CompanySearchViewFull", "SelectCategory");
                    _btnSelectCategoryGen.OnClick.Add(__OnClick_Trigger_243);
                    // The key passed here is the dialog trigger's ControllerName.ActionName pair.
                    // If the trigger's target changes, this key should change with it.
                    this.GetServiceActionConfiguration(new string[] {
                        "CategoryTreeView.Index"
                    }, _btnSelectCategoryGen);
                }
            }
        }
        /// <summary>
        /// Creates the button that clears the chosen categories by calling this controller's
        /// RemoveCategories action.
        /// </summary>
        public virtual void InitializeRemoveGenElement()
        {
            if (_btnRemoveGen == null)
            {
                // As with the select button, one wrapper supplies the help text, title and label.
                var __btnRemoveGenText = new StringValueWrapper("Remove");
                _btnRemoveGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.TenderingSupport.CompanySearchViewFull.btnRemoveGen")
                {
                    Controller = this,
                    Id = "btnRemoveGen",
                    ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow6TdCell2TblCategoryTableTrRow1TdCell2,
                    HelpText = __btnRemoveGenText,
                    Title = __btnRemoveGenText,
                    Text = __btnRemoveGenText
                };
                // Same sentence-value step as above; only format-style text gets a
                // data-sentencevalues attribute.
                if (_btnRemoveGen.Text is StringFormatValueWrapper)
                {
                    var __btnRemoveGenTextSentenceValues = new List<object>();
                    var __btnRemoveGenTextWrapper = _btnRemoveGen.Text as StringFormatValueWrapper;
                    foreach (var __btnRemoveGenTextWrapperItem in __btnRemoveGenTextWrapper.Values)
                    {
                        __btnRemoveGenTextSentenceValues.Add(new
                        {
                            Content = string.Empty,
                            Parameters = __btnRemoveGenTextWrapperItem.HasValue ? __btnRemoveGenTextWrapperItem.Value : string.Empty
                        });
                    }
                    _btnRemoveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__btnRemoveGenTextSentenceValues);
                }
                {
                    // The click is sent by Ajax as a POST to RemoveCategories in this controller's
                    // own area (AREA_NAME), with BlockForm set on the trigger.
                    var __OnClick_Trigger_244 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CompanySearchViewFull",
                        ActionName = "RemoveCategories",
                        UseAjax = true,
                        BlockForm = true,
                        Method = System.Web.Mvc.HttpVerbs.Post
                    };
                    _btnRemoveGen.OnClick.Add(__OnClick_Trigger_244);
                    // This key repeats the trigger's controller and action, so the two must stay
                    // in step if either is renamed.
                    this.GetServiceActionConfiguration(new string[] {
                        "CompanySearchViewFull.RemoveCategories"
                    }, _btnRemoveGen);
                }
            }
        }
    }
}
