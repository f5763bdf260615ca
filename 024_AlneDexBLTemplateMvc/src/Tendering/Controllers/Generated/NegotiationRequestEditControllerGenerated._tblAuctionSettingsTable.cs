/*
 * Builds, on first request, the view elements for part of an auction settings table in a
 * negotiation request edit form: a row of label, field and validation cells for whether bidders
 * see the best auction values, and a row for whether they know the number of participants. Each
 * Initialize method creates its element only while the backing field is still null. It links the
 * element to this controller and to its parent, builds and attaches any children, and then
 * registers the element with AddViewElementInstance under a string key. A parent element must be
 * created before its children, because each child copies its parent field's value when it is
 * constructed.
 */
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using System.ServiceModel.Channels;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.WebPages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Fields;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.Translator.Services.Contracts;
using System.ServiceModel.Web;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.ServiceBase;
using AlneDex.Services.Archive.Client;
using AlneDex.DataSheetManager;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Common.MVCAttributes;
using AlneDex.Archive.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{
		/// <summary>
		/// Every element field stays null until its Initialize method runs. After that the null
		/// check in that method makes repeated calls return without building the element again.
		/// This table field is read as the parent of the number-of-participants row.
		/// </summary>
		protected MVCViewTable _tblAuctionSettingsTable;
		protected MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell;
		protected MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell;
		protected MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell;
		protected MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell;
		protected MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell;
		protected MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell;
		
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCellElement()
		{
			// This guard makes the method idempotent, so both a parent initializer and another
			// caller can invoke it without creating a second cell.
			if (_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell == null)
			{
				// The object initializer copies the row field's current value into ParentElement.
				// If the row has not been created yet, the cell gets a null parent and is not
				// updated later.
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow_tdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell",
					CssClass = @"Label",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow,
				};
				// The collection is created before the label is added, because the Add call on the
				// next lines needs a collection to add to.
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field was assigned above, so the label built here already sees this
				// cell as its ParentElement.
				InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelElement();
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell.ChildElements.Add(_lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell);
			}
		}
		
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelElement()
		{
			if (_lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel == null)
			{
				// One wrapper instance serves as help text, title and visible text, so all three
				// show the same sentence.
				var title_2 = new StringValueWrapper("Current best auction values?");
				// The constructor argument is the sentence code of this label; the same code is
				// stored as SentenceCode on the node identifier in the radio group initializer.
				// AssociatedElementId matches the Id given to the radio group, which ties the
				// label to that control.
				_lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel")
				{
					Controller = this,
					Id = "lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabelCell,
					HelpText = title_2,
					Title = title_2,
					Text = title_2,
					AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField",
				};
				
				// This block runs only when the label text is a format wrapper. It turns each
				// format value into a name/value pair and substitutes an empty string for values
				// that have no value. For example, values "5" and an empty slot become
				// [{Name:"",Value:"5"},{Name:"",Value:""}], which is serialized into the
				// data-sentencevalues attribute.
				if ((_lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel.Text is StringFormatValueWrapper))
				{
					var sentenceValues = new List<object>();
					var stringFormatLabel = (_lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel.Text as StringFormatValueWrapper);
					foreach (var sentenceValue in stringFormatLabel.Values)
					{
						sentenceValues.Add(new {Name = string.Empty, Value = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty) });
					}
					_lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
				}
				// Registration comes last, so the element is recorded only once it is fully
				// configured, including any sentence values attribute.
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel", _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel);
			}
		}
		
		/// <summary>
		/// This builds the field cell that holds the yes/no radio group, following the same
		/// create-then-attach order as the label cell.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCellElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow_tdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell",
					CssClass = @"Field",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow,
				};
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio group is created after this cell is assigned, so its ParentElement
				// points at this cell.
				InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldElement();
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell.ChildElements.Add(_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField);
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell);
			}
		}
		
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldElement()
		{
			if (_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField == null)
			{
				var helpText_8 = new StringValueWrapper("Allow each bidder to view best auction values of other bidders.");
				// ValueNode is a lambda, so Model.Auction.Value is read only when the view asks
				// for the bound node, not at construction. Name and Id share one string, which the
				// node identifier below repeats.
				_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldFalseText")
				{
					Controller = this,
					Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField",
					Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField",
					ValueNode = () => Model.Auction.Value.AllowEachBidderToViewBestAuctionValue,
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueCell,
					HelpText = helpText_8,
					Title = helpText_8,
				};
				// This copies whatever the label field holds right now. The link is only set if
				// the label initializer ran before this method; otherwise AssociatedLabel stays
				// null.
				_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel;
				// Unlike ValueNode, the node is read from Model.Auction.Value immediately here.
				// This happens before the HasValue check below, so the model's auction must
				// already hold a value when this line runs. The creator receives the "Yes" and
				// "No" texts together with the sentence codes for true and false.
				_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField, Model.Auction.Value.AllowEachBidderToViewBestAuctionValue, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldFalseText");
				// The node identifier is attached only when the auction has a value, the node
				// exists and it is enabled. In any other case the node's NodeId is left unchanged.
				if ((Model.Auction.HasValue == true && Model.Auction.Value.AllowEachBidderToViewBestAuctionValue != null && Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.IsEnabled == true))
				{
					// The identifier carries the control name, the label text and the label's
					// sentence code. These are the same values used by the radio group and its
					// label, so the node can be traced back to the control that edits it.
					var rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldNodeId = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);
					rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldNodeId.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField";
					rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldNodeId.Label = new StringValueWrapper("Current best auction values?");
					rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueLabel");
					Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.NodeId = rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueFieldNodeId;
				}
				
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField", _rdbgMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueField);
			}
		}
		
		/// <summary>
		/// The validation cell is created with no child elements. It is only given its CssClass,
		/// its parent row and its registration key.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCellElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow_tdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell",
					CssClass = @"Validation",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRow,
				};
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueRowTdMoreAuctionSettingsAllowEachBidderToViewBestAuctionValueValidationCell);
			}
		}
		
		/// <summary>
		/// This row groups the label, field and validation cells for the number-of-participants
		/// setting, and its parent is the auction settings table.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsVisible),
					ParentElement = _tblAuctionSettingsTable,
				};
				// The row is stored in its field before its cells are built, so each cell
				// initializer sees this row as its parent.
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells = new MVCViewTableCellCollection();
				// Each cell is initialized and then added straight away. The sequence label,
				// field, validation sets the order of the cells in the row's collection.
				InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement();
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
				InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement();
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
				InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement();
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
				// Each element is registered under its own key, and this row's key differs from
				// the keys of its cells.
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow);
			}
		}
		
		/// <summary>
		/// This follows the same pattern as the best-auction-value label cell. It depends on the
		/// number-of-participants row field being set first, so that ParentElement is not null.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCellElement()
		{
			if (_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow_tdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell",
					CssClass = @"Label",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRow,
				};
				// The child collection must exist before the label is added a few lines below.
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This cell is already assigned, so the label initializer can use it as the
				// label's parent.
				InitializeMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelElement();
				_trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell.ChildElements.Add(_lblMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabel);
				// The cell is registered only after its label child has been attached.
				AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell", _trMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsRowTdMoreAuctionSettingsAllowEachBidderToKnowTheNumberOfParticipantsLabelCell);
			}
		}
	}
}
