/*
 * Builds the header table of the evaluation system edit view lazily, one row, cell or control at a
 * time. Each Initialize method creates its element only while the backing field is still null, so
 * repeated calls reuse the first instance. Each element gets this controller, an Id and its parent
 * element. Row and cell initializers call their children's initializers first and then add the
 * filled fields in display order. Controls bound to Model.CurrentEvalSystem read their value from
 * it and, when the bound model node is present and enabled, store an MVCViewElementNodeIdentifier
 * on that node under the control's Id.
 */
#region Using Directives

using AlneDex.EvaluationManagement.Mvc.Properties;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.EvaluationManagement.Mvc.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Services.Contracts.ExecutionResponses;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewComponents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using AlneDex.EvaluationManagement.Mvc.Helpers.Generated;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.DTOs.Generated;
#endregion
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated {
	public abstract partial class EvaluationSystemEditControllerGenerated : EvaluationManagementControllerBase<EvaluationSystemEditModel> {

        /// <summary>
        /// The ValueNode lambda is stored and only evaluated later. Text, by contrast, is read now
        /// and falls back to null unless both the current evaluation system and its
        /// TemplateIdentifier have values.
        /// </summary>
        public virtual void InitializeHeaderTableRow0Cell2TemplateIdentifierElement() {					if (_tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier == null) {
					    _tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier = new MVCViewSpan() { Controller = this, Id = "tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifier", ValueNode = () => Model.CurrentEvalSystem.Value.TemplateIdentifier , ParentElement = _tblHeaderTableTrRow0TdCell2 };
							_tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier.Text = Model.CurrentEvalSystem.HasValue&&Model.CurrentEvalSystem.Value.TemplateIdentifier.HasValue ? Model.CurrentEvalSystem.Value.TemplateIdentifier : null;
                            // For format-style text, each format value becomes an entry with an
                            // empty Name and its value, or an empty string when it has none. For
                            // example, values "A" and an empty wrapper give two entries, with
                            // values "A" and "". The list is then serialized into the
                            // data-sentencevalues attribute.
                            if (_tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier.Text is StringFormatValueWrapper) {
                                        		List<dynamic> tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifierSentenceValues = new List<dynamic>();
								var stringFormatValueWrapper = _tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier.Text as StringFormatValueWrapper;
								foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
								{
									tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifierSentenceValues.Add(new
									{
										Name = string.Empty,
										Value = val.HasValue ? val.Value : string.Empty
									});
								}
								        _tblHeaderTableTrRow0TdCell2SpnTemplateIdentifier.Attributes["data-sentencevalues"] = tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifierSentenceValues.SerializeToHtmlAttribute();
                                    }

					// The node identifier is assigned only when all three guards pass, and its
					// Name matches the span's Id, so the model node points back to this element. A
					// disabled or missing TemplateIdentifier keeps whatever NodeId it already had.
					if (Model.CurrentEvalSystem.HasValue && Model.CurrentEvalSystem.Value.TemplateIdentifier!=null && Model.CurrentEvalSystem.Value.TemplateIdentifier.IsEnabled) {
					MVCViewElementNodeIdentifier tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifierNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvalSystem.Value.TemplateIdentifier);
					tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifierNodeId.Name = "tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifier";
					Model.CurrentEvalSystem.Value.TemplateIdentifier.NodeId = tblHeaderTable_trRow0_tdCell2_spnTemplateIdentifierNodeId; }
				}
				
			}
            /// <summary>
            /// Third column of row 0, an empty cell styled "Validation" with no child elements.
            /// </summary>
            public virtual void InitializeHeaderTableRow0Cell3Element() {					if (_tblHeaderTableTrRow0TdCell3 == null) {
					    _tblHeaderTableTrRow0TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tblHeaderTable_trRow0_tdCell3", CssClass = "Validation", ParentElement = _tblHeaderTableTrRow0 };
							}
				
			}
            /// <summary>
            /// Row 1 holds the Label, Field and Validation cells in that order. Each Initialize
            /// call must come before its Add, because it fills the field that is added; reversing
            /// them would add null on first use.
            /// </summary>
            public virtual void InitializeHeaderTableRow1Element() {					if (_tblHeaderTableTrRow1 == null) {
					    _tblHeaderTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "tblHeaderTable_trRow1", ParentElement = _tblHeaderTable };
						_tblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
						InitializeHeaderTableRow1Cell1Element();
						_tblHeaderTableTrRow1.Cells.Add(_tblHeaderTableTrRow1TdCell1);
						InitializeHeaderTableRow1Cell2Element();
						_tblHeaderTableTrRow1.Cells.Add(_tblHeaderTableTrRow1TdCell2);
						InitializeHeaderTableRow1Cell3Element();
						_tblHeaderTableTrRow1.Cells.Add(_tblHeaderTableTrRow1TdCell3);
						}
				
			}
				/// <summary>
				/// Label column of row 1, holding only the template-name label.
				/// </summary>
				public virtual void InitializeHeaderTableRow1Cell1Element() {					if (_tblHeaderTableTrRow1TdCell1 == null) {
					    _tblHeaderTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblHeaderTable_trRow1_tdCell1", CssClass = "Label", ParentElement = _tblHeaderTableTrRow1 };
						_tblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeTemplateNameGenElement();
						_tblHeaderTableTrRow1TdCell1.ChildElements.Add(_lblTemplateNameGen);
						}
				
			}
				public virtual void InitializeTemplateNameGenElement() {					if (_lblTemplateNameGen == null) {
						// One wrapper holding the fixed text serves as HelpText, Title and Text,
						// so all three show the same string.
						StringValueWrapper title_lblTemplateNameGen = new StringValueWrapper(@"Template Name");
					    _lblTemplateNameGen = new MVCViewLabel(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.lblTemplateNameGen") { Controller = this, Id = "lblTemplateNameGen", ParentElement = _tblHeaderTableTrRow1TdCell1, HelpText = title_lblTemplateNameGen, Title = title_lblTemplateNameGen, Text = title_lblTemplateNameGen };
							// This repeats the span's sentence-value handling. The label's Text is
							// set just above from a StringValueWrapper, so this branch only
							// matters if that wrapper is also a StringFormatValueWrapper.
							if (_lblTemplateNameGen.Text is StringFormatValueWrapper) {
                                        		List<dynamic> lblTemplateNameGenSentenceValues = new List<dynamic>();
								var stringFormatValueWrapper = _lblTemplateNameGen.Text as StringFormatValueWrapper;
								foreach (IValueWrapper<string> val in stringFormatValueWrapper.Values)
								{
									lblTemplateNameGenSentenceValues.Add(new
									{
										Name = string.Empty,
										Value = val.HasValue ? val.Value : string.Empty
									});
								}
								        _lblTemplateNameGen.Attributes["data-sentencevalues"] = lblTemplateNameGenSentenceValues.SerializeToHtmlAttribute();
                                    }

//This element has no interesting attribute to track.
                            }

				
			}
				/// <summary>
				/// Field column of row 1, holding only the template-name text box.
				/// </summary>
				public virtual void InitializeHeaderTableRow1Cell2Element() {					if (_tblHeaderTableTrRow1TdCell2 == null) {
					    _tblHeaderTableTrRow1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "tblHeaderTable_trRow1_tdCell2", CssClass = "Field", ParentElement = _tblHeaderTableTrRow1 };
						_tblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeNameGenElement();
						_tblHeaderTableTrRow1TdCell2.ChildElements.Add(_txtNameGen);
						}
				
			}
				public virtual void InitializeNameGenElement() {					if (_txtNameGen == null) {
						// The title wrapper is built from an empty string and used for both
						// HelpText and Title.
						StringValueWrapper title_txtNameGen = new StringValueWrapper(@"");
					    // Value is read here through
					    // Model.CurrentEvalSystem.Value.TemplateName.GetValueFromCulture(true),
					    // without the HasValue test used below, so it depends on the current
					    // evaluation system and its TemplateName at the time this runs. Input is
					    // capped at 200 characters.
					    _txtNameGen = new MVCViewTextBox(@"EvaluationManagement.Evaluation.EvaluationSystemEdit.txtNameGen") { Controller = this, Id = "txtNameGen", Name = "txtNameGen", ValueNode = () => Model.CurrentEvalSystem.Value.TemplateName , ParentElement = _tblHeaderTableTrRow1TdCell2, HelpText = title_txtNameGen, Title = title_txtNameGen, Value = new StringValueWrapper(Model.CurrentEvalSystem.Value.TemplateName.GetValueFromCulture(true)), MaxLength = 200 };
							// As with the span, the text box's Id is recorded on the TemplateName
							// node only when that node exists and is enabled.
							if (Model.CurrentEvalSystem.HasValue&&Model.CurrentEvalSystem.Value.TemplateName!=null && Model.CurrentEvalSystem.Value.TemplateName.IsEnabled) {
					MVCViewElementNodeIdentifier txtNameGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvalSystem.Value.TemplateName);
					txtNameGenNodeId.Name = "txtNameGen";
					Model.CurrentEvalSystem.Value.TemplateName.NodeId = txtNameGenNodeId; }
				}
				
			}
            /// <summary>
            /// Third column of row 1, an empty "Validation" cell that mirrors row 0's.
            /// </summary>
            public virtual void InitializeHeaderTableRow1Cell3Element() {					if (_tblHeaderTableTrRow1TdCell3 == null) {
					    _tblHeaderTableTrRow1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "tblHeaderTable_trRow1_tdCell3", CssClass = "Validation", ParentElement = _tblHeaderTableTrRow1 };
							}
				
			}
            /// <summary>
            /// Row 2 follows the same pattern of three cells built and added in Label, Field,
            /// Validation order, each initializer running before its Add.
            /// </summary>
            public virtual void InitializeHeaderTableRow2Element() {					if (_tblHeaderTableTrRow2 == null) {
					    _tblHeaderTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "tblHeaderTable_trRow2", ParentElement = _tblHeaderTable };
						_tblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();
						InitializeHeaderTableRow2Cell1Element();
						_tblHeaderTableTrRow2.Cells.Add(_tblHeaderTableTrRow2TdCell1);
						InitializeHeaderTableRow2Cell2Element();
						_tblHeaderTableTrRow2.Cells.Add(_tblHeaderTableTrRow2TdCell2);
						InitializeHeaderTableRow2Cell3Element();
						_tblHeaderTableTrRow2.Cells.Add(_tblHeaderTableTrRow2TdCell3);
						}
				
			}
				/// <summary>
				/// Label column of row 2. It runs InitializeDescriptionLabelElement before adding
				/// _lblDescriptionLabel, so the added field is the instance that initializer
				/// created or already held.
				/// </summary>
				public virtual void InitializeHeaderTableRow2Cell1Element() {					if (_tblHeaderTableTrRow2TdCell1 == null) {
					    _tblHeaderTableTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "tblHeaderTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _tblHeaderTableTrRow2 };
						_tblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						InitializeDescriptionLabelElement();
						_tblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblDescriptionLabel);
						}
			}
	}
}
