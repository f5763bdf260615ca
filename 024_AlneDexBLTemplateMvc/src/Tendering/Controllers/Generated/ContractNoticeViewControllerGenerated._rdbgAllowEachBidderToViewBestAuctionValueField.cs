/*
 * Builds part of the element tree for a read-only contract notice view: two rows of an auction
 * settings table, one for whether each bidder may view the best auction value and one for whether
 * each bidder may know the number of participants. Every Initialize method creates its element
 * lazily, only while its backing field is null, so calling it again returns without change. A
 * container's method first initializes each child, then adds that child to its own collection, and
 * each child stores its parent by reading the parent's field. The radio group binds to a node
 * under Model.Auction, and the row visibility check reads the model each time it is evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Parsing;
using Fenlalio.CommonLibrary.TreeModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Types;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{

		/// <summary>
		/// Radio group for the best auction value setting, created by
		/// InitializeAllowEachBidderToViewBestAuctionValueFieldElement and added as the only child
		/// of the field cell.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToViewBestAuctionValueField;

		/// <summary>
		/// Row that holds the participant count setting, with label, field and validation cells
		/// added in that order.
		/// </summary>
		protected MVCViewTableRow _trAllowEachBidderToKnowTheNumberOfParticipantsRow;

		protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;

		protected MVCViewLabel _lblAllowEachBidderToKnowTheNumberOfParticipantsLabel;

		protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell;

		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToKnowTheNumberOfParticipantsField;

		protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell;

		public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueCellElement()
		{
			// The null check makes the method idempotent, so every caller shares one cell instance
			// and the radio group is added to it only once.
			if ((_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell == null))
			{
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell = new MVCViewTableCell();
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.Controller = this;
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueCell";
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.CssClass = "Field";
				// The row field is read at this moment, so the row must already be assigned for
				// the cell to get a non-null parent.
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow;
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is initialized before the Add below, because Add receives
				// whatever the field holds at that point.
				this.InitializeAllowEachBidderToViewBestAuctionValueFieldElement();
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell.ChildElements.Add(this._rdbgAllowEachBidderToViewBestAuctionValueField);
			}
		}

		public virtual void InitializeAllowEachBidderToViewBestAuctionValueFieldElement()
		{
			if ((_rdbgAllowEachBidderToViewBestAuctionValueField == null))
			{
				// One wrapper instance is shared by HelpText and Title.
				StringValueWrapper stringValueWrapper_1 = new StringValueWrapper("");
				this._rdbgAllowEachBidderToViewBestAuctionValueField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText");
				this._rdbgAllowEachBidderToViewBestAuctionValueField.Controller = this;
				this._rdbgAllowEachBidderToViewBestAuctionValueField.Id = "rdbgAllowEachBidderToViewBestAuctionValueField";
				this._rdbgAllowEachBidderToViewBestAuctionValueField.Name = "rdbgAllowEachBidderToViewBestAuctionValueField";
				// A delegate rather than a stored value, so every call reads the node from the
				// model as it is when invoked.
				this._rdbgAllowEachBidderToViewBestAuctionValueField.ValueNode = () => {
					return this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue;
				};
				// The radio group is disabled, so it only displays the stored choice.
				this._rdbgAllowEachBidderToViewBestAuctionValueField.IsEnabled = false;
				this._rdbgAllowEachBidderToViewBestAuctionValueField.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueCell;
				this._rdbgAllowEachBidderToViewBestAuctionValueField.HelpText = stringValueWrapper_1;
				this._rdbgAllowEachBidderToViewBestAuctionValueField.Title = stringValueWrapper_1;
				this._rdbgAllowEachBidderToViewBestAuctionValueField.AssociatedLabel = this._lblAllowEachBidderToViewBestAuctionValueLabel;
				// Unlike ValueNode, the model node passed here is read once, when the element is
				// created. The creator also gets the "Yes" and "No" display texts and the sentence
				// codes for the true and false items.
				this._rdbgAllowEachBidderToViewBestAuctionValueField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewBestAuctionValueField, this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewBestAuctionValueFieldTrueText", "BusinessLine.Tendering.ContractNoticeView.rdbgAllowEachBidderToViewBestAuctionValueFieldFalseText");
				// The && operators short-circuit, so HasValue is checked before Auction.Value is
				// read for this test, and the node is checked for null before its IsEnabled. For
				// example, when Auction has no value, or the node is disabled, no identifier is
				// attached.
				if ((this.Model.Auction.HasValue && ((this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue != null) && this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsEnabled)))
				{
					// The identifier ties the model node to the field's name, a label text and the
					// label's sentence code.
					MVCViewElementNodeIdentifier nodeIdentifier_1 = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);
					nodeIdentifier_1.Name = "rdbgAllowEachBidderToViewBestAuctionValueField";
					nodeIdentifier_1.Label = new StringValueWrapper("Current best auction values?");
					nodeIdentifier_1.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToViewBestAuctionValueLabel");
					// The identifier is stored on the model node itself, so the link can be
					// reached from the model as well as from the view.
					this.Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.NodeId = nodeIdentifier_1;
				}
			}
		}

		public virtual void InitializeAllowEachBidderToViewBestAuctionValueRowAllowEachBidderToViewBestAuctionValueValidationCellElement()
		{
			// Unlike the field cell, this validation cell is given no child collection here.
			if ((_trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell == null))
			{
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell = new MVCViewTableCell();
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell.Controller = this;
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell.Id = "trAllowEachBidderToViewBestAuctionValueRow_tdAllowEachBidderToViewBestAuctionValueValidationCell";
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell.CssClass = "Validation";
				this._trAllowEachBidderToViewBestAuctionValueRowTdAllowEachBidderToViewBestAuctionValueValidationCell.ParentElement = this._trAllowEachBidderToViewBestAuctionValueRow;
			}
		}

		/// <summary>
		/// Each cell is created by its own initializer just before it is added, so Cells holds
		/// label, field and validation in that order.
		/// </summary>
		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowElement()
		{
			if ((_trAllowEachBidderToKnowTheNumberOfParticipantsRow == null))
			{
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow = new MVCViewTableRow();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Controller = this;
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow";
				// The delegate recomputes visibility on each read. Trace: when
				// ProcessWillAllowAuction.Value is null or false, the row is hidden; when it is
				// true and NumberOfRounds.Value is 0, it is hidden; when it is true and
				// NumberOfRounds.Value is 3, it is shown.
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.IsVisible = new DelegateValueWrapper<bool?>(() => {
					return ((this.Model.ProcessWillAllowAuction.Value != null) ? (this.Model.ProcessWillAllowAuction.Value.Value ? ((this.Model.Auction.Value.NumberOfRounds.Value > 0) ? true : false) : false) : false);
				});
				// The table field is read now, so the auction settings table must be assigned
				// before this row for the row to get a non-null parent.
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.ParentElement = this._tblAuctionSettingsTable;
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells = new MVCViewTableCellCollection();
				this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
				this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
				this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
			}
		}

		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement()
		{
			// The null guard keeps one label cell per controller, even if the row and another
			// caller both run this method.
			if ((_trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell == null))
			{
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = new MVCViewTableCell();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.Controller = this;
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell";
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.CssClass = "Label";
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRow;
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The label is created first so that the Add below receives a non-null element.
				this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsLabelElement();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements.Add(this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel);
			}
		}

		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsLabelElement()
		{
			if ((_lblAllowEachBidderToKnowTheNumberOfParticipantsLabel == null))
			{
				// One wrapper is shared as the help text, title and visible text of the label.
				StringValueWrapper stringValueWrapper_2 = new StringValueWrapper("Total number of participants in the auction round?");
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblAllowEachBidderToKnowTheNumberOfParticipantsLabel");
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Controller = this;
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Id = "lblAllowEachBidderToKnowTheNumberOfParticipantsLabel";
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.HelpText = stringValueWrapper_2;
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Title = stringValueWrapper_2;
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text = stringValueWrapper_2;
				// Links the label to the participant count radio group by its element id, which
				// matches the id string used for that group.
				this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.AssociatedElementId = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField";
				// This branch runs only when Text holds a StringFormatValueWrapper at run time,
				// which depends on the type of the wrapper assigned just above.
				if ((this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text is StringFormatValueWrapper))
				{
					List<Object> list_7 = new List<Object>();
					StringFormatValueWrapper stringFormatValueWrapper_13 = (this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Text as StringFormatValueWrapper);
					// Each format value becomes an entry with an empty Tag, and an unset value
					// becomes an empty string. For example, values "3" and an unset one give two
					// entries with Value "3" and Value "".
					foreach (IValueWrapper<string> item_20 in stringFormatValueWrapper_13.Values)
					{
						list_7.Add(new { Tag = String.Empty, Value = (item_20.HasValue ? item_20.Value : String.Empty) });
					}
					// The list is serialized with JsonHelper into the data-sentencevalues
					// attribute, so the rendered label carries the format values next to its
					// sentence code.
					this._lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(list_7);
				}
			}
		}

		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement()
		{
			// The null guard matches the other cell initializers, so adding this cell to the row
			// twice is avoided when the row initializer runs again.
			if ((_trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell == null))
			{
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = new MVCViewTableCell();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.Controller = this;
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell";
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.CssClass = "Field";
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ParentElement = this._trAllowEachBidderToKnowTheNumberOfParticipantsRow;
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is initialized before it is added, so the field cell's only
				// child is the group held in the field at this point.
				this.InitializeAllowEachBidderToKnowTheNumberOfParticipantsFieldElement();
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements.Add(this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField);
			}
		}
	}
}
