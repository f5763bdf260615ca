/*
 * Builds the view elements for a grid of evaluation scales on the evaluation system edit page. For
 * each grid row it makes a formula label span and Edit and View links, and the row index goes into
 * each element id so that rows don't collide. Both links open the same modal support view, passing
 * the scale's id. A separate chain builds a shared third table row whose single cell holds a
 * button line. That row calls the cell initializer, the cell calls the div initializer, and the
 * div calls the two button initializers, so each step fills the field the next step adds.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Marketplace.Evaluation.Controllers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts.DTOs;
using Fenlalio.CommonLibrary.Services.Contracts.DTO;
using Fenlalio.CommonLibrary.Services.Contracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts.Response;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.OrderByClauses;
using AlneDex.Services.Community.Contracts.Enumerations;
using AlneDex.Services.Community.Contracts.Security;
using AlneDex.Services.Marketplace.Contracts.Security;
using AlneDex.Services.Community.Contracts.DTOs;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region EvaluationSystemEditControllerGenerated

    /// <summary>
    /// This is the generated sub class for Controller: EvaluationSystemEditController
    /// Do not change this sub class, since it is generated file and changes to this class will be overridden!
    /// </summary>
    public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel>
    {
        #region Elements Initializers

        /// <summary>
        /// Makes the label span for one grid row. Text is the formula label only when the item, its
        /// formula and the label all have values, otherwise it is null. ValueNode is a delegate, so
        /// the label node is looked up each time the delegate runs, not when the span is built.
        /// </summary>
        public virtual MVCViewSpan InitializeFormulaInfoLabelElement(MVCViewElement parent, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            MVCViewSpan divFormulaInfo_spnLabel = new MVCViewSpan(null)
            {
                Controller = this,
                Id = $"divFormulaInfo_{rowIdxScalesGrid}_spnLabel",
                ValueNode = (System.Func<INode>)(() => item.Value.Formula.Value.Label),
                ParentElement = parent,
                Text = (item.HasValue && item.Value.Formula.HasValue && item.Value.Formula.Value.Label.HasValue ? item.Value.Formula.Value.Label : null)
            };
            // When the text is a format wrapper, each of its values becomes a caption, with an
            // empty string for a value that has none. The list is serialized into the
            // data-sentencevalues attribute. For example, two values "A" and one with no value
            // give captions "A" and "".
            if (divFormulaInfo_spnLabel.Text is StringFormatValueWrapper)
            {
                List<object> sentenceCaptions = new List<object>();
                StringFormatValueWrapper sentence = divFormulaInfo_spnLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceWrapper in sentence.Values)
                {
                    sentenceCaptions.Add(new { name = string.Empty, caption = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty, });
                }
                divFormulaInfo_spnLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCaptions);
            }


            // Only an existing, enabled label is tied back to the element. A disabled or missing
            // label gets no node identifier.
            if (item.HasValue && item.Value.Formula.HasValue && item.Value.Formula.Value.Label != null && item.Value.Formula.Value.Label.IsEnabled)
            {
                // The identifier name equals the span id, so for row 2 both are
                // "divFormulaInfo_2_spnLabel", which links the model node to the element it is
                // shown in.
                MVCViewElementNodeIdentifier node_item_Value_Formula_Value_Label = new MVCViewElementNodeIdentifier(item.Value.Formula.Value.Label)
                {
                    Name = $"divFormulaInfo_{rowIdxScalesGrid}_spnLabel"
                };
                item.Value.Formula.Value.Label.NodeId = node_item_Value_Formula_Value_Label;
            }


            return divFormulaInfo_spnLabel;
        }
        /// <summary>
        /// Makes the Edit link for one grid row, with the id "lnkEdit1P3Gen_0" for row 0. A single
        /// label wrapper serves as help text, title and text. OpenInNewWindow is a delegate that
        /// always returns false.
        /// </summary>
        public virtual MVCViewLink InitializeEdit1P3GenElement(MVCViewElement editColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            StringValueWrapper edit1P3Label = new StringValueWrapper("Edit");
            MVCViewLink lnkEdit1P3Gen = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkEdit1P3Gen@")
            {
                Controller = this,
                Id = $"lnkEdit1P3Gen_{rowIdxScalesGrid}",
                ParentElement = editColColumn,
                HelpText = edit1P3Label,
                Title = edit1P3Label,
                Text = edit1P3Label,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            if (lnkEdit1P3Gen.Text is StringFormatValueWrapper)
            {
                List<object> sentenceCaptions = new List<object>();
                StringFormatValueWrapper sentence = lnkEdit1P3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceWrapper in sentence.Values)
                {
                    sentenceCaptions.Add(new { name = string.Empty, caption = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty, });
                }
                lnkEdit1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCaptions);
            }

            // A click opens the modal "DefineEvaluationScaleModal" on the
            // DefineEvaluationScaleSupport controller's Update action in this controller's area.
            // ModalClose and ShowTitle are true, while EscClose and ScrollBar are false.
            lnkEdit1P3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "DefineEvaluationScaleModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "DefineEvaluationScaleSupport",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    { 
                        // The scale id is read from item.Value while the link is being built, not
                        // when it is clicked, so the item must already hold a value here.
                        Name = "scaleId", 
                        Value = item.Value.Id
                    }
                },
            });

            return lnkEdit1P3Gen;
        }

        /// <summary>
        /// Makes the View link for one grid row. It uses the same modal, controller, action and
        /// scaleId argument as the Edit link and differs only in its label, resource key and id.
        /// </summary>
        public virtual MVCViewLink InitializeView1P3GenElement(MVCViewElement viewColColumn, RelativeEvaluationScaleModelValueNode item, int rowIdxScalesGrid)
        {
            StringValueWrapper view1P3Label = new StringValueWrapper("View");
            MVCViewLink lnkView1P3Gen = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationSystemEdit.lnkView1P3Gen@")
            {
                Controller = this,
                Id = $"lnkView1P3Gen_{rowIdxScalesGrid}",
                ParentElement = viewColColumn,
                HelpText = view1P3Label,
                Title = view1P3Label,
                Text = view1P3Label,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            if (lnkView1P3Gen.Text is StringFormatValueWrapper)
            {
                List<object> sentenceCaptions = new List<object>();
                StringFormatValueWrapper sentence = lnkView1P3Gen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceWrapper in sentence.Values)
                {
                    sentenceCaptions.Add(new { name = string.Empty, caption = sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty, });
                }
                lnkView1P3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceCaptions);
            }

            lnkView1P3Gen.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "DefineEvaluationScaleModal",
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = AREA_NAME,
                ControllerName = "DefineEvaluationScaleSupport",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument()
                    { 
                        Name = "scaleId", 
                        Value = item.Value.Id
                    }
                },
            });

            return lnkView1P3Gen;
        }

        /// <summary>
        /// Builds the third scales-table row only while its field is null, so repeat calls keep the
        /// first row. The row's parent is whatever _tblScalesTable holds when the row is first
        /// built.
        /// </summary>
        public virtual void InitializeScalesTableRow3Element()
        {
            if (_tblScalesTableTrRow3 == null)
            {
                this._tblScalesTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblScalesTable_trRow3",
                    ParentElement = _tblScalesTable
                };
                // The cell collection has to exist before the Add below.
                _tblScalesTableTrRow3.Cells = new MVCViewTableCellCollection();

                // The cell initializer must run first because it fills the field that is then
                // added. If the cell was already built earlier, the initializer does nothing and
                // that existing cell is still added to this new row.
                InitializeScalesTableRow3Cell1Element();
                _tblScalesTableTrRow3.Cells.Add(_tblScalesTableTrRow3TdCell1);
            }
        }

        /// <summary>
        /// Builds the row's only cell once. Its parent is taken from _tblScalesTableTrRow3, so
        /// calling this before the row exists leaves the parent null, and it stays null because
        /// later calls skip construction.
        /// </summary>
        public virtual void InitializeScalesTableRow3Cell1Element()
        {
            if (_tblScalesTableTrRow3TdCell1 == null)
            {
                this._tblScalesTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblScalesTable_trRow3_tdCell1",
                    ParentElement = _tblScalesTableTrRow3
                };
                // The child collection is created here so that the button div can be added just
                // below.
                _tblScalesTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeScalesTableRow3Cell1ButtonsElement();
                _tblScalesTableTrRow3TdCell1.ChildElements.Add(_tblScalesTableTrRow3TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Builds the div that holds the buttons, styled with the "FenlalioButtonLine" class, whose
        /// parent is the row's cell field.
        /// </summary>
        public virtual void InitializeScalesTableRow3Cell1ButtonsElement()
        {
            if (_tblScalesTableTrRow3TdCell1DivButtons == null)
            {
                this._tblScalesTableTrRow3TdCell1DivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "tblScalesTable_trRow3_tdCell1_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _tblScalesTableTrRow3TdCell1
                };
                _tblScalesTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The buttons are added in call order, so remove-selected comes before add-scale
                // among the div's children. Each initializer has to run before its button field is
                // added.
                InitializeRemoveSelected1GenElement();
                _tblScalesTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnRemoveSelected1Gen);
                InitializeAddScaleGenElement();
                _tblScalesTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAddScaleGen);
            }
        }

        #endregion Elements Initializers
    }

    #endregion EvaluationSystemEditControllerGenerated
}
