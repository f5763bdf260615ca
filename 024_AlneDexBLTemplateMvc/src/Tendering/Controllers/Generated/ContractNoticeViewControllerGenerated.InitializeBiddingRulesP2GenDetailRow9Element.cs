/*
 * Builds the view elements for rows 9 and 11 of the bidding-rules detail table in the contract
 * notice view, on first request. These are the table rows, their label, field and validation
 * cells, and the label and yes/no spans inside them. Each Initialize method creates its element
 * only while the backing field is null, stores it in that field, and then calls its children's
 * initializers and adds the children, so a row call builds its whole subtree and repeated calls
 * change nothing. Every element's ParentElement is read from a field set just before, so a parent
 * must be stored before its children are initialized. Visibility is held as delegates over
 * Model.CurrentNotice and is evaluated when read, not when built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Community.Tendering.ViewModels;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		#region BiddingRulesP2Gen Details Group

		#region Row 9

		/// <summary>
		/// Row 9 holds the allow-negotiation question. Its three cells are added in label, field,
		/// validation order, which is the order they are held in Cells.
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow9Element()
		{
			if (_fdsBiddingRulesP2GenTblDetailTrRow9 == null)
			{
				var element = new MVCViewTableRow();
				
				element.Controller = this;
				element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow9";
				// The delegate reads Model each time visibility is asked for, so the row hides
				// whenever the notice has no AllowNegotiation value, even if it had one when the
				// row was built.
				element.IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						return Model.CurrentNotice.Value.AllowNegotiation.HasValue;
					});
				element.ParentElement = _fdsBiddingRulesP2GenTblDetail;
				
				// The row is stored before its cells are built because each cell initializer
				// copies this field into its ParentElement. If the cells were built first, they
				// would get a null parent.
				_fdsBiddingRulesP2GenTblDetailTrRow9 = element;				
				_fdsBiddingRulesP2GenTblDetailTrRow9.Cells = new MVCViewTableCellCollection();
				InitializeBiddingRulesP2GenDetailRow9Cell1Element();							
				_fdsBiddingRulesP2GenTblDetailTrRow9.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow9TdCell1);
				InitializeBiddingRulesP2GenDetailRow9Cell2Element();							
				_fdsBiddingRulesP2GenTblDetailTrRow9.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow9TdCell2);
				InitializeBiddingRulesP2GenDetailRow9Cell3Element();							
				_fdsBiddingRulesP2GenTblDetailTrRow9.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow9TdCell3);
			}
		}		
		
		#region Row 9 Cell 1

		public virtual void InitializeBiddingRulesP2GenDetailRow9Cell1Element()
		{
			// A non-null field means this cell, with its label, already exists, so the whole block
			// is skipped and no second label is added to the cell.
			if (_fdsBiddingRulesP2GenTblDetailTrRow9TdCell1 == null)
			{
				var element = new MVCViewTableCell();
				
				element.Controller = this;
				element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow9_tdCell1";
				element.CssClass = "Label";
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow9;

				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell1 = element;				
				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeProcessWillAllowNegotiationGenElement();				
				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell1.ChildElements.Add(_lblProcessWillAllowNegotiationGen);
			}
		}		

		#region ProcessWillAllowNegotiationGen ContractNoticeView.lblProcessWillAllowNegotiationGen 

		/// <summary>
		/// Builds the question label in row 9's first cell. Its parent is read from the cell field,
		/// so it relies on that cell having been stored first.
		/// </summary>
		public virtual void InitializeProcessWillAllowNegotiationGenElement()
		{
			if (_lblProcessWillAllowNegotiationGen == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				var helpText = new StringValueWrapper("Process will allow negotiation?");			
				var element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblProcessWillAllowNegotiationGen");

				element.Controller = this;
				element.Id = "lblProcessWillAllowNegotiationGen";
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow9TdCell1;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Text = helpText;

				_lblProcessWillAllowNegotiationGen = element;

				// When the text is a format wrapper, each of its values becomes one Name/Value
				// pair, and the list is serialized into the data-sentencevalues HTML attribute.
				// For the values "3" and one with no value, the list is [{Name:"", Value:"3"},
				// {Name:"", Value:""}], because a missing value is written as an empty string
				// rather than dropped.
				if (_lblProcessWillAllowNegotiationGen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblProcessWillAllowNegotiationGen.Text as StringFormatValueWrapper;

					foreach (var item in formatWrapper.Values)
					{						
							sentenceValues.Add(new
							{
								Name = string.Empty,
								Value = item.HasValue ? item.Value : string.Empty
							});
					}

					_lblProcessWillAllowNegotiationGen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		#endregion
		#endregion

		#region Row 9 Cell 2

		public virtual void InitializeBiddingRulesP2GenDetailRow9Cell2Element()
		{
			if (_fdsBiddingRulesP2GenTblDetailTrRow9TdCell2 == null)
			{
				var element = new MVCViewTableCell();
				
				element.Controller = this;
				element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow9_tdCell2";
				element.CssClass = "Field";
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow9;

				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell2 = element;				
				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Both spans are always added to the field cell. Which one shows is decided by
				// their own visibility delegates, not by this method.
				InitializeYes9GenElement();				
				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell2.ChildElements.Add(_spnYes9Gen);
				InitializeNo9GenElement();				
				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell2.ChildElements.Add(_spnNo9Gen);
			}
		}		

		#region Yes 9 Gen ContractNoticeView.spnYes9Gen 

		public virtual void InitializeYes9GenElement()
		{
			if (_spnYes9Gen == null)
			{
				var helpText = new StringValueWrapper("Yes");			
				var element = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnYes9Gen");

				element.Controller = this;
				element.Id = "spnYes9Gen";
				// Shown only when AllowNegotiation has a value and its inner flag is true. The
				// HasValue test comes first, so the flag is never read when there is no value.
				element.IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						return Model.CurrentNotice.Value.AllowNegotiation.HasValue && Model.CurrentNotice.Value.AllowNegotiation.Value.Value;
					});
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow9TdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Text = helpText;

				_spnYes9Gen = element;

				// This is the same sentence-values step as for the label: pairs with empty names
				// are serialized into data-sentencevalues when the text is a format wrapper.
				if (_spnYes9Gen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _spnYes9Gen.Text as StringFormatValueWrapper;

					foreach (var item in formatWrapper.Values)
					{						
							sentenceValues.Add(new
							{
								Name = string.Empty,
								Value = item.HasValue ? item.Value : string.Empty
							});
					}

					_spnYes9Gen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		#endregion
		#region No 9 Gen ContractNoticeView.spnNo9Gen 

		public virtual void InitializeNo9GenElement()
		{
			if (_spnNo9Gen == null)
			{
				var helpText = new StringValueWrapper("No");			
				var element = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnNo9Gen");

				element.Controller = this;
				element.Id = "spnNo9Gen";
				// This mirrors the Yes span. With a value present, exactly one of the two spans is
				// visible, and with no value neither is, which matches the hidden row.
				element.IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						return Model.CurrentNotice.Value.AllowNegotiation.HasValue && !Model.CurrentNotice.Value.AllowNegotiation.Value.Value;
					});
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow9TdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Text = helpText;

				_spnNo9Gen = element;

				if (_spnNo9Gen.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _spnNo9Gen.Text as StringFormatValueWrapper;

					foreach (var item in formatWrapper.Values)
					{						
							sentenceValues.Add(new
							{
								Name = string.Empty,
								Value = item.HasValue ? item.Value : string.Empty
							});
					}

					_spnNo9Gen.Attributes["data-sentencevalues"] =
						Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		#endregion
		#endregion

		#region Row 9 Cell 3

		/// <summary>
		/// The validation cell is created without a ChildElements collection, unlike the label and
		/// field cells, and it has no children added here.
		/// </summary>
		public virtual void InitializeBiddingRulesP2GenDetailRow9Cell3Element()
		{
			if (_fdsBiddingRulesP2GenTblDetailTrRow9TdCell3 == null)
			{
				var element = new MVCViewTableCell();
				
				element.Controller = this;
				element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow9_tdCell3";
				element.CssClass = "Validation";
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow9;

				_fdsBiddingRulesP2GenTblDetailTrRow9TdCell3 = element;			
			}
		}		

		#endregion
		#endregion

		#region Row 11

		public virtual void InitializeBiddingRulesP2GenDetailRow11Element()
		{
			if (_fdsBiddingRulesP2GenTblDetailTrRow11 == null)
			{
				var element = new MVCViewTableRow();
				
				element.Controller = this;
				element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow11";
				// Row 11 shows only when OnlineNegotiation has a value and AllowNegotiation is
				// present and true, so it appears only in row 9's Yes case. A No answer, or no
				// answer, hides it whatever OnlineNegotiation holds.
				element.IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						return Model.CurrentNotice.Value.OnlineNegotiation.HasValue && Model.CurrentNotice.Value.AllowNegotiation.HasValue && Model.CurrentNotice.Value.AllowNegotiation.Value.Value == true;
					});
				element.ParentElement = _fdsBiddingRulesP2GenTblDetail;
				
				// The row is stored before its cells for the same parent-link reason as row 9,
				// since each row 11 cell takes this field as its ParentElement.
				_fdsBiddingRulesP2GenTblDetailTrRow11 = element;				
				_fdsBiddingRulesP2GenTblDetailTrRow11.Cells = new MVCViewTableCellCollection();
				InitializeBiddingRulesP2GenDetailRow11Cell1Element();							
				_fdsBiddingRulesP2GenTblDetailTrRow11.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow11TdCell1);
				InitializeBiddingRulesP2GenDetailRow11Cell2Element();							
				_fdsBiddingRulesP2GenTblDetailTrRow11.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow11TdCell2);
				InitializeBiddingRulesP2GenDetailRow11Cell3Element();							
				_fdsBiddingRulesP2GenTblDetailTrRow11.Cells.Add(_fdsBiddingRulesP2GenTblDetailTrRow11TdCell3);
			}
		}		
		
		#region Row 11 Cell 1

		public virtual void InitializeBiddingRulesP2GenDetailRow11Cell1Element()
		{
			if (_fdsBiddingRulesP2GenTblDetailTrRow11TdCell1 == null)
			{
				var element = new MVCViewTableCell();
				
				element.Controller = this;
				element.Id = "fdsBiddingRulesP2Gen_tblDetail_trRow11_tdCell1";
				element.CssClass = "Label";
				element.ParentElement = _fdsBiddingRulesP2GenTblDetailTrRow11;

				_fdsBiddingRulesP2GenTblDetailTrRow11TdCell1 = element;				
				// The child collection is created before the label initializer runs, and the label
				// is added only after that call has stored it in its field.
				_fdsBiddingRulesP2GenTblDetailTrRow11TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeNegotiationWillOccurOnlineGenElement();				
				_fdsBiddingRulesP2GenTblDetailTrRow11TdCell1.ChildElements.Add(_lblNegotiationWillOccurOnlineGen);
			}
		}		

		#endregion
		#endregion
		#endregion
		#region Non-Visible Fields
		/// <summary>
		/// Backing fields for the cells and inner elements. Null means not yet built, and each
		/// Initialize method tests exactly that before building, so clearing a field makes the next
		/// call rebuild that element.
		/// </summary>
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow9TdCell1;
		protected MVCViewLabel _lblProcessWillAllowNegotiationGen;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow9TdCell2;
		protected MVCViewSpan _spnYes9Gen;
		protected MVCViewSpan _spnNo9Gen;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow9TdCell3;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow11TdCell1;
		protected MVCViewLabel _lblNegotiationWillOccurOnlineGen;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow11TdCell2;
		protected MVCViewTableCell _fdsBiddingRulesP2GenTblDetailTrRow11TdCell3;
		#endregion
	}
}
