/*
 * Builds, on demand, the view elements for part of the award edit page's preliminary report
 * section: an options container holding a document upload button and a context menu, and a
 * due-date row for report objections whose visibility is checked when it is evaluated. Each
 * Initialize method creates its element only while its field is null, sets Controller, Id, CSS
 * class and ParentElement, stores the element in its field, then initializes and attaches its
 * children before registering it by name through AddViewElementInstance. A child reads its parent
 * from the parent's field at build time, so a parent must be stored before its children are
 * initialized. The section table and the sixth-row cell that these elements hang from should
 * already be set when their dependants are built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Security.Principal;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Metadata;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MetaModels.Documents;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Utils.Extensions;
	using Fenlalio.CommonLibrary.Services.Extensions;
	using Fenlalio.CommonLibrary.MetaModels.Common;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewExtensions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Helpers;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
	using Fenlalio.BI.MvcLib.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using System.ServiceModel;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using System.Linq.Expressions;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Documents;
	using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
	using Fenlalio.CommonLibrary.DocumentsManager.Models;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using System.Linq.Expressions;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.BusinessItemLibrary.MVC.Controllers;
	using AlneDex.BusinessItemLibrary.MVC.Models;
	using Fenlalio.BI.MvcLib.Models;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using AlneDex.Mvc.Marketplace.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Views;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Models.Navigation;
	using AlneDex.Services.Community.Contracts.Procurement;
	using AlneDex.Mvc.Community.Helpers;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

	/// <summary>
	/// Award Edit controller
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{

		/// <summary>
		/// Section table used as the ParentElement of the objections due-date row; the methods here
		/// read it but never create it.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsPreliminaryReportSectionTblPreliminaryReportTable;

		/// <summary>
		/// Cell used as the ParentElement of the options container; if it is still null when the
		/// container is built, the container gets a null parent.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow6TdCell2;

		/// <summary>
		/// Options container whose two children, the upload button and the context menu, both point
		/// back to it as their parent.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPRDocumentOptionsContainer;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUploadPRDocumentPopup;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewContextMenu _cmPRDocOptions;

		/// <summary>
		/// Row that owns the three cells declared after it through its Cells collection rather than
		/// ChildElements.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPreliminarReportObjectionsDueDateRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPreliminarReportObjectionsDueDateRowTdCell1;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDueDatetimeToReceiveReportObjeGen;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPreliminarReportObjectionsDueDateRowTdCell2;

		/// <summary>
		/// Layout table nested in the second cell, holding one row that places a date-time cell
		/// next to a timezone cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutTimezone;

		/// <summary>
		/// Third cell of the due-date row, appended after the label cell and the field cell.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trPreliminarReportObjectionsDueDateRowTdCell3;



		/// <summary>
		/// Initializes the PRDocumentOptionsContainer element.
		/// </summary>
		public virtual void InitializePRDocumentOptionsContainerElement()
		{
			// The null check makes repeated calls return early, so the element, its children and
			// its registration are each created only once per controller instance.
			if (this._divPRDocumentOptionsContainer == null)
			{
				// Create the element - MVCViewDiv div
				MVCViewDiv div = new MVCViewDiv();
				div.Controller = this;
				div.Id = "divPRDocumentOptionsContainer";
				div.CssClass = "pull-right";
				// The parent is read from the field at this moment, so the sixth-row cell must be
				// initialized before this container.
				div.ParentElement = this._fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow6TdCell2;
				// Storing the div before building children is required, because both child
				// initializers read this field for their ParentElement.
				this._divPRDocumentOptionsContainer = div;
				_divPRDocumentOptionsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// UploadPRDocumentPopup elements - MVCViewButton
				this.InitializeUploadPRDocumentPopupElement();
				// Children are added in the order they are initialized, so the button comes before
				// the context menu in the container.
				this._divPRDocumentOptionsContainer.ChildElements.Add(this._btnUploadPRDocumentPopup);
				// PRDocOptions elements - MVCViewContextMenu
				this.InitializePRDocOptionsElement();
				this._divPRDocumentOptionsContainer.ChildElements.Add(this._cmPRDocOptions);
				// Registration happens last, only after the whole subtree has been built and
				// attached.
				this.AddViewElementInstance("PRDocumentOptionsContainer", this._divPRDocumentOptionsContainer);
			}
		}

		/// <summary>
		/// Initializes the UploadPRDocumentPopup element.
		/// </summary>
		public virtual void InitializeUploadPRDocumentPopupElement()
		{
			// A second call while the button exists skips everything below, including adding
			// another click trigger.
			if (this._btnUploadPRDocumentPopup == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper valueWrapper1 = new StringValueWrapper("Upload Document");
				// Create the element - MVCViewButton div
				MVCViewButton div = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnUploadPRDocumentPopup");
				div.Controller = this;
				div.Id = "btnUploadPRDocumentPopup";
				div.CssClass = "btn btn-secondary btn-sm";
				div.ParentElement = this._divPRDocumentOptionsContainer;
				div.HelpText = valueWrapper1;
				div.Title = valueWrapper1;
				div.Text = valueWrapper1;
				this._btnUploadPRDocumentPopup = div;
				// The attribute is added only when Text is a format wrapper. Each format value
				// becomes an entry with an empty key, and an absent value becomes an empty string;
				// for values "A" and one without a value, the list is {key "", value "A"} then
				// {key "", value ""}, serialized into data-sentencevalues.
				if ((object)_btnUploadPRDocumentPopup.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var sentenceWrapper = _btnUploadPRDocumentPopup.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in sentenceWrapper.Values)
					{
						sentenceValues.Add(new {key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
				
					_btnUploadPRDocumentPopup.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Register for action triggers
				_btnUploadPRDocumentPopup.OnClick.Add(new MVCViewElementOpenPopupViewTrigger
				{
					AreaName = "Documents", // AreaName (mandatory)
					ControllerName = "DocumentAlternateUpload",
					ActionName = "MultiInclude",
					PopupWidth = 750,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
					{
						new MVCViewArgument
						{
							// The signature type comes from the model at build time, and the
							// second argument asks the upload to save to company documents.
							Name = "signatureType",
							Value = this.Model.SignatureType // MVCViewParameterFieldValueWrapper
						},
						new MVCViewArgument
						{
							Name = "saveToCompayDocs",
							Value = new BooleanValueWrapper(true)
						}
					}),
					CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "AwardEdit", "OnPreliminarReportUploaded")
				});
				// Passes the same area-less action key as the popup target,
				// DocumentAlternateUpload.MultiInclude, so configuration for that action is
				// applied to this button.
				GetServiceActionConfiguration(new[] { "DocumentAlternateUpload.MultiInclude" }, _btnUploadPRDocumentPopup);
				// The button is registered only after the trigger and action configuration are
				// attached.
				this.AddViewElementInstance("UploadPRDocumentPopup", this._btnUploadPRDocumentPopup);
			}
		}

		/// <summary>
		/// Initializes the PRDocOptions element.
		/// </summary>
		public virtual void InitializePRDocOptionsElement()
		{
			// Creates the context menu once, with no items attached here; it takes the options
			// container as its parent, so the container must already be stored.
			if (this._cmPRDocOptions == null)
			{
				// Create the element - MVCViewContextMenu div
				MVCViewContextMenu div = new MVCViewContextMenu();
				div.Controller = this;
				div.Id = "cmPRDocOptions";
				div.CssClass = "ContextMenu4 pull-right";
				div.ParentElement = this._divPRDocumentOptionsContainer;
				this._cmPRDocOptions = div;
				this.AddViewElementInstance("PRDocOptions", this._cmPRDocOptions);
			}
		}

		/// <summary>
		/// Initializes the PreliminarReportObjectionsDueDateRow element.
		/// </summary>
		public virtual void InitializePreliminarReportObjectionsDueDateRowElement()
		{
			// The row and its whole cell subtree are built at most once; its visibility, by
			// contrast, is recomputed each time the delegate is evaluated.
			if (this._trPreliminarReportObjectionsDueDateRow == null)
			{
				// Create the element - MVCViewTableRow tr
				MVCViewTableRow tr = new MVCViewTableRow();
				tr.Controller = this;
				tr.Id = "trPreliminarReportObjectionsDueDateRow";
				// The delegate wraps the check so that it uses the model state at evaluation time
				// rather than at build time.
				tr.IsVisible = new DelegateValueWrapper<bool?>(delegate ()
				{
					// The row shows only when all three terms hold: final documents exist with at
					// least one child node, the send-report action flag is true, and the current
					// award's BaseState equals the default AwardStateDataContract value. Because
					// && stops early, with no final documents the flag and the award are never
					// read; the flag is read through .Value.Value, so it is expected to hold a
					// value whenever the first term passes.
					return (this.Model.PreliminaryReportFinalDocuments.HasValue && this.Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount > 0) && object.Equals(this.Model.IsSendPreliminaryReportActionAvailable.Value.Value, true) &&
						object.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardModelGenerated)this.Model.CurrentAward.Value).BaseState.Value, default(AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract));
				});
				// The row takes the section table as its parent, so that table must be initialized
				// first.
				tr.ParentElement = this._fdsPreliminaryReportSectionTblPreliminaryReportTable;
				// The row is stored before its cells are built, because each cell initializer
				// reads this field as its parent.
				this._trPreliminarReportObjectionsDueDateRow = tr;
				// Create cells
				this._trPreliminarReportObjectionsDueDateRow.Cells = new MVCViewTableCellCollection();
				// PreliminarReportObjectionsDueDateRowCell1 elements - MVCViewTableCell
				this.InitializePreliminarReportObjectionsDueDateRowCell1Element();
				// Cells are added in a fixed order, label, field, then third cell, which gives
				// their left-to-right position in the row.
				this._trPreliminarReportObjectionsDueDateRow.Cells.Add(this._trPreliminarReportObjectionsDueDateRowTdCell1);
				// PreliminarReportObjectionsDueDateRowCell2 elements - MVCViewTableCell
				this.InitializePreliminarReportObjectionsDueDateRowCell2Element();
				this._trPreliminarReportObjectionsDueDateRow.Cells.Add(this._trPreliminarReportObjectionsDueDateRowTdCell2);
				// PreliminarReportObjectionsDueDateRowCell3 elements - MVCViewTableCell
				this.InitializePreliminarReportObjectionsDueDateRowCell3Element();
				this._trPreliminarReportObjectionsDueDateRow.Cells.Add(this._trPreliminarReportObjectionsDueDateRowTdCell3);
				this.AddViewElementInstance("PreliminarReportObjectionsDueDateRow", this._trPreliminarReportObjectionsDueDateRow);
			}
		}

		/// <summary>
		/// Initializes the PreliminarReportObjectionsDueDateRowCell1 element.
		/// </summary>
		public virtual void InitializePreliminarReportObjectionsDueDateRowCell1Element()
		{
			// Builds the label cell once; its CSS class "Label" distinguishes it from the "Field"
			// cell beside it.
			if (this._trPreliminarReportObjectionsDueDateRowTdCell1 == null)
			{
				// Create the element - MVCViewTableCell div
				MVCViewTableCell div = new MVCViewTableCell();
				div.Controller = this;
				// The cell Id is the row Id joined with the cell name by an underscore, the same
				// pattern used for every nested element below.
				div.Id = "trPreliminarReportObjectionsDueDateRow_tdCell1";
				div.CssClass = "Label";
				// The parent is the row field, which the row initializer sets before calling this
				// method.
				div.ParentElement = this._trPreliminarReportObjectionsDueDateRow;
				this._trPreliminarReportObjectionsDueDateRowTdCell1 = div;
				// The collection is created before the label is initialized, because the next
				// steps add to it.
				_trPreliminarReportObjectionsDueDateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// DueDatetimeToReceiveReportObjeGen elements - MVCViewLabel
				this.InitializeDueDatetimeToReceiveReportObjeGenElement();
				this._trPreliminarReportObjectionsDueDateRowTdCell1.ChildElements.Add(this._lblDueDatetimeToReceiveReportObjeGen);
				this.AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell1", this._trPreliminarReportObjectionsDueDateRowTdCell1);
			}
		}

		/// <summary>
		/// Initializes the DueDatetimeToReceiveReportObjeGen element.
		/// </summary>
		public virtual void InitializeDueDatetimeToReceiveReportObjeGenElement()
		{
			// The label is created once; its text, title and help text share the one wrapper
			// created just below.
			if (this._lblDueDatetimeToReceiveReportObjeGen == null)
			{
				StringValueWrapper valueWrapper1 = new StringValueWrapper("Due datetime to receive report objections:");
				// Create the element - MVCViewLabel label
				MVCViewLabel label = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblDueDatetimeToReceiveReportObjeGen");
				label.Controller = this;
				label.Id = "lblDueDatetimeToReceiveReportObjeGen";
				// The parent is the label cell, which its own initializer stores before calling
				// this method.
				label.ParentElement = this._trPreliminarReportObjectionsDueDateRowTdCell1;
				label.HelpText = valueWrapper1;
				label.Title = valueWrapper1;
				label.Text = valueWrapper1;
				this._lblDueDatetimeToReceiveReportObjeGen = label;
				// Same handling as the upload button: only a format wrapper produces the
				// data-sentencevalues attribute, with empty keys and empty strings for absent
				// values.
				if ((object)_lblDueDatetimeToReceiveReportObjeGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var sentenceWrapper = _lblDueDatetimeToReceiveReportObjeGen.Text as StringFormatValueWrapper;
					foreach (var valueWrapper in sentenceWrapper.Values)
					{
						sentenceValues.Add(new {key = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
					}
				
					_lblDueDatetimeToReceiveReportObjeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Registered only after the optional attribute has been set.
				this.AddViewElementInstance("DueDatetimeToReceiveReportObjeGen", this._lblDueDatetimeToReceiveReportObjeGen);
			}
		}

		/// <summary>
		/// Initializes the PreliminarReportObjectionsDueDateRowCell2 element.
		/// </summary>
		public virtual void InitializePreliminarReportObjectionsDueDateRowCell2Element()
		{
			// Builds the field cell once, with CSS class "Field"; its only child is the layout
			// table.
			if (this._trPreliminarReportObjectionsDueDateRowTdCell2 == null)
			{
				// Create the element - MVCViewTableCell div
				MVCViewTableCell div = new MVCViewTableCell();
				div.Controller = this;
				div.Id = "trPreliminarReportObjectionsDueDateRow_tdCell2";
				div.CssClass = "Field";
				div.ParentElement = this._trPreliminarReportObjectionsDueDateRow;
				// Stored before the layout table is built, because the table reads this field as
				// its parent.
				this._trPreliminarReportObjectionsDueDateRowTdCell2 = div;
				_trPreliminarReportObjectionsDueDateRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// PreliminarReportObjectionsDueDateRowCell2LayoutTable elements - MVCViewTable
				this.InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableElement();
				this._trPreliminarReportObjectionsDueDateRowTdCell2.ChildElements.Add(this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable);
				this.AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell2", this._trPreliminarReportObjectionsDueDateRowTdCell2);
			}
		}

		/// <summary>
		/// Initializes the PreliminarReportObjectionsDueDateRowCell2LayoutTable element.
		/// </summary>
		public virtual void InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableElement()
		{
			// Builds the layout table once; unlike a row, it keeps its row in ChildElements rather
			// than a Cells collection.
			if (this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable == null)
			{
				// Create the element - MVCViewTable div
				MVCViewTable div = new MVCViewTable();
				div.Controller = this;
				div.Id = "trPreliminarReportObjectionsDueDateRow_tdCell2_tblLayoutTable";
				div.ParentElement = this._trPreliminarReportObjectionsDueDateRowTdCell2;
				// Stored before the layout row is built, because the row reads this field as its
				// parent.
				this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable = div;
				_trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRow elements - MVCViewTableRow
				this.InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowElement();
				this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable.ChildElements.Add(this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow);
				this.AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell2LayoutTable", this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable);
			}
		}

		/// <summary>
		/// Initializes the PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRow element.
		/// </summary>
		public virtual void InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowElement()
		{
			// Builds the single layout row once and fills its Cells with the date-time cell and
			// then the timezone cell.
			if (this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow == null)
			{
				// Create the element - MVCViewTableRow tr
				MVCViewTableRow tr = new MVCViewTableRow();
				tr.Controller = this;
				tr.Id = "trPreliminarReportObjectionsDueDateRow_tdCell2_tblLayoutTable_trLayoutRow";
				tr.ParentElement = this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTable;
				// Stored before the two cells are built, because both read this field as their
				// parent.
				this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow = tr;
				// Create cells
				this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow.Cells = new MVCViewTableCellCollection();
				// PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutCellDateTime elements - MVCViewTableCell
				this.InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutCellDateTimeElement();
				// The date-time cell is added first and the timezone cell second, so the time zone
				// appears after the date and time.
				this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow.Cells.Add(this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutCellDateTime);
				// PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutTimezone elements - MVCViewTableCell
				this.InitializePreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRowLayoutTimezoneElement();
				this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow.Cells.Add(this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRowTdLayoutTimezone);
				// Registering the row completes the nested chain of field cell, layout table,
				// layout row and its two cells.
				this.AddViewElementInstance("PreliminarReportObjectionsDueDateRowCell2LayoutTableLayoutRow", this._trPreliminarReportObjectionsDueDateRowTdCell2TblLayoutTableTrLayoutRow);
			}
		}
	}
}
