/*
 * Builds, on first request, part of the element tree for the negotiation request edit view: the
 * auction-settings rows that ask whether each bidder may see other participants' evaluation scores
 * and submitted values. Each Initialize method creates one element only while its field is still
 * null, wires Controller and ParentElement, and registers it with AddViewElementInstance.
 * Container initializers assign their own field first, then create their children and add them, so
 * each child reads an already-set parent field. The radio button group binds to the
 * Auction.AllowEachBidderToViewOtherParticipantsEvaluation model node and, when that node is
 * enabled, gives it a node identifier tied to the matching label.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcLib.ModelElements;
using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	///  <summary>
	/// 			Controller that drives the generation of the <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationRequestEditController"/>'s view and procurement model
	/// 			For changes to <see cref="NegotiationRequestEditController"/> please edit <see cref="NegotiationRequestEditController"/> instead, since this code is generated (an will be overwritten)
	/// 			</summary>
	/// 			<remarks>View:<see cref="AlneDex.BLTemplate.Mvc.Tendering.Views.NegotiationRequestEdit"/> and Model:<see cref="NegotiationRequestEditModel"/></remarks>
	/// 			<seealso cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationRequestEditController"/>
	/// 			<seealso cref="AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase&lt;AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel&gt;"/>
	public  abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{
		#region MVCViewElementDefinition
		#region View Elements		
		/// <summary>Sets the <see cref="MVCViewTable"/> 'tblAuctionSettingsTable' element in the current view</summary>
		/// <summary>Sets the <see cref="MVCViewTableRow"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow;
		/// <summary>Sets the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell;
		/// <summary>Sets the <see cref="MVCViewLabel"/> 'MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel;
		/// <summary>Sets the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell;
		/// <summary>Sets the <see cref="MVCViewRadioButtonGroup"/> 'MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField;
		/// <summary>Sets the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell;
		/// <summary>Sets the <see cref="MVCViewTableRow"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow;
		/// <summary>Sets the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell;
		/// <summary>Sets the <see cref="MVCViewLabel"/> 'MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel;
		/// <summary>Sets the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell;
		/// <summary>Sets the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell' element in the current view</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell;
		#endregion

		#region Element Initializers for View Elements

		/// <summary>Initializes the <see cref="MVCViewLabel"/> 'MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelElement()
		{
			// The null guard makes the method idempotent: a second call leaves the existing label,
			// its attributes and its registration untouched, so rebuilding the label needs the
			// field reset to null first.
			if(this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel == null)
			{
				#region  Default Initialization Code

				// One wrapper instance is shared by HelpText, Title and Text, so the label shows
				// the same fixed English text in all three places.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Other participants evaluation score during auction round?");
				// ParentElement copies the label cell field as it stands now; if this runs before
				// that cell field is assigned, the label keeps a null parent, and the guard above
				// stops any later call from correcting it.
				this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel")
				{
					Controller = this,
					Id = "lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,					
					AssociatedElementId="rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField",
				};

				//Set the attribute for the sentence creation
				if(this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					// One entry per format value is collected here; the list is typed as object
					// because each entry is an anonymous type.
					var sentenceValuesNames = new List<Object>();
					// The type test above means the as-cast here always yields a non-null wrapper.
					var stringFormatWrapper = this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// The explicit element type in the foreach makes each item be cast, so an item
					// that is not an IValueWrapper<string> throws InvalidCastException at run
					// time.
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatWrapper.Values)
					{
                    // Each entry has no sentence code and takes the wrapped string, or
                    // string.Empty when unset; for values "5" and an unset one, the list becomes
                    // {SentenceCode "", SentenceRefValue "5"} then {SentenceCode "",
                    // SentenceRefValue ""}.
                    sentenceValuesNames.Add(new { SentenceCode = string.Empty, SentenceRefValue = value.HasValue ? value.Value : string.Empty});
				    }	
					// The list is stored as JSON in the label's data-sentencevalues attribute
					// through the library's HTML-attribute serializer, so page scripts can read
					// the format values alongside the label.
					this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(sentenceValuesNames);
				}

				// The registration key drops the "lbl" prefix that the element Id carries, so
				// lookups by key and by Id use different strings.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel", this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel);
				#endregion
			}
		}

		/// <summary>Initializes the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCellElement()
		{
			// Guarded like every initializer here, so the cell and its one child field are built
			// only once per controller instance.
			if(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell == null)
			{
				#region  Default Initialization Code
				
				// ParentElement reads the row field at this moment, so the row initializer must
				// assign its field before calling this method.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell",
					CssClass = "Field",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow				

				};

				// The child collection has to exist before the Add below; assigning it here also
				// replaces any children the cell could have had.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				// The cell field is assigned at this point, so the radio button group created
				// inside picks this cell up as its ParentElement.
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldElement();
				// If the field already existed, its guard skipped creation and the existing
				// instance is added here, so a group built earlier with a null parent still ends
				// up in this cell's children.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell.ChildElements.Add(this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField);
				
				#region MVCViewPathElementAttribute Initialization
					
				#endregion

				// The key is the Id with the "tr" and "_td" markers removed, joining the row and
				// cell names.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell);
				#endregion
			}
		}

		/// <summary>Initializes the <see cref="MVCViewRadioButtonGroup"/> 'MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldElement() 
		{
			// Creation runs once; later calls keep the first group, including the ItemCreator and
			// any node identifier set the first time.
			if(this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField == null)
			{
				#region  Default Initialization Code
				
				// The empty help text is shared by HelpText and Title.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The key passed to the constructor is the same string later given as the
				// false-text key to the item creator.
				this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText")
				{
					Controller = this,
					Id = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField",
					Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField",
					ValueNode = () => { return this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation; },
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationCell,
					HelpText = helpText,
					Title = helpText,

					};
				// AssociatedLabel takes the label field as it is now, so the label initializer has
				// to run first or the group is linked to null.
				this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField.AssociatedLabel = this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel;

				// Unlike ValueNode, the creator receives the model node evaluated once, right now,
				// plus "Yes"/"No" display wrappers and their true and false text keys.
				this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField.ItemCreator =  new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField, this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationFieldFalseText");

				// A node identifier is attached only when Auction has a value, the property is
				// non-null and it is enabled; for a disabled node or an absent auction, NodeId
				// keeps whatever it held before.
				if (this.Model.Auction.HasValue && this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation != null && this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.IsEnabled) 
				{
					// The identifier wraps the same model node it is then stored on, so node and
					// identifier refer to each other.
					var nid = new MVCViewElementNodeIdentifier(this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation);
					// Name matches the radio group's Id and Name, tying the model node to the
					// posted form field.
					nid.Name = "rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField"; 
					// The label text repeats the label element's fixed English text, so a text
					// change has to be made in both places.
					nid.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Other participants evaluation score during auction round?");
					// The sentence code equals the key passed to the label element's constructor,
					// keeping the node and the visible label on one translation key.
					nid.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationLabel");
					// This writes onto the shared model object, so the identifier lasts as long as
					// the model, not just this element.
					this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.NodeId = nid; 
				}

				// Add the new instance to (see method for Gen/non-Gen criterias and explanation)
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField", this._rdbgMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationField);
				#endregion
			}
		}

		/// <summary>Initializes the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCellElement()
		{
			// Created once per controller; the cell gets no child collection, so it stays empty
			// here.
			if(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell == null)
			{
				#region  Default Initialization Code
				
				// CssClass "Validation" marks this as the third, message-holding cell next to the
				// "Label" and "Field" cells of the same row.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell",
					CssClass = "Validation",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRow				

				};
				
				#region MVCViewPathElementAttribute Initialization
					
				#endregion

				// Registered under the Id with the "tr" and "_td" markers removed, following the
				// same key pattern as the other cells.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsEvaluationValidationCell);
				#endregion
			}
		}

		/// <summary>Initializes the <see cref="MVCViewTableRow"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowElement()
		{
			// The guard covers the whole row, so its three cells are created and added exactly
			// once even if this method is called again.
			if(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow == null)
			{
				#region  Default Initialization Code
				
				// IsVisible wraps a lambda, so visibility is read from the submitted-values node
				// whenever it is evaluated, which keeps the row in step with model changes after
				// creation.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow",
					IsVisible = new DelegateValueWrapper<Boolean?>(() => { return this.Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.IsVisible; }),
					ParentElement = this._tblAuctionSettingsTable				

				};

				// The cell collection must exist before the three Add calls below; their order,
				// label then value then validation, is the order the cells hold in the row.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells = new MVCViewTableCellCollection();


				// This call comes after the row field is assigned, so the label cell takes this
				// row as its parent.
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement();
				// Each Add uses the field after its initializer ran, so an instance built earlier
				// is reused rather than duplicated.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);


				// The value cell's key and Id drop the "MoreAuctionSettings" part used by its
				// siblings, so its name has to be copied exactly as it stands.
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowAllowEachBidderToViewOtherParticipantsSubmittedValuesCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdAllowEachBidderToViewOtherParticipantsSubmittedValuesCell);


				// The validation cell is added last, keeping it the final cell of the row.
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCellElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow.Cells.Add(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesValidationCell);
				
				#region MVCViewPathElementAttribute Initialization
					
				#endregion

				// Registered only after all three cells are attached, so the registered row
				// already holds its complete cell list.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow);
				#endregion
			}
		}

		/// <summary>Initializes the <see cref="MVCViewTableCell"/> 'trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell' element</summary>
		public virtual void InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCellElement()
		{
			// Guarded like the other initializers; a second call neither rebuilds the cell nor
			// adds its label again.
			if(this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell == null)
			{
				#region  Default Initialization Code
				
				// ParentElement reads the row field now, so this method expects the row
				// initializer to have assigned it first, as it does before calling here.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow_tdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell",
					CssClass = "Label",
					ParentElement = this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRow				

				};

				// The child collection is created before the label is added, giving the cell
				// exactly one child after this method.
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				// Runs after the cell field is set, so the label created inside can take this cell
				// as its parent.
				this.InitializeMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelElement();
				this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell.ChildElements.Add(this._lblMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabel);
				
				#region MVCViewPathElementAttribute Initialization
					
				#endregion

				// The registration key is the Id with the "tr" and "_td" markers removed.
				this.AddViewElementInstance("MoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell", this._trMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesRowTdMoreAuctionSettingsAllowEachBidderToViewOtherParticipantsSubmittedValuesLabelCell);
				#endregion
			}
		}
		#endregion		
	#endregion		
	}
}
