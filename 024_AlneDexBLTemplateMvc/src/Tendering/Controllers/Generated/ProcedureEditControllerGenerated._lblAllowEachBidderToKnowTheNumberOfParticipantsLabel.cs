/*
 * Lazily builds part of a procedure-edit form's view-element tree: table rows and cells, a yes/no
 * radio button group and a label for two auction options. Each Initialize method creates its
 * element only while its field is null. It sets Controller and ParentElement from fields already
 * assigned, initializes and attaches its children, then registers the element by key through
 * AddViewElementInstance. A parent assigns its own field before calling its child initializers, so
 * each child can take that parent as ParentElement. The radio group's value and the row's
 * visibility are lambdas over base.Model that are read when called; the other model values are
 * read once, during initialization.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Alerts;
using Fenlalio.CommonLibrary.MvcLib.Aspects;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Eauctions;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the form that allows the user to modify the details of an existing procedure.
	/// </summary>
	public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region Protected MVC director view element members
		/// <summary>
		/// Holds a reference to the MVC View element having identifier Tendering.ProcedureEdit.lblAllowEachBidderToKnowTheNumberOfParticipantsLabel.
		/// </summary>
		protected MVCViewLabel _lblAllowEachBidderToKnowTheNumberOfParticipantsLabel;
		/// <summary>
		/// Holds a reference to the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToKnowTheNumberOfParticipantsRow.tdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.
		/// </summary>
		protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell;
		/// <summary>
		/// Holds a reference to the MVC View element having identifier Tendering.ProcedureEdit.rdbgAllowEachBidderToKnowTheNumberOfParticipantsField.
		/// </summary>
		protected MVCViewRadioButtonGroup _rdbgAllowEachBidderToKnowTheNumberOfParticipantsField;
		/// <summary>
		/// Holds a reference to the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToKnowTheNumberOfParticipantsRow.tdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell.
		/// </summary>
		protected MVCViewTableCell _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell;
		/// <summary>
		/// Holds a reference to the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToViewTheirEvaluationScoreRow.tdAllowEachBidderToViewTheirEvaluationScoreLabelCell.
		/// </summary>
		protected MVCViewTableCell _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell;

		#endregion Protected MVC director view element members

		#region Protected MVC director view element initialize methods

		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToKnowTheNumberOfParticipantsRow.tdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCellElement()
		{
			// The null check makes the method idempotent: a second call does not rebuild the cell,
			// does not add the radio group to its children again and does not register the cell
			// twice.
			if (_trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell == null)
			{
				// ParentElement takes whatever _trAllowEachBidderToKnowTheNumberOfParticipantsRow
				// holds at this moment. The row must already be assigned, or the cell keeps a null
				// parent, because nothing here sets it later.
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell",
					CssClass = "Field",
					ParentElement = _trAllowEachBidderToKnowTheNumberOfParticipantsRow				};
				// The cell field is already assigned above, so the radio group created by the next
				// call can take this cell as its ParentElement.
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			// Fills _rdbgAllowEachBidderToKnowTheNumberOfParticipantsField, or does nothing if it
			// already exists, so the Add that follows receives a non-null element.
			InitializeAllowEachBidderToKnowTheNumberOfParticipantsFieldElement();
			// Registration comes after the child is attached. The key drops the tr and td prefixes
			// of the Id, giving
			// "AllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCell".
			_trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell.ChildElements.Add(_rdbgAllowEachBidderToKnowTheNumberOfParticipantsField);				AddViewElementInstance("AllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsFieldCell", _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell);
			}
		}
		
		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.rdbgAllowEachBidderToKnowTheNumberOfParticipantsField and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsFieldElement()
		{
			// As with the cells, the null check keeps repeated calls from creating a second group,
			// re-running the item creator or registering the group twice.
			if (_rdbgAllowEachBidderToKnowTheNumberOfParticipantsField == null)
			{
				// The help text is empty, and one wrapper instance serves as both HelpText and
				// Title.
				StringValueWrapper BusinessLineTenderingProcedureEditRdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldHelpTextString = new StringValueWrapper("");			
			
				// ValueNode is a lambda, so the model's
				// AllowEachBidderToKnowTheNumberOfParticipants node is looked up each time it is
				// invoked rather than captured here. The Name matches the Name given to the node
				// identifier below.
				this._rdbgAllowEachBidderToKnowTheNumberOfParticipantsField = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText")
				{
					Controller = this,
					Id = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField",
					Name = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField",
					ValueNode = () => { return base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants; },
					ParentElement = _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsFieldCell,
					HelpText = BusinessLineTenderingProcedureEditRdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldHelpTextString, Title = BusinessLineTenderingProcedureEditRdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldHelpTextString				};
				// This copies the label field's current reference. If the label has not been
				// initialized before this call, the group's AssociatedLabel stays null.
				_rdbgAllowEachBidderToKnowTheNumberOfParticipantsField.AssociatedLabel = _lblAllowEachBidderToKnowTheNumberOfParticipantsLabel;
			
				// Unlike ValueNode, the node passed to the boolean item creator is read from the
				// model once, now. The creator gets the default texts "Yes" and "No" and the true
				// and false sentence codes, each pair in true-then-false order.
				_rdbgAllowEachBidderToKnowTheNumberOfParticipantsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgAllowEachBidderToKnowTheNumberOfParticipantsField, 
																												base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants,
																												new StringValueWrapper("Yes"), new StringValueWrapper("No"),
																												"BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgAllowEachBidderToKnowTheNumberOfParticipantsFieldFalseText");
			// The identifier is attached only when Auction has a value, the node is non-null and
			// IsEnabled is true; otherwise NodeId is left as it was. The && short-circuits, so a
			// missing Auction value stops the test before .Value is read.
			if (base.Model.Auction.HasValue && base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants != null && base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.IsEnabled)
			{
				// The identifier wraps the model node and carries the group's Name, an English
				// label text and the label's sentence code, which ties the model node back to this
				// radio group.
				MVCViewElementNodeIdentifier ___ViewElementIdentifier = new MVCViewElementNodeIdentifier(base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants)
				{ 
					Name = "rdbgAllowEachBidderToKnowTheNumberOfParticipantsField"
					, Label = new StringValueWrapper("Total number of participants in the auction round?")
					, SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToKnowTheNumberOfParticipantsLabel")
				
				};
				// This assigns NodeId on the model node itself, so any other code reading that
				// node sees this identifier.
				base.Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.NodeId = ___ViewElementIdentifier;
			}			
				// The group is registered only after its item creator and the NodeId step are
				// done. Its key is the Id with the rdbg prefix removed.
				AddViewElementInstance("AllowEachBidderToKnowTheNumberOfParticipantsField", _rdbgAllowEachBidderToKnowTheNumberOfParticipantsField);
			}
		}

		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToKnowTheNumberOfParticipantsRow.tdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsValidationCellElement()
		{
			// The null check means a repeated call neither recreates nor re-registers the
			// validation cell.
			if (_trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell == null)
			{
				// Unlike the field cell, this cell gets no ChildElements collection and no
				// children here. Its CssClass "Validation" sets it apart from the "Label" and
				// "Field" cells.
				this._trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAllowEachBidderToKnowTheNumberOfParticipantsRow_tdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell",
					CssClass = "Validation",
					ParentElement = _trAllowEachBidderToKnowTheNumberOfParticipantsRow				};
				// The key drops the tr and td prefixes of the Id, following the same pattern as
				// the other cells.
				AddViewElementInstance("AllowEachBidderToKnowTheNumberOfParticipantsRowAllowEachBidderToKnowTheNumberOfParticipantsValidationCell", _trAllowEachBidderToKnowTheNumberOfParticipantsRowTdAllowEachBidderToKnowTheNumberOfParticipantsValidationCell);
			}
		}

		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToViewTheirEvaluationScoreRow and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowElement()
		{
			// The null check keeps the row's three cells from being added again on a second call.
			if (_trAllowEachBidderToViewTheirEvaluationScoreRow == null)
			{

				// IsVisible is a DelegateValueWrapper, so the condition is evaluated whenever it
				// is read. ProcessWillAllowAuction.Value == true is false for both false and null,
				// and then && skips the score node's IsVisible. Example: null gives a hidden row;
				// true together with IsVisible true gives a visible row.
				this._trAllowEachBidderToViewTheirEvaluationScoreRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trAllowEachBidderToViewTheirEvaluationScoreRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.ProcessWillAllowAuction.Value == true && base.Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.IsVisible;}),
					ParentElement = _tblAuctionSettingsTable				};
				// The row field is assigned above, so each cell created below takes this row as
				// ParentElement. The collection is filled in label, field, validation order.
				this._trAllowEachBidderToViewTheirEvaluationScoreRow.Cells = new MVCViewTableCellCollection();
			InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreLabelCellElement();
			// Each initializer runs right before the Add of the field it fills; adding first would
			// put the field's current value, possibly null, into Cells.
			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell);
			InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreCellElement();
			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell);
			InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreValidationCellElement();
			// The row is registered only after all three cells are attached, under its Id without
			// the tr prefix.
			_trAllowEachBidderToViewTheirEvaluationScoreRow.Cells.Add(_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreValidationCell);				AddViewElementInstance("AllowEachBidderToViewTheirEvaluationScoreRow", _trAllowEachBidderToViewTheirEvaluationScoreRow);
			}
		}
		
		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToViewTheirEvaluationScoreRow.tdAllowEachBidderToViewTheirEvaluationScoreLabelCell and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreLabelCellElement()
		{
			// The null check stops a repeated call from re-adding the label or registering the
			// cell again.
			if (_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell == null)
			{
				// The row field is read here, so this cell gets a parent only when the row was
				// assigned first, as the row initializer does.
				this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreLabelCell",
					CssClass = "Label",
					ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRow				};
				// The collection must exist before the Add below, and the cell field is already
				// set, so the label can take this cell as ParentElement.
				this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAllowEachBidderToViewTheirEvaluationScoreLabelElement();
			_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell.ChildElements.Add(_lblAllowEachBidderToViewTheirEvaluationScoreLabel);				AddViewElementInstance("AllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreLabelCell", _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell);
			}
		}
		
		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.lblAllowEachBidderToViewTheirEvaluationScoreLabel and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreLabelElement()
		{
			// The guard means the sentence-values attribute and the registration happen once per
			// label.
			if (_lblAllowEachBidderToViewTheirEvaluationScoreLabel == null)
			{
				// One wrapper serves as HelpText, Title and Text, so all three show "Their
				// evaluation score during auction round?".
				StringValueWrapper BusinessLineTenderingProcedureEditLblAllowEachBidderToViewTheirEvaluationScoreLabelHelpTextString = new StringValueWrapper("Their evaluation score during auction round?");			
			
				this._lblAllowEachBidderToViewTheirEvaluationScoreLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblAllowEachBidderToViewTheirEvaluationScoreLabel")
				{
					Controller = this,
					Id = "lblAllowEachBidderToViewTheirEvaluationScoreLabel",
					ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreLabelCell,
					HelpText = BusinessLineTenderingProcedureEditLblAllowEachBidderToViewTheirEvaluationScoreLabelHelpTextString, Title = BusinessLineTenderingProcedureEditLblAllowEachBidderToViewTheirEvaluationScoreLabelHelpTextString, Text = BusinessLineTenderingProcedureEditLblAllowEachBidderToViewTheirEvaluationScoreLabelHelpTextString				};
			// The label is linked to its field by an Id string rather than a reference, so the
			// link does not depend on whether the radio group has been initialized yet.
			_lblAllowEachBidderToViewTheirEvaluationScoreLabel.AssociatedElementId = "rdbgAllowEachBidderToViewTheirEvaluationScoreField";
			// This branch runs only when Text's runtime type is StringFormatValueWrapper. Each of
			// its Values becomes one entry in the sentence-argument list.
			if (_lblAllowEachBidderToViewTheirEvaluationScoreLabel.Text is StringFormatValueWrapper)
			{
				List<object> ___sentenceArgs = new List<object>();
				StringFormatValueWrapper ___strToFormat = _lblAllowEachBidderToViewTheirEvaluationScoreLabel.Text as StringFormatValueWrapper;
				foreach(var __elemToFormat in ___strToFormat.Values)
				{
					// Each entry has an empty name. A value whose HasValue is false becomes "".
					// Example: Values holding 5 and an empty wrapper give
					// [{name:"",value:5},{name:"",value:""}].
					___sentenceArgs.Add(new { name = "", value = ((IValueWrapper)__elemToFormat).HasValue ? __elemToFormat.Value : "" });
				}
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute into the label's
				// data-sentencevalues attribute.
				_lblAllowEachBidderToViewTheirEvaluationScoreLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(___sentenceArgs);
			}
				// The label is registered after its attributes are set, under its Id without the
				// lbl prefix.
				AddViewElementInstance("AllowEachBidderToViewTheirEvaluationScoreLabel", _lblAllowEachBidderToViewTheirEvaluationScoreLabel);
			}
		}

		/// <summary>
		/// Initializes the MVC View element having identifier Tendering.ProcedureEdit.trAllowEachBidderToViewTheirEvaluationScoreRow.tdAllowEachBidderToViewTheirEvaluationScoreCell and its descendants, if not yet initialized.
		/// </summary>
		public virtual void InitializeAllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreCellElement()
		{
			// The null check makes the field cell initializer safe to call repeatedly.
			if (_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell == null)
			{
				// The cell reads the row field now; the row initializer assigns that field before
				// it calls this method.
				this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAllowEachBidderToViewTheirEvaluationScoreRow_tdAllowEachBidderToViewTheirEvaluationScoreCell",
					CssClass = "Field",
					ParentElement = _trAllowEachBidderToViewTheirEvaluationScoreRow				};
				// The cell is assigned before its child is initialized, so the radio group can use
				// this cell as its parent.
				this._trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			InitializeAllowEachBidderToViewTheirEvaluationScoreFieldElement();
			// The radio group is added once its initializer has run. The cell is then registered
			// under its Id without the tr and td prefixes.
			_trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell.ChildElements.Add(_rdbgAllowEachBidderToViewTheirEvaluationScoreField);				AddViewElementInstance("AllowEachBidderToViewTheirEvaluationScoreRowAllowEachBidderToViewTheirEvaluationScoreCell", _trAllowEachBidderToViewTheirEvaluationScoreRowTdAllowEachBidderToViewTheirEvaluationScoreCell);
			}
		}
		#endregion Protected MVC director view element initialize methods
	}
}
