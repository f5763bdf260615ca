/*
 * Builds one table row of a procedure edit form as a tree of view elements, whose left cell holds
 * two alternative reason labels and whose right cell holds a one-row, one-cell table wrapping a
 * repeater. Each Initialize method creates its element only while its field is still null, sets
 * the controller, id, parent and CSS, then calls the initializers of its children before adding
 * those fields to its child or cell collection. Every element built here is also registered with
 * AddViewElementInstance under a string key. Which label shows is decided when visibility is read,
 * from the model's BasePriceHigherThanAquisitionsValue.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// The indentation of these fields mirrors the element tree: row, then two cells, then the
		/// labels in the first cell and the nested table, grid row, grid cell and repeater in the
		/// second; each field stays null until its initializer runs.
		/// </summary>
		protected MVCViewTableRow _trRowReasonCreateProcedureHigherBasePrice;
			protected MVCViewTableCell _trRowReasonCreateProcedureHigherBasePriceTdCell1;
				protected MVCViewSpan _spnReasonCreateProcedureHigherBasePriceLabel;
				protected MVCViewSpan _spnReasonCreateProcedureHigherBasePriceLabel2;
			protected MVCViewTableCell _trRowReasonCreateProcedureHigherBasePriceTdCell2;
				protected MVCViewTable _tblCreateProcedureHigherBasePriceReasonsTableGrid;
					protected MVCViewTableRow _tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow;
						protected MVCViewTableCell _tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1;
							protected MVCViewRepeater _rptCreateProcedureHigherBasePriceReasonsRepeater;

		#region trRowReasonCreateProcedureHigherBasePrice element and corresponding event handlers and properties

		/// <summary>
		/// Entry point for the whole subtree; a second call finds the field set and returns without
		/// rebuilding or re-registering anything, so the tree and its registrations happen once per
		/// controller instance.
		/// </summary>
		public virtual void InitializeRowReasonCreateProcedureHigherBasePriceElement()
		{
			if (this._trRowReasonCreateProcedureHigherBasePrice == null)
			{
				this._trRowReasonCreateProcedureHigherBasePrice = new MVCViewTableRow();
				this._trRowReasonCreateProcedureHigherBasePrice.Controller = this;
				this._trRowReasonCreateProcedureHigherBasePrice.Id = "trRowReasonCreateProcedureHigherBasePrice";
				// The delegate yields false on every read, so the row's own visibility is false
				// whatever the model holds, while the label delegates below still follow the
				// model.
				this._trRowReasonCreateProcedureHigherBasePrice.IsVisible = new DelegateValueWrapper<bool?>(()=> false);
				// The containing element's reference is copied at this moment, so that field must
				// already hold the element for the row to get a parent.
				this._trRowReasonCreateProcedureHigherBasePrice.ParentElement = this._fdsAnnualPurchasingPlanTblAnnualPurchasingPlanDetails;
				this._trRowReasonCreateProcedureHigherBasePrice.Cells = new MVCViewTableCellCollection();
				// Each cell initializer must run before its Add call, because Add receives the
				// field's current value and would get null if the cell had not been built yet.
				this.InitializeRowReasonCreateProcedureHigherBasePriceCell1Element();
				this._trRowReasonCreateProcedureHigherBasePrice.Cells.Add(this._trRowReasonCreateProcedureHigherBasePriceTdCell1);
				this.InitializeRowReasonCreateProcedureHigherBasePriceCell2Element();
				this._trRowReasonCreateProcedureHigherBasePrice.Cells.Add(this._trRowReasonCreateProcedureHigherBasePriceTdCell2);
				// Registration comes last, after the whole subtree under this row is built and
				// attached.
				this.AddViewElementInstance("RowReasonCreateProcedureHigherBasePrice", this._trRowReasonCreateProcedureHigherBasePrice);
			}
		}

		/// <summary>
		/// Builds the label cell and fills it with both labels in a fixed order, the contract-limit
		/// label first and the acquisitions-value label second; both are always present, and only
		/// their visibility differs.
		/// </summary>
		public virtual void InitializeRowReasonCreateProcedureHigherBasePriceCell1Element()
		{
			if (this._trRowReasonCreateProcedureHigherBasePriceTdCell1 == null)
			{
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1 = new MVCViewTableCell();
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.Controller = this;
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.Id = "trRowReasonCreateProcedureHigherBasePrice_tdCell1";
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.CssClass = "Label VerticalAlignTop";
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.ParentElement = this._trRowReasonCreateProcedureHigherBasePrice;
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Both label initializers set their span's parent to this cell field, which has
				// already been assigned above, so the links point to this cell and not to null.
				this.InitializeReasonCreateProcedureHigherBasePriceLabelElement();
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.ChildElements.Add(this._spnReasonCreateProcedureHigherBasePriceLabel);
				this.InitializeReasonCreateProcedureHigherBasePriceLabel2Element();
				this._trRowReasonCreateProcedureHigherBasePriceTdCell1.ChildElements.Add(this._spnReasonCreateProcedureHigherBasePriceLabel2);
				this.AddViewElementInstance("RowReasonCreateProcedureHigherBasePriceCell1", this._trRowReasonCreateProcedureHigherBasePriceTdCell1);
			}
		}

                /// <summary>
                /// Creates the span whose visibility follows the model's flag being false; the
                /// other label takes the true case, so at most one of them is visible at a time.
                /// </summary>
                public virtual void InitializeReasonCreateProcedureHigherBasePriceLabelElement()
                {
                        if (this._spnReasonCreateProcedureHigherBasePriceLabel == null)
                        {
                                // One wrapper instance is shared by HelpText, Title and Text, so
                                // the tooltip, help text and displayed text always carry the same
                                // string.
                                StringValueWrapper helpTextReasonCreateProcedureHigherBasePriceLabel = new StringValueWrapper("Reason for creating procedure with a higher base price than the defined contract limit:");

                                this._spnReasonCreateProcedureHigherBasePriceLabel = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnReasonCreateProcedureHigherBasePriceLabel");
                                this._spnReasonCreateProcedureHigherBasePriceLabel.Controller = this;
                                this._spnReasonCreateProcedureHigherBasePriceLabel.Id = "spnReasonCreateProcedureHigherBasePriceLabel";
                                // Evaluated on each read rather than once: the outer HasValue
                                // check guards the double Value access, and object.Equals compares
                                // the inner value boxed, so an inner value equal to true, or any
                                // inner value other than false, hides this label. For example, a
                                // flag holding false shows this label and hides Label2, and no
                                // flag hides both.
                                this._spnReasonCreateProcedureHigherBasePriceLabel.IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.BasePriceHigherThanAquisitionsValue.HasValue && object.Equals(this.Model.BasePriceHigherThanAquisitionsValue.Value.Value, false));
                                this._spnReasonCreateProcedureHigherBasePriceLabel.ParentElement = this._trRowReasonCreateProcedureHigherBasePriceTdCell1;
                                this._spnReasonCreateProcedureHigherBasePriceLabel.HelpText = helpTextReasonCreateProcedureHigherBasePriceLabel;
                                this._spnReasonCreateProcedureHigherBasePriceLabel.Title = helpTextReasonCreateProcedureHigherBasePriceLabel;
                                this._spnReasonCreateProcedureHigherBasePriceLabel.Text = helpTextReasonCreateProcedureHigherBasePriceLabel;
                                #region ReasonCreateProcedureHigherBasePriceLabel Sentence values

                                // Runs only when Text is a format wrapper; it then lists its
                                // values so that they go out with the element as an HTML
                                // attribute.
                                if(this._spnReasonCreateProcedureHigherBasePriceLabel.Text is StringFormatValueWrapper)
                                {
                                        var spnReasonCreateProcedureHigherBasePriceLabelStringFormatValueWrapper = new List<object>();
                                        var spnReasonCreateProcedureHigherBasePriceLabelText = this._spnReasonCreateProcedureHigherBasePriceLabel.Text as StringFormatValueWrapper;
                                        foreach (var value in spnReasonCreateProcedureHigherBasePriceLabelText.Values)
                                        {
                                                // Each entry gets an empty Parameter, and
                                                // string.Empty takes the place of a value that has
                                                // none; for two values, x and one without a value,
                                                // the list becomes {Parameter empty, Value x} and
                                                // {Parameter empty, Value empty}.
                                                spnReasonCreateProcedureHigherBasePriceLabelStringFormatValueWrapper.Add(new {Parameter = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                                        }

                                        // The list is serialized through the helper meant for HTML
                                        // attributes and stored under data-sentencevalues on this
                                        // span.
                                        this._spnReasonCreateProcedureHigherBasePriceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnReasonCreateProcedureHigherBasePriceLabelStringFormatValueWrapper);
                                }

                                #endregion
                                this.AddViewElementInstance("ReasonCreateProcedureHigherBasePriceLabel", this._spnReasonCreateProcedureHigherBasePriceLabel);
                        }
                }
                /// <summary>
                /// Mirrors the first label in every step except the text, the key and the
                /// visibility test, which here requires the flag's inner value to equal true.
                /// </summary>
                public virtual void InitializeReasonCreateProcedureHigherBasePriceLabel2Element()
                {
                        if (this._spnReasonCreateProcedureHigherBasePriceLabel2 == null)
                        {
                                StringValueWrapper helpTextReasonCreateProcedureHigherBasePriceLabel2 = new StringValueWrapper("Reason for creating a procedure with a higher base price than the acquisitions estimated total value:");

                                this._spnReasonCreateProcedureHigherBasePriceLabel2 = new MVCViewSpan("BusinessLine.Tendering.ProcedureEdit.spnReasonCreateProcedureHigherBasePriceLabel2");
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.Controller = this;
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.Id = "spnReasonCreateProcedureHigherBasePriceLabel2";
                                // A flag holding true shows this label and hides the first one, a
                                // flag holding false does the reverse, and a missing flag hides
                                // both, because the HasValue check stops evaluation before any
                                // Value is read.
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.IsVisible = new DelegateValueWrapper<bool?>(()=> this.Model.BasePriceHigherThanAquisitionsValue.HasValue && object.Equals(this.Model.BasePriceHigherThanAquisitionsValue.Value.Value, true));
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.ParentElement = this._trRowReasonCreateProcedureHigherBasePriceTdCell1;
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.HelpText = helpTextReasonCreateProcedureHigherBasePriceLabel2;
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.Title = helpTextReasonCreateProcedureHigherBasePriceLabel2;
                                this._spnReasonCreateProcedureHigherBasePriceLabel2.Text = helpTextReasonCreateProcedureHigherBasePriceLabel2;
                                #region ReasonCreateProcedureHigherBasePriceLabel2 Sentence values

                                // Same sentence-values handling as the first label, writing to
                                // this span's own data-sentencevalues attribute.
                                if(this._spnReasonCreateProcedureHigherBasePriceLabel2.Text is StringFormatValueWrapper)
                                {
                                        var spnReasonCreateProcedureHigherBasePriceLabel2StringFormatValueWrapper = new List<object>();
                                        var spnReasonCreateProcedureHigherBasePriceLabel2Text = this._spnReasonCreateProcedureHigherBasePriceLabel2.Text as StringFormatValueWrapper;
                                        foreach (var value in spnReasonCreateProcedureHigherBasePriceLabel2Text.Values)
                                        {
                                                spnReasonCreateProcedureHigherBasePriceLabel2StringFormatValueWrapper.Add(new {Parameter = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
                                        }

                                        this._spnReasonCreateProcedureHigherBasePriceLabel2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnReasonCreateProcedureHigherBasePriceLabel2StringFormatValueWrapper);
                                }

                                #endregion
                                this.AddViewElementInstance("ReasonCreateProcedureHigherBasePriceLabel2", this._spnReasonCreateProcedureHigherBasePriceLabel2);
                        }
                }
                /// <summary>
                /// Builds the input side of the row; the cell sets no CSS class, unlike the label
                /// cell, and holds a single child, the reasons table.
                /// </summary>
                public virtual void InitializeRowReasonCreateProcedureHigherBasePriceCell2Element()
                {
                        if (this._trRowReasonCreateProcedureHigherBasePriceTdCell2 == null)
                        {
                                this._trRowReasonCreateProcedureHigherBasePriceTdCell2 = new MVCViewTableCell();
                                this._trRowReasonCreateProcedureHigherBasePriceTdCell2.Controller = this;
                                this._trRowReasonCreateProcedureHigherBasePriceTdCell2.Id = "trRowReasonCreateProcedureHigherBasePrice_tdCell2";
                                this._trRowReasonCreateProcedureHigherBasePriceTdCell2.ParentElement = this._trRowReasonCreateProcedureHigherBasePrice;
                                this._trRowReasonCreateProcedureHigherBasePriceTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // Building the table here also builds, in sequence, its grid row,
                                // its grid cell and the repeater, so the whole right-hand chain
                                // exists before this cell is registered.
                                this.InitializeCreateProcedureHigherBasePriceReasonsTableGridElement();
                                this._trRowReasonCreateProcedureHigherBasePriceTdCell2.ChildElements.Add(this._tblCreateProcedureHigherBasePriceReasonsTableGrid);
                                this.AddViewElementInstance("RowReasonCreateProcedureHigherBasePriceCell2", this._trRowReasonCreateProcedureHigherBasePriceTdCell2);
                        }
                }
                /// <summary>
                /// The table keeps its one row in ChildElements rather than in a Cells or Rows
                /// collection, unlike the row types, which hold their cells in Cells.
                /// </summary>
                public virtual void InitializeCreateProcedureHigherBasePriceReasonsTableGridElement()
                {
                        if (this._tblCreateProcedureHigherBasePriceReasonsTableGrid == null)
                        {
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid = new MVCViewTable();
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid.Controller = this;
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid.Id = "tblCreateProcedureHigherBasePriceReasonsTableGrid";
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid.CssClass = "Form";
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid.ParentElement = this._trRowReasonCreateProcedureHigherBasePriceTdCell2;
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                this.InitializeCreateProcedureHigherBasePriceReasonsTableGridCreateProcedureHigherBasePriceReasonsGridRowElement();
                                this._tblCreateProcedureHigherBasePriceReasonsTableGrid.ChildElements.Add(this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow);
                                this.AddViewElementInstance("CreateProcedureHigherBasePriceReasonsTableGrid", this._tblCreateProcedureHigherBasePriceReasonsTableGrid);
                        }
                }
                /// <summary>
                /// Child ids extend the parent id with an underscore and a suffix; for example,
                /// this row's id is the table id followed by an underscore and
                /// trCreateProcedureHigherBasePriceReasonsGridRow, and its cell adds _tdCell1 to
                /// that.
                /// </summary>
                public virtual void InitializeCreateProcedureHigherBasePriceReasonsTableGridCreateProcedureHigherBasePriceReasonsGridRowElement()
                {
                        if (this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow == null)
                        {
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow = new MVCViewTableRow();
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow.Controller = this;
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow.Id = "tblCreateProcedureHigherBasePriceReasonsTableGrid_trCreateProcedureHigherBasePriceReasonsGridRow";
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow.ParentElement = this._tblCreateProcedureHigherBasePriceReasonsTableGrid;
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow.Cells = new MVCViewTableCellCollection();
                                this.InitializeCreateProcedureHigherBasePriceReasonsTableGridCreateProcedureHigherBasePriceReasonsGridRowCell1Element();
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow.Cells.Add(this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1);
                                this.AddViewElementInstance("CreateProcedureHigherBasePriceReasonsTableGridCreateProcedureHigherBasePriceReasonsGridRow", this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow);
                        }
                }
                /// <summary>
                /// Innermost container of the chain; it is the only element here given the Width50
                /// class, and its single child is the repeater.
                /// </summary>
                public virtual void InitializeCreateProcedureHigherBasePriceReasonsTableGridCreateProcedureHigherBasePriceReasonsGridRowCell1Element()
                {
                        if (this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1 == null)
                        {
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1 = new MVCViewTableCell();
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1.Controller = this;
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1.Id = "tblCreateProcedureHigherBasePriceReasonsTableGrid_trCreateProcedureHigherBasePriceReasonsGridRow_tdCell1";
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1.CssClass = "Width50";
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1.ParentElement = this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRow;
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                // The repeater's initializer must set its field before this Add
                                // reads it; if the repeater field is already set, that instance is
                                // the one added here.
                                this.InitializeCreateProcedureHigherBasePriceReasonsRepeaterElement();
                                this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1.ChildElements.Add(this._rptCreateProcedureHigherBasePriceReasonsRepeater);
                                this.AddViewElementInstance("CreateProcedureHigherBasePriceReasonsTableGridCreateProcedureHigherBasePriceReasonsGridRowCell1", this._tblCreateProcedureHigherBasePriceReasonsTableGridTrCreateProcedureHigherBasePriceReasonsGridRowTdCell1);
                        }
                }

		#endregion
	}
}
