/*
 * Builds, once per controller instance, one row of the auction settings table for
 * Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues. The row has three cells: a
 * label cell, a field cell holding a Yes/No radio-button group, and a validation cell. The row
 * initializer creates the row first, then calls the cell initializers in label, field, validation
 * order, and each cell initializer builds its own child element. Every initializer returns at once
 * if its backing field is already set, so repeated calls reuse the same instances and register
 * nothing twice. Parent links, and the link from the radio group to its label, are read from these
 * shared fields when each object is created, so that creation order matters.
 */
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Security.AccessControl;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;

using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Abstract class for NegotiationRequestEditController MVC Core.
    /// Please do not modify this class since it might be regenerated.
    /// Use a concrete controller which inherits from this class.
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{
		/// <summary>
		/// Initializes _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow MVCViewTableRow element.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowElement()
		{
			// The null check makes the method idempotent: a second call neither rebuilds the row
			// nor registers it again under the same name.
			if(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow == null)
			{
				// IsVisible wraps a delegate, so the row's visibility is read from the node each
				// time it is evaluated rather than fixed here. ParentElement takes whatever
				// _tblAuctionSettingsTable holds at this moment, so the table field is expected to
				// be set before this call.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsVisible; }),
					ParentElement = _tblAuctionSettingsTable
				};

				// Declaration for _lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel viewelement
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells = new MVCViewTableCellCollection();
				// The row field is assigned above before any cell initializer runs, because each
				// cell reads it for its ParentElement; cells are added in label, field, validation
				// order.
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement();
				// The Add comes after the initializer because the initializer is what fills the
				// cell field; if an earlier call had already created the cell, that existing
				// instance is the one added.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
				// Declaration for _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField viewelement
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement();
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
				// Declaration for _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell viewelement
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement();
				// The validation cell is added with no children, so it contributes only an empty
				// cell carrying the "Validation" CSS class.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow.Cells.Add(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
				// The registration key drops the "tr" prefix used in the element Id, so lookups by
				// this key and by Id use different strings.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow", _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow);
			}
		}
		/// <summary>
		/// Initializes _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCellElement()
		{
			// The same null guard as the row: the cell is built and registered only on the first
			// call.
			if(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell",
					CssClass = "Label",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow
				};

				// The child collection is created before the label initializer runs, and the label
				// is added only afterwards, once that initializer has set the label field.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement();
				// This adds the label whether it was just created or already existed from an
				// earlier call.
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell.ChildElements.Add(_lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell", _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell);
			}
		}
		/// <summary>
		/// Initializes lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel MVCViewLabel element.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelElement()
		{
			// The label is built only once; later calls leave its text, attributes and
			// registration untouched.
			if(_lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same English question.
				StringValueWrapper lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelHelpText = new StringValueWrapper("Their own currently submitted values during auction round?");
				// The constructor argument is the sentence code for this label; the same code is
				// reused as SentenceCode on the node identifier in the field initializer.
				_lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel")
				{
					Controller = this,
					Id = "lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelCell,
					HelpText = lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelHelpText,
					Title = lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelHelpText,
					Text = lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelHelpText,
					AssociatedElementId = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField"
				};

				// The JSON attribute is produced only when Text is a StringFormatValueWrapper,
				// that is, when the label text carries substituted values that a client reading
				// data-sentencevalues would need.
				if (_lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text is StringFormatValueWrapper)
				{
					// One entry is built per format value, in the order of Values. For example,
					// two values where the second has HasValue false give
					// [{Key:"",Value:"first"},{Key:"",Value:""}].
					List<object> sentenceReferencedValues = new List<object>();
					StringFormatValueWrapper lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelText = _lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabelText.Values)
						sentenceReferencedValues.Add(new { Key = "", Value = value.HasValue ? value.Value : string.Empty });
					// JsonHelper.SerializeToHtmlAttribute turns the list into the attribute value;
					// Key is always the empty string here, so entries are matched by position.
					_lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceReferencedValues);
				}

				// The label is registered under its name without the "lbl" prefix.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel", _lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel);
			}
		}
		/// <summary>
		/// Initializes _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCellElement()
		{
			// The null guard ensures the field cell and its radio group are created and registered
			// once.
			if(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell",
					CssClass = "Field",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow
				};

				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The radio-group initializer reads
				// _lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel for
				// AssociatedLabel. The row initializer therefore builds the label cell, and with
				// it the label, before this cell; calling this cell initializer first leaves
				// AssociatedLabel set to whatever the label field holds at that time.
				InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement();
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell.ChildElements.Add(_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField);
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell", _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell);
			}
		}
		/// <summary>
		/// Initializes rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField MVCViewRadioButtonGroup element.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldElement()
		{
			// The radio group is created only on the first call; ItemCreator and NodeId below are
			// therefore set only once.
			if(_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField == null)
			{
				// A single wrapper is shared by HelpText and Title.
				StringValueWrapper rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldHelpText = new StringValueWrapper("");
				// ValueNode is a delegate, so the bound node is looked up again on each read and
				// follows later changes to Model.Auction.
				_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText")
				{
					Controller = this,
					Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField",
					Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField",
					ValueNode = () => { return Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues; },
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldCell,
					HelpText = rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldHelpText,
					Title = rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldHelpText
				};

				// The label is linked here, after construction, from the label field filled
				// earlier in the row's build order.
				_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField.AssociatedLabel = _lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel;
				// The creator gets the node itself, read once at this point, plus "Yes" and "No"
				// texts with a sentence code for each. Unlike ValueNode, this argument is not
				// re-evaluated later.
				_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField, 
					Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues, new StringValueWrapper("Yes"), new StringValueWrapper("No"),
					"BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldTrueText", 
					"BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesFieldFalseText");
				// A NodeId is attached only when the auction has a value, the node exists and the
				// node is enabled; a disabled or missing node leaves NodeId untouched by this
				// method.
				if ((Model.Auction.HasValue && Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues != null) && Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.IsEnabled)
				{
					// The identifier wraps the node and then receives the radio group's Name, the
					// English label text and the label's sentence code, tying the model node to
					// this form field and its caption.
					MVCViewElementNodeIdentifier AllowEachBidderToViewTheirCurrentSubmitedValuesNodeIdentifier = new MVCViewElementNodeIdentifier(Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues);
					AllowEachBidderToViewTheirCurrentSubmitedValuesNodeIdentifier.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField";
					AllowEachBidderToViewTheirCurrentSubmitedValuesNodeIdentifier.Label = new StringValueWrapper("Their own currently submitted values during auction round?");
					AllowEachBidderToViewTheirCurrentSubmitedValuesNodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesLabel");
					// The identifier is written onto the model node itself, so it outlives this
					// controller's view elements for as long as the model holds that node.
					Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.NodeId = AllowEachBidderToViewTheirCurrentSubmitedValuesNodeIdentifier;
				}
				// The radio group is registered only after its label link, items and node
				// identifier are in place.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField", _rdbgMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesField);
			}
		}
		/// <summary>
		/// Initializes _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell MVCViewTableCell element.
		/// </summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCellElement()
		{
			// Unlike the other two cells, the validation cell gets no ChildElements collection
			// here; it stays empty.
			if(_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell == null)
			{
				_trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell",
					CssClass = "Validation",
					ParentElement = _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRow
				};

				// The validation cell is registered under its row-qualified name like the other
				// cells, although it holds no child elements.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell", _trMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewTheirCurrentSubmitedValuesValidationCell);
			}
		}
	}
}
