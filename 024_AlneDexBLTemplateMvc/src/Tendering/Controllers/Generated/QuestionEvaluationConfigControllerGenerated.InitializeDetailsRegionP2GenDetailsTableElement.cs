/*
 * Builds, on first call, part of a controller's view-element tree for a details region: a table
 * that receives six rows in a fixed order, the first row with its three cells (label, content
 * span, validation), and the second row down to its label cell. Each Initialize method creates its
 * element only while the backing field is null, sets Controller and ParentElement, then calls the
 * initializer of each child and adds that child's field to its own collection, so calling the
 * table method builds the subtree once and later calls change nothing. A parent field is assigned
 * before its children are initialized because each child reads that field for ParentElement. A
 * label or span whose text is a StringFormatValueWrapper also gets its format values serialized
 * into a data-sentencevalues attribute.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.UI;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MetaModels.Definitions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Services.Contracts.Renderers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Reflection.Emit;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class QuestionEvaluationConfigControllerGenerated:BusinessLineControllerBase<QuestionEvaluationConfigModel>
	{

		/// <summary>
		/// Creates the table under _fdsDetailsRegionP2Gen and adds its rows; the order of the Add
		/// calls is the row order, and the fourth row is held in
		/// _trRowConsiderQuestionTotalValueOnly rather than a numbered field.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableElement()
		{
			// The null guard keeps an existing table, and the rows already in it, so repeated
			// calls never add the same row twice.
			if(this._fdsDetailsRegionP2GenTblDetailsTable == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTable = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable",
					CssClass = "Form",
					ParentElement = this._fdsDetailsRegionP2Gen
				};
				// The collection must exist before the Add calls below, because the table is
				// created with no child collection.
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Initializes element collection to avoid null exceptions

				// Each initializer fills its row field before the following Add reads it; if the
				// field was already set, the initializer does nothing and the existing row is
				// added.
				this.InitializeDetailsRegionP2GenDetailsTableRow1Element();
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1);
				this.InitializeDetailsRegionP2GenDetailsTableRow2Element();
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow2);
				this.InitializeDetailsRegionP2GenDetailsTableRow3Element();
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow3);
				this.InitializeRowConsiderQuestionTotalValueOnlyElement();
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements.Add(this._trRowConsiderQuestionTotalValueOnly);
				this.InitializeDetailsRegionP2GenDetailsTableRow5Element();
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow5);
				this.InitializeDetailsRegionP2GenDetailsTableRow6Element();
				this._fdsDetailsRegionP2GenTblDetailsTable.ChildElements.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow6);
			}
		}
		
		/// <summary>
		/// Builds row one with a Label, a Field and a Validation cell, added in that order, each
		/// parented to this row.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow1Element()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1 == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow1",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTable
				};
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1.Cells = new MVCViewTableCellCollection(); // Initializes cell collection to avoid null exceptions
				this.InitializeDetailsRegionP2GenDetailsTableRow1Cell1Element();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1);
				this.InitializeDetailsRegionP2GenDetailsTableRow1Cell2Element();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2);
				this.InitializeDetailsRegionP2GenDetailsTableRow1Cell3Element();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell3);
			}
		}
		
		/// <summary>
		/// Label cell of row one; its only child is the question label.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow1Cell1Element()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1 == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow1
				};
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Initializes element collection to avoid null exceptions
				this.InitializeQuestionLabelGenElement();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1.ChildElements.Add(this._lblQuestionLabelGen);
			}
		}
		
		/// <summary>
		/// Text, Title and HelpText share the one wrapper instance, so all three show the same
		/// value.
		/// </summary>
		public virtual void InitializeQuestionLabelGenElement()
		{
			if(this._lblQuestionLabelGen == null)
			{
				var labelValue = new StringValueWrapper("Question Label");
				this._lblQuestionLabelGen = new MVCViewLabel("BusinessLine.Tendering.QuestionEvaluationConfig.lblQuestionLabelGen")
				{
					Controller = this,
					Id = "lblQuestionLabelGen",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell1,
					HelpText = labelValue,
					Title = labelValue,
					Text = labelValue
				};
				
				// Only a StringFormatValueWrapper carries the format values that are copied into
				// the attribute; any other wrapper leaves the label without data-sentencevalues.
				if(this._lblQuestionLabelGen.Text is StringFormatValueWrapper)
				{
				var mergerValues = new List<object>();
				var stringFormatValue = this._lblQuestionLabelGen.Text as StringFormatValueWrapper;
				foreach(var value in stringFormatValue.Values)
				{
					// Each value becomes a pair with an empty key, and a value without content
					// becomes an empty string, so the list keeps one entry per value: values "a"
					// and a missing one give ("", "a") and ("", "").
					var mergePair = new MergePair<string, string>(
						String.Empty, // All variables are assigned to the "default" property of the Merger.
						value.HasValue ? value.Value : string.Empty);
					mergerValues.Add(mergePair);
				}
				// The list is serialized with JsonHelper into a form suitable for an HTML
				// attribute value.
				this._lblQuestionLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(mergerValues);
				}
			}
		}
		
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow1Cell2Element()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2 == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow1
				};
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Initializes element collection to avoid null exceptions
				this.InitializeDetailsRegionP2GenDetailsTableRow1Cell2ContentElement();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2.ChildElements.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent);
			}
		}
		
		/// <summary>
		/// Creates the span that shows the current question's content; ValueNode is a lambda, so
		/// the model is read when it is invoked, not while the span is built.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow1Cell2ContentElement()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow1_tdCell2_spnContent",
					ValueNode = () => this.Model.CurrentQuestion.Value.Content, 
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2
				};
				// The text is taken from the model only when both CurrentQuestion and its Content
				// have a value; otherwise it stays null, and the format branch below is skipped.
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent.Text = this.Model.CurrentQuestion.HasValue && this.Model.CurrentQuestion.Value.Content.HasValue ? this.Model.CurrentQuestion.Value.Content : null;
				
				if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent.Text is StringFormatValueWrapper)
				{
				var mergerValues = new List<object>();
				var stringFormatValue = this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent.Text as StringFormatValueWrapper;
				foreach(var value in stringFormatValue.Values)
				{
					var mergePair = new MergePair<string, string>(
						String.Empty, // All variables are assigned to the "default" property of the Merger.
						value.HasValue ? value.Value : string.Empty);
					mergerValues.Add(mergePair);
				}
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell2SpnContent.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(mergerValues);
				}
				// This test checks Content against null and requires IsEnabled, which differs from
				// the HasValue test used for the text above.
				if (this.Model.CurrentQuestion.HasValue && this.Model.CurrentQuestion.Value.Content != null &&
					this.Model.CurrentQuestion.Value.Content.IsEnabled)
				{
					// The identifier built from the content node is named with the span's Id and
					// stored back on the node, tying that model node to this element.
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentQuestion.Value.Content);
					nodeId.Name = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow1_tdCell2_spnContent";
					this.Model.CurrentQuestion.Value.Content.NodeId = nodeId;
				}
			}
		}
		
		/// <summary>
		/// Validation cell of row one; unlike the label and field cells, it is given no child
		/// collection and no children.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow1Cell3Element()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell3 == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow1TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow1
				};
			}
		}
		
		/// <summary>
		/// Builds row two with the same Label, Field and Validation cell layout as row one.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow2Element()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow2 == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow2",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTable
				};
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2.Cells = new MVCViewTableCellCollection(); // Initializes cell collection to avoid null exceptions
				this.InitializeDetailsRegionP2GenDetailsTableRow2Cell1Element();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1);
				this.InitializeDetailsRegionP2GenDetailsTableRow2Cell2Element();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell2);
				this.InitializeDetailsRegionP2GenDetailsTableRow2Cell3Element();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2.Cells.Add(this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell3);
			}
		}
		
		/// <summary>
		/// Label cell of row two; InitializeCriterionDescriptorGenElement must run before the Add
		/// so that _lblCriterionDescriptorGen is set when it is added.
		/// </summary>
		public virtual void InitializeDetailsRegionP2GenDetailsTableRow2Cell1Element()
		{
			if(this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1 == null)
			{
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsDetailsRegionP2Gen_tblDetailsTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = this._fdsDetailsRegionP2GenTblDetailsTableTrRow2
				};
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>(); // Initializes element collection to avoid null exceptions
				this.InitializeCriterionDescriptorGenElement();
				this._fdsDetailsRegionP2GenTblDetailsTableTrRow2TdCell1.ChildElements.Add(this._lblCriterionDescriptorGen);
			}
		}
	}
}
