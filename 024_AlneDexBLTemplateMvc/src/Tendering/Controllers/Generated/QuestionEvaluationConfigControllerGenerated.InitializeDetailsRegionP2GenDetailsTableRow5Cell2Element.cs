/*
 * Lazily builds one slice of the question evaluation configuration view tree: the field and
 * validation cells of details row 5, details row 6 with a warning image and message, and the
 * evaluation matrix row holding its field set. Each Initialize method creates its element only
 * while the backing instance field is still null, so repeated calls return the cached element and
 * never rebuild it. A parent creates and stores itself, prepares its child collection, calls the
 * child's initializer and then adds the child. This order matters because each child copies the
 * parent field into ParentElement when it is constructed. Visibility and bound values are
 * delegates, so they read the model at render time rather than at build time.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.DataTransfer;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.BusinessObjectBase;
using Fenlalio.CommonLibrary.MetaModels.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DataSearch;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts.BusinessContracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.Validation.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller QuestionEvaluationConfigController of model QuestionEvaluationConfigModel
	/// </summary>
	public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
	{
		/// <summary>
		/// Builds the row 5 field cell. ParentElement copies the row 5 field as it is at this
		/// moment, so the row should be initialized first or the cell gets a null parent.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow5Cell2Element() {
			if (_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2  == null) {
				_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow5
				};
				// The collection must exist before the Add below. The radio group is initialized
				// after this cell is stored so that its ParentElement refers to this cell.
				_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAllowManualInterventionP2GenElement();
				_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2.ChildElements.Add(_rdbgAllowManualInterventionP2Gen as MVCViewElement);
			}
		}
		/// <summary>
		/// ValueNode is a lambda, so the group reads AllowManualIntervention again on every
		/// evaluation. The ItemCreator below, by contrast, receives the node as it is when this
		/// method runs.
		/// </summary>
		public virtual void InitializeAllowManualInterventionP2GenElement() {
			if (_rdbgAllowManualInterventionP2Gen  == null) {
				StringValueWrapper helpText = new StringValueWrapper("");
				_rdbgAllowManualInterventionP2Gen = new MVCViewRadioButtonGroup("BusinessLine.Tendering.QuestionEvaluationConfig.rdbgAllowManualInterventionP2GenFalseText") { 
					Controller = this,
					Id = "rdbgAllowManualInterventionP2Gen",
					Name = "rdbgAllowManualInterventionP2Gen",
					ValueNode = () => { return Model.CurrentEval.Value.AllowManualIntervention; },
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell2,
					HelpText = helpText,
					Title = helpText
				};
				// Gives the boolean item creator the group, the bound node, literal "Yes" and "No"
				// captions, and the sentence codes for the true and false texts.
				_rdbgAllowManualInterventionP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(
					_rdbgAllowManualInterventionP2Gen,
					Model.CurrentEval.Value.AllowManualIntervention,
				new StringValueWrapper("Yes"),
				new StringValueWrapper("No"), 
				"BusinessLine.Tendering.QuestionEvaluationConfig.rdbgAllowManualInterventionP2GenTrueText", 
				"BusinessLine.Tendering.QuestionEvaluationConfig.rdbgAllowManualInterventionP2GenFalseText");
				// A node id is assigned only when CurrentEval has a value, the node is not null
				// and the node is enabled; otherwise the node keeps its existing NodeId.
				// ReferenceEquals tests for null without going through any overloaded equality
				// operator.
				if (Model.CurrentEval.HasValue 
				&& !object.ReferenceEquals(Model.CurrentEval.Value.AllowManualIntervention, null) 
				&& Model.CurrentEval.Value.AllowManualIntervention.IsEnabled) {
					var nodeId = new MVCViewElementNodeIdentifier(
						Model.CurrentEval.Value.AllowManualIntervention);
					// The name matches the group's Id and Name, which ties the model node to this
					// control.
					nodeId.Name = "rdbgAllowManualInterventionP2Gen";
					Model.CurrentEval.Value.AllowManualIntervention.NodeId = nodeId;
				}
			}
		}

		/// <summary>
		/// The validation cell of row 5 has no child elements; it only carries the Validation CSS
		/// class.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow5Cell3Element() {
			if (_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell3  == null) {
				_fdsDetailsRegionP2GenTblDetailsTableTrRow5TdCell3 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow5_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow5
				};
			}
		}
		/// <summary>
		/// IsVisible is re-evaluated on each read. Row 6 shows only when
		/// MandatoryManualIntervention has a value equal to true, so a null or false value hides
		/// the warning.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow6Element() {
			if (_fdsDetailsRegionP2GenTblDetailsTableTrRow6 == null) {
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow6",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentEval.Value.MandatoryManualIntervention.HasValue && Model.CurrentEval.Value.MandatoryManualIntervention.Equals(true); } ),
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTable
				};
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6.Cells = new MVCViewTableCellCollection();
				InitializeDetailsRegionP2GenDetailsTableRow6Cell1Element();
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6.Cells.Add(_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1);
			}
		}
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow6Cell1Element() {
			if (_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1 == null) {
				// This single cell spans three columns, so it fills the width of the row by
				// itself.
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow6_tdCell1",
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow6,
					ColumnSpan = new IntValueWrapper(3)
				};
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The order of the Add calls sets the child order: the warning image comes first,
				// then the message span.
				InitializeWarnP2GenElement();
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1.ChildElements.Add(_imgWarnP2Gen as MVCViewElement);
				InitializeManualInterventionIsMandatoryFGenElement();
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1.ChildElements.Add(_spnManualInterventionIsMandatoryFGen as MVCViewElement);
				_fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
		public virtual void InitializeWarnP2GenElement() {
			if (_imgWarnP2Gen  == null) {
				StringValueWrapper helpText = new StringValueWrapper("Warning");
				_imgWarnP2Gen = new MVCViewImage("BusinessLine.Tendering.QuestionEvaluationConfig.imgWarnP2GenAlt") { 
					Controller = this,
					Id = "imgWarnP2Gen",
					Alt = new StringValueWrapper("Warning"),
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1,
					HelpText = helpText,
					Title = helpText
				};
				// Source is set after construction from GenerateContentUrl, which turns the
				// relative content path into a URL.
				_imgWarnP2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\036.png"));
			}
		}
		public virtual void InitializeManualInterventionIsMandatoryFGenElement() {
			if (_spnManualInterventionIsMandatoryFGen == null) {
				// The same wrapper serves as help text, title and displayed text.
				StringValueWrapper helpText = new StringValueWrapper("Manual intervention is mandatory for this question evaluation");
				_spnManualInterventionIsMandatoryFGen = new MVCViewSpan("BusinessLine.Tendering.QuestionEvaluationConfig.spnManualInterventionIsMandatoryFGen") { 
					Controller = this,
					Id = "spnManualInterventionIsMandatoryFGen",
					ParentElement = _fdsDetailsRegionP2GenTblDetailsTableTrRow6TdCell1,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				// Only when the span text is a format wrapper are its argument values exported.
				// Each value becomes an object with an empty NodeName and its value, or an empty
				// string if it has none. For example, arguments "A" and a valueless item serialize
				// as [{NodeName:"",NodeValue:"A"},{NodeName:"",NodeValue:""}] into the
				// data-sentencevalues attribute.
				if (_spnManualInterventionIsMandatoryFGen.Text is StringFormatValueWrapper) {
					var __values = new List<object>();
					var __dictionaryElement = _spnManualInterventionIsMandatoryFGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> __dictItem in __dictionaryElement.Values)
					{
						__values.Add(new { NodeName = string.Empty, NodeValue = __dictItem.HasValue ? __dictItem.Value : string.Empty });
					}
					_spnManualInterventionIsMandatoryFGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__values);
				}
			}
		}

		/// <summary>
		/// The evaluation matrix row is attached to the main table, not to the details region.
		/// </summary>
		public virtual void InitializeEvalMatrixRowElement() {
			if (_trEvalMatrixRow == null) {
				// Visible only when EvalMatrix has a value and ConsiderQuestionTotalValueOnly
				// holds a value equal to false; a null or true value hides the matrix.
				_trEvalMatrixRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trEvalMatrixRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.EvalMatrix.HasValue && Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly.Value.HasValue && Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly.Value.Value.Equals(false); } ),
					ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable
				};
				_trEvalMatrixRow.Cells = new MVCViewTableCellCollection();
				InitializeEvalMatrixRowCell1Element();
				_trEvalMatrixRow.Cells.Add(_trEvalMatrixRowTdCell1);
			}
		}
		public virtual void InitializeEvalMatrixRowCell1Element() {
			if (_trEvalMatrixRowTdCell1 == null) {
				_trEvalMatrixRowTdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trEvalMatrixRow_tdCell1",
					ParentElement = _trEvalMatrixRow
				};
				// The field set is initialized after this cell is stored so that the field set's
				// ParentElement refers to this cell.
				_trEvalMatrixRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDetailsRegion1P2GenElement();
				_trEvalMatrixRowTdCell1.ChildElements.Add(_fdsDetailsRegion1P2Gen as MVCViewElement);
			}
		}
		/// <summary>
		/// Builds the Evaluation Matrix field set once. It uses one wrapper for help text, title
		/// and legend, and its SentenceCode identifies the screen element's help sentence.
		/// </summary>
		public virtual void InitializeDetailsRegion1P2GenElement() {
			if (_fdsDetailsRegion1P2Gen  == null) {
				StringValueWrapper helpText = new StringValueWrapper("Evaluation Matrix");
				_fdsDetailsRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.QuestionEvaluationConfig.fdsDetailsRegion1P2Gen") { 
					Controller = this,
					Id = "fdsDetailsRegion1P2Gen",
					ParentElement = _trEvalMatrixRowTdCell1,
					HelpText = helpText,
					Title = helpText,
					Legend = helpText,
					SentenceCode = "BusinessLine.Tendering.QuestionEvaluationConfig.fdsDetailsRegion1P2Gen.ScreenElementHelpText"
				};
				_fdsDetailsRegion1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The nested details table is created through its own initializer and then
				// appended as the field set's only child here.
				InitializeDetailsRegion1P2GenDetailsTableElement();
				_fdsDetailsRegion1P2Gen.ChildElements.Add(_fdsDetailsRegion1P2GenTblDetailsTable as MVCViewElement);
			}
		}
	}
}
