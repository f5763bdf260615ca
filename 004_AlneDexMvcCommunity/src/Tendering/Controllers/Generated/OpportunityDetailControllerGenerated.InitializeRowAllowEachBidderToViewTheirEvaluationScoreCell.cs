/*
 * Builds, on first use, the view elements for two read-only yes/no auction settings: one radio
 * button group for whether each bidder may view their own evaluation score, and a full table row
 * (label cell, field cell, validation cell) for whether each bidder may view other participants'
 * evaluations. Every Initialize method first checks its backing field for null, so repeated calls
 * reuse the element already built and never rebuild its children. Parent elements and associated
 * labels are read from controller fields at creation time, so the order in which these methods run
 * decides which links are set. The field initializers bind each radio group to a node of
 * base.Model.Auction and, when that node exists and is enabled, attach a node identifier to it
 * that carries the group's name, label text and sentence code.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using MVC = Fenlalio.CommonLibrary.MvcLib;
using Services = Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.ExceptionHandling;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	/// <summary>
	/// Represents the base controller for the controller OpportunityDetailController.
	/// </summary>
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel> {
			#region Initialization methods
			/// <summary>
			/// Creates the "Field" cell of the own-score row and fills it with the radio group; the
			/// cell's ParentElement is whatever _trAllowEachBidderToViewTheirEvaluationScoreRow
			/// holds at this moment.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreCellElement() {
				if (this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell == null) {
					this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell = new MVCViewTableCell(null) {
						Controller = this,
						Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreCell",
						CssClass = "Field",
						ParentElement = this._trAllowEachBidderToViewTheirEvaluationScoreRow,
					};
					this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// Runs after the cell field is assigned, so a radio group created here gets
					// this cell as its ParentElement; if the group was built earlier, the call
					// returns at once and the group keeps the parent it had then.
					this.InitializeAllowEachBidderToViewTheirEvaluationScoreFieldElement();
					this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements.Add(this._rdbgAllowEachBidderToViewTheirEvaluationScoreField);
				}
			}
			public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreFieldElement() {
				if (this._rdbgAllowEachBidderToViewTheirEvaluationScoreField == null) {
					var hiddenHelpTextValue = new StringValueWrapper("");
					// The constructor argument is the false-text sentence code. ValueNode is a
					// lambda, so the auction node is looked up each time it is invoked, unlike the
					// ItemCreator below, which receives the node once, at construction. IsEnabled
					// = false renders the group read-only, and HelpText and Title share one
					// wrapper instance.
					this._rdbgAllowEachBidderToViewTheirEvaluationScoreField = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirEvaluationScoreFieldFalseText") {
						Controller = this,
						Id = "rdbgAllowEachBidderToViewTheirEvaluationScoreField",
						Name = "rdbgAllowEachBidderToViewTheirEvaluationScoreField",
						ValueNode = () => (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewTheirEvaluationScore,
						IsEnabled = false,
						ParentElement = this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell,
						HelpText = hiddenHelpTextValue,
						Title = hiddenHelpTextValue,
					};
					// The label field is read as it stands, and no label initializer is called
					// here, so the label must already have been initialized for this link to be
					// non-null.
					this._rdbgAllowEachBidderToViewTheirEvaluationScoreField.AssociatedLabel = this._lblAllowEachBidderToViewTheirEvaluationScoreLabel;
					// Supplies "Yes"/"No" as the item texts together with their true/false
					// sentence codes. Model.Auction must be a
					// ValueNodeBase<AuctionDescriptionModel, INode> here, because `as` yields null
					// for any other type and the following member access would then throw.
					this._rdbgAllowEachBidderToViewTheirEvaluationScoreField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewTheirEvaluationScoreField, (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewTheirEvaluationScore, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirEvaluationScoreFieldTrueText", "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewTheirEvaluationScoreFieldFalseText");
					// The && chain short-circuits: the node is read only when the auction has a
					// value, and IsEnabled only when the node is non-null. A missing or disabled
					// node gets no identifier.
					if ((base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).HasValue && (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewTheirEvaluationScore != null && (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewTheirEvaluationScore.IsEnabled) {
						// The identifier's Name matches the group's Id and Name, and its
						// SentenceCode is the label's sentence code, so the model node can be
						// traced back to this element and its label text.
						var nodeIdentifier = new MVCViewElementNodeIdentifier((base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewTheirEvaluationScore);
						nodeIdentifier.Name = "rdbgAllowEachBidderToViewTheirEvaluationScoreField";
						nodeIdentifier.Label = new StringValueWrapper("Their evaluation score during auction round?");
						nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewTheirEvaluationScoreLabel");
						(base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewTheirEvaluationScore.NodeId = nodeIdentifier;
					}
				}
			}
			/// <summary>
			/// Creates the "Validation" cell of the own-score row. It sets no ChildElements
			/// collection and adds nothing to it.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreValidationCellElement() {
				if (this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell == null) {
					this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell = new MVCViewTableCell(null) {
						Controller = this,
						Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreValidationCell",
						CssClass = "Validation",
						ParentElement = this._trAllowEachBidderToViewTheirEvaluationScoreRow,
					};
				}
			}
			/// <summary>
			/// Builds the other-participants row inside the auction settings table. IsVisible is a
			/// delegate that is re-evaluated whenever it is read, so the row appears only while
			/// NumberOfRounds.Value &gt; 0; for example, 0 rounds hides it and 2 rounds shows it.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowElement() {
				if (this._trAllowEachBidderToViewOtherParticipantsEvaluationRow == null) {
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRow = new MVCViewTableRow(null) {
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow",
						IsVisible = new DelegateValueWrapper<bool?>(() =>
							(base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.NumberOfRounds.Value > 0),
						ParentElement = this._tblAuctionSettingsTable,
					};
					// Cells are added in the order label, field, validation, which is their column
					// order. Building the label cell first also creates the label, so the field
					// initializer later finds it when it sets AssociatedLabel.
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells = new MVCViewTableCellCollection();
					this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement();
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell);
					this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationCellElement();
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell);
					this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement();
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRow.Cells.Add(this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);
				}
			}
			/// <summary>
			/// Creates the "Label" cell, whose ParentElement comes from the row field assigned in
			/// the row initializer before this call.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationLabelCellElement() {
				if (this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell == null) {
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell = new MVCViewTableCell(null) {
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell",
						CssClass = "Label",
						ParentElement = this._trAllowEachBidderToViewOtherParticipantsEvaluationRow,
					};
					// The collection is created before the label initializer runs, and the label
					// is added only afterwards, so the Add always receives the label that exists
					// at that point.
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationLabelElement();
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell.ChildElements.Add(this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel);
				}
			}
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationLabelElement() {
				if (this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel == null) {
					// One wrapper serves as HelpText, Title and Text, so all three show the same
					// English fallback text, keyed by the sentence code passed to the constructor.
					var helpTextValue = new StringValueWrapper("Other participants evaluation score during auction round?");
					this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel") {
						Controller = this,
						Id = "lblAllowEachBidderToViewOtherParticipantsEvaluationLabel",
						ParentElement = this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationLabelCell,
						HelpText = helpTextValue,
						Title = helpTextValue,
						Text = helpTextValue,
						AssociatedElementId = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
					};
					// The block runs only when Text is a StringFormatValueWrapper. Each format
					// value then becomes an entry with an empty name and its value, or an empty
					// string when the value is absent; for example, a value "3" followed by a
					// missing value gives two entries whose values are "3" and "". The list is
					// serialized into the data-sentencevalues attribute.
					if (this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text is StringFormatValueWrapper) {
						var _sentenceValues = new List<object>();
						foreach (var _v in (this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text as StringFormatValueWrapper).Values) {
						_sentenceValues.Add(new {
							name = string.Empty,
							value = _v.HasValue ? _v.Value : string.Empty
						});
						}
						this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
					}
				}
			}
			/// <summary>
			/// Creates the "Field" cell of the other-participants row and puts the radio group in
			/// it; the group takes this cell as its parent only if it is first built inside this
			/// call.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationCellElement() {
				if (this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell == null) {
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell = new MVCViewTableCell(null) {
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationCell",
						CssClass = "Field",
						ParentElement = this._trAllowEachBidderToViewOtherParticipantsEvaluationRow,
					};
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					this.InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement();
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements.Add(this._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField);
				}
			}
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationFieldElement() {
				if (this._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField == null) {
					var hiddenHelpTextValue = new StringValueWrapper("");
					// Built the same way as the own-score group: the constructor takes the
					// false-text code, the ValueNode lambda is deferred, the group is disabled,
					// and HelpText and Title share one wrapper.
					this._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField = new MVCViewRadioButtonGroup("Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText") {
						Controller = this,
						Id = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
						Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField",
						ValueNode = () => (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewOtherParticipantsEvaluation,
						IsEnabled = false,
						ParentElement = this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationCell,
						HelpText = hiddenHelpTextValue,
						Title = hiddenHelpTextValue,
					};
					// The label exists at this point when the row initializer has run, because it
					// builds the label cell before the field cell.
					this._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.AssociatedLabel = this._lblAllowEachBidderToViewOtherParticipantsEvaluationLabel;
					// Receives the node value once, at construction. As above, Model.Auction must
					// already be a ValueNodeBase of the expected type.
					this._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgAllowEachBidderToViewOtherParticipantsEvaluationField, (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewOtherParticipantsEvaluation, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldTrueText", "Community.Tendering.OpportunityDetail.rdbgAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText");
					// An identifier is attached only when the auction has a value and its
					// other-participants node is non-null and enabled.
					if ((base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).HasValue && (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewOtherParticipantsEvaluation != null && (base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsEnabled) {
						var nodeIdentifier = new MVCViewElementNodeIdentifier((base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewOtherParticipantsEvaluation);
						nodeIdentifier.Name = "rdbgAllowEachBidderToViewOtherParticipantsEvaluationField";
						// The Label repeats the English text given to the label element, so the
						// node and the label show the same wording.
						nodeIdentifier.Label = new StringValueWrapper("Other participants evaluation score during auction round?");
						nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblAllowEachBidderToViewOtherParticipantsEvaluationLabel");
						(base.Model.Auction as ValueNodeBase<AuctionDescriptionModel, INode>).Value.AllowEachBidderToViewOtherParticipantsEvaluation.NodeId = nodeIdentifier;
					}
				}
			}
			/// <summary>
			/// Creates the "Validation" cell, the last of the row's three cells; it is left without
			/// a child collection.
			/// </summary>
			public virtual void InitializeAllowEachBidderToViewOtherParticipantsEvaluationRowAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement() {
				if (this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell == null) {
					this._trAllowEachBidderToViewOtherParticipantsEvaluationRowTdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = new MVCViewTableCell(null) {
						Controller = this,
						Id = "trAllowEachBidderToViewOtherParticipantsEvaluationRow_tdAllowEachBidderToViewOtherParticipantsEvaluationValidationCell",
						CssClass = "Validation",
						ParentElement = this._trAllowEachBidderToViewOtherParticipantsEvaluationRow,
					};
				}
			}
			#endregion
		}
}
