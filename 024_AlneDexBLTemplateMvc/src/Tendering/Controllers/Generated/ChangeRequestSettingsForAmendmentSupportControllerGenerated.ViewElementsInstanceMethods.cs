/*
 * Builds, on first request, the view elements for the notes row of the bidding rules table on the
 * amendment settings page, plus the trailing validation cell of the public-event row. Each
 * Initialize method creates its element only while its backing field is null, wires it to this
 * controller and its parent element, and registers it under a key with AddViewElementInstance. The
 * row method drives the rest: it calls the cell methods in order, and each cell calls its child's
 * method. The tree is therefore built top-down, with parents assigned before children read them.
 * The text area also stamps an identifier onto the model's notes node.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Results;
using CommonLibraryMvc = Fenlalio.CommonLibrary.MvcLib;
using CommonLibraryMvcCon = Fenlalio.CommonLibrary.MvcLib.Controllers;
using CommonLibraryMvcViewEle = Fenlalio.CommonLibrary.MvcLib.ViewElements;
using CommonLibraryMvcViewEleEle = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using CommonLibraryMvcExt = Fenlalio.CommonLibrary.MvcLib.Extensions;
using CommonLibraryMvcExpr = Fenlalio.CommonLibrary.MvcLib.Expressions;
using CommonLibraryMvcTree = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Archive;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller for the ChangeRequestSettingsForAmendment support page.
    /// </summary>
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		#region ViewElements instance methods
		
		/// <summary>
		/// Initializes the element 'trOpeningOfProposalsIsAPublicEventRow_tdCell3' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningOfProposalsIsAPublicEventRowCell3Element()
		{
			// The null check makes every Initialize method here idempotent, so repeated calls
			// neither create nor register a second instance.
			if (_trOpeningOfProposalsIsAPublicEventRowTdCell3 == null)
			{
				// ParentElement is read from the public-event row field once, at this moment, so
				// that row should already be assigned; the null guard means a later call will not
				// rebuild the cell with a different parent.
				_trOpeningOfProposalsIsAPublicEventRowTdCell3 = new CommonLibraryMvcViewEleEle.MVCViewTableCell() { Controller = this, Id = "trOpeningOfProposalsIsAPublicEventRow_tdCell3", CssClass = "Validation", ParentElement = _trOpeningOfProposalsIsAPublicEventRow };
				AddViewElementInstance("OpeningOfProposalsIsAPublicEventRowCell3", _trOpeningOfProposalsIsAPublicEventRowTdCell3);
			}
		}
		
		/// <summary>
		/// Initializes the element 'trOpeningProposalsEventNotesRow' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningProposalsEventNotesRowElement()
		{
			if (_trOpeningProposalsEventNotesRow == null)
			{
				// IsVisible wraps a delegate, so the flag is read from the model whenever
				// visibility is evaluated rather than fixed now. The row shows only when the
				// public-event flag has a value and that value is true. For example, an unset flag
				// stops at HasValue and gives false, and a flag set to false also gives false,
				// hiding the notes row.
				_trOpeningProposalsEventNotesRow = new CommonLibraryMvcViewEleEle.MVCViewTableRow() { Controller = this, Id = "trOpeningProposalsEventNotesRow", IsVisible = new CommonLibraryMvcExpr.DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent.HasValue && Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent != null && Model.CurrentAmendment.Value.OpeningOfProposalsIsAPublicEvent.Value.Value), ParentElement = _tblBiddingRulesTable };
				// The row field is assigned above before the child methods run, so each cell picks
				// up this row as its parent. Cells are added in label, field, validation order,
				// which is their order in the row.
				_trOpeningProposalsEventNotesRow.Cells = new CommonLibraryMvcViewEleEle.MVCViewTableCellCollection();
				InitializeOpeningProposalsEventNotesLabelCellElement();
				_trOpeningProposalsEventNotesRow.Cells.Add(_tdOpeningProposalsEventNotesLabelCell);
				InitializeOpeningProposalsEventNotesFieldCellElement();
				_trOpeningProposalsEventNotesRow.Cells.Add(_tdOpeningProposalsEventNotesFieldCell);
				InitializeOpeningProposalsEventNotesRowCell3Element();
				_trOpeningProposalsEventNotesRow.Cells.Add(_trOpeningProposalsEventNotesRowTdCell3);
				AddViewElementInstance("OpeningProposalsEventNotesRow", _trOpeningProposalsEventNotesRow);
			}
		}
		
		/// <summary>
		/// Initializes the element 'tdOpeningProposalsEventNotesLabelCell' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningProposalsEventNotesLabelCellElement()
		{
			if (_tdOpeningProposalsEventNotesLabelCell == null)
			{
				_tdOpeningProposalsEventNotesLabelCell = new CommonLibraryMvcViewEleEle.MVCViewTableCell() { Controller = this, Id = "tdOpeningProposalsEventNotesLabelCell", CssClass = "Label", ParentElement = _trOpeningProposalsEventNotesRow };
				// The cell field is already set when the label is built, so the label's
				// ParentElement points at this cell.
				_tdOpeningProposalsEventNotesLabelCell.ChildElements = new CommonLibraryMvcViewEle.MVCViewElementCollection<CommonLibraryMvcViewEle.MVCViewElement>();
				InitializeOpeningProposalsEventNotesLabelElement();
				_tdOpeningProposalsEventNotesLabelCell.ChildElements.Add(_lblOpeningProposalsEventNotesLabel);
				AddViewElementInstance("OpeningProposalsEventNotesLabelCell", _tdOpeningProposalsEventNotesLabelCell);
			}
		}
		
		/// <summary>
		/// Initializes the element 'lblOpeningProposalsEventNotesLabel' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningProposalsEventNotesLabelElement()
		{
			if (_lblOpeningProposalsEventNotesLabel == null)
			{
				// One wrapper instance serves as the help text, title and visible text, so all
				// three show the same fallback string.
				var lblOpeningProposalsEventNotesLabel_text = new CommonLibraryMvcExpr.StringValueWrapper("Opening proposals event notes:");
				// AssociatedElementId names the text area built by
				// InitializeOpeningProposalsEventNotesFieldElement, tying the label to that input
				// by id.
				_lblOpeningProposalsEventNotesLabel = new CommonLibraryMvcViewEleEle.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblOpeningProposalsEventNotesLabel") { Controller = this, Id = "lblOpeningProposalsEventNotesLabel", ParentElement = _tdOpeningProposalsEventNotesLabelCell, HelpText = lblOpeningProposalsEventNotesLabel_text, Title = lblOpeningProposalsEventNotesLabel_text, Text = lblOpeningProposalsEventNotesLabel_text, AssociatedElementId = "txaOpeningProposalsEventNotesField"};
				if (_lblOpeningProposalsEventNotesLabel.Text is CommonLibraryMvcExpr.StringFormatValueWrapper)
				{
					var lblOpeningProposalsEventNotesLabel_text_sentenceCodes = new List<dynamic>();
					var lblOpeningProposalsEventNotesLabel_text_sourceVal = _lblOpeningProposalsEventNotesLabel.Text as CommonLibraryMvcExpr.StringFormatValueWrapper;
					// Each format value becomes a pair with an empty key and the value, or an
					// empty string when the value is missing. For example, values "A" and none
					// give [{Key:"",Value:"A"},{Key:"",Value:""}], which is serialized into the
					// data-sentencevalues attribute.
					foreach (var lblOpeningProposalsEventNotesLabel_text_val in lblOpeningProposalsEventNotesLabel_text_sourceVal.Values)
					{
						lblOpeningProposalsEventNotesLabel_text_sentenceCodes.Add(new { Key = String.Empty, Value = lblOpeningProposalsEventNotesLabel_text_val.HasValue ? lblOpeningProposalsEventNotesLabel_text_val.Value : String.Empty});
					}
					_lblOpeningProposalsEventNotesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lblOpeningProposalsEventNotesLabel_text_sentenceCodes);
				}
				AddViewElementInstance("OpeningProposalsEventNotesLabel", _lblOpeningProposalsEventNotesLabel);
			}
		}
		
		/// <summary>
		/// Initializes the element 'tdOpeningProposalsEventNotesFieldCell' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningProposalsEventNotesFieldCellElement()
		{
			if (_tdOpeningProposalsEventNotesFieldCell == null)
			{
				_tdOpeningProposalsEventNotesFieldCell = new CommonLibraryMvcViewEleEle.MVCViewTableCell() { Controller = this, Id = "tdOpeningProposalsEventNotesFieldCell", CssClass = "Field", ParentElement = _trOpeningProposalsEventNotesRow };
				// As with the label cell, this cell's field is set before its child is built, so
				// the text area receives this cell as its parent.
				_tdOpeningProposalsEventNotesFieldCell.ChildElements = new CommonLibraryMvcViewEle.MVCViewElementCollection<CommonLibraryMvcViewEle.MVCViewElement>();
				InitializeOpeningProposalsEventNotesFieldElement();
				_tdOpeningProposalsEventNotesFieldCell.ChildElements.Add(_txaOpeningProposalsEventNotesField);
				AddViewElementInstance("OpeningProposalsEventNotesFieldCell", _tdOpeningProposalsEventNotesFieldCell);
			}
		}
		
		/// <summary>
		/// Initializes the element 'txaOpeningProposalsEventNotesField' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningProposalsEventNotesFieldElement()
		{
			if (_txaOpeningProposalsEventNotesField == null)
			{
				var txaOpeningProposalsEventNotesField_valueNode = new CommonLibraryMvcExpr.StringValueWrapper("");
				// ValueNode is a delegate that re-reads the notes node from the model, while Value
				// takes the node as it is now. The empty wrapper is shared as help text and title,
				// and Rows sets the area's height to 4 lines.
				_txaOpeningProposalsEventNotesField = new CommonLibraryMvcViewEleEle.MVCViewTextArea("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.txaOpeningProposalsEventNotesField") { Controller = this, Id = "txaOpeningProposalsEventNotesField", Name = "txaOpeningProposalsEventNotesField", ValueNode = () => Model.CurrentAmendment.Value.OpeningProposalsEventNotes, ParentElement = _tdOpeningProposalsEventNotesFieldCell, HelpText = txaOpeningProposalsEventNotesField_valueNode, Title = txaOpeningProposalsEventNotesField_valueNode, Value = Model.CurrentAmendment.Value.OpeningProposalsEventNotes, Rows = new CommonLibraryMvcExpr.ShortValueWrapper((short)4)};
				// This reads the label field as it stands. In the row method the label cell is
				// built before the field cell, so the label already exists when initialization
				// goes through the row.
				_txaOpeningProposalsEventNotesField.AssociatedLabel = _lblOpeningProposalsEventNotesLabel;
				// The identifier is stamped only when an amendment exists and its notes node is
				// present and enabled. Otherwise the node's NodeId is left unchanged.
				if (Model.CurrentAmendment.HasValue && !ReferenceEquals(Model.CurrentAmendment.Value.OpeningProposalsEventNotes, null) && Model.CurrentAmendment.Value.OpeningProposalsEventNotes.IsEnabled)
				{
					var eleNodeId_forOpeningProposalsEventNotes = new CommonLibraryMvcTree.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.OpeningProposalsEventNotes);
					// The name matches the text area's Name, and the label and sentence code
					// repeat the label's, so the model node can be traced back to this field and
					// its caption.
					eleNodeId_forOpeningProposalsEventNotes.Name = "txaOpeningProposalsEventNotesField";
					eleNodeId_forOpeningProposalsEventNotes.Label = new CommonLibraryMvcExpr.StringValueWrapper("Opening proposals event notes:");
					eleNodeId_forOpeningProposalsEventNotes.SentenceCode = new CommonLibraryMvcExpr.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblOpeningProposalsEventNotesLabel");
					Model.CurrentAmendment.Value.OpeningProposalsEventNotes.NodeId = eleNodeId_forOpeningProposalsEventNotes;
				}
				AddViewElementInstance("OpeningProposalsEventNotesField", _txaOpeningProposalsEventNotesField);
			}
		}
		
		/// <summary>
		/// Initializes the element 'trOpeningProposalsEventNotesRow_tdCell3' as part of the ChangeRequestSettingsForAmendment view.
		/// </summary>
		public virtual void InitializeOpeningProposalsEventNotesRowCell3Element()
		{
			if (_trOpeningProposalsEventNotesRowTdCell3 == null)
			{
				// The third cell has no children and carries only the Validation class, like the
				// public-event row's third cell.
				_trOpeningProposalsEventNotesRowTdCell3 = new CommonLibraryMvcViewEleEle.MVCViewTableCell() { Controller = this, Id = "trOpeningProposalsEventNotesRow_tdCell3", CssClass = "Validation", ParentElement = _trOpeningProposalsEventNotesRow };
				AddViewElementInstance("OpeningProposalsEventNotesRowCell3", _trOpeningProposalsEventNotesRowTdCell3);
			}
		}
		#endregion 

	}
}
