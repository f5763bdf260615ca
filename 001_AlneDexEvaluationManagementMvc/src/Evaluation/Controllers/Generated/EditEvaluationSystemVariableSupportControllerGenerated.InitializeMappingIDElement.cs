/*
 * Lazily builds part of the view-element tree for the screen that edits an evaluation system
 * variable: the mapping-ID text box, the third cell of its row, the function row with its nested
 * fieldset and embedded math-function editor, and the observation and bottom rows of the main
 * table. Each Initialize method creates its element only while its backing field is still null,
 * points Controller at this controller, sets its Id and ParentElement, then calls the initializers
 * of its children and adds them to its Cells or ChildElements collection. ParentElement copies the
 * parent field as it stands when the child is built. A parent must therefore assign its own field
 * before calling a child's initializer, as every row and cell method here does. Elements such as
 * _trMappingIdRow, _trMappingIdRowTdCell2, _lblMappingIDLabel and _divButtonsBottom are only read
 * here, so their initializers decide what those references hold.
 */
#region

using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Scales.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Initializer;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ScriptWriter;
using Fenlalio.CommonLibrary.ServiceGateway;
using Fenlalio.CommonLibrary.ServiceGateway.Groups;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

#endregion

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// A generated controller class for EditEvaluationSystemVariableSupport
	/// </summary>
	public abstract partial class EditEvaluationSystemVariableSupportControllerGenerated : MarketplaceSupportControllerBase<EvaluationSystemEditModel>
	{
		/// <summary>
		/// The Initialize element method for _txtMappingID
		/// </summary>
		public virtual void InitializeMappingIDElement()
		{
			// The null check makes repeated calls harmless: the text box and the model's node
			// identifier are set up once per controller instance, and later calls return without
			// touching them.
			if (this._txtMappingID == null)
			{
				// One empty wrapper instance serves as both HelpText and Title, so the box gets no
				// tooltip text of its own.
				var helpText = new StringValueWrapper("");
				this._txtMappingID = new MVCViewTextBox("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.txtMappingID");
				this._txtMappingID.Controller = this;
				this._txtMappingID.Id = "txtMappingID";
				this._txtMappingID.Name = "txtMappingID";
				// ValueNode is a delegate, so it re-reads the model each time it is evaluated,
				// while Value below stores the node read at initialization.
				this._txtMappingID.ValueNode = () => this.Model.VariableInEdition.Value.ValueMappingID;
				this._txtMappingID.ParentElement = this._trMappingIdRowTdCell2;
				this._txtMappingID.HelpText = helpText;
				this._txtMappingID.Title = helpText;
				this._txtMappingID.Value = this.Model.VariableInEdition.Value.ValueMappingID;
				this._txtMappingID.MaxLength = 200;
				// AssociatedLabel stores whatever _lblMappingIDLabel holds now, which is null if
				// the label has not been initialized yet.
				this._txtMappingID.AssociatedLabel = this._lblMappingIDLabel;
				// The identifier is attached only when a variable is in edition, its mapping node
				// exists and is enabled. A disabled or missing node keeps whatever NodeId it
				// already had.
				if (this.Model.VariableInEdition.HasValue && this.Model.VariableInEdition.Value.ValueMappingID != null && this.Model.VariableInEdition.Value.ValueMappingID.IsEnabled)
				{
					// Name matches the text box's Name, and Label and SentenceCode use the caption
					// and sentence key of the associated label, so the node carries the text of
					// the field it is bound to.
					var txtMappingIDNodeId = new MVCViewElementNodeIdentifier(this.Model.VariableInEdition.Value.ValueMappingID);
					txtMappingIDNodeId.Name = "txtMappingID";
					txtMappingIDNodeId.Label = new StringValueWrapper("Value Assignment Mapping ID");
					txtMappingIDNodeId.SentenceCode = new StringValueWrapper("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblMappingIDLabel");
					// Writing the identifier back onto the model node links that node to this
					// screen element.
					this.Model.VariableInEdition.Value.ValueMappingID.NodeId = txtMappingIDNodeId;
				}
			}
		}

		/// <summary>
		/// The Initialize element method for _trMappingIdRowTdCell3
		/// </summary>
		public virtual void InitializeMappingIdRowCell3Element()
		{
			if (this._trMappingIdRowTdCell3 == null)
			{
				// The cell gets the "Validation" CSS class and no children here.
				this._trMappingIdRowTdCell3 = new MVCViewTableCell(null);
				this._trMappingIdRowTdCell3.Controller = this;
				this._trMappingIdRowTdCell3.Id = "trMappingIdRow_tdCell3";
				this._trMappingIdRowTdCell3.CssClass = "Validation";
				this._trMappingIdRowTdCell3.ParentElement = this._trMappingIdRow;
			}
		}

		/// <summary>
		/// The Initialize element method for _trFunctionRow
		/// </summary>
		public virtual void InitializeFunctionRowElement()
		{
			if (this._trFunctionRow == null)
			{
				this._trFunctionRow = new MVCViewTableRow(null);
				this._trFunctionRow.Controller = this;
				this._trFunctionRow.Id = "trFunctionRow";
				// IsVisible wraps a delegate, so it is re-evaluated on each read. The row shows
				// only when ValueAssignment has a value equal to Function. For example, a null
				// ValueAssignment or any other assignment type gives false and hides the whole
				// function row.
				this._trFunctionRow.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.VariableInEdition.Value.ValueAssignment.HasValue && this.Model.VariableInEdition.Value.ValueAssignment.Value == ValueAssignmentTypeDataContract.Function);
				this._trFunctionRow.ParentElement = this._fdsMainRegionP2GenTblContent;
				// The Cells collection must exist before the child cell is added. The row field
				// was assigned above so that the child picks it up as its ParentElement.
				this._trFunctionRow.Cells = new MVCViewTableCellCollection();
				InitializeFunctionRowCell1Element();
				this._trFunctionRow.Cells.Add(this._trFunctionRowTdCell1);
			}
		}

		/// <summary>
		/// The Initialize element method for _trFunctionRowTdCell1
		/// </summary>
		public virtual void InitializeFunctionRowCell1Element()
		{
			if (this._trFunctionRowTdCell1 == null)
			{
				this._trFunctionRowTdCell1 = new MVCViewTableCell(null);
				this._trFunctionRowTdCell1.Controller = this;
				this._trFunctionRowTdCell1.Id = "trFunctionRow_tdCell1";
				this._trFunctionRowTdCell1.ParentElement = this._trFunctionRow;
				// A column span of 3 lets this single cell stretch across a three-column row, so
				// the function fieldset takes the full table width.
				this._trFunctionRowTdCell1.ColumnSpan = new IntValueWrapper(3);
				this._trFunctionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is initialized before being added so that the Add call receives a
				// built element rather than null.
				InitializeFunctionRegionElement();
				this._trFunctionRowTdCell1.ChildElements.Add(this._fdsFunctionRegion);
				this._trFunctionRowTdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}

		/// <summary>
		/// The Initialize element method for _fdsFunctionRegion
		/// </summary>
		public virtual void InitializeFunctionRegionElement()
		{
			if (this._fdsFunctionRegion == null)
			{
				// This wrapper is reused as HelpText, Title and Legend, so the fieldset caption
				// and its tooltip show the same text.
				var helpText = new StringValueWrapper("Math Function Edition");
				this._fdsFunctionRegion = new MVCViewFieldSet("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsFunctionRegion");
				this._fdsFunctionRegion.Controller = this;
				this._fdsFunctionRegion.Id = "fdsFunctionRegion";
				this._fdsFunctionRegion.ParentElement = this._trFunctionRowTdCell1;
				this._fdsFunctionRegion.HelpText = helpText;
				this._fdsFunctionRegion.Title = helpText;
				this._fdsFunctionRegion.Legend = helpText;
				// Unlike the StringValueWrapper used for the text box's node identifier,
				// SentenceCode here is a plain string ending in ScreenElementHelpText.
				this._fdsFunctionRegion.SentenceCode = "EvaluationManagement.Evaluation.EditEvaluationSystemVariable.fdsFunctionRegion.ScreenElementHelpText";
				this._fdsFunctionRegion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeFunctionRegionFunctionEditionElement();
				this._fdsFunctionRegion.ChildElements.Add(this._fdsFunctionRegionIncFunctionEdition);
			}
		}

		/// <summary>
		/// The Initialize element method for _fdsFunctionRegionIncFunctionEdition
		/// </summary>
		public virtual void InitializeFunctionRegionFunctionEditionElement()
		{
			if (this._fdsFunctionRegionIncFunctionEdition == null)
			{
				// The include embeds the math-function editor, typed by its own controller and
				// model and by the host model, EvaluationSystemEditModel.
				this._fdsFunctionRegionIncFunctionEdition = new MVCViewInclude<MathFunctionEditController, MathFunctionEditModel, EvaluationSystemEditModel>("");
				this._fdsFunctionRegionIncFunctionEdition.Controller = this;
				this._fdsFunctionRegionIncFunctionEdition.Id = "fdsFunctionRegion_incFunctionEdition";
				this._fdsFunctionRegionIncFunctionEdition.Name = "fdsFunctionRegion_incFunctionEdition";
				this._fdsFunctionRegionIncFunctionEdition.ParentElement = this._fdsFunctionRegion;
				this._fdsFunctionRegionIncFunctionEdition.RenderElementId = "RenderElement";
				// The model creator receives the controller's current Model when the include is
				// first built, and the embedded editor's model is derived from it.
				this._fdsFunctionRegionIncFunctionEdition.ModelCreator = new EvaluationSystemEditFunctionEditionModelCreator(Model);
			}
		}
		
		
		/// <summary>
		/// The Initialize element method for _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableObsRowElement()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow == null)
			{
				// The observation row holds one cell, whose only child is the footnote label.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow = new MVCViewTableRow(null);
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trObsRow";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableObsRowCell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1);
			}
		}

		
		/// <summary>
		/// The Initialize element method for _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableObsRowCell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1 = new MVCViewTableCell(null);
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trObsRow_tdCell1";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRow;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeObsLabelElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1.ChildElements.Add(this._lblObsLabel);
			}
		}
		
		/// <summary>
		/// The Initialize element method for _lblObsLabel
		/// </summary>
		public virtual void InitializeObsLabelElement()
		{
			if (this._lblObsLabel == null)
			{
				// The same footnote text serves as HelpText, Title and the label's visible Text.
				var helpText = new StringValueWrapper("(*) Variables must be declared in ascending order, so we can give a more accurate graphic representation of scales that use them.");
				this._lblObsLabel = new MVCViewLabel("EvaluationManagement.Evaluation.EditEvaluationSystemVariable.lblObsLabel");
				this._lblObsLabel.Controller = this;
				this._lblObsLabel.Id = "lblObsLabel";
				this._lblObsLabel.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrObsRowTdCell1;
				this._lblObsLabel.HelpText = helpText;
				this._lblObsLabel.Title = helpText;
				this._lblObsLabel.Text = helpText;
				// This branch runs only when Text holds a StringFormatValueWrapper. Its format
				// values are then serialized into a data-sentencevalues HTML attribute.
				if (this._lblObsLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatValueWrapper = this._lblObsLabel.Text as StringFormatValueWrapper;
					foreach (var sentenceValue in formatValueWrapper.Values)
					{
						// Each entry gets an empty Name, and an unset value becomes an empty
						// string. For example, values "3" and unset give
						// [{Name:"",Value:"3"},{Name:"",Value:""}].
						sentenceValues.Add(new { Name = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
					}
					// JsonHelper.SerializeToHtmlAttribute turns the list into a string that can be
					// placed in an HTML attribute.
					this._lblObsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}


		/// <summary>
		/// The Initialize element method for _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowElement()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow == null)
			{
				// The bottom row, like the observation row, has a single cell attached to the main
				// table.
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow = new MVCViewTableRow(null);
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1);
			}
		}

		/// <summary>
		/// The Initialize element method for _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableBottomRowCell1Element()
		{
			if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 == null)
			{
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1 = new MVCViewTableCell(null);
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Controller = this;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trBottomRow_tdCell1";
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRow;
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The buttons container is built by its own initializer before being added, so the
				// cell's only child is whatever _divButtonsBottom holds after that call.
				this.InitializeButtonsBottomElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrBottomRowTdCell1.ChildElements.Add(this._divButtonsBottom);
			}
		}

	}
}
