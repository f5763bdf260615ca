/*
 * Builds part of an in-memory view element tree for the contract notice view: two table rows of a
 * bidding rules detail table, their cells, and the label and Yes/No spans inside those cells. Each
 * initializer creates its element only while the backing protected field is still null, then sets
 * its controller, id, styling, parent link and any children. Parent initializers call the child
 * initializers first and then add the child fields to the parent's collection, so a field that a
 * subclass assigned beforehand is reused as it is. Visibility is attached as delegates over
 * Model.CurrentNotice, so it is read from the model when the delegate runs, not when the element
 * is built.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#pragma warning disable RECS0014

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Helpers;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using System;
	using Fenlalio.CommonLibrary.MetaModels.Entities;
	using AlneDex.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.Entities;
	using AlneDex.Mvc.Community.Tendering.ViewModels;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.ViewElements;
	using Fenlalio.CommonLibrary.ViewElements.Elements;
	using AlneDex.Mvc.Community.Tendering.Models.Generated;

	/// <summary>
	/// Controller <b>ContractNoticeViewControllerGenerated</b> is <b>generated</b>
	/// 
	///  This class (Controller) was generated and should not be changed. Its purpose is to initialize the basic state 
	///  and functionality according to models and their properties as well as views to be rendered with this controller. 
	///  If any additional methods are needed it is recommended to subclass this class and make changes there.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Controller Fields
		#region View: ContractNoticeView
		#region _fdsBiddingRulesP2GenTblDetail
		#endregion

		#region _fdsBiddingRulesP2GenTblDetailTrRow1

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow1</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow1;
		#endregion

		#region _fdsBiddingRulesP2GenTblDetailTrRow1TdCell2

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow1TdCell2;
		#region _spnYes1Gen

		/// <summary>
		/// Field <b>_spnYes1Gen</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYes1Gen;
		#endregion

		#region _spnNo1Gen

		/// <summary>
		/// Field <b>_spnNo1Gen</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNo1Gen;
		#endregion

		#endregion

		#region _fdsBiddingRulesP2GenTblDetailTrRow1TdCell3

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow1TdCell3;
		#endregion

		#region _fdsBiddingRulesP2GenTblDetailTrRow2

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow2</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBiddingRulesP2GenTblDetailTrRow2;
		#region _fdsBiddingRulesP2GenTblDetailTrRow2TdCell1

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow2TdCell1;
		#region _lblPartialBidsGen

		/// <summary>
		/// Field <b>_lblPartialBidsGen</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPartialBidsGen;
		#endregion

		#endregion

		#region _fdsBiddingRulesP2GenTblDetailTrRow2TdCell2

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow2TdCell2;
		#region _spnYes2Gen

		/// <summary>
		/// Field <b>_spnYes2Gen</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYes2Gen;
		#endregion

		#region _spnNo2Gen

		/// <summary>
		/// Field <b>_spnNo2Gen</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNo2Gen;
		#endregion

		#endregion

		#region _fdsBiddingRulesP2GenTblDetailTrRow2TdCell3

		/// <summary>
		/// Field <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell3</b> can be overriden.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow2TdCell3;
		#endregion

		#endregion

		#endregion

		#endregion

		#region View: ContractNoticeView - Elements initialization methods
		#region _fdsBiddingRulesP2GenTblDetailTrRow1TdCell2

		/// <summary>
		/// Initializes basic fields for element "_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2"
		/// Initializes elements that the element <b>_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2</b> contains (if <b>_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow1Cell2Element()
		{
			// The null guard makes the method idempotent: a second call, or a subclass that
			// pre-assigned the field, leaves the existing cell and its children untouched.
			if(_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2 == null)
			{
				// The cell is built without a constructor argument, unlike the spans and label
				// below, which take a dotted key string when they are created.
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.Controller = this;
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow1_tdCell2";
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.CssClass = "Field";
				// The parent link copies the row field's current value, so the row field must be
				// assigned before this runs; if it is still null, the cell keeps a null parent
				// even after the row is created later.
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow1;
				// The child collection is created before the child initializers run, because the
				// Add calls below need a non-null collection.
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each child initializer is called before its Add, so the field holds an element
				// when it is added, whether it was just built or assigned earlier.
				InitializeYes1GenElement();
				// The Yes span is added before the No span, so it comes first in the cell's child
				// order.
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.ChildElements.Add(_spnYes1Gen);
				InitializeNo1GenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell2.ChildElements.Add(_spnNo1Gen);


			}
		}
		#region _spnYes1Gen
		/// <summary>
		/// Initializes basic fields for element "_spnYes1Gen"
		/// Initializes elements that the element <b>_spnYes1Gen</b> contains (if <b>_spnYes1Gen</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeYes1GenElement()
		{
			// The span is created only on the first call; later calls keep the existing span and
			// its visibility delegate.
			if(_spnYes1Gen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text below, so all
				// three show the same text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementYesValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
				// The span's Id is set separately below, so the dotted string passed here is a
				// different value from the element Id.
				_spnYes1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes1Gen");
				_spnYes1Gen.Controller = this;
				_spnYes1Gen.Id = "spnYes1Gen";
				// The delegate shows this span only when AcceptVariantBids has a value whose inner
				// Value is true. When the flag has no value, this delegate and the No span's
				// delegate both return false and the cell shows neither word.
				_spnYes1Gen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{ if (Model.CurrentNotice.Value.AcceptVariantBids.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.Value.Value == true){ return true; } return false; } );
				_spnYes1Gen.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow1TdCell2;
				_spnYes1Gen.HelpText = sentenceElementYesValue;
				_spnYes1Gen.Title = sentenceElementYesValue;
				_spnYes1Gen.Text = sentenceElementYesValue;

				// When Text is a format wrapper, its format values are also written into an HTML
				// attribute. The Text just assigned is a StringValueWrapper, so this branch runs
				// only if that type is a StringFormatValueWrapper.
				if(_spnYes1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceElementYesValues = new System.Collections.Generic.List<object>();
					var obj = _spnYes1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var obj2 in obj.Values)
					{
						// A missing value becomes an empty string. For example, values "A" and a
						// missing one become [{Code:"", Value:"A"}, {Code:"", Value:""}], and Code
						// is always empty here.
						sentenceElementYesValues.Add(new {Code = string.Empty, Value = obj2.HasValue ? obj2.Value : string.Empty});
					}
					// The list is serialized into the data-sentencevalues attribute, which
					// overwrites any value already stored under that key.
					_spnYes1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementYesValues);
				}

			}
		}
		#endregion
		#region _spnNo1Gen
		/// <summary>
		/// Initializes basic fields for element "_spnNo1Gen"
		/// Initializes elements that the element <b>_spnNo1Gen</b> contains (if <b>_spnNo1Gen</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeNo1GenElement()
		{
			// Same lazy pattern as the Yes span; both spans share the same parent cell and are
			// told apart only by their visibility test.
			if(_spnNo1Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementNoValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No");
				_spnNo1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo1Gen");
				_spnNo1Gen.Controller = this;
				_spnNo1Gen.Id = "spnNo1Gen";
				// This test is the mirror of the Yes span's test: it returns true only when
				// AcceptVariantBids has a value and its inner Value is false. At most one of the
				// two spans is visible at a time.
				_spnNo1Gen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{ if (Model.CurrentNotice.Value.AcceptVariantBids.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.Value.Value == false){ return true; } return false; } );
				_spnNo1Gen.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow1TdCell2;
				_spnNo1Gen.HelpText = sentenceElementNoValue;
				_spnNo1Gen.Title = sentenceElementNoValue;
				_spnNo1Gen.Text = sentenceElementNoValue;

				// Same attribute step as for the Yes span, with the same empty-string rule for
				// format values that are missing.
				if(_spnNo1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceElementNoValues = new System.Collections.Generic.List<object>();
					var obj = _spnNo1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var obj2 in obj.Values)
					{
						sentenceElementNoValues.Add(new {Code = string.Empty, Value = obj2.HasValue ? obj2.Value : string.Empty});
					}
					_spnNo1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementNoValues);
				}

			}
		}
		#endregion
		#endregion
		#region _fdsBiddingRulesP2GenTblDetailTrRow1TdCell3

		/// <summary>
		/// Initializes basic fields for element "_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3"
		/// Initializes elements that the element <b>_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3</b> contains (if <b>_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow1Cell3Element()
		{
			// This cell gets no child collection, so unlike the other cells it starts with no
			// children.
			if(_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3 == null)
			{
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3.Controller = this;
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow1_tdCell3";
				// The "Validation" class separates this third cell from the "Field" and "Label"
				// cells in the same table.
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3.CssClass = "Validation";
				_fdsBiddingRulesP2GenTblDetailTrRow1TdCell3.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow1;
			}
		}
		#endregion
		#region _fdsBiddingRulesP2GenTblDetailTrRow2

		/// <summary>
		/// Initializes basic fields for element "_fdsBiddingRulesP2GenTblDetailTrRow2"
		/// Initializes elements that the element <b>_fdsBiddingRulesP2GenTblDetailTrRow2</b> contains (if <b>_fdsBiddingRulesP2GenTblDetailTrRow2</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow2Element()
		{
			// The row owns its cells through a Cells collection rather than ChildElements, so its
			// children are added there.
			if(_fdsBiddingRulesP2GenTblDetailTrRow2 == null)
			{
				_fdsBiddingRulesP2GenTblDetailTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
				_fdsBiddingRulesP2GenTblDetailTrRow2.Controller = this;
				_fdsBiddingRulesP2GenTblDetailTrRow2.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow2";
				// The row-level delegate is re-evaluated on each read, so the row can appear or
				// disappear as the notice's flags change without rebuilding the tree.
				_fdsBiddingRulesP2GenTblDetailTrRow2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{ if (Model.CurrentNotice.Value.AcceptPartialBids.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.HasValue && Model.CurrentNotice.Value.AcceptVariantBids.Value.Value.Equals(true)){ return true; } return false; } );
				// This row links to the detail table field, so that field needs to be assigned
				// before this call for the parent link to be non-null.
				_fdsBiddingRulesP2GenTblDetailTrRow2.ParentElement =  _fdsBiddingRulesP2GenTblDetail;

				// The cells are added in the order cell 1, cell 2, cell 3, and that order is the
				// column order of the row.
				_fdsBiddingRulesP2GenTblDetailTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer runs before its Add, so the cell's own parent link to this
				// row is set while the row field is already assigned.
				InitializeBiddingRulesP2GenDetailRow2Cell1Element();
				_fdsBiddingRulesP2GenTblDetailTrRow2.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1);
				InitializeBiddingRulesP2GenDetailRow2Cell2Element();
				_fdsBiddingRulesP2GenTblDetailTrRow2.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2);
				InitializeBiddingRulesP2GenDetailRow2Cell3Element();
				_fdsBiddingRulesP2GenTblDetailTrRow2.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow2TdCell3);
			}
		}
		#region _fdsBiddingRulesP2GenTblDetailTrRow2TdCell1

		/// <summary>
		/// Initializes basic fields for element "_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1"
		/// Initializes elements that the element <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1</b> contains (if <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow2Cell1Element()
		{
			// Same lazy guard as the other cells; the label inside is created only on the first
			// call.
			if(_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1 == null)
			{
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1.Controller = this;
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow2_tdCell1";
				// The "Label" class matches this cell's role as the first column, which holds the
				// question text for the row.
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1.CssClass = "Label";
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow2;
				// The collection must exist before the Add below; the label is its only child.
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				InitializePartialBidsGenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell1.ChildElements.Add(_lblPartialBidsGen);


			}
		}
		#region _lblPartialBidsGen
		/// <summary>
		/// Initializes basic fields for element "_lblPartialBidsGen"
		/// Initializes elements that the element <b>_lblPartialBidsGen</b> contains (if <b>_lblPartialBidsGen</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializePartialBidsGenElement()
		{
			// The label is built only when the field is null, so a label assigned by a subclass is
			// kept and still added by the parent cell.
			if(_lblPartialBidsGen == null)
			{
				// The same wrapper instance feeds HelpText, Title and Text, as with the spans.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementPartialBidsGenValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Partial bids?");
				_lblPartialBidsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblPartialBidsGen");
				_lblPartialBidsGen.Controller = this;
				_lblPartialBidsGen.Id = "lblPartialBidsGen";
				_lblPartialBidsGen.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow2TdCell1;
				_lblPartialBidsGen.HelpText = sentenceElementPartialBidsGenValue;
				_lblPartialBidsGen.Title = sentenceElementPartialBidsGenValue;
				_lblPartialBidsGen.Text = sentenceElementPartialBidsGenValue;

				// This only applies if the Text just assigned is a format wrapper; otherwise no
				// data-sentencevalues attribute is written for the label.
				if(_lblPartialBidsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceElementPartialBidsGenValues = new System.Collections.Generic.List<object>();
					var obj = _lblPartialBidsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var obj2 in obj.Values)
					{
						sentenceElementPartialBidsGenValues.Add(new {Code = string.Empty, Value = obj2.HasValue ? obj2.Value : string.Empty});
					}
					// The serialized list has one entry per format value, in the order of the
					// values, each with an empty Code.
					_lblPartialBidsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementPartialBidsGenValues);
				}
			}
		}
		#endregion
		#endregion
		#region _fdsBiddingRulesP2GenTblDetailTrRow2TdCell2

		/// <summary>
		/// Initializes basic fields for element "_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2"
		/// Initializes elements that the element <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2</b> contains (if <b>_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow2Cell2Element()
		{
			// Second cell of the partial bids row; it holds a Yes span and a No span like the
			// matching cell in the first row.
			if(_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2 == null)
			{
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.Controller = this;
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow2_tdCell2";
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.CssClass = "Field";
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow2;
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The Yes span is initialized and added before the No span, which fixes their
				// order among the cell's children.
				InitializeYes2GenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.ChildElements.Add(_spnYes2Gen);
				InitializeNo2GenElement();
				_fdsBiddingRulesP2GenTblDetailTrRow2TdCell2.ChildElements.Add(_spnNo2Gen);


			}
		}
		#region _spnYes2Gen
		/// <summary>
		/// Initializes basic fields for element "_spnYes2Gen"
		/// Initializes elements that the element <b>_spnYes2Gen</b> contains (if <b>_spnYes2Gen</b> is a CompositeElement).
		/// </summary>
		public virtual void InitializeYes2GenElement()
		{
			// The null guard keeps the first span and its delegate; re-calling does not refresh
			// the visibility test or the text.
			if(_spnYes2Gen == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentenceElementYesValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes");
				_spnYes2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes2Gen");
				_spnYes2Gen.Controller = this;
				_spnYes2Gen.Id = "spnYes2Gen";
				// This span reads AcceptPartialBids rather than AcceptVariantBids. For example, a
				// notice whose partial flag has a value with inner Value true shows "Yes" here,
				// whatever the variant flag holds.
				_spnYes2Gen.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(()=>{ if (Model.CurrentNotice.Value.AcceptPartialBids.HasValue && Model.CurrentNotice.Value.AcceptPartialBids.Value.Value == true){ return true; } return false; } );
				_spnYes2Gen.ParentElement =  _fdsBiddingRulesP2GenTblDetailTrRow2TdCell2;
				_spnYes2Gen.HelpText = sentenceElementYesValue;
				_spnYes2Gen.Title = sentenceElementYesValue;
				_spnYes2Gen.Text = sentenceElementYesValue;

				// Same handling as the other spans: the format values are stored in the attribute
				// only when Text is a format wrapper.
				if(_spnYes2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceElementYesValues = new System.Collections.Generic.List<object>();
					var obj = _spnYes2Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var obj2 in obj.Values)
					{
						sentenceElementYesValues.Add(new {Code = string.Empty, Value = obj2.HasValue ? obj2.Value : string.Empty});
					}
					// The JSON goes into the span's Attributes dictionary under
					// data-sentencevalues, replacing any earlier value under that key.
					_spnYes2Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceElementYesValues);
				}

			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
