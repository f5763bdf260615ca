/*
 * Lazily builds part of a header table for the ReplyAnalysisEdit view: the three cells of row 4 (a
 * "State" label, a span showing the current reply's state label, and an empty validation cell) and
 * row 5 (a "Created By" label and its field cell, with the row shown only for counter proposals).
 * Each Initialize method builds its element only while its field is still null, so repeated calls
 * return without creating duplicates. It sets the controller and parent, calls the initializers
 * for its children and adds them, then registers itself through AddViewElementInstance under a
 * fixed name. A parent must be assigned before its children's initializers run, because each child
 * reads its parent field into ParentElement when it is built.
 */
using System;
using Newtonsoft.Json;
using System.ServiceModel;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Archive;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated class for the base class of the controller for the ReplyAnalysisEdit
	/// </summary>
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
	{
		/// <summary>
		/// Label element in the first cell of row 4, built by InitializeStateGenElement and added
		/// as that cell's only child.
		/// </summary>
		protected MVCViewLabel _lblStateGen;
		/// <summary>
		/// Span in the second cell of row 4 that shows the current reply's StateLabel.
		/// </summary>
		protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState;
		/// <summary>
		/// Row 5 of the header table; its visibility depends on whether the current reply is a
		/// counter proposal.
		/// </summary>
		protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow5;
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1;
		protected MVCViewLabel _lblCreatedBy;
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2;
		/// <summary>
		/// Span in the second cell of row 5, added as that cell's child by
		/// InitializeHeaderP2GenHeaderTableRow5Cell2Element.
		/// </summary>
		protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy;
		protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3;
		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow4Cell1'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell1Element()
		{
			// The null check makes this initializer idempotent, so the cell and its child label
			// are created and registered once.
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4,
				};

				// The child collection must exist before the label is added; the label is
				// initialized just before the Add so that a non-null instance goes in.
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeStateGenElement();
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lblStateGen);

				// Registers the cell under its element name so it can be found later by that name.
				AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell1", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1);
			}
		}


		/// <summary>
		/// Function to initialize the element 'StateGen'
		/// </summary>
		public virtual void InitializeStateGenElement()
		{
			if (_lblStateGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				var hintText = new StringValueWrapper("State");

				_lblStateGen = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblStateGen")
				{
					Controller = this,
					Id = "lblStateGen",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1,
					HelpText = hintText,
					Title = hintText,
					Text = hintText,
				};

				// When the text is a format wrapper, its values are exposed to the page as a JSON
				// data attribute; otherwise no attribute is added.
				if (_lblStateGen.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentence = _lblStateGen.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						// Each value becomes an object with an empty Key, and a missing value
						// becomes an empty string; for example, values (v1, unset) serialize as
						// [{Key:"",Value:v1},{Key:"",Value:""}].
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_lblStateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				// Registration happens last, after the attributes are set, so the registered
				// element is fully built.
				AddViewElementInstance("StateGen", _lblStateGen);
			}
		}


		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow4Cell2'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2Element()
		{
			// Builds the "Field" cell for row 4 and gives it the state span as its only child.
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4,
				};

				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeaderP2GenHeaderTableRow4Cell2StateElement();
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState);

				AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell2", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2);
			}
		}


		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow4Cell2State'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell2StateElement()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState == null)
			{
				// ValueNode is a delegate, so it reads Model.CurrentReply each time it is invoked
				// rather than once here.
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState = new MVCViewSpan()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2_spnState",
					ValueNode = () => Model.CurrentReply.Value.StateLabel,
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2,
				};

				// Text is read once, at build time: it gets the StateLabel only when a current
				// reply exists and its StateLabel has a value, and null otherwise.
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState.Text = (Model.CurrentReply.HasValue && Model.CurrentReply.Value.StateLabel.HasValue) ? (Model.CurrentReply.Value.StateLabel) : (null);
				if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentence = _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				// A node identifier is attached only when the reply exists and its StateLabel is
				// non-null and enabled; a disabled or absent label gets no identifier.
				if (Model.CurrentReply.HasValue && Model.CurrentReply.Value.StateLabel != null && Model.CurrentReply.Value.StateLabel.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentReply.Value.StateLabel);
					// The identifier's Name matches the span's Id string, which ties the model
					// node to this span.
					nodeId.Name = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell2_spnState";
					Model.CurrentReply.Value.StateLabel.NodeId = nodeId;
				}

				AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell2State", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2SpnState);
			}
		}


		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow4Cell3'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow4Cell3Element()
		{
			// This "Validation" cell is created without any child elements.
			if (_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow4_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow4,
				};

				AddViewElementInstance("HeaderP2GenHeaderTableRow4Cell3", _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3);
			}
		}


		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow5'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow5 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5",
					IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentReply.Value.IsCounterProposal.HasValue && object.Equals(Model.CurrentReply.Value.IsCounterProposal.Value, true)),
					ParentElement = _fdsHeaderP2GenTblHeaderTable,
				};

				// Cells are added in order (label, field, validation), and each is initialized
				// just before it is added; the row field is already assigned here, so every cell
				// gets it as its parent.
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeHeaderP2GenHeaderTableRow5Cell1Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1);
				InitializeHeaderP2GenHeaderTableRow5Cell2Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2);
				InitializeHeaderP2GenHeaderTableRow5Cell3Element();
				_fdsHeaderP2GenTblHeaderTableTrRow5.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3);

				AddViewElementInstance("HeaderP2GenHeaderTableRow5", _fdsHeaderP2GenTblHeaderTableTrRow5);
			}
		}


		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow5Cell1'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell1Element()
		{
			// Builds the "Label" cell of row 5 and creates its "Created By" label as the single
			// child.
			if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 == null)
			{
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5,
				};

				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCreatedByElement();
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1.ChildElements.Add(_lblCreatedBy);

				AddViewElementInstance("HeaderP2GenHeaderTableRow5Cell1", _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1);
			}
		}


		/// <summary>
		/// Function to initialize the element 'CreatedBy'
		/// </summary>
		public virtual void InitializeCreatedByElement()
		{
			if (_lblCreatedBy == null)
			{
				// As with the state label, one wrapper supplies the help text, title and text.
				var hintText = new StringValueWrapper("Created By");

				_lblCreatedBy = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblCreatedBy")
				{
					Controller = this,
					Id = "lblCreatedBy",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1,
					HelpText = hintText,
					Title = hintText,
					Text = hintText,
				};

				// The same format-wrapper handling as the state label, writing data-sentencevalues
				// only when the text is a format wrapper.
				if (_lblCreatedBy.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var sentence = _lblCreatedBy.Text as StringFormatValueWrapper;
					foreach (var value in sentence.Values)
					{
						values.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_lblCreatedBy.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}

				AddViewElementInstance("CreatedBy", _lblCreatedBy);
			}
		}


		/// <summary>
		/// Function to initialize the element 'HeaderP2GenHeaderTableRow5Cell2'
		/// </summary>
		public virtual void InitializeHeaderP2GenHeaderTableRow5Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 == null)
			{
				// Builds the "Field" cell of row 5; it is created before its span so that the span
				// can take this cell as its parent.
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5,
				};

				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHeaderP2GenHeaderTableRow5Cell2CreatedByElement();
				// The span is initialized by the preceding call, and only then added as this
				// cell's child.
				_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2SpnCreatedBy);

				AddViewElementInstance("HeaderP2GenHeaderTableRow5Cell2", _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2);
			}
		}
	}
}
