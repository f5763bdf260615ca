/*
 * Builds, on demand, the part of the edit screen's view-element tree that shows the evaluation
 * details: a fieldset that holds a form table, whose rows hold label, field and validation cells.
 * Each initializer creates its element only while its backing field is null. It links the element
 * to the controller and to its parent through ParentElement, then calls its children's
 * initializers and adds the resulting fields to its own collection. A parent's field is always
 * assigned before its children are initialized, because each child reads that field as its parent.
 * The name text box is bound to the model's reply evaluation name.
 */
#region Imports

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using NW = AlneDex.BLTemplate.Mvc.Tendering.Models;
using MVC = Fenlalio.CommonLibrary.MvcLib.Controllers;
using VM = Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using VE = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AVM = AlneDex.BLTemplate.Mvc.Tendering.Models;
using HLP = Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using CVM = Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using VTH = Fenlalio.CommonLibrary.Helpers;
using REA = Fenlalio.CommonLibrary.MvcLib;
using VEX = Fenlalio.CommonLibrary.MvcLib.Expressions;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEvaluationEditControllerGenerated
	      : BusinessLineControllerBase<AVM.ReplyEvaluationEditModel>
    {
		/// <summary>
		/// Entry point for this subtree. ParentElement takes whatever the main-form cell field
		/// holds when this runs, so that cell must be initialized first or the fieldset keeps a
		/// null parent that nothing here revisits.
		/// </summary>
		public virtual void InitializeDetailsP2GenElement()
		{
			if (this._fdsDetailsP2Gen == null)
			{
				// One wrapper instance serves as help text, title and legend, so all three show
				// the same string.
				REA.Expressions.StringValueWrapper legendHelpText = 
						new REA.Expressions.StringValueWrapper("Evaluation Details");
				
				this._fdsDetailsP2Gen = 
						new REA.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReplyEvaluationEdit.fdsDetailsP2Gen")
						{
							Controller = this,
							Id = "fdsDetailsP2Gen",
							ParentElement = this._frmMainFormTblFormTrRow4TdCell1TblTable1TrRow1TdCell1,
							HelpText = legendHelpText,
							Title = legendHelpText,
							Legend = legendHelpText,
							SentenceCode = "BusinessLine.Tendering.ReplyEvaluationEdit.fdsDetailsP2Gen.ScreenElementHelpText"
						};

				this._fdsDetailsP2Gen.ChildElements = new REA.ViewElements.MVCViewElementCollection<REA.ViewElements.MVCViewElement>();
            
				// Order matters here: _fdsDetailsP2Gen is already set, so the header table picks
				// it up as its ParentElement. The whole block sits under the null guard, so a
				// second call adds nothing and cannot duplicate children.
				InitializeDetailsP2GenHeaderTableElement();
				this._fdsDetailsP2Gen.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTable);
			}

		}
        
		/// <summary>
		/// Creates the form table under the fieldset. If this is called directly before the
		/// fieldset exists, ParentElement is captured as null and is not updated later. The
		/// fieldset call then skips this body, because the field is no longer null, but still adds
		/// the same table.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableElement()
		{
			if (this._fdsDetailsP2GenTblHeaderTable == null)
			{
				this._fdsDetailsP2GenTblHeaderTable = 
						new REA.ViewElements.Elements.MVCViewTable(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable",
							CssClass = "Form",
							ParentElement = this._fdsDetailsP2Gen
						};

				this._fdsDetailsP2GenTblHeaderTable.ChildElements = new REA.ViewElements.MVCViewElementCollection<REA.ViewElements.MVCViewElement>();
            
				// Rows are appended in the sequence 5, 6, ESI, 1, 7, 2, CBC, CWC, so the
				// collection order is not the numeric order of the row names; moving a row means
				// moving its call-and-add pair, not renaming it.
				InitializeDetailsP2GenHeaderTableRow5Element();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow5);

				InitializeDetailsP2GenHeaderTableRow6Element();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6);
            
				InitializeESIRowElement();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trESIRow);

				InitializeDetailsP2GenHeaderTableRow1Element();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow1);

				InitializeDetailsP2GenHeaderTableRow7Element();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow7);

				InitializeDetailsP2GenHeaderTableRow2Element();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2);

				InitializeCBCRowElement();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trCBCRow);
            
				InitializeCWCRowElement();
				this._fdsDetailsP2GenTblHeaderTable.ChildElements.Add(this._trCWCRow);

			}

		}
        
		/// <summary>
		/// Builds the row for the sheet name, with a label cell, a text box cell and a validation
		/// cell; rows keep their cells in a Cells collection rather than ChildElements.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow5Element()
		{

			if (this._fdsDetailsP2GenTblHeaderTableTrRow5 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow5 =
						new REA.ViewElements.Elements.MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5",
							ParentElement = this._fdsDetailsP2GenTblHeaderTable
						};

				this._fdsDetailsP2GenTblHeaderTableTrRow5.Cells = new REA.ViewElements.Elements.MVCViewTableCellCollection();

				// Each cell initializer runs before its Add so that the field is set when it is
				// added; the three cells are told apart by CssClass as Label, Field and
				// Validation.
				InitializeDetailsP2GenHeaderTableRow5Cell1Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1);
            
				InitializeDetailsP2GenHeaderTableRow5Cell2Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2);
            
				InitializeDetailsP2GenHeaderTableRow5Cell3Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow5.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell3);
            
			}
		}

		public virtual void InitializeDetailsP2GenHeaderTableRow5Cell1Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1 = 
						new REA.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell1",
							CssClass = "Label",
							ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow5
						};

				// The label cell's collection must exist before the label is added to it.
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new REA.ViewElements.MVCViewElementCollection<REA.ViewElements.MVCViewElement>();
            
				InitializeEvaluationSheetNameGenElement();
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(this._lblEvaluationSheetNameGen);

			}
		}
        
		public virtual void InitializeEvaluationSheetNameGenElement()
		{

			if (this._lblEvaluationSheetNameGen == null)
			{
				// The same wrapper fills help text, title and visible text of the label.
				REA.Expressions.StringValueWrapper lblEvaluationSheetNameGenHelpText = new REA.Expressions.StringValueWrapper("Evaluation Sheet Name");
				this._lblEvaluationSheetNameGen = new REA.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ReplyEvaluationEdit.lblEvaluationSheetNameGen")
				{
					Controller = this,
					Id = "lblEvaluationSheetNameGen",
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell1,
					HelpText = lblEvaluationSheetNameGenHelpText,
					Title = lblEvaluationSheetNameGenHelpText,
					Text = lblEvaluationSheetNameGenHelpText
				};
				// This branch runs only when the label text is a format wrapper. Each format value
				// then becomes an object with an empty Name and its Value, or an empty string when
				// the value has none, and the list is serialized into the data-sentencevalues
				// attribute. For values x and a missing one, the list holds {Name "", Value x} and
				// {Name "", Value ""}.
				if (this._lblEvaluationSheetNameGen.Text is VEX.StringFormatValueWrapper)
				{
					var sentenceValuesList = new List<object>();
					var sentenceFormatValueWrapper = this._lblEvaluationSheetNameGen.Text as VEX.StringFormatValueWrapper;
					foreach (var sentenceValue in sentenceFormatValueWrapper.Values)
					{
						sentenceValuesList.Add(new {
													Name = string.Empty,
													Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty
												});
					}
					this._lblEvaluationSheetNameGen.Attributes["data-sentencevalues"] = VTH.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesList);
				}

			}

		}

		public virtual void InitializeDetailsP2GenHeaderTableRow5Cell2Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2 = 
						new REA.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell2",
							CssClass = "Field",
							ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow5
						};

				// Same pattern as the label cell, but with CssClass Field and the name text box as
				// its only child.
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2.ChildElements = new REA.ViewElements.MVCViewElementCollection<REA.ViewElements.MVCViewElement>();
            
				InitializeNameGenElement();
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(this._txtNameGen);

			}
		}
        
		/// <summary>
		/// Text box for the reply evaluation name. ValueNode is a lambda, so it reads the model
		/// each time it is invoked, while Value is read once at construction; MaxLength caps input
		/// at 300 characters.
		/// </summary>
		public virtual void InitializeNameGenElement()
		{

			if (this._txtNameGen == null)
			{
				// The text box gets an empty help text, which is shared as its title.
				REA.Expressions.StringValueWrapper txtNameGenHelpText = new REA.Expressions.StringValueWrapper("");
				this._txtNameGen = new REA.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.ReplyEvaluationEdit.txtNameGen")
				{
					Controller = this,
					Id = "txtNameGen",
					Name = "txtNameGen",
					ValueNode = () => this.Model.ReplyEvaluation.Value.Name,
					ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell2,
					HelpText = txtNameGenHelpText,
					Title = txtNameGenHelpText,
					Value = this.Model.ReplyEvaluation.Value.Name,
					MaxLength = 300
				};
				
				// A node identifier named like the text box's Id and Name is attached to the
				// model's Name node only when the reply evaluation has a value and its Name node
				// is non-null and enabled. Otherwise that node keeps whatever NodeId it already
				// had.
				if(this.Model.ReplyEvaluation.HasValue && 
					this.Model.ReplyEvaluation.Value.Name != null && 
					this.Model.ReplyEvaluation.Value.Name.IsEnabled){
						var nodeId = new REA.TreeModel.MVCViewElementNodeIdentifier(this.Model.ReplyEvaluation.Value.Name);
						nodeId.Name = "txtNameGen";
						this.Model.ReplyEvaluation.Value.Name.NodeId = nodeId;
				}
			}

		}

		/// <summary>
		/// The validation cell gets no child collection and no children here, unlike the label and
		/// field cells.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow5Cell3Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow5TdCell3 = 
						new REA.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable_trRow5_tdCell3",
							CssClass = "Validation",
							ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow5
						};
			}
		}
        
		/// <summary>
		/// Same pattern as row 5, applied to the author row: row, then cells built and added in
		/// order 1, 2, 3.
		/// </summary>
		public virtual void InitializeDetailsP2GenHeaderTableRow6Element()
		{
			if (this._fdsDetailsP2GenTblHeaderTableTrRow6 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6 =
						new REA.ViewElements.Elements.MVCViewTableRow(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6",
							ParentElement = this._fdsDetailsP2GenTblHeaderTable
						};

				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells = new REA.ViewElements.Elements.MVCViewTableCellCollection();

				InitializeDetailsP2GenHeaderTableRow6Cell1Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1);
            
				InitializeDetailsP2GenHeaderTableRow6Cell2Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell2);
            
				InitializeDetailsP2GenHeaderTableRow6Cell3Element();
				this._fdsDetailsP2GenTblHeaderTableTrRow6.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell3);
            
			}
		}

		public virtual void InitializeDetailsP2GenHeaderTableRow6Cell1Element()
		{

			if (this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 == null)
			{
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1 = 
						new REA.ViewElements.Elements.MVCViewTableCell(null)
						{
							Controller = this,
							Id = "fdsDetailsP2Gen_tblHeaderTable_trRow6_tdCell1",
							CssClass = "Label",
							ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow6
						};

				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new REA.ViewElements.MVCViewElementCollection<REA.ViewElements.MVCViewElement>();
            
				// InitializeAuthorGenElement has to assign _lblAuthorGen before this Add, and it
				// can use this cell as the label's parent because the cell field is already set.
				InitializeAuthorGenElement();
				this._fdsDetailsP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(this._lblAuthorGen);

			}
		}
	}
}
