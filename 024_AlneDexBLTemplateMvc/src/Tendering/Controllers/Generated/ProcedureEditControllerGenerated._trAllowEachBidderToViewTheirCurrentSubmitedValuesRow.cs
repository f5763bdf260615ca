/*
 * Builds, on demand, the view elements for one row of the auction settings table: a label cell, a
 * field cell with a Yes/No radio group bound to the auction node
 * AllowEachBidderToViewTheirCurrentSubmitedValues, and an empty validation cell, plus a label for
 * a separate info row. Each Initialize method creates its element only while its backing field is
 * null, sets Controller, Id and ParentElement, and registers it under a fixed key through
 * AddViewElementInstance, so later calls reuse the first instance. The row method drives the rest:
 * it creates the row, then calls each cell method, and each cell method calls the method for its
 * child before adding it. ParentElement and AssociatedLabel are read from fields at creation time,
 * so parents must be built before children and the label before the radio group, which is the
 * order the row method follows.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#pragma warning disable
using AlneDex.CommonBusiness.MetaModels;
using AlneDex.CommonBusiness.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MetaModels.Enums;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Plugins;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.Plugins;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.MetaModels;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Services;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Entities;
using AlneDex.Services.Marketplace.Contracts.Entities;
using System;
using System.Collections.Generic;
using System.Web.Mvc;

	public abstract partial class ProcedureEditControllerGenerated:
		ProcedureDocumentControllerBase<ProcedureEditModel>
	{


		/// <summary>
		/// Row element for the setting; built by
		/// InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement and null until then,
		/// which is what the lazy checks test.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAllowEachBidderToViewTheirCurrentSubmitedValuesRow;
		/// <summary>
		/// Label cell, the first of the row's three cells, holding the question label.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell;
		/// <summary>
		/// Question label; the radio group copies this reference into its AssociatedLabel, so it
		/// has to exist before the field is built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
		/// <summary>
		/// Field cell, the second cell of the row, holding the radio group.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell;
		/// <summary>
		/// Yes/No radio group whose value is read from the auction model node.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField;
		/// <summary>
		/// Validation cell, the third cell of the row; no child elements are added to it here.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell;

		/// <summary>
		/// Builds the info label for a different row; its parent is read from the info row's label
		/// cell field, so that cell should be created first or ParentElement stays null.
		/// </summary>
		public virtual void InitializeAllowInfoLabelElement()
		{
			if (this._lblAllowInfoLabel == null)
			{
				
				// One wrapper instance backs HelpText, Title and Text, so all three show the same
				// fixed string.
				var _______AllowInfoLabelTextValueWrapperDefault = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Allow each bidder to know...");

				var @this = this;
				this._lblAllowInfoLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowInfoLabel")
				{
					Controller = @this,
					Id = "lblAllowInfoLabel",
					ParentElement = this._trAllowInfoRowTdAllowInfoLabelCell,

					HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowInfoLabelTextValueWrapperDefault,
					
					Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowInfoLabelTextValueWrapperDefault,
					

					Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowInfoLabelTextValueWrapperDefault
				};
				
				// Only a format-style wrapper carries substitution values; for it, each value
				// becomes an entry with an empty Key and its value, or an empty string when it has
				// none, and the list is written as JSON into the data-sentencevalues attribute.
				if (this._lblAllowInfoLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					
					var valuesList = new List<object>();
					var stringFormat = this._lblAllowInfoLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						valuesList.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
					}

					this._lblAllowInfoLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}

				

				
				// Registering under a fixed key makes the element findable by name; the null check
				// above ensures it is added once per controller instance.
				this.AddViewElementInstance("AllowInfoLabel", this._lblAllowInfoLabel);
				
				
				
				
			}
		}

		/// <summary>
		/// Entry point for the row: creates the row, then builds and adds the label, field and
		/// validation cells in that order, which also sets the column order.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement()
		{
			if (this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow == null)
			{
				

				var @this = this;
				// Visibility is a delegate, so it is evaluated against the current model when
				// read: the row shows only when ProcessWillAllowAuction is true, and then follows
				// the IsVisible flag of the auction node; any other value hides it.
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
				{
					Controller = @this,
					Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow",
					IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return this.Model.ProcessWillAllowAuction.Value == true ? this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsVisible : false; }),

					ParentElement = this._tblAuctionSettingsTable

				};

				// The cell collection is created before any cell is added; each cell method runs
				// after the row exists, so the cell's ParentElement points at this row.
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Building the label cell first also creates the label, which the field method
				// later needs for AssociatedLabel.
				InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement();
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
				InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement();
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
				InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement();
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);

				this.AddViewElementInstance("AllowEachBidderToViewTheirCurrentSubmitedValuesRow", this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
			}
		}

		/// <summary>
		/// Creates the label cell with CSS class Label under the row, then builds the label and
		/// adds it as the cell's only child.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement()
		{
			if (this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell == null)
			{
				var @this = this;
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{

					Controller = @this,
					Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell",
					CssClass = "Label",

					ParentElement = this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow
				};

				// A fresh child collection is set before the label is added; the label method
				// reads this cell field for its ParentElement, so the cell must be assigned first.
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement();
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements.Add(this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
				this.AddViewElementInstance("AllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell", this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
			}
		}

		/// <summary>
		/// Builds the question label in the label cell; AssociatedElementId names the radio group's
		/// Id so the label refers to that input.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement()
		{
			if (this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel == null)
			{
				
				// The same text is used as HelpText, Title and Text, and again as the Label of the
				// node identifier set in the field method.
				var _______AllowEachBidderToViewTheirCurrentSubmitedValuesLabelTextValueWrapperDefault = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Their own currently submitted values during auction round?");

				var @this = this;
				this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel")
				{
					Controller = @this,
					Id = "lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel",
					ParentElement = this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell,

					HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowEachBidderToViewTheirCurrentSubmitedValuesLabelTextValueWrapperDefault,
					
					Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowEachBidderToViewTheirCurrentSubmitedValuesLabelTextValueWrapperDefault,
					

					Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowEachBidderToViewTheirCurrentSubmitedValuesLabelTextValueWrapperDefault,
					AssociatedElementId = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField"
				};
				
				// Same handling as the info label: only a format wrapper has values to serialise
				// into data-sentencevalues.
				if (this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					
					var valuesList = new List<object>();
					var stringFormat = this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormat.Values)
					{
						valuesList.Add(new { Key = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
					}

					this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(valuesList);
				}

				

				
				// Registered under its own key, separate from the cell that contains it.
				this.AddViewElementInstance("AllowEachBidderToViewTheirCurrentSubmitedValuesLabel", this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
				
				
				
				
			}
		}

		/// <summary>
		/// Creates the field cell with CSS class Field under the row, then builds the radio group
		/// and adds it as the cell's only child.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement()
		{
			if (this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell == null)
			{
				var @this = this;
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{

					Controller = @this,
					Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell",
					CssClass = "Field",

					ParentElement = this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow
				};

				// As with the label cell, the cell is assigned before its child is built so the
				// radio group's ParentElement is not null.
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement();
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements.Add(this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField);
				this.AddViewElementInstance("AllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell", this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
			}
		}

		/// <summary>
		/// Builds the radio group; ValueNode is a delegate, so it resolves the auction node each
		/// time it is read rather than once here.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement()
		{
			if (this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField == null)
			{
				// The empty wrapper is shared by HelpText and Title.
				var _______AllowEachBidderToViewTheirCurrentSubmitedValuesFieldHelpTextValueWrapperDefault = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

				
				var @this = this;
				this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText")
				{
					Controller = @this,
					Id = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
					Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
					ValueNode = () => { return this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues; },

					ParentElement = this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell,
					HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowEachBidderToViewTheirCurrentSubmitedValuesFieldHelpTextValueWrapperDefault,
					
					Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)_______AllowEachBidderToViewTheirCurrentSubmitedValuesFieldHelpTextValueWrapperDefault

				};

				// Takes whatever label instance exists at this moment; when called through the row
				// method the label cell was built first, so the label is set.
				this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.AssociatedLabel = this._lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
				// The item creator receives the node directly and builds the two boolean options,
				// Yes with the TrueText code and No with the FalseText code; this reads
				// Model.Auction.Value before the HasValue check below, so the auction must already
				// hold a value at this point.
				this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField, this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText");

				// The node identifier is set only when the auction has a value, its node is not
				// null and the node is enabled; otherwise the node keeps whatever NodeId it had.
				if (this.Model.Auction.HasValue && !object.ReferenceEquals(this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, null) && this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsEnabled)
				{
					// The identifier pairs the model node with the field's Name, the label text
					// and the label's sentence code.
					var _______AllowEachBidderToViewTheirCurrentSubmitedValuesFieldItemNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues)
					{
						Name = "rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField",
						Label = new StringValueWrapper("Their own currently submitted values during auction round?"),
						SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewTheirCurrentSubmitedValuesLabel"),
					};

					// Assigning NodeId ties the model node back to this form field by name and
					// label.
					this.Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.NodeId = _______AllowEachBidderToViewTheirCurrentSubmitedValuesFieldItemNodeIdentifier;
				};

				this.AddViewElementInstance("AllowEachBidderToViewTheirCurrentSubmitedValuesField", this._rdbgAllowEachBidderToViewTheirCurrentSubmitedValuesField);
			}
		}

		/// <summary>
		/// Creates the validation cell with CSS class Validation under the row; unlike the other
		/// two cells it gets no child collection or children here.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement()
		{
			if (this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell == null)
			{
				var @this = this;
				this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
				{

					Controller = @this,
					Id = "trAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell",
					CssClass = "Validation",

					ParentElement = this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRow
				};

				
				// Registered so it can be found by key like the other cells, even though it starts
				// empty.
				this.AddViewElementInstance("AllowEachBidderToViewTheirCurrentSubmitedValuesRowAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell", this._trAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
			}
		}



	}

#pragma warning restore
}
