/*
 * Builds the "Comparative Evaluation Details" fieldset of the edit screen as a tree of view
 * elements: fieldset, then header table, then rows, then cells, then a label and a value span.
 * Each Initialize method builds its element only while its field is still null, then calls its
 * child initializers in order, adds each child and registers the element with
 * AddViewElementInstance. Each child's ParentElement is read from its parent's field, so a parent
 * is assigned before its children are built. _stpGeneralInfoTblContainerTrRow2TdCell1 is not
 * assigned here and must be set before InitializeHeader1P2GenElement runs, or the fieldset gets a
 * null parent. Row 1's visibility and the span's value come from the model: the perspective and
 * the current evaluation's unique identifier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Translator;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using Fenlalio.CommonLibrary.MvcLib.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Converters;
	using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.State;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Forms;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tree;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Diagnostics;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Serialization;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
	{
		/// <summary>
		/// Parent cell of the fieldset; it is only read here, as ParentElement.
		/// </summary>
		protected MVCViewTableCell _stpGeneralInfoTblContainerTrRow2TdCell1;
		
		/// <summary>
		/// Each element field below caches one built element; null means its initializer has not
		/// yet run, so repeated calls build nothing new.
		/// </summary>
		protected MVCViewFieldSet _fdsHeader1P2Gen;
		
		protected MVCViewTable _fdsHeader1P2GenTblHeaderTable;
		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRow1;
		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow1TdCell1;
		
		protected MVCViewLabel _lblEvaluationUniqueIdentifierGen;
		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow1TdCell2;
		
		protected MVCViewSpan _fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
		
		protected MVCViewTableCell _fdsHeader1P2GenTblHeaderTableTrRow1TdCell3;
		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRow2;
		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRow3;
		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRow4;
		
		protected MVCViewTableRow _fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems;
		
		public virtual void InitializeHeader1P2GenElement()
		{
			if ((_fdsHeader1P2Gen == null)) {
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same literal text.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("Comparative Evaluation Details");
				this._fdsHeader1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ComparativeEvaluationEdit.fdsHeader1P2Gen") {
							Controller = this, 
							Id = "fdsHeader1P2Gen", 
							ParentElement = this._stpGeneralInfoTblContainerTrRow2TdCell1, 
							HelpText = stringValueWrapper, 
							Title = stringValueWrapper, 
							Legend = stringValueWrapper, 
							SentenceCode = "BusinessLine.Tendering.ComparativeEvaluationEdit.fdsHeader1P2Gen.ScreenElementHelpText"};
				// The child collection must exist before the child initializer runs and its result
				// is added.
				this._fdsHeader1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The header table's initializer reads _fdsHeader1P2Gen as its parent, which is
				// why the field was assigned above first.
				this.InitializeHeader1P2GenHeaderTableElement();
				this._fdsHeader1P2Gen.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTable)));
				// The key "Header1P2Gen" differs from the element's Id "fdsHeader1P2Gen"; lookups
				// through AddViewElementInstance use the key.
				this.AddViewElementInstance("Header1P2Gen", this._fdsHeader1P2Gen);
			}
		}
		
		public virtual void InitializeHeader1P2GenHeaderTableElement()
		{
			if ((_fdsHeader1P2GenTblHeaderTable == null)) {
				// The table has no sentence code and is built with a null name, unlike the
				// fieldset and label.
				this._fdsHeader1P2GenTblHeaderTable = new MVCViewTable((string)null) {
							Controller = this, 
							Id = "fdsHeader1P2Gen_tblHeaderTable", 
							CssClass = "Form", 
							ParentElement = this._fdsHeader1P2Gen};
				this._fdsHeader1P2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are built and added one at a time, so the order of these call pairs is the
				// order of rows in the table.
				this.InitializeHeader1P2GenHeaderTableRow1Element();
				this._fdsHeader1P2GenTblHeaderTable.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTableTrRow1)));
				this.InitializeHeader1P2GenHeaderTableRow2Element();
				this._fdsHeader1P2GenTblHeaderTable.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTableTrRow2)));
				this.InitializeHeader1P2GenHeaderTableRow3Element();
				this._fdsHeader1P2GenTblHeaderTable.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTableTrRow3)));
				this.InitializeHeader1P2GenHeaderTableRow4Element();
				this._fdsHeader1P2GenTblHeaderTable.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTableTrRow4)));
				this.InitializeHeader1P2GenHeaderTableRowEvaluationItemsElement();
				this._fdsHeader1P2GenTblHeaderTable.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems)));
				this.AddViewElementInstance("Header1P2GenHeaderTable", this._fdsHeader1P2GenTblHeaderTable);
			}
		}
		
		public virtual void InitializeHeader1P2GenHeaderTableRow1Element()
		{
			if ((_fdsHeader1P2GenTblHeaderTableTrRow1 == null)) {
				this._fdsHeader1P2GenTblHeaderTableTrRow1 = new MVCViewTableRow((string)null) {
							Controller = this, 
							Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1", 
							IsVisible = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<System.Nullable<bool>>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {
								// The delegate runs each time visibility is read, so the row
								// follows perspective changes made after construction; e.g. while
								// CurrentPerspective is CreateComparativeEvaluation it yields
								// false and the identifier row is hidden, and in any other
								// perspective it yields true.
								return new System.Nullable<bool>(!((object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation))));
							}))), 
							ParentElement = this._fdsHeader1P2GenTblHeaderTable};
				// Rows hold cells in a Cells collection rather than ChildElements; the three cells
				// are added as label, field, then validation.
				this._fdsHeader1P2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
				this.InitializeHeader1P2GenHeaderTableRow1Cell1Element();
				this._fdsHeader1P2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1);
				this.InitializeHeader1P2GenHeaderTableRow1Cell2Element();
				this._fdsHeader1P2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2);
				this.InitializeHeader1P2GenHeaderTableRow1Cell3Element();
				this._fdsHeader1P2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell3);
				this.AddViewElementInstance("Header1P2GenHeaderTableRow1", this._fdsHeader1P2GenTblHeaderTableTrRow1);
			}
		}
		
		public virtual void InitializeHeader1P2GenHeaderTableRow1Cell1Element()
		{
			if ((_fdsHeader1P2GenTblHeaderTableTrRow1TdCell1 == null)) {
				// The "Label" class marks the caption column; the second and third cells use
				// "Field" and "Validation".
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell((string)null) {
							Controller = this, 
							Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1_tdCell1", 
							CssClass = "Label", 
							ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1};
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeEvaluationUniqueIdentifierGenElement();
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(((MVCViewElement)(this._lblEvaluationUniqueIdentifierGen)));
				this.AddViewElementInstance("Header1P2GenHeaderTableRow1Cell1", this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1);
			}
		}
		
		public virtual void InitializeEvaluationUniqueIdentifierGenElement()
		{
			if ((_lblEvaluationUniqueIdentifierGen == null)) {
				// The caption is a fixed literal wrapped once and used for HelpText, Title and
				// Text.
				StringValueWrapper stringValueWrapper = new StringValueWrapper("Evaluation Unique Identifier");
				this._lblEvaluationUniqueIdentifierGen = new MVCViewLabel("BusinessLine.Tendering.ComparativeEvaluationEdit.lblEvaluationUniqueIdentifierGen") {
							Controller = this, 
							Id = "lblEvaluationUniqueIdentifierGen", 
							ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell1, 
							HelpText = stringValueWrapper, 
							Title = stringValueWrapper, 
							Text = stringValueWrapper};
				// Only when the text is a format wrapper are its arguments copied into a
				// data-sentencevalues attribute; each becomes an object with an empty Name, and an
				// argument without a value becomes an empty string, e.g. arguments "A" and one
				// unset give [{Name:"",Value:"A"},{Name:"",Value:""}].
				if ((_lblEvaluationUniqueIdentifierGen.Text is StringFormatValueWrapper)) {
					List<object> objValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_lblEvaluationUniqueIdentifierGen.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> itemValue in stringFormatWrapper.Values)
					{
						objValues.Add(new { Name = string.Empty, Value = (itemValue.HasValue ? itemValue.Value : string.Empty)});
					}
					this._lblEvaluationUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
				}
				this.AddViewElementInstance("EvaluationUniqueIdentifierGen", this._lblEvaluationUniqueIdentifierGen);
			}
		}
		
		public virtual void InitializeHeader1P2GenHeaderTableRow1Cell2Element()
		{
			if ((_fdsHeader1P2GenTblHeaderTableTrRow1TdCell2 == null)) {
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell((string)null) {
							Controller = this, 
							Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1_tdCell2", 
							CssClass = "Field", 
							ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1};
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeHeader1P2GenHeaderTableRow1Cell2UniqueIdentifierElement();
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(((MVCViewElement)(this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier)));
				this.AddViewElementInstance("Header1P2GenHeaderTableRow1Cell2", this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2);
			}
		}
		
		public virtual void InitializeHeader1P2GenHeaderTableRow1Cell2UniqueIdentifierElement()
		{
			if ((_fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null)) {
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan((string)null) {
							Controller = this, 
							Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier", 
							ValueNode = (new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
								return this.Model.CurrentEvaluation.Value.UniqueIdentifier;
							})), 
							ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2};
				// The text is the identifier node itself, cast to a string wrapper; the &&
				// short-circuits, so Value is not touched when CurrentEvaluation has no value, and
				// the text is null when either the evaluation or the identifier is missing.
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((((this.Model.CurrentEvaluation.HasValue == true) 
							&& (this.Model.CurrentEvaluation.Value.UniqueIdentifier.HasValue)) ? this.Model.CurrentEvaluation.Value.UniqueIdentifier : null)));
				// Same conversion as for the label: format arguments become the
				// data-sentencevalues attribute, with empty strings for unset values.
				if ((_fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper)) {
					List<object> objValues = new List<object>();
					StringFormatValueWrapper stringFormatWrapper = (_fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper);
					foreach (IValueWrapper<string> itemValue in stringFormatWrapper.Values)
					{
						objValues.Add(new { Name = string.Empty, Value = (itemValue.HasValue ? itemValue.Value : string.Empty)});
					}
					this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(objValues);
				}
				// The node is linked back to the span only when the evaluation exists, the
				// identifier is not null and the identifier is enabled; otherwise its NodeId is
				// left as it was.
				if (((this.Model.CurrentEvaluation.HasValue == true) 
							&& ((this.Model.CurrentEvaluation.Value.UniqueIdentifier != null) 
							&& (this.Model.CurrentEvaluation.Value.UniqueIdentifier.IsEnabled == true)))) {
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEvaluation.Value.UniqueIdentifier);
					// The identifier's name equals the span's Id, which ties the model node to
					// this element by the same string.
					elementNodeIdentifier.Name = "fdsHeader1P2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier";
					this.Model.CurrentEvaluation.Value.UniqueIdentifier.NodeId = elementNodeIdentifier;
				}
				this.AddViewElementInstance("Header1P2GenHeaderTableRow1Cell2UniqueIdentifier", this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier);
			}
		}
		
		public virtual void InitializeHeader1P2GenHeaderTableRow1Cell3Element()
		{
			if ((_fdsHeader1P2GenTblHeaderTableTrRow1TdCell3 == null)) {
				// The validation cell gets no child collection here; it is created empty of
				// children.
				this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell((string)null) {
							Controller = this, 
							Id = "fdsHeader1P2Gen_tblHeaderTable_trRow1_tdCell3", 
							CssClass = "Validation", 
							ParentElement = this._fdsHeader1P2GenTblHeaderTableTrRow1};
				// Registered under its key like the other cells, so it is available by key even
				// though it has no content.
				this.AddViewElementInstance("Header1P2GenHeaderTableRow1Cell3", this._fdsHeader1P2GenTblHeaderTableTrRow1TdCell3);
			}
		}
	}
}
