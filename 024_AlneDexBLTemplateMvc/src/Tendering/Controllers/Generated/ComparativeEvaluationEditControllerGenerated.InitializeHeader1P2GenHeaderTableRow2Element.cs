/*
 * Builds, on first use, the view elements for rows two and three of a header table. Each row gets
 * three cells, and the label and field cells of row two are filled with a label and a text box.
 * Each Initialize method runs its body only while its backing field is null. A parent assigns its
 * own field first, then calls each child's initializer and adds the child to its collection. Every
 * finished element is handed to AddViewElementInstance under a string key. The reference text box
 * reads the model's current evaluation for its value, its enabled state and a node identifier.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extentions;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Utility;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
	{
		//BEGIN GENERATED ELEMENTS

		//BEGIN VIEW ELEMENTS INITIALIZATION

		public virtual void InitializeHeader1P2GenHeaderTableRow2Element()
		{
			// The null guard makes this initializer idempotent: the row and its cells are built
			// once, and a second call neither rebuilds them nor picks up later model changes.
			if (_fdsHeader1P2GenTblHeaderTableTrRow2 == null)
			{
				// The field is assigned before the cell initializers run because each cell reads
				// it as its ParentElement; if the steps were reversed, the cells would get a null
				// parent.
				_fdsHeader1P2GenTblHeaderTableTrRow2 = new MVCViewTableRow();
				_fdsHeader1P2GenTblHeaderTableTrRow2.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow2.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow2";
				// Reads the header table field as it is at this moment; if it is still null, the
				// row keeps a null parent, because this block never runs again.
				_fdsHeader1P2GenTblHeaderTableTrRow2.ParentElement = _fdsHeader1P2GenTblHeaderTable;
				_fdsHeader1P2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

				// Cells are initialized and appended in the order 1, 2, 3, which sets their order
				// in the row; each cell initializer has its own null guard, so calling it here
				// does nothing if it already ran.
				InitializeHeader1P2GenHeaderTableRow2Cell1Element();
				_fdsHeader1P2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1);

				InitializeHeader1P2GenHeaderTableRow2Cell2Element();
				_fdsHeader1P2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2);

				InitializeHeader1P2GenHeaderTableRow2Cell3Element();
				_fdsHeader1P2GenTblHeaderTableTrRow2.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3);

				// The row is handed over only after all three cells are attached, so the
				// registered instance is already complete.
				AddViewElementInstance("Header1P2GenHeaderTableRow2", _fdsHeader1P2GenTblHeaderTableTrRow2);
			}
		}

		public virtual void InitializeHeader1P2GenHeaderTableRow2Cell1Element()
		{
			if (_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell();
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow2_tdCell1";
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1.CssClass = @"Label";
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow2;
				// The child collection must exist before the label is added below; the label's
				// initializer reads this cell's field as its parent, which was set just above.
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeEvaluationReferenceGenElement();
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_lblEvaluationReferenceGen);
				AddViewElementInstance("Header1P2GenHeaderTableRow2Cell1", _fdsHeader1P2GenTblHeaderTableTrRow2TdCell1);
			}
		}

		public virtual void InitializeEvaluationReferenceGenElement()
		{
			if (_lblEvaluationReferenceGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var lblEvaluationReferenceGenDefaultTextSentenceValues = new StringValueWrapper(@"Evaluation Reference");
				_lblEvaluationReferenceGen = new MVCViewLabel(@"BusinessLine.Tendering.ComparativeEvaluationEdit.lblEvaluationReferenceGen");
				_lblEvaluationReferenceGen.Controller = this;
				_lblEvaluationReferenceGen.Id = "lblEvaluationReferenceGen";
				_lblEvaluationReferenceGen.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow2TdCell1;
				_lblEvaluationReferenceGen.HelpText = lblEvaluationReferenceGenDefaultTextSentenceValues;
				_lblEvaluationReferenceGen.Title = lblEvaluationReferenceGenDefaultTextSentenceValues;
				_lblEvaluationReferenceGen.Text = lblEvaluationReferenceGenDefaultTextSentenceValues;
				// The block runs only when Text is a format wrapper. For each of its values it
				// adds an object whose Id is empty and whose Value falls back to an empty string
				// when missing. For example, values "A" and one without a value give
				// [{Id:"",Value:"A"},{Id:"",Value:""}], which is serialized into the
				// data-sentencevalues attribute.
				if (_lblEvaluationReferenceGen.Text is StringFormatValueWrapper)
				{
					var lblEvaluationReferenceGenDefaultTextSentenceValuesDesc = new List<object>();
					var lblEvaluationReferenceGenDefaultTextSentence = _lblEvaluationReferenceGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in lblEvaluationReferenceGenDefaultTextSentence.Values)
					{
						lblEvaluationReferenceGenDefaultTextSentenceValuesDesc.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
														
					_lblEvaluationReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblEvaluationReferenceGenDefaultTextSentenceValuesDesc);
				}
				AddViewElementInstance("EvaluationReferenceGen", _lblEvaluationReferenceGen);
			}
		}

		public virtual void InitializeHeader1P2GenHeaderTableRow2Cell2Element()
		{
			if (_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell();
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow2_tdCell2";
				// The middle cell uses the "Field" class, between the "Label" cell before it and
				// the "Validation" cell after it.
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2.CssClass = @"Field";
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow2;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeReferenceGenElement();
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_txtReferenceGen);
				AddViewElementInstance("Header1P2GenHeaderTableRow2Cell2", _fdsHeader1P2GenTblHeaderTableTrRow2TdCell2);
			}
		}

		public virtual void InitializeReferenceGenElement()
		{
			if (_txtReferenceGen == null)
			{
				// The help text and title are set from an empty-string wrapper, so the text box
				// shows an empty tooltip and help text.
				var txtReferenceGenDefaultValueSentenceValues = new StringValueWrapper(@"");
				_txtReferenceGen = new MVCViewTextBox(@"BusinessLine.Tendering.ComparativeEvaluationEdit.txtReferenceGen");
				_txtReferenceGen.Controller = this;
				_txtReferenceGen.Id = "txtReferenceGen";
				_txtReferenceGen.Name = "txtReferenceGen";
				// ValueNode is a delegate, so it reads the Reference node from the model each time
				// it is invoked, whereas Value further down captures the node once, here.
				_txtReferenceGen.ValueNode = delegate { return Model.CurrentEvaluation.Value.Reference; };
				// The box is enabled only when the base state is not WaitingForState and the
				// perspective is not ViewComparativeEvaluation. In the view perspective it is
				// disabled whatever the state, and in WaitingForState it is disabled in every
				// perspective. The result is computed once, under the null guard.
				_txtReferenceGen.IsEnabled = !Equals(Model.CurrentEvaluation.Value.BaseState.Value, ComparativeEvaluationBaseStateDataContract.WaitingForState) && !Equals(Model.CurrentPerspective, ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation);
				_txtReferenceGen.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow2TdCell2;
				_txtReferenceGen.HelpText = txtReferenceGenDefaultValueSentenceValues;
				_txtReferenceGen.Title = txtReferenceGenDefaultValueSentenceValues;
				_txtReferenceGen.Value = Model.CurrentEvaluation.Value.Reference;
				// Limits the text box to 200 characters.
				_txtReferenceGen.MaxLength = 200;
				// A NodeId is attached only when the current evaluation has a value, its Reference
				// is non-null and that Reference is enabled; in any other case the node keeps
				// whatever NodeId it already had.
				if (Model.CurrentEvaluation.HasValue && Model.CurrentEvaluation.Value.Reference != null && Model.CurrentEvaluation.Value.Reference.IsEnabled)
				{
					MVCViewElementNodeIdentifier txtReferenceGenNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEvaluation.Value.Reference);
					// The identifier gets the same name as the text box's Id and Name,
					// "txtReferenceGen", so the model node and the control carry one name.
					txtReferenceGenNodeId.Name = "txtReferenceGen";
					Model.CurrentEvaluation.Value.Reference.NodeId = txtReferenceGenNodeId;
				}
				AddViewElementInstance("ReferenceGen", _txtReferenceGen);
			}
		}

		public virtual void InitializeHeader1P2GenHeaderTableRow2Cell3Element()
		{
			if (_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3 == null)
			{
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3 = new MVCViewTableCell();
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow2_tdCell3";
				// Unlike cells one and two, the validation cell gets no ChildElements collection
				// and no child, so it is registered empty.
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3.CssClass = @"Validation";
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow2;
				AddViewElementInstance("Header1P2GenHeaderTableRow2Cell3", _fdsHeader1P2GenTblHeaderTableTrRow2TdCell3);
			}
		}

		public virtual void InitializeHeader1P2GenHeaderTableRow3Element()
		{
			if (_fdsHeader1P2GenTblHeaderTableTrRow3 == null)
			{
				// Row three repeats row two's pattern: its field is assigned first, then its three
				// cells are built and appended in order before the row is registered.
				_fdsHeader1P2GenTblHeaderTableTrRow3 = new MVCViewTableRow();
				_fdsHeader1P2GenTblHeaderTableTrRow3.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow3.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow3";
				// Shares the same header table parent as row two, so both rows hang off that
				// single table element.
				_fdsHeader1P2GenTblHeaderTableTrRow3.ParentElement = _fdsHeader1P2GenTblHeaderTable;
				_fdsHeader1P2GenTblHeaderTableTrRow3.Cells = new MVCViewTableCellCollection();

				// Each cell initializer below is null-guarded and reads this row's field as its
				// parent, which is why the row field is set above before them.
				InitializeHeader1P2GenHeaderTableRow3Cell1Element();
				_fdsHeader1P2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1);

				InitializeHeader1P2GenHeaderTableRow3Cell2Element();
				_fdsHeader1P2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2);

				InitializeHeader1P2GenHeaderTableRow3Cell3Element();
				_fdsHeader1P2GenTblHeaderTableTrRow3.Cells.Add(_fdsHeader1P2GenTblHeaderTableTrRow3TdCell3);

				AddViewElementInstance("Header1P2GenHeaderTableRow3", _fdsHeader1P2GenTblHeaderTableTrRow3);
			}
		}

		public virtual void InitializeHeader1P2GenHeaderTableRow3Cell1Element()
		{
			if (_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1 == null)
			{
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1 = new MVCViewTableCell();
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow3_tdCell1";
				// Like row two, the first cell of row three is the "Label" cell and holds a
				// caption label.
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1.CssClass = @"Label";
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow3;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label initializer reads this cell's field as its ParentElement, so the cell
				// field must be assigned first, as it is above.
				InitializeEvaluationNameGenElement();
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(_lblEvaluationNameGen);
				AddViewElementInstance("Header1P2GenHeaderTableRow3Cell1", _fdsHeader1P2GenTblHeaderTableTrRow3TdCell1);
			}
		}

		public virtual void InitializeEvaluationNameGenElement()
		{
			if (_lblEvaluationNameGen == null)
			{
				// The "Evaluation Name" wrapper is shared by the label's help text, title and
				// text, as with the reference label.
				var lblEvaluationNameGenDefaultTextSentenceValues = new StringValueWrapper(@"Evaluation Name");
				_lblEvaluationNameGen = new MVCViewLabel(@"BusinessLine.Tendering.ComparativeEvaluationEdit.lblEvaluationNameGen");
				_lblEvaluationNameGen.Controller = this;
				_lblEvaluationNameGen.Id = "lblEvaluationNameGen";
				_lblEvaluationNameGen.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow3TdCell1;
				_lblEvaluationNameGen.HelpText = lblEvaluationNameGenDefaultTextSentenceValues;
				_lblEvaluationNameGen.Title = lblEvaluationNameGenDefaultTextSentenceValues;
				_lblEvaluationNameGen.Text = lblEvaluationNameGenDefaultTextSentenceValues;
				// The same format-wrapper handling as the reference label: each value becomes an
				// object with an empty Id, and a missing value becomes an empty string before
				// serialization.
				if (_lblEvaluationNameGen.Text is StringFormatValueWrapper)
				{
					var lblEvaluationNameGenDefaultTextSentenceValuesDesc = new List<object>();
					var lblEvaluationNameGenDefaultTextSentence = _lblEvaluationNameGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in lblEvaluationNameGenDefaultTextSentence.Values)
					{
						lblEvaluationNameGenDefaultTextSentenceValuesDesc.Add(new { Id = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
														
					_lblEvaluationNameGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblEvaluationNameGenDefaultTextSentenceValuesDesc);
				}
				AddViewElementInstance("EvaluationNameGen", _lblEvaluationNameGen);
			}
		}

		public virtual void InitializeHeader1P2GenHeaderTableRow3Cell2Element()
		{
			if (_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2 == null)
			{
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2 = new MVCViewTableCell();
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2.Controller = this;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2.Id = "fdsHeader1P2Gen_tblHeaderTable_trRow3_tdCell2";
				// The second cell of row three is the "Field" cell and holds the name text box.
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2.CssClass = @"Field";
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRow3;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The name text box is initialized before being added, and it reads this cell's
				// field as its parent.
				InitializeNameGenElement();
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(_txtNameGen);
				// The cell is registered only after its text box is attached, so it is complete
				// when handed over.
				AddViewElementInstance("Header1P2GenHeaderTableRow3Cell2", _fdsHeader1P2GenTblHeaderTableTrRow3TdCell2);
			}
		}
		//END VIEW ELEMENTS INITIALIZATION

		//END GENERATED ELEMENTS
	}
}
