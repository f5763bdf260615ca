/*
 * Builds part of the weighting-model edit screen as a tree of view elements: the second row of the
 * general-data table (label, checkbox and validation cells) and the path from the render table's
 * second row down to the weighting-criteria flat tree. Each method creates its element only while
 * the backing field is null, sets its Controller, Id and ParentElement, and for containers creates
 * the child collection, calls the child's initializer, then adds the child's field. Because a
 * child reads its parent's field when it is created, a parent must be initialized before its
 * children. Repeated calls return early, so no child is added twice.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelEditModel>
	{
		/// <summary>
		/// Initialization method for element 'fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2_tdCell1'
		/// </summary>
		public virtual void InitializeGeneralDataP2GenGeneralDataTableRow2Cell1Element() {
			// The null guard makes this method idempotent: a second call neither rebuilds the cell
			// nor adds the label again.
			if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1 == null) {
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow2
				};
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label must be initialized before the Add call below; otherwise the field is
				// still null and null is added. Because this cell's field was assigned just above,
				// the label's ParentElement points to this cell and not to null.
				InitializeIsMainWeightingModelGenElement();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1.ChildElements.Add(_lblIsMainWeightingModelGen);
			}
		} // InitializeGeneralDataP2GenGeneralDataTableRow2Cell1Element
		/// <summary>
		/// Initialization method for element 'lblIsMainWeightingModelGen'
		/// </summary>
		public virtual void InitializeIsMainWeightingModelGenElement() {
			if (_lblIsMainWeightingModelGen == null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three carry
				// the same string.
				var titleWrapper = new StringValueWrapper("Is main weighting model?");
				// The dotted string passed to the constructor identifies the label; the element Id
				// is set separately below.
				_lblIsMainWeightingModelGen = new MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelEdit.lblIsMainWeightingModelGen") {
					Controller = this,
					Id = "lblIsMainWeightingModelGen",
					ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1,
					HelpText = titleWrapper,
					Title = titleWrapper,
					Text = titleWrapper
				};
				// Only a format-style wrapper carries placeholder values that need to reach the
				// client; a plain text label skips this block and gets no data-sentencevalues
				// attribute.
				if (_lblIsMainWeightingModelGen.Text is StringFormatValueWrapper) {
					var sentenceValues = new List<object>();
					var sentenceWrapper = _lblIsMainWeightingModelGen.Text as StringFormatValueWrapper;
					foreach (var item in sentenceWrapper.Values) {
						// Each value becomes an object with an empty ColumnName, and values
						// without HasValue become empty strings. For example, values [x, (no
						// value)] give [{ColumnName:"", Value:x}, {ColumnName:"", Value:""}].
						sentenceValues.Add(new { ColumnName = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
					}
					// The list is serialized for an HTML attribute, so the client side can read
					// the placeholder values from the label's markup.
					_lblIsMainWeightingModelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		} // InitializeIsMainWeightingModelGenElement
		/// <summary>
		/// Initialization method for element 'fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2_tdCell2'
		/// </summary>
		public virtual void InitializeGeneralDataP2GenGeneralDataTableRow2Cell2Element() {
			if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2 == null) {
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2 = new MVCViewTableCell() {
					Controller = this,
					Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow2
				};
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The checkbox is initialized before the Add so that its field is set and its
				// ParentElement refers to this cell.
				InitializeIsMainModelP3GenElement();
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2.ChildElements.Add(_chkIsMainModelP3Gen);
			}
		} // InitializeGeneralDataP2GenGeneralDataTableRow2Cell2Element
		/// <summary>
		/// Initialization method for element 'chkIsMainModelP3Gen'
		/// </summary>
		public virtual void InitializeIsMainModelP3GenElement() {
			if (_chkIsMainModelP3Gen == null) {
				// The checkbox gets no Text, only HelpText and Title, which share this wrapper.
				var titleWrapper = new StringValueWrapper("");
				// ValueNode is a lambda, so Model.WeightingModel.Value is read only when the
				// binding is evaluated, not while the element is built here.
				_chkIsMainModelP3Gen = new MVCViewCheckBox("EvaluationManagement.Evaluation.WeightingModelEdit.chkIsMainModelP3Gen") {
					Controller = this,
					Id = "chkIsMainModelP3Gen",
					Name = "chkIsMainModelP3Gen",
					ValueNode = () => Model.WeightingModel.Value.IsMainModel,
					ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2,
					HelpText = titleWrapper,
					Title = titleWrapper
				};
				// The short-circuit order matters: HasValue is tested before Value is read, and
				// the null test comes before IsEnabled. A node that is missing or disabled keeps
				// whatever NodeId it already had.
				if (Model.WeightingModel.HasValue && Model.WeightingModel.Value.IsMainModel != null && Model.WeightingModel.Value.IsMainModel.IsEnabled) {
					// The identifier's Name matches the checkbox Name, which links the model node
					// to this form field.
					var nodeId = new MVCViewElementNodeIdentifier(Model.WeightingModel.Value.IsMainModel) { Name = "chkIsMainModelP3Gen" };
					Model.WeightingModel.Value.IsMainModel.NodeId = nodeId;
				}
			}
		} // InitializeIsMainModelP3GenElement
		/// <summary>
		/// Initialization method for element 'fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2_tdCell3'
		/// </summary>
		public virtual void InitializeGeneralDataP2GenGeneralDataTableRow2Cell3Element() {
			// The validation cell is created with no ChildElements collection and no children.
			if (_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell3 == null) {
				_fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell3 = new MVCViewTableCell() {
					Controller = this,
					Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow2_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsGeneralDataP2GenTblGeneralDataTableTrRow2
				};
			}
		} // InitializeGeneralDataP2GenGeneralDataTableRow2Cell3Element
		/// <summary>
		/// Initialization method for element 'tblRenderElement_trRow2'
		/// </summary>
		public virtual void InitializeRenderElementRow2Element() {
			// Rows hold their children in a Cells collection rather than ChildElements, so the
			// cell is added to Cells below.
			if (_tblRenderElementTrRow2 == null) {
				_tblRenderElementTrRow2 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblRenderElement_trRow2",
					ParentElement = _tblRenderElement
				};
				_tblRenderElementTrRow2.Cells = new MVCViewTableCellCollection();
				// The cell is built after the row field exists, so the cell's ParentElement points
				// to this row.
				InitializeRenderElementRow2Cell1Element();
				_tblRenderElementTrRow2.Cells.Add(_tblRenderElementTrRow2TdCell1);
			}
		} // InitializeRenderElementRow2Element
		/// <summary>
		/// Initialization method for element 'tblRenderElement_trRow2_tdCell1'
		/// </summary>
		public virtual void InitializeRenderElementRow2Cell1Element() {
			if (_tblRenderElementTrRow2TdCell1 == null) {
				_tblRenderElementTrRow2TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblRenderElement_trRow2_tdCell1",
					ParentElement = _tblRenderElementTrRow2
				};
				_tblRenderElementTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field set is initialized first so that its field is non-null when it is
				// added and its ParentElement refers to this cell.
				InitializeWeightingCriteriaP2GenElement();
				_tblRenderElementTrRow2TdCell1.ChildElements.Add(_fdsWeightingCriteriaP2Gen);
			}
		} // InitializeRenderElementRow2Cell1Element
		/// <summary>
		/// Initialization method for element 'fdsWeightingCriteriaP2Gen'
		/// </summary>
		public virtual void InitializeWeightingCriteriaP2GenElement() {
			if (_fdsWeightingCriteriaP2Gen == null) {
				// The same wrapper is used for HelpText, Title and Legend. SentenceCode is a
				// separate key string set alongside them.
				var titleWrapper = new StringValueWrapper("Weighting Criteria");
				_fdsWeightingCriteriaP2Gen = new MVCViewFieldSet("EvaluationManagement.Evaluation.WeightingModelEdit.fdsWeightingCriteriaP2Gen") {
					Controller = this,
					Id = "fdsWeightingCriteriaP2Gen",
					ParentElement = _tblRenderElementTrRow2TdCell1,
					HelpText = titleWrapper,
					Title = titleWrapper,
					Legend = titleWrapper,
					SentenceCode = "EvaluationManagement.Evaluation.WeightingModelEdit.fdsWeightingCriteriaP2Gen.ScreenElementHelpText"
				};
				_fdsWeightingCriteriaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table is initialized before the Add so that the table's ParentElement refers
				// to this field set.
				InitializeWeightingCriteriaTableElement();
				_fdsWeightingCriteriaP2Gen.ChildElements.Add(_tblWeightingCriteriaTable);
			}
		} // InitializeWeightingCriteriaP2GenElement
		/// <summary>
		/// Initialization method for element 'tblWeightingCriteriaTable'
		/// </summary>
		public virtual void InitializeWeightingCriteriaTableElement() {
			if (_tblWeightingCriteriaTable == null) {
				_tblWeightingCriteriaTable = new MVCViewTable() {
					Controller = this,
					Id = "tblWeightingCriteriaTable",
					CssClass = "Form",
					ParentElement = _fdsWeightingCriteriaP2Gen
				};
				// Unlike rows, the table keeps its rows in ChildElements.
				_tblWeightingCriteriaTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are initialized and added one after the other, so row 1 comes before row 2
				// in the collection. Each row's ParentElement refers to this table because the
				// table field is already assigned.
				InitializeWeightingCriteriaTableRow1Element();
				_tblWeightingCriteriaTable.ChildElements.Add(_tblWeightingCriteriaTableTrRow1);
				InitializeWeightingCriteriaTableRow2Element();
				_tblWeightingCriteriaTable.ChildElements.Add(_tblWeightingCriteriaTableTrRow2);
			}
		}  // InitializeWeightingCriteriaTableElement
		/// <summary>
		/// Initialization method for element 'tblWeightingCriteriaTable_trRow1'
		/// </summary>
		public virtual void InitializeWeightingCriteriaTableRow1Element() {
			if (_tblWeightingCriteriaTableTrRow1 == null) {
				_tblWeightingCriteriaTableTrRow1 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblWeightingCriteriaTable_trRow1",
					ParentElement = _tblWeightingCriteriaTable
				};
				_tblWeightingCriteriaTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The cell must exist before the Add, or the row's Cells would receive null.
				InitializeWeightingCriteriaTableRow1Cell1Element();
				_tblWeightingCriteriaTableTrRow1.Cells.Add(_tblWeightingCriteriaTableTrRow1TdCell1);
			}
		} // InitializeWeightingCriteriaTableRow1Element
		/// <summary>
		/// Initialization method for element 'tblWeightingCriteriaTable_trRow1_tdCell1'
		/// </summary>
		public virtual void InitializeWeightingCriteriaTableRow1Cell1Element() {
			if (_tblWeightingCriteriaTableTrRow1TdCell1 == null) {
				_tblWeightingCriteriaTableTrRow1TdCell1 = new MVCViewTableCell() {
					Controller = this,
					Id = "tblWeightingCriteriaTable_trRow1_tdCell1",
					ParentElement = _tblWeightingCriteriaTableTrRow1
				};
				_tblWeightingCriteriaTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The flat tree is initialized before the Add so that its field is set and its
				// parent is this cell.
				InitializeWeightingCriteriaElement();
				_tblWeightingCriteriaTableTrRow1TdCell1.ChildElements.Add(_fltWeightingCriteria);
			}
		} // InitializeWeightingCriteriaTableRow1Cell1Element
		/// <summary>
		/// Initialization method for element 'fltWeightingCriteria'
		/// </summary>
		public virtual void InitializeWeightingCriteriaElement() {
			if (_fltWeightingCriteria == null) {
				// The flat tree is created with no child collection here.
				_fltWeightingCriteria = new MVCViewFlatTree() {
					Controller = this,
					Id = "fltWeightingCriteria",
					ParentElement = _tblWeightingCriteriaTableTrRow1TdCell1
				};
				// The hook runs once, right after the tree is created and its parent is set. Later
				// calls skip it because of the null guard, so anything it sets up happens only on
				// first initialization.
				OnAfterWeightingCriteriaElementHasInitialized(_fltWeightingCriteria);
			}
		} // InitializeWeightingCriteriaElement
		/// <summary>
		/// Initialization method for element 'tblWeightingCriteriaTable_trRow2'
		/// </summary>
		public virtual void InitializeWeightingCriteriaTableRow2Element() {
			if (_tblWeightingCriteriaTableTrRow2 == null) {
				_tblWeightingCriteriaTableTrRow2 = new MVCViewTableRow() {
					Controller = this,
					Id = "tblWeightingCriteriaTable_trRow2",
					ParentElement = _tblWeightingCriteriaTable
				};
				_tblWeightingCriteriaTableTrRow2.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs before the Add so that the cell's field is assigned
				// and its ParentElement refers to this row.
				InitializeWeightingCriteriaTableRow2Cell1Element();
				_tblWeightingCriteriaTableTrRow2.Cells.Add(_tblWeightingCriteriaTableTrRow2TdCell1);
			}
		} // InitializeWeightingCriteriaTableRow2Element
	} // WeightingModelEditControllerGenerated
} // AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
