/*
 * Builds the view elements for two rows of a form table, the first time each one is asked for. The
 * first row is for the current amendment's deadline to submit documents: its date-time box and a
 * validation cell. The second row is for the auction participants publish date: a label cell, a
 * field cell and a validation cell. Each Initialize method returns at once if its field is already
 * set; otherwise it constructs the element, points it at its parent field, stores it and registers
 * it with AddViewElementInstance. Row and cell initializers call their children's initializers in
 * turn, and every bound value comes from Model.CurrentAmendment cast to
 * RequestAmendmentModelGenerated.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Holders;
using Fenlalio.CommonLibrary.SecurityModel;
using Fenlalio.CommonLibrary.Definitions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.TreeModel;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Configuration;

using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Client;
using AlneDex.ProcurementProcedureProfile.Engine.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
	{
		/// <summary>
		/// These fields hold the built elements; a null field means not built yet, which is the
		/// guard each Initialize method tests, so one element is created at most once per
		/// controller instance.
		/// </summary>
		protected MVCViewTableRow _trDeadlineToSubmitDocumentsRow;
		protected MVCViewLabel _lblDeadlineToSubmitDocumentsLabel;
		protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell2;
		protected MVCViewDateTimeBox _dtmbDeadlineToSubmitDocumentsBox;
		protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell3;
		protected MVCViewTableRow _trAuctionPublishParticipantsDateTimeRow;
		protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell1;
		protected MVCViewLabel _lblAuctionPublishParticipantsDateTimeLabelGen;
		protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell2;
		protected MVCViewDateTimeBox _dtmbAuctionPublishParticipantsDateTimeGen;
		protected MVCViewTableCell _trAuctionPublishParticipantsDateTimeRowTdCell3;

		/// <summary>
		/// Builds the date-time box bound to the amendment's DeadlineToSubmitDocuments node. Its
		/// ParentElement is copied from _trDeadlineToSubmitDocumentsRowTdCell2 and its
		/// AssociatedLabel from _lblDeadlineToSubmitDocumentsLabel, both at call time, so that cell
		/// and label should already be built or those links stay null.
		/// </summary>
		public virtual void InitializeDeadlineToSubmitDocumentsBoxElement()
		{
			if (_dtmbDeadlineToSubmitDocumentsBox == null)
			{
				StringValueWrapper emptyValue = new StringValueWrapper("");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controllerClosure = this;
                MVCViewDateTimeBox dateTimeBoxElement0 = new MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbDeadlineToSubmitDocumentsBox");
				dateTimeBoxElement0.Controller = this;
				dateTimeBoxElement0.Id = "dtmbDeadlineToSubmitDocumentsBox";
				dateTimeBoxElement0.Name = "dtmbDeadlineToSubmitDocumentsBox";
				// ValueNode is a delegate, so the node is looked up again each time it is
				// evaluated, while Value two lines below captures the node as it is at
				// construction.
				dateTimeBoxElement0.ValueNode = () => ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).DeadlineToSubmitDocuments;
				dateTimeBoxElement0.ParentElement = _trDeadlineToSubmitDocumentsRowTdCell2;
				dateTimeBoxElement0.HelpText = emptyValue;
				dateTimeBoxElement0.Title = emptyValue;
				dateTimeBoxElement0.Value = ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).DeadlineToSubmitDocuments;
				dateTimeBoxElement0.TimeZoneCode = ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).TimeZoneCode;
				// The default time is passed as the string "18:00"; how it is applied is up to the
				// date-time box.
				dateTimeBoxElement0.DefaultTime = new StringValueWrapper("18:00");
				controllerClosure._dtmbDeadlineToSubmitDocumentsBox = dateTimeBoxElement0;
				_dtmbDeadlineToSubmitDocumentsBox.AssociatedLabel = _lblDeadlineToSubmitDocumentsLabel;
				// The working-hours check is worked out once here, from the box and the model path
				// key, and frozen into a BooleanValueWrapper; later model changes do not recompute
				// it.
				_dtmbDeadlineToSubmitDocumentsBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbDeadlineToSubmitDocumentsBox, "Model_CurrentAmendment_DeadlineToSubmitDocuments"));
				// A node identifier is attached only when an amendment is present, its deadline
				// node is not null and that node is enabled; otherwise the node keeps whatever
				// NodeId it already had.
				if (Model.CurrentAmendment.HasValue && ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).DeadlineToSubmitDocuments != null && ((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).DeadlineToSubmitDocuments.IsEnabled)
				{
					MVCViewElementNodeIdentifier idDeadlineToSubmitDocuments = new MVCViewElementNodeIdentifier(((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).DeadlineToSubmitDocuments);
					// The identifier gets the box's name with a "_txt" suffix, a readable label
					// and the sentence code of the row's label.
					idDeadlineToSubmitDocuments.Name = "dtmbDeadlineToSubmitDocumentsBox_txt";
					idDeadlineToSubmitDocuments.Label = new StringValueWrapper("Deadline To Submit Documents");
					idDeadlineToSubmitDocuments.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDeadlineToSubmitDocumentsLabel");
					((RequestAmendmentModelGenerated)Model.CurrentAmendment.Value).DeadlineToSubmitDocuments.NodeId = idDeadlineToSubmitDocuments;
				}
				// Registers the box under the key "DeadlineToSubmitDocumentsBox"; the other
				// methods register under their own keys.
				AddViewElementInstance("DeadlineToSubmitDocumentsBox", _dtmbDeadlineToSubmitDocumentsBox);
			}
		}

		/// <summary>
		/// Builds the third cell of the deadline row, styled "Validation". It has no child elements
		/// and takes the deadline row field as its parent at call time.
		/// </summary>
		public virtual void InitializeDeadlineToSubmitDocumentsRowCell3Element()
		{
			if (_trDeadlineToSubmitDocumentsRowTdCell3 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controllerClosure = this;
                MVCViewTableCell tableCellElement0 = new MVCViewTableCell(null);
				tableCellElement0.Controller = this;
				tableCellElement0.Id = "trDeadlineToSubmitDocumentsRow_tdCell3";
				tableCellElement0.CssClass = "Validation";
				tableCellElement0.ParentElement = _trDeadlineToSubmitDocumentsRow;
				controllerClosure._trDeadlineToSubmitDocumentsRowTdCell3 = tableCellElement0;
				AddViewElementInstance("DeadlineToSubmitDocumentsRowCell3", _trDeadlineToSubmitDocumentsRowTdCell3);
			}
		}
		/// <summary>
		/// Builds the participants publish date row under the negotiation and auctions table. That
		/// table field is read at call time, so the table should be built first.
		/// </summary>
		public virtual void InitializeAuctionPublishParticipantsDateTimeRowElement()
		{
			if (_trAuctionPublishParticipantsDateTimeRow == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controllerClosure = this;
                MVCViewTableRow tableRowElement0 = new MVCViewTableRow(null);
				tableRowElement0.Controller = this;
				tableRowElement0.Id = "trAuctionPublishParticipantsDateTimeRow";
				// Visibility is worked out at each evaluation. The node must be visible and either
				// AllowAuction or AllowAuctionInfo must hold a value equal to true. For example,
				// if AllowAuction has no value and AllowAuctionInfo holds true, a visible node
				// shows the row; if both hold false, the row is hidden.
				tableRowElement0.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.IsVisible && ((Model.CurrentAmendment.Value.AllowAuction.HasValue && object.Equals(Model.CurrentAmendment.Value.AllowAuction.Value.Value, true)) || (Model.CurrentAmendment.Value.AllowAuctionInfo.HasValue && object.Equals(Model.CurrentAmendment.Value.AllowAuctionInfo.Value.Value, true))));
				tableRowElement0.ParentElement = _tblTableNegotiationAndAuctions;
				// The row is stored before its cells are built because each cell initializer reads
				// this field as its ParentElement.
				controllerClosure._trAuctionPublishParticipantsDateTimeRow = tableRowElement0;
				// Cells are added in the order label, field, validation, and each initializer runs
				// just before its cell is added, so the added field is no longer null.
				_trAuctionPublishParticipantsDateTimeRow.Cells = new MVCViewTableCellCollection();
				InitializeAuctionPublishParticipantsDateTimeRowCell1Element();
				_trAuctionPublishParticipantsDateTimeRow.Cells.Add(_trAuctionPublishParticipantsDateTimeRowTdCell1);
				InitializeAuctionPublishParticipantsDateTimeRowCell2Element();
				_trAuctionPublishParticipantsDateTimeRow.Cells.Add(_trAuctionPublishParticipantsDateTimeRowTdCell2);
				InitializeAuctionPublishParticipantsDateTimeRowCell3Element();
				_trAuctionPublishParticipantsDateTimeRow.Cells.Add(_trAuctionPublishParticipantsDateTimeRowTdCell3);
				AddViewElementInstance("AuctionPublishParticipantsDateTimeRow", _trAuctionPublishParticipantsDateTimeRow);
			}
		}
		/// <summary>
		/// Builds the row's first cell, styled "Label", which holds only the row label.
		/// </summary>
		public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell1Element()
		{
			if (_trAuctionPublishParticipantsDateTimeRowTdCell1 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controllerClosure = this;
                MVCViewTableCell tableCellElement0 = new MVCViewTableCell(null);
				tableCellElement0.Controller = this;
				tableCellElement0.Id = "trAuctionPublishParticipantsDateTimeRow_tdCell1";
				tableCellElement0.CssClass = "Label";
				tableCellElement0.ParentElement = _trAuctionPublishParticipantsDateTimeRow;
				controllerClosure._trAuctionPublishParticipantsDateTimeRowTdCell1 = tableCellElement0;
				// The child collection is created before the label initializer runs so the label
				// can be added to it straight after.
				_trAuctionPublishParticipantsDateTimeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuctionPublishParticipantsDateTimeLabelGenElement();
				_trAuctionPublishParticipantsDateTimeRowTdCell1.ChildElements.Add(_lblAuctionPublishParticipantsDateTimeLabelGen);
				AddViewElementInstance("AuctionPublishParticipantsDateTimeRowCell1", _trAuctionPublishParticipantsDateTimeRowTdCell1);
			}
		}
		/// <summary>
		/// Builds the row label. Despite its name, emptyValue holds "Participants publish date",
		/// which is used for the help text, the title and the text alike.
		/// </summary>
		public virtual void InitializeAuctionPublishParticipantsDateTimeLabelGenElement()
		{
			if (_lblAuctionPublishParticipantsDateTimeLabelGen == null)
			{
				StringValueWrapper emptyValue = new StringValueWrapper("Participants publish date");
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controllerClosure = this;
                MVCViewLabel textBoxElement0 = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblAuctionPublishParticipantsDateTimeLabelGen");
				textBoxElement0.Controller = this;
				textBoxElement0.Id = "lblAuctionPublishParticipantsDateTimeLabelGen";
				textBoxElement0.ParentElement = _trAuctionPublishParticipantsDateTimeRowTdCell1;
				textBoxElement0.HelpText = emptyValue;
				textBoxElement0.Title = emptyValue;
				textBoxElement0.Text = emptyValue;
				controllerClosure._lblAuctionPublishParticipantsDateTimeLabelGen = textBoxElement0;
				// This branch runs only when Text is a StringFormatValueWrapper. It turns each
				// format value into an object with an empty Before and the wrapper's value, or an
				// empty string when the wrapper has none, and serialises the list into the
				// data-sentencevalues attribute.
				if (_lblAuctionPublishParticipantsDateTimeLabelGen.Text is StringFormatValueWrapper)
				{
					List<object> lblAuctionPublishParticipantsDateTimeLabelGen_stringBuilder = new List<object>();
					StringFormatValueWrapper stringFormatLblAuctionPublishParticipantsDateTimeLabelGen = _lblAuctionPublishParticipantsDateTimeLabelGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> wrapper in stringFormatLblAuctionPublishParticipantsDateTimeLabelGen.Values)
					{
						lblAuctionPublishParticipantsDateTimeLabelGen_stringBuilder.Add(new
						{
							Before = String.Empty,
							Value = wrapper.HasValue ? wrapper.Value : String.Empty
						});
					}
					_lblAuctionPublishParticipantsDateTimeLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblAuctionPublishParticipantsDateTimeLabelGen_stringBuilder);
				}
				AddViewElementInstance("AuctionPublishParticipantsDateTimeLabelGen", _lblAuctionPublishParticipantsDateTimeLabelGen);
			}
		}
		/// <summary>
		/// Builds the row's second cell, styled "Field", holding the participants publish date-time
		/// box.
		/// </summary>
		public virtual void InitializeAuctionPublishParticipantsDateTimeRowCell2Element()
		{
			if (_trAuctionPublishParticipantsDateTimeRowTdCell2 == null)
			{
				ChangeRequestSettingsForAmendmentSupportControllerGenerated controllerClosure = this;
                MVCViewTableCell tableCellElement0 = new MVCViewTableCell(null);
				tableCellElement0.Controller = this;
				tableCellElement0.Id = "trAuctionPublishParticipantsDateTimeRow_tdCell2";
				tableCellElement0.CssClass = "Field";
				tableCellElement0.ParentElement = _trAuctionPublishParticipantsDateTimeRow;
				// The cell is stored before the box initializer runs because the box reads this
				// field as its parent.
				controllerClosure._trAuctionPublishParticipantsDateTimeRowTdCell2 = tableCellElement0;
				_trAuctionPublishParticipantsDateTimeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAuctionPublishParticipantsDateTimeGenElement();
				_trAuctionPublishParticipantsDateTimeRowTdCell2.ChildElements.Add(_dtmbAuctionPublishParticipantsDateTimeGen);
				AddViewElementInstance("AuctionPublishParticipantsDateTimeRowCell2", _trAuctionPublishParticipantsDateTimeRowTdCell2);
			}
		}
	}
}
