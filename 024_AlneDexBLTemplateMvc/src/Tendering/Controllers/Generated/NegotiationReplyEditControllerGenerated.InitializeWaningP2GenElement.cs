/*
 * Builds part of the lazily created view element tree for the negotiation reply edit page: an
 * image and message cell for the encryption-in-progress row, a second warning panel shown only
 * when envelope encryption had errors, and the first row of the main envelopes table. Every
 * Initialize method does nothing if its backing field is already set; otherwise it creates the
 * element, stores it in the field, builds its children, and registers it with
 * AddViewElementInstance under a fixed key. Containers assign their own field before calling the
 * child initializers, because each child reads its ParentElement from that field. Calling an
 * initializer twice therefore never creates a duplicate element or child.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Archive.Client;
using AlneDex.ProcurementProcedureProfile;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.Expressions;
using System.Net.Http;
using System.Xml.Linq;
using AlneDex.Mvc.Base.Helpers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Base;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.BLTemplate.Tendering;
using System.Xml.Xsl;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Serializers;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// NegotiationReplyEditControllerGenerated Class
	/// </summary>
	/// <remarks>
	/// NOT Recommended for manual editing, utilize partial class.
	/// </remarks>
	public abstract partial class NegotiationReplyEditControllerGenerated: ProcedureDocumentControllerBase<NegotiationReplyEditModel>
	{
		/// <summary>
		/// Creates the small warning image placed in the first cell of the first warning row. Its
		/// ParentElement comes from that cell's field, so the cell should be built first, as its
		/// own initializer does.
		/// </summary>
		public virtual void InitializeWaningP2GenElement()
		{
			// The null check makes the call idempotent, so repeated calls from different parents
			// reuse one instance.
			if (_imgWaningP2Gen == null)
			{
				// One wrapper instance serves as both HelpText and Title, so tooltip and help
				// always show the same string.
				var helpText = new StringValueWrapper("Envelope under encryption process");
				// The constructor's dotted string is given separately from the literal Alt text;
				// the image URL comes from GenerateContentUrl, which builds it from a
				// content-relative path.
				MVCViewImage result = new MVCViewImage("BusinessLine.Tendering.NegotiationReplyEdit.imgWaningP2GenAlt") {
					Controller = this,
					Id = "imgWaningP2Gen",
					Alt = new StringValueWrapper("Envelope under encryption process"),
					ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1,
					HelpText = helpText,
					Title = helpText,
					Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
				};


				// The field is assigned before registration, so any lookup through the field or
				// the registry sees the same object.
				_imgWaningP2Gen = result;

				// The key passed here differs from the element Id, so lookups by key must use the
				// short name.
				AddViewElementInstance("WaningP2Gen", _imgWaningP2Gen);
			}
		}

		/// <summary>
		/// Builds the second cell of the first warning row, which holds the in-progress message
		/// span.
		/// </summary>
		public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element()
		{


			if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 == null)
			{
				MVCViewTableCell panel = new MVCViewTableCell(null) {
					Controller = this,
					Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell2",
					CssClass = "RequestCanceledMessage",
					ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1
				};


				// Storing the cell first is required: InitializeWarnigMessage1Element reads this
				// field as the span's ParentElement, and an unset field would leave the span
				// without a parent.
				_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2 = panel;

				//Init Children
				panel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// After this call _spnWarnigMessage1 is non-null, so adding the field next never
				// adds null.
				InitializeWarnigMessage1Element();
				panel.ChildElements.Add(_spnWarnigMessage1);

				AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2", _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);
			}
		}

		/// <summary>
		/// Creates the span that tells the user the envelopes are being encrypted; the same wrapper
		/// is used for HelpText, Title and displayed Text.
		/// </summary>
		public virtual void InitializeWarnigMessage1Element()
		{
			if (_spnWarnigMessage1 == null)
			{
				var helpText = new StringValueWrapper("The Envelopes are being Encrypted. Please wait a few minutes until it is finished.");
				MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.NegotiationReplyEdit.spnWarnigMessage1") {
					Controller = this,
					Id = "spnWarnigMessage1",
					ParentElement = _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};


				_spnWarnigMessage1 = result;
				// Only a format wrapper has separate argument values; for a plain string wrapper
				// no attribute is written.
				if(_spnWarnigMessage1.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>(); var stringFormat = _spnWarnigMessage1.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in stringFormat.Values)
					{
						// Each argument becomes an object with an empty DataId; an argument
						// without a value is written as an empty string, e.g. values "3" and unset
						// give [{DataId:"",Value:"3"},{DataId:"",Value:""}].
						values.Add(new { DataId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues attribute in a form
					// suitable for an HTML attribute.
					_spnWarnigMessage1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("WarnigMessage1", _spnWarnigMessage1);
			}
		}

		/// <summary>
		/// Creates the error panel inside the auto-refresh element; it contains a single table with
		/// one row.
		/// </summary>
		public virtual void InitializeWarnigPanel2Element()
		{
			if (_divWarnigPanel2 == null)
			{
				MVCViewDiv panel = new MVCViewDiv(null) {
					Controller = this,
					Id = "divWarnigPanel2",
					CssClass = "RequestCanceledPanel",
					IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.EnvelopeEncryptionHadErrors.Value, true)),
					ParentElement = _arfEnvelopeEncryptioAutoRefresh
				};


				// Assigned before the table is built because the table takes this field as its
				// parent.
				_divWarnigPanel2 = panel;

				//Init Children
				panel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarnigPanel2WarnigTable2Element();
				panel.ChildElements.Add(_divWarnigPanel2TblWarnigTable2);

				AddViewElementInstance("WarnigPanel2", _divWarnigPanel2);
			}
		}

		/// <summary>
		/// Builds the table of the error panel, holding exactly one row.
		/// </summary>
		public virtual void InitializeWarnigPanel2WarnigTable2Element()
		{
			if (_divWarnigPanel2TblWarnigTable2 == null)
			{
				MVCViewTable panel = new MVCViewTable(null) {
					Controller = this,
					Id = "divWarnigPanel2_tblWarnigTable2",
					ParentElement = _divWarnigPanel2
				};


				_divWarnigPanel2TblWarnigTable2 = panel;

				//Init Children
				panel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeWarnigPanel2WarnigTable2WarnigRow2Element();
				panel.ChildElements.Add(_divWarnigPanel2TblWarnigTable2TrWarnigRow2);

				AddViewElementInstance("WarnigPanel2WarnigTable2", _divWarnigPanel2TblWarnigTable2);
			}
		}

		/// <summary>
		/// Builds the error row with two cells, image first and message second.
		/// </summary>
		public virtual void InitializeWarnigPanel2WarnigTable2WarnigRow2Element()
		{
			if (_divWarnigPanel2TblWarnigTable2TrWarnigRow2 == null)
			{
				MVCViewTableRow rowTableRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "divWarnigPanel2_tblWarnigTable2_trWarnigRow2",
					ParentElement = _divWarnigPanel2TblWarnigTable2
				};


				_divWarnigPanel2TblWarnigTable2TrWarnigRow2 = rowTableRow;

				//Init Children
				rowTableRow.Cells = new MVCViewTableCellCollection();
				// Cells are added in call order, so this order fixes their left-to-right position.
				InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1Element();
				rowTableRow.Cells.Add(_divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1);
				InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2Element();
				rowTableRow.Cells.Add(_divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2);

				AddViewElementInstance("WarnigPanel2WarnigTable2WarnigRow2", _divWarnigPanel2TblWarnigTable2TrWarnigRow2);
			}
		}

		/// <summary>
		/// Builds the first cell of the error row, which holds only the warning image.
		/// </summary>
		public virtual void InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1Element()
		{


			if (_divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1 == null)
			{
				MVCViewTableCell panel = new MVCViewTableCell(null) {
					Controller = this,
					Id = "divWarnigPanel2_tblWarnigTable2_trWarnigRow2_tdWarnigRow2Cell1",
					ParentElement = _divWarnigPanel2TblWarnigTable2TrWarnigRow2
				};


				_divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1 = panel;

				//Init Children
				panel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The image reads this cell's field as its parent, which is why the field was
				// assigned just above.
				InitializeWaning2P2GenElement();
				panel.ChildElements.Add(_imgWaning2P2Gen);

				AddViewElementInstance("WarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1", _divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1);
			}
		}

		/// <summary>
		/// Same construction as the first warning image, but with its own Id, key and shorter text,
		/// and parented to the error row's first cell.
		/// </summary>
		public virtual void InitializeWaning2P2GenElement()
		{
			if (_imgWaning2P2Gen == null)
			{
				var helpText = new StringValueWrapper("Envelope under Encryption");
				MVCViewImage result = new MVCViewImage("BusinessLine.Tendering.NegotiationReplyEdit.imgWaning2P2GenAlt") {
					Controller = this,
					Id = "imgWaning2P2Gen",
					Alt = new StringValueWrapper("Envelope under Encryption"),
					ParentElement = _divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1,
					HelpText = helpText,
					Title = helpText,
					Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
				};


				_imgWaning2P2Gen = result;

				AddViewElementInstance("Waning2P2Gen", _imgWaning2P2Gen);
			}
		}

		/// <summary>
		/// Builds the second cell of the error row, styled with the same CssClass as the first
		/// row's message cell.
		/// </summary>
		public virtual void InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2Element()
		{


			if (_divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2 == null)
			{
				MVCViewTableCell panel = new MVCViewTableCell(null) {
					Controller = this,
					Id = "divWarnigPanel2_tblWarnigTable2_trWarnigRow2_tdWarnigRow2Cell2",
					CssClass = "RequestCanceledMessage",
					ParentElement = _divWarnigPanel2TblWarnigTable2TrWarnigRow2
				};


				_divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2 = panel;

				//Init Children
				panel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Creates the error message span and places it in this cell.
				InitializeWarnigMessage2Element();
				panel.ChildElements.Add(_spnWarnigMessage2);

				AddViewElementInstance("WarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2", _divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2);
			}
		}

		/// <summary>
		/// Creates the span asking the user to retry the encryption or contact support.
		/// </summary>
		public virtual void InitializeWarnigMessage2Element()
		{
			if (_spnWarnigMessage2 == null)
			{
				var helpText = new StringValueWrapper("There was an issue encrypting the Envelopes, please try again. If the problem persists, please contact the Support Team.");
				MVCViewSpan result = new MVCViewSpan("BusinessLine.Tendering.NegotiationReplyEdit.spnWarnigMessage2") {
					Controller = this,
					Id = "spnWarnigMessage2",
					ParentElement = _divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};


				_spnWarnigMessage2 = result;
				// Same handling as the first message: format arguments, if any, are written to
				// data-sentencevalues, each with an empty DataId.
				if(_spnWarnigMessage2.Text is StringFormatValueWrapper)
				{
					List<object> values = new List<object>(); var stringFormat = _spnWarnigMessage2.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in stringFormat.Values)
					{
						values.Add(new { DataId = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_spnWarnigMessage2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				AddViewElementInstance("WarnigMessage2", _spnWarnigMessage2);
			}
		}

		/// <summary>
		/// Builds the first row of the main envelopes table, parented to the table's field, so the
		/// table should exist before this is called.
		/// </summary>
		public virtual void InitializeTblEnvelopesMainRow1Element()
		{


			if (_tblTblEnvelopesMainTrRow1 == null)
			{
				MVCViewTableRow rowTableRow = new MVCViewTableRow(null) {
					Controller = this,
					Id = "tblTblEnvelopesMain_trRow1",
					ParentElement = _tblTblEnvelopesMain
				};


				_tblTblEnvelopesMainTrRow1 = rowTableRow;

				//Init Children
				rowTableRow.Cells = new MVCViewTableCellCollection();
				// The row has a single cell, added at index zero.
				InitializeTblEnvelopesMainRow1Cell1Element();
				rowTableRow.Cells.Add(_tblTblEnvelopesMainTrRow1TdCell1);

				AddViewElementInstance("TblEnvelopesMainRow1", _tblTblEnvelopesMainTrRow1);
			}
		}

		/// <summary>
		/// Builds the only cell of that row, which holds the envelopes element.
		/// </summary>
		public virtual void InitializeTblEnvelopesMainRow1Cell1Element()
		{


			if (_tblTblEnvelopesMainTrRow1TdCell1 == null)
			{
				MVCViewTableCell panel = new MVCViewTableCell(null) {
					Controller = this,
					Id = "tblTblEnvelopesMain_trRow1_tdCell1",
					ParentElement = _tblTblEnvelopesMainTrRow1
				};


				_tblTblEnvelopesMainTrRow1TdCell1 = panel;

				//Init Children
				panel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell's field is set before this call, so the envelopes element created here
				// gets this cell as its parent.
				InitializeEnvelopesP2GenElement();
				panel.ChildElements.Add(_sumEnvelopesP2Gen);

				AddViewElementInstance("TblEnvelopesMainRow1Cell1", _tblTblEnvelopesMainTrRow1TdCell1);
			}
		}


	}
}
