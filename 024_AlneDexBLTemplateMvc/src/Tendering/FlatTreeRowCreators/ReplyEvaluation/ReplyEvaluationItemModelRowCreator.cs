/*
 * Builds the on-screen row for one reply-evaluation item in a flat tree, and builds a new creator
 * for each sub-item so that nested items are rendered the same way. AddContent writes a bold
 * criteria header coloured by tree depth. When the item has inputs, it also writes a table with
 * one row per input, showing its question, its answer (chosen by which typed value is filled) and,
 * when the item's scale parses, a pair of radio buttons that switch between a manually given score
 * and the computed one. GivenScoreLabel, DecimalDigits and CurrencyCode are set on the top creator
 * and copied to each child in GetChildNodes. Score controls read and write the input's value nodes
 * through ValueNode delegates, and radio clicks post back over Ajax to a GiveManualScoreChanged
 * action.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ReplyEvaluation
{
    [Serializable()]
    public class ReplyEvaluationItemModelRowCreator : MVCViewFlatTreeRowCreator<ReplyEvaluationItemModel>
    {
        /// <summary>
        /// Colour table indexed by tree depth. It is left out of serialization, so after
        /// deserialization it is null and GetRandomColour refills it on first use.
        /// </summary>
        [NonSerialized()]
        private List<KnownColor> _colours;

        /// <summary>
        /// Header text for the score column of every input table, shared unchanged by all child
        /// creators.
        /// </summary>
        public TranslatorValueWrapper GivenScoreLabel { get; set; }
        /// <summary>
        /// Decimal places for the currency box of numeric answers. It must have a value whenever an
        /// input has an InputNumber, because the currency box reads DecimalDigits.Value.
        /// </summary>
        public short? DecimalDigits { get; set; }
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CurrencyCode { get; set; }

        /// <summary>
        /// Fills the row's single content cell. Tag must be a ReplyEvaluationItemModelGenerated,
        /// since every access casts it to that type.
        /// </summary>
        public override void AddContent(MVCViewTableCell contentCell)
        {
            // Dots become underscores so the identifier can be used inside HTML ids; for example
            // "1.2" gives ids such as "lblDescriptor_1_2" and "tblQuestions_1_2".
            var criteriaIdHtml = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ReplyEvaluationItemModelGenerated)this.Tag).CriteriaIdentifier.Value.Replace(".", "_");
            contentCell.CssClass += " AlignTop";

            //Descritor
            var spanHeader = new MVCViewSpan(null);
            spanHeader.Controller = contentCell.Controller;
            spanHeader.CssClass = "Bold";
            // The screen code is built from the descriptor itself, and the raw descriptor is the
            // default text when no translation exists.
            spanHeader.Text = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper { ScreenCode = string.Format("BusinessLine.Tendering.TenderingMessages.FlatTreeRowCreatorsEvaluationScaleInputType{0}", ((ReplyEvaluationItemModelGenerated)this.Tag).CriteriaDescriptor), ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = ((ReplyEvaluationItemModelGenerated)this.Tag).CriteriaDescriptor };
            spanHeader.Id = String.Format("lblDescriptor_{0}", criteriaIdHtml);
            // Items at the same depth share a colour, so the levels of the tree can be told apart.
            spanHeader.FontColor = GetRandomColour(((ReplyEvaluationItemModelGenerated)this.Tag).Depth.Value.Value);
            contentCell.ChildElements.Add(spanHeader);

            //Resposta
            var controller = contentCell.Controller;
            // Without any inputs only the header is shown; the whole question table and the
            // scoring controls are skipped.
            if (((ReplyEvaluationItemModelGenerated)this.Tag).Inputs.HasValue && ((ReplyEvaluationItemModelGenerated)this.Tag).Inputs.Value.ChildNodesCount > 0)
            {
                // Two line breaks separate the header text from the question table below it.
                var breakline = new MVCViewBreakline(null);
                contentCell.ChildElements.Add(breakline);

                var breakline2 = new MVCViewBreakline(null);
                contentCell.ChildElements.Add(breakline2);

                var table = new MVCViewTable(null);
                table.CssClass = "FenlalioGrid";
                table.Id = String.Format("tblQuestions_{0}", criteriaIdHtml);
                table.Controller = controller;
                table.Rows = new MVCViewTableRowCollection();
                contentCell.ChildElements.Add(table);

                // The header row has three columns: question (30%, no title), given answer (20%)
                // and score (50%). Every input row adds its three cells in the same order.
                MVCViewTableRow row = CreateRow(table);
                row.CssClass = "GridHeader";

                MVCViewTableCell newCell = CreateCell(row);
                newCell.Width = new Unit("30%");

                MVCViewTableCell answerCell = CreateCell(row);
                answerCell.Width = new Unit("20%");
                CreateSpan(answerCell, new TranslatorValueWrapper { ScreenCode = "Global.Actions.GivenAnswer", ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper("Given Answer") });

                MVCViewTableCell cellGivenScore = CreateCell(row);
                cellGivenScore.Width = new Unit("50%");
                CreateSpan(cellGivenScore, GivenScoreLabel);

                foreach (var input in ((ReplyEvaluationItemModelGenerated)this.Tag).Inputs.Value.ChildNodes)
                {
                    //pergunta
                    var rowCriteria = CreateRow(table);
                    var cellCriteria = CreateCell(rowCriteria);
                    CreateSpan(cellCriteria, input.Value.Description);

                    //resposta
                    var cellResponse = CreateCell(rowCriteria);
                    // Only the first filled answer type is shown, checked in the order boolean,
                    // date, number, complex, and text as the fallback when none of the others
                    // applies.
                    if (input.Value.InputBoolean.HasValue && input.Value.InputBoolean.Value.HasValue)
                    {
                        CreateSpan(cellResponse, input.Value.InputBoolean);
                    }
                    else if (input.Value.InputDate.HasValue && input.Value.InputDate.Value.HasValue)
                    {
                        CreateSpan(cellResponse, input.Value.InputDate);
                    }
                    else if (input.Value.InputNumber.HasValue && input.Value.InputNumber.Value.HasValue)
                    {
                        // Numeric answers use the currency-formatted, disabled box, with digits
                        // and currency code taken from this creator.
                        CreateNumericBox(cellResponse, input.Value.InputNumber, this);
                    }
                    else if (input.Value.InputComplex.HasValue && input.Value.InputComplex.Value.Name.HasValue && !String.IsNullOrEmpty(input.Value.InputComplex.Value.Name.Value))
                    {
                        // When only the question total counts, the number is shown as plain text
                        // instead of the complex score. The Details link below is still added in
                        // either case.
                        if (input.Value.ConsiderQuestionTotalValueOnly.HasValue && input.Value.ConsiderQuestionTotalValueOnly.Value.HasValue && input.Value.ConsiderQuestionTotalValueOnly.Value.Value)
                        {
                            CreateSpan(cellResponse, input.Value.InputNumber);
                        }
                        else if (input.Value.InputComplex.Value.Score.HasValue)
                        {
                            // The complex score is shown read-only between brackets, for example
                            // "( 12.50 )", followed by a non-breaking space before the link.
                            CreateSpan(cellResponse, new StringValueWrapper("("));
                            var currencyBox = CreateNumericBox(cellResponse, input.Value.InputComplex.Value.Score);
                            currencyBox.Id = String.Format("autoScore_{0}_{1}", criteriaIdHtml, input.Value.PimId.Value.Replace(".", "_"));
                            currencyBox.IsEnabled = false;
                            CreateSpan(cellResponse, new StringValueWrapper(")&nbsp;"));
                        }

                        //Detalhes
                        var btnOpenInputComplex = new MVCViewLink(null);
                        // The Details link identifies itself by criteria and input ids, so each
                        // input in the table gets its own link.
                        btnOpenInputComplex.Controller = controller;
                        btnOpenInputComplex.Id = String.Format("btnOpenInputComplex_{0}_{1}", criteriaIdHtml, input.Value.PimId.Value.Replace(".", "_"));
                        btnOpenInputComplex.Text = new TranslatorValueWrapper { ScreenCode = "Global.Actions.Details", ScopeCode = SentenceTypeDataContract.BusinessLine, DefaultValue = new StringValueWrapper("Details") };
                        cellResponse.ChildElements.Add(btnOpenInputComplex);
                        // The triggers run in order: first the form is posted through Ajax, then
                        // the modal is opened with the complex input's id as replyEvaluationId.
                        btnOpenInputComplex.OnClick.Add(new MVCViewElementPostBackTrigger { ActionName = "PostForm", UseAjax = true, AreaName = controller.AreaName, ControllerName = controller.ControllerName });
                        btnOpenInputComplex.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
                        {
                            AreaName = controller.AreaName,
                            ControllerName = "SimulateChildEvaluationSupport",
                            ActionName = "Simulate",
                            ModalDialogId = "SimulateChildEvaluationSupportModal",
                            DialogWidth = 950,
                            DialogHeight = 550,
                            IframeScrollBar = true,
                            ShowTitle = true,
                            ModalClose = true,
                            Arguments = new MVCViewArgumentCollection(
                                new MVCViewArgument
                                {
                                    Name = "replyEvaluationId",
                                    Value = input.Value.InputComplex.Value.Id
                                }
                            )
                        });
                    }
                    else
                    {
                        // Text is the fallback for an input with no boolean, date or number value
                        // and no named complex input.
                        CreateSpan(cellResponse, input.Value.InputText);
                    }

                    //notes
                    var cellNotes = CreateCell(rowCriteria);
                    // The scale comes from the item, not the input, so the same scale applies to
                    // every input row. When it is null the notes cell stays empty.
                    var scale = (this.Tag as ReplyEvaluationItemModelGenerated).ParsedScale.Value;
                    if (scale != null)
                    {
                        // A score counts as missing when the auto score node or its value is
                        // empty, or when the input itself is disabled.
                        var noAutoScore = !input.Value.AutoScore.HasValue || !input.Value.AutoScore.Value.HasValue || !input.IsEnabled;
                        if (noAutoScore)
                        {
                            // Without a computed score, manual scoring is forced on and locked.
                            // This has to happen before the radios and the score editor are built,
                            // because both read GiveManualScore.
                            input.Value.GiveManualScore.Value = true;
                            input.Value.GiveManualScore.IsEnabled = false;
                        }

                        // The nested borderless table puts the manual choice on its first row and
                        // the computed choice on its second.
                        var subTable = new MVCViewTable(null);
                        subTable.CssClass = "Form NoBorders";
                        subTable.Controller = controller;
                        subTable.Rows = new MVCViewTableRowCollection();
                        cellNotes.ChildElements.Add(subTable);

                        var criteriaRow1 = CreateRow(subTable);
                        var criteriaRowCell1 = CreateCell(criteriaRow1);

                        // Both radios of one input share this name, so they form one group; the
                        // suffixes "_1" and "_2" keep their ids unique.
                        var idHtml = String.Format("giveManualScore_{0}_{1}", criteriaIdHtml, input.Value.PimId.Value.Replace(".", "_"));
                        // The first radio writes true into GiveManualScore, meaning a manually
                        // defined score.
                        AddRadioButton(idHtml + "_1", idHtml, controller, input, criteriaRowCell1, BooleanValueWrapper.TRUE, this.Tag.Id.Value.Value, new StringValueWrapper(BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsDefineScore.Value));

                        var criteriaRowCell2 = CreateCell(criteriaRow1);
                        // The score editor is only rendered while manual scoring is selected.
                        // Changing the selection posts back so that the row is rebuilt.
                        if (input.Value.GiveManualScore.HasValue && input.Value.GiveManualScore.Value.HasValue && input.Value.GiveManualScore.Value.Value)
                        {
                            // A scale with fixed options gets a dropdown of those options; any
                            // other scale gets a free two-decimal numeric box. Both bind to
                            // GivenScore.
                            if (scale.AcceptScoringByFixedOptions())
                            {
                                var selectOption = CreateOptionsDropdown(criteriaIdHtml, controller, input, criteriaRowCell2, scale);
                                selectOption.CssClass += " Bold";
                            }
                            else
                            {
                                var cellGivenScoreInput = CreateGivenScoreInputText(criteriaIdHtml, input, criteriaRowCell2);
                                cellGivenScoreInput.Width = new Unit("110px");
                            }
                        }

                        var criteriaRow2 = CreateRow(subTable);
                        var criteriaRowCell3 = CreateCell(criteriaRow2);
                        criteriaRowCell3.CssClass = "AlignTop";
                        // The second radio writes false into GiveManualScore, meaning the computed
                        // score is used.
                        var criteriaRadioBtn2 = AddRadioButton(idHtml + "_2", idHtml, controller, input, criteriaRowCell3, BooleanValueWrapper.FALSE, this.Tag.Id.Value.Value, new StringValueWrapper(BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsConsiderComputedScore.Value));

                        var criteriaRowCell4 = CreateCell(criteriaRow2);
                        criteriaRowCell4.CssClass = "AlignTop";
                        // The computed score is shown read-only next to its radio only when it
                        // exists.
                        if (!noAutoScore)
                        {
                            criteriaRowCell4.CssClass = "AlignRight";
                            var autoScoreBox = CreateNumericBox(criteriaRowCell4, input.Value.AutoScore);
                            autoScoreBox.Id = String.Format("autoScore_{0}_{1}", criteriaIdHtml, input.Value.PimId.Value.Replace(".", "_"));
                            autoScoreBox.CssClass += " Bold AlignRight";
                            autoScoreBox.Width = new Unit("150px");
                            autoScoreBox.IsEnabled = false;
                        }
                        else
                        {
                            criteriaRadioBtn2.Text = BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsConsiderComputedScoreText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An item is expanded only when its SubItems node holds at least one child.
        /// </summary>
        public override bool HasChildNodes()
        {
            return ((ReplyEvaluationItemModelGenerated)this.Tag).SubItems.HasValue && ((ReplyEvaluationItemModelGenerated)this.Tag).SubItems.Value.ChildNodesCount > 0;
        }

        /// <summary>
        /// Each sub-item gets a fresh creator of this type, so AddContent, HasChildNodes and
        /// GetChildNodes repeat at every level. The shared display settings are copied so that
        /// deeper rows format scores like the top row.
        /// </summary>
        public override CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData)
        {
            var lineModelCreators = new CustomList<IMVCViewFlatTreeRowCreator>();

            var subItems = ((ReplyEvaluationItemModelGenerated)this.Tag).SubItems.Value.ChildNodes.ToList();
            foreach (var subItem in subItems)
            {
                var newRowModel = new ReplyEvaluationItemModelRowCreator();
                newRowModel.Tag = subItem.Value;
                newRowModel.GivenScoreLabel = GivenScoreLabel;
                newRowModel.DecimalDigits = DecimalDigits;
                newRowModel.CurrencyCode = CurrencyCode;

                lineModelCreators.Add(newRowModel);
            }

            return lineModelCreators;
        }

        /// <summary>
        /// Every row starts expanded with no checkbox. These values are set before the base
        /// configuration runs, which then sees them.
        /// </summary>
        public override void ConfigureRow(MVCViewFlatTreeRow row)
        {
            row.Data.IsExpanded = BooleanValueWrapper.TRUE;
            row.Data.ShowCheckBox = BooleanValueWrapper.FALSE;
            base.ConfigureRow(row);
        }

        /// <summary>
        /// Adds a new row with an empty cell collection to the table and returns it. The table's
        /// Rows collection must already exist.
        /// </summary>
        private static MVCViewTableRow CreateRow(MVCViewTable table)
        {
            var row = new MVCViewTableRow(null);
            row.Controller = table.Controller;
            row.Cells = new MVCViewTableCellCollection();
            table.Rows.Add(row);

            return row;
        }

        /// <summary>
        /// Adds a new cell with an empty child collection to the row, sharing the row's controller.
        /// </summary>
        private static MVCViewTableCell CreateCell(MVCViewTableRow row)
        {
            var cell = new MVCViewTableCell(null);
            cell.Controller = row.Controller;
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            row.Cells.Add(cell);

            return cell;
        }

        /// <summary>
        /// Appends a span with the given text to the cell. Callers pass translated wrappers, value
        /// nodes or fixed strings.
        /// </summary>
        private static MVCViewSpan CreateSpan(MVCViewTableCell cell, IValueWrapper<String> content)
        {
            var span = new MVCViewSpan(null);
            span.Controller = cell.Controller;
            span.Text = content;
            cell.ChildElements.Add(span);

            return span;
        }

        /// <summary>
        /// Generic decimal box, fixed at two decimal places and editable unless the caller disables
        /// it.
        /// </summary>
        private static MvcViewNumericBox CreateNumericBox(MVCViewTableCell cell, INumericValueWrapper content)
        {
            var numericBox = new MvcViewNumericBox(null);
            numericBox.Controller = cell.Controller;
            numericBox.Value = content;
            numericBox.MaskType = NumberDataMask.Decimal;
            numericBox.DecimalDigits = new ShortValueWrapper(2);
            cell.ChildElements.Add(numericBox);

            return numericBox;
        }

        /// <summary>
        /// Currency variant for numeric answers. It is always disabled, and digits and currency
        /// come from the creator passed in.
        /// </summary>
        private static MvcViewCurrencyBox CreateNumericBox(MVCViewTableCell cell, INumericValueWrapper content, ReplyEvaluationItemModelRowCreator model)
        {
            var numericBox = new MvcViewCurrencyBox(null);
            numericBox.Controller = cell.Controller;
            numericBox.Value = content;
            // DecimalDigits.Value throws InvalidOperationException when no digits were set on the
            // creator.
            numericBox.DecimalDigits = new ShortValueWrapper(model.DecimalDigits.Value);
            cell.ChildElements.Add(numericBox);
            numericBox.CurrencyCode = new StringValueWrapper((string)model.CurrencyCode);
            numericBox.IsEnabled = false;
            return numericBox;
        }

        /// <summary>
        /// Editable box for a manually given score. Its id, built as "score_{criteria}_{input}", is
        /// the same pattern the dropdown uses, since only one of the two is rendered.
        /// </summary>
        private MvcViewNumericBox CreateGivenScoreInputText(string idHtml, ReplyEvaluationItemInputModelValueNode input, MVCViewTableCell cellGivenScore)
        {
            var tbGivenScore = CreateNumericBox(cellGivenScore, input.Value.GivenScore);
            // The delegate points the box back at GivenScore, so a posted value lands in the
            // input's model.
            tbGivenScore.ValueNode = () => input.Value.GivenScore;
            tbGivenScore.CssClass = "Bold";
            tbGivenScore.Id = String.Format("score_{0}_{1}", idHtml, input.Value.PimId.Value.Replace(".", "_"));
            return tbGivenScore;
        }

        /// <summary>
        /// Builds a dropdown whose options are the scale's fixed scoring options, showing each
        /// option's text and storing its key.
        /// </summary>
        private static MVCViewSelect CreateOptionsDropdown(string idHtml, MVCControllerBase controller, ReplyEvaluationItemInputModelValueNode input, MVCViewTableCell cellGivenScore, RelativeEvaluationScaleModel scale)
        {
            var options = scale.GetScoringFixedOptions();

            var selectOption = new MVCViewSelect(null);
            selectOption.Id = String.Format("score_{0}_{1}", idHtml, input.Value.PimId.Value.Replace(".", "_"));
            selectOption.Controller = controller;
            selectOption.ValueNode = () => input.Value.GivenScore;
            selectOption.Width = new Unit("150px");
            // The delegate always returns true, so the dropdown is visible whenever it is
            // rendered.
            selectOption.IsVisible = new DelegateValueWrapper<bool?>(() => true);
            selectOption.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<DecimalValuePairModelValueNode, DecimalValuePairModel>(
                options,
                new MVCViewOptionValueNodeCreator<DecimalValuePairModelValueNode, DecimalValuePairModel>(
                    (item) =>
                    {
                        var option = new MVCViewOption(null);
                        option.Text = item.Value.Value;
                        option.Value = item.Value.Key;
                        // An option is preselected only when GivenScore holds a value equal to
                        // that option's key. For example, a given score of 3 selects the option
                        // whose key is 3, and with no given score nothing is selected.
                        option.Selected = input.Value.GivenScore != null && input.Value.GivenScore.HasValue && input.Value.GivenScore.Value.HasValue
                            ? input.Value.GivenScore.Value.Value.Equals(item.Value.Key.Value.Value)
                            : false;

                        return option;
                    }
                )
            );

            cellGivenScore.ChildElements.Add(selectOption);
            return selectOption;
        }

        /// <summary>
        /// Builds one radio of the manual-or-computed pair, bound to GiveManualScore. The caller
        /// passes TRUE for the manual radio and FALSE for the computed one.
        /// </summary>
        private static MVCViewRadioButton AddRadioButton(string idHtml, string name, MVCControllerBase controller, ReplyEvaluationItemInputModelValueNode input, MVCViewTableCell cell, BooleanValueWrapper value, long criteriaId, StringValueWrapper label)
        {
            var radio = new MVCViewRadioButton(null);
            radio.Id = idHtml;
            radio.Controller = controller;
            radio.Name = name;
            radio.ValueNode = () => input.Value.GiveManualScore;
            radio.Value = value;
            radio.Text = (IValueWrapper<string>)label;
            // A radio is checked only when GiveManualScore has a value equal to its own, so with
            // no value neither radio of the pair is checked.
            radio.Checked = input.Value.GiveManualScore.HasValue && input.Value.GiveManualScore.Value.HasValue &&
                input.Value.GiveManualScore.Value.Value.Equals(value.Value.Value);

            // The click posts the item's id as the command argument, so the handler knows which
            // criteria changed.
            radio.OnClick.Add(new MVCViewElementPostBackTrigger { ActionName = "GiveManualScoreChanged", UseAjax = true, AreaName = controller.AreaName, ControllerName = controller.ControllerName, CommandArguments = new StringValueWrapper(criteriaId.ToString()) });
            cell.ChildElements.Add(radio);
            return radio;
        }

        #region RandomColour

        // Color the nodes by the tree depth to easily view the records by category
        public string GetRandomColour(int depth)
        {
            // Returns an HTML colour string for a depth, cycling through the list once the depth
            // passes its end.
            if (_colours == null)
            {
                FillKnownColors();
            }

            // Wraps depth onto the 17 colours: depth 20 becomes 3 (Red), and depth 17 becomes 0
            // (Blue).
            while (depth > (_colours.Count() - 1))
            {
                depth -= _colours.Count;
            }

            // The known colour is converted to an HTML colour string through ColorTranslator,
            // which is the form FontColor receives.
            var colorHtml = Color.FromKnownColor(_colours[depth]);
            var html = ColorTranslator.ToHtml(colorHtml);
            return html;

        }

        // Adiciona as cores em [KnownColor] pela ordr quer querem ser selecionadas na arvore
        private void FillKnownColors()
        {
            // The list order decides which colour each depth gets, starting with Blue at depth 0
            // and ending with Gold at depth 16.
            _colours = new List<KnownColor>();
            _colours.Add(KnownColor.Blue);
            _colours.Add(KnownColor.Green);
            _colours.Add(KnownColor.Brown);
            _colours.Add(KnownColor.Red);
            _colours.Add(KnownColor.Fuchsia);
            _colours.Add(KnownColor.Orange);
            _colours.Add(KnownColor.Gray);
            _colours.Add(KnownColor.BlueViolet);
            _colours.Add(KnownColor.Chocolate);
            _colours.Add(KnownColor.Coral);
            _colours.Add(KnownColor.DarkGreen);
            _colours.Add(KnownColor.DarkSalmon);
            _colours.Add(KnownColor.Turquoise);
            _colours.Add(KnownColor.Violet);
            _colours.Add(KnownColor.YellowGreen);
            _colours.Add(KnownColor.Pink);
            _colours.Add(KnownColor.Gold);
        }
        #endregion
    }
}
