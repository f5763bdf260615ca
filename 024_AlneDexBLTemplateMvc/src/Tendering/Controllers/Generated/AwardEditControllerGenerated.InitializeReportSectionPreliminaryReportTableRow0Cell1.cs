/*
 * Builds, on first use, part of the view-element tree for a preliminary report table. It covers
 * the second cell of row 0, which holds a boolean radio group and a breakline, and row 1, which
 * has a label cell with an empty span, a field cell with a template lookup, and a third cell. Each
 * Initialize method creates its element only while the backing field is null, so repeated calls
 * reuse one instance. A parent assigns its own field first, then calls each child initializer and
 * adds the child field to its collection, and every element is registered by name through
 * AddViewElementInstance. A child reads its ParentElement from the parent field when it is
 * created, so a child initialized before its parent keeps a null parent.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models.Enums;
using AlneDex.Services.Marketplace.Contracts.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {
		/// <summary>
		/// Builds the cell that hosts the create-from-template choice. Its children are the radio
		/// group and then a breakline, in that order.
		/// </summary>
		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow0Cell1Element() {
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1 == null) {
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow0_tdCell1",
					CssClass = "Field",
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0,
				};
				// The collection must exist before the child initializers run, because the two Add
				// calls below fill it in the order the children render.
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeCreateFromTemplateRadioButtonElement();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1.ChildElements.Add(_rdbgCreateFromTemplateRadioButton);
				InitializePreliminaryReportSectionPreliminaryReportTableRow0Cell1Breakline1Element();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1.ChildElements.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1BrkBreakline1);
				this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow0Cell1", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1);
			}
		}
		public virtual void InitializeCreateFromTemplateRadioButtonElement() {
			if (_rdbgCreateFromTemplateRadioButton == null) {
				// A single empty wrapper instance serves as both HelpText and Title.
				var stringValueWrapper = new StringValueWrapper("");
				// IsEnabled is computed once, here, from the model at creation time. It is false
				// in the ViewAward perspective, or when final documents exist with at least one
				// child node. For example, a ChildNodesCount of 2 disables the group, while a
				// ChildNodesCount of 0 in an editing perspective leaves it enabled. ValueNode, by
				// contrast, is a lambda that is read whenever the value is needed.
				_rdbgCreateFromTemplateRadioButton = new MVCViewRadioButtonGroup("BusinessLine.Tendering.AwardEdit.rdbgCreateFromTemplateRadioButtonFalseText") {
					Controller = this,
					Id = "rdbgCreateFromTemplateRadioButton",
					Name = "rdbgCreateFromTemplateRadioButton",
					ValueNode = () => Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate,
					IsEnabled = !Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward) && !(Model.PreliminaryReportFinalDocuments.HasValue && Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount > 0),
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1,
					HelpText = stringValueWrapper,
					Title = stringValueWrapper,
					DisplayVertical = true,
				};
				// A click posts to OnCreateFromTemplateButtonChanged via Ajax and blocks the form
				// while the request runs. BypassFormSubmit is false, and the radio group's current
				// value is sent as the argument named value.
				_rdbgCreateFromTemplateRadioButton.OnClick.Add(new MVCViewElementPostBackTrigger() {
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "OnCreateFromTemplateButtonChanged",
					UseAjax = true,
					BlockForm = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() {
							// The argument element is supplied as a lambda, so it resolves the
							// radio group field when the trigger runs rather than when it is
							// built.
							Name = "value",
							Value = new MVCViewFormElementArgumentValue() {
								Element = () => _rdbgCreateFromTemplateRadioButton
							}
						}
					}),
				});
				// Supplies the boolean items for the group from the from-template node. "From
				// Template" and "Attach" are passed with the true and false resource keys.
				_rdbgCreateFromTemplateRadioButton.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgCreateFromTemplateRadioButton, Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate, new StringValueWrapper("From Template"), new StringValueWrapper("Attach"), "BusinessLine.Tendering.AwardEdit.rdbgCreateFromTemplateRadioButtonTrueText", "BusinessLine.Tendering.AwardEdit.rdbgCreateFromTemplateRadioButtonFalseText");
				// The node identifier is attached only when the report is present, the node is
				// non-null and the node is enabled. It ties that model node to the element name
				// rdbgCreateFromTemplateRadioButton.
				if (Model.CurrentPreliminaryReport.HasValue && Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate != null && Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.IsEnabled) {
					var rdbCreateFromTemplateRadioButtonNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate);
					rdbCreateFromTemplateRadioButtonNodeId.Name = "rdbgCreateFromTemplateRadioButton";
					Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.NodeId = rdbCreateFromTemplateRadioButtonNodeId;
				}
				// Applies the service action configuration registered under
				// AwardEdit.OnCreateFromTemplateButtonChanged to the radio group.
				GetServiceActionConfiguration(new string[]{"AwardEdit.OnCreateFromTemplateButtonChanged"}, _rdbgCreateFromTemplateRadioButton);
				this.AddViewElementInstance("CreateFromTemplateRadioButton", _rdbgCreateFromTemplateRadioButton);
			}
		}
		/// <summary>
		/// Creates the breakline that follows the radio group inside row 0, cell 1.
		/// </summary>
		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow0Cell1Breakline1Element() {
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1BrkBreakline1 == null) {
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1BrkBreakline1 = new MVCViewBreakline() {
					Controller = this,
					Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow0_tdCell1_brkBreakline1",
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1,
				};
				this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow0Cell1Breakline1", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow0TdCell1BrkBreakline1);
			}
		}
		/// <summary>
		/// Builds row 1 and its three cells, which are added in order 1, 2, 3.
		/// </summary>
		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow1Element() {
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1 == null) {
				// IsVisible is a delegate, so it is evaluated against the model whenever it is
				// read. It is true only when the from-template value is true and there are no
				// final documents, meaning they are absent or have zero child nodes. For example,
				// a true value with a count of 0 shows the row, a count of 1 hides it, and a false
				// value hides it.
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1 = new MVCViewTableRow() {
					Controller = this,
					Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow1",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.HasValue && Equals(Model.CurrentPreliminaryReport.Value.PreliminarReportGeneratedFromTemplate.Value.Value, true) && (!Model.PreliminaryReportFinalDocuments.HasValue || Model.PreliminaryReportFinalDocuments.HasValue && Equals(Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount, 0))),
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTable,
				};
				// The cell collection is created before the cell initializers run, so each Add
				// below has a target.
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializePreliminaryReportSectionPreliminaryReportTableRow1Cell1Element();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1.Cells.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1);
				InitializePreliminaryReportSectionPreliminaryReportTableRow1Cell2Element();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1.Cells.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2);
				InitializePreliminaryReportSectionPreliminaryReportTableRow1Cell3Element();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1.Cells.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell3);
				this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow1", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1);
			}
		}
		/// <summary>
		/// Builds the label-styled first cell of row 1, whose only child is the empty span.
		/// </summary>
		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow1Cell1Element() {
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1 == null) {
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1,
				};
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeEmptySpanTemplateElement();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1.ChildElements.Add(_spnEmptySpanTemplate);
				this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow1Cell1", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1);
			}
		}
		/// <summary>
		/// Builds an empty span whose parent is row 1, cell 1.
		/// </summary>
		public virtual void InitializeEmptySpanTemplateElement() {
			if (_spnEmptySpanTemplate == null) {
				_spnEmptySpanTemplate = new MVCViewSpan() {
					Controller = this,
					Id = "spnEmptySpanTemplate",
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell1,
				};
				_spnEmptySpanTemplate.Text = new StringValueWrapper("");
				// The sentence-values attribute is written only when Text is a
				// StringFormatValueWrapper. Each format value becomes an entry with an empty Value
				// and its text, or empty text when the item has no value. The entries are
				// serialized into data-sentencevalues.
				if (_spnEmptySpanTemplate.Text is StringFormatValueWrapper stringFormatWrapper) {
					var sentence = new List<object>();
					foreach (var item in stringFormatWrapper.Values) {
						sentence.Add(new { Value = string.Empty, Text = item.HasValue ? item.Value : string.Empty });
					}
					_spnEmptySpanTemplate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentence);
				}
				this.AddViewElementInstance("EmptySpanTemplate", _spnEmptySpanTemplate);
			}
		}
		/// <summary>
		/// Builds the field-styled second cell of row 1, whose only child is the template lookup.
		/// </summary>
		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow1Cell2Element() {
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2 == null) {
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1,
				};
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializePreliminaryReportTemplateElement();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2.ChildElements.Add(_lkpPreliminaryReportTemplate);
				this.AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow1Cell2", _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow1TdCell2);
			}
		}
	}
}
