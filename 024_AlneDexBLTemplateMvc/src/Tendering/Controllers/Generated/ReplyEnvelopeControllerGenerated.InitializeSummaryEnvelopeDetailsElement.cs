/*
 * Builds the view-element tree for the envelope summary widget of the reply envelope page, lazily
 * and at most once per controller instance. Each Initialize method checks its backing field for
 * null, creates the element, sets Controller, Id and ParentElement, stores it in the field, then
 * calls its children's Initialize methods and adds their fields to its own collections. Control
 * runs depth-first from InitializeSummaryEnvelopeDetailsElement into the general-information
 * table, the notes include and the documents-header table. Each parent field is assigned before
 * its children initialize, because the children read that field for their ParentElement.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// BusinessLine - Tendering.ReplyEnvelope controller
	/// </summary>
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
	{
		
		/// <summary>
		/// Initializes sumSummaryEnvelopeDetails element
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsElement()
		{
			// The null guard makes repeated calls do nothing, so the subtree is never rebuilt and
			// no child is added to the collections twice.
			if (this._sumSummaryEnvelopeDetails == null)
			{
				// A single wrapper instance is shared by HelpText and Title, so both refer to the
				// same empty-text object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _emptyText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.ReplyEnvelope.sumSummaryEnvelopeDetails");
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "sumSummaryEnvelopeDetails";
				// The parent is read from _frmMainFormDivContent when this runs; if that field has
				// not been set yet, the widget keeps a null parent.
				_localVarInstance.ParentElement = this._frmMainFormDivContent;
				_localVarInstance.HelpText = _emptyText;
				_localVarInstance.Title = _emptyText;
				// The field is stored before any child is created, since each child method below
				// takes this field as its ParentElement; children initialized before this point
				// would get a null parent.
				this._sumSummaryEnvelopeDetails = _localVarInstance;
				// Two separate collections are kept: HeaderChildElements feeds the widget header
				// and ChildElements its body, matching the Header open-content position set below.
				this._sumSummaryEnvelopeDetails.HeaderChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this._sumSummaryEnvelopeDetails.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The title is a format wrapper over "Envelope: {0}" with the translated envelope
				// description as its single value; for a description that translates to "Technical
				// offer" the title would read "Envelope: Technical offer".
				// Model.CurrentEnvelope.Value is read here, at build time, so Model and
				// CurrentEnvelope must already be set or this step fails.
				this._sumSummaryEnvelopeDetails.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper()
				{
					FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Envelope: {0}"), 
					Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[] {
                                this.Translate(this.Model.CurrentEnvelope.Value.Description)})
				};
				// UseElevator and ShowTitle use the shared TRUE wrapper rather than new instances.
				this._sumSummaryEnvelopeDetails.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				this._sumSummaryEnvelopeDetails.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				this._sumSummaryEnvelopeDetails.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Header;
				// Each header child follows the same pair of steps: the Initialize call fills the
				// field, then Add reads it, so swapping the two lines would add a null. The Add
				// order (image, title, requested label and value, missing labels and values,
				// operations) is the order of the header collection.
				this.InitializeDocumentsImageElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_imgDocumentsImage);
				this.InitializeDocumentsTitleElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblDocumentsTitle);
				this.InitializeLabelRequestedDocumentsElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblLabelRequestedDocuments);
				this.InitializeRequestedDocumentsElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblRequestedDocuments);
				// Both the red and the plain variants of the missing-documents label and value are
				// added; nothing here chooses which one is visible.
				this.InitializeLabelMissingDocumentsRedElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblLabelMissingDocumentsRed);
				this.InitializeLabelMissingDocumentsElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblLabelMissingDocuments);
				this.InitializeMissingDocumentsRedElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblMissingDocumentsRed);
				this.InitializeMissingDocumentsElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_lblMissingDocuments);
				this.InitializeDocumentsOperationsElement();
				this._sumSummaryEnvelopeDetails.HeaderChildElements.Add(_cmDocumentsOperations);
				// Body children are added in order: general-information table, documents-header
				// table, questionnaire break line, questionnaire documents table and ad hoc
				// documents table.
				this.InitializeTableGeneralInformationElement();
				this._sumSummaryEnvelopeDetails.ChildElements.Add(_tblTableGeneralInformation);
				this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderElement();
				this._sumSummaryEnvelopeDetails.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsHeader);
				this.InitializeSummaryEnvelopeDetailsQuestionnaireBreaklineElement();
				this._sumSummaryEnvelopeDetails.ChildElements.Add(_sumSummaryEnvelopeDetailsBrkQuestionnaireBreakline);
				this.InitializeSummaryEnvelopeDetailsTableDocumentsQuestionnaireElement();
				this._sumSummaryEnvelopeDetails.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire);
				this.InitializeSummaryEnvelopeDetailsTableDocumentAdHocsElement();
				this._sumSummaryEnvelopeDetails.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentAdHocs);
			}
		}
		
		/// <summary>
		/// Initializes sumSummaryEnvelopeDetails_tblTableGeneralInformation element
		/// </summary>
		public virtual void InitializeTableGeneralInformationElement()
		{
			// Same null guard as the widget, so this table is built once even if it is initialized
			// on its own.
			if (this._tblTableGeneralInformation == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _localVarInstance;
				// The table is built with a null constructor argument, unlike the widget, which
				// receives a dotted name.
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "tblTableGeneralInformation";
				_localVarInstance.CssClass = "Form";
				// Unit.Parse("5px") yields a pixel unit of 5, applied to both left and right
				// padding.
				_localVarInstance.PaddingLeft = System.Web.UI.WebControls.Unit.Parse("5px");
				_localVarInstance.PaddingRight = System.Web.UI.WebControls.Unit.Parse("5px");
				// The parent is the summary widget field; if this method ran before
				// InitializeSummaryEnvelopeDetailsElement had assigned that field, the table would
				// have a null parent.
				_localVarInstance.ParentElement = this._sumSummaryEnvelopeDetails;
				this._tblTableGeneralInformation = _localVarInstance;
				// The table's only child is row 1, added after its Initialize call has created it.
				this._tblTableGeneralInformation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeTableGeneralInformationRow1Element();
				this._tblTableGeneralInformation.ChildElements.Add(_tblTableGeneralInformationTrRow1);
			}
		}
		
		/// <summary>
		/// Initializes tblTableGeneralInformation_trRow1 element
		/// </summary>
		public virtual void InitializeTableGeneralInformationRow1Element()
		{
			// Rows hold their children in Cells, a cell collection, not in ChildElements.
			if (this._tblTableGeneralInformationTrRow1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "tblTableGeneralInformation_trRow1";
				// The row points back at the general-information table field, which its caller
				// assigns before calling this method.
				_localVarInstance.ParentElement = this._tblTableGeneralInformation;
				this._tblTableGeneralInformationTrRow1 = _localVarInstance;
				this._tblTableGeneralInformationTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeTableGeneralInformationRow1Cell1Element();
				this._tblTableGeneralInformationTrRow1.Cells.Add(this._tblTableGeneralInformationTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes tblTableGeneralInformation_trRow1_tdCell1 element
		/// </summary>
		public virtual void InitializeTableGeneralInformationRow1Cell1Element()
		{
			// The null guard keeps the single cell from being created twice.
			if (this._tblTableGeneralInformationTrRow1TdCell1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "tblTableGeneralInformation_trRow1_tdCell1";
				// The cell width is parsed as 75 percent; it is the only cell this row receives
				// here.
				_localVarInstance.Width = System.Web.UI.WebControls.Unit.Parse("75%");
				_localVarInstance.ParentElement = this._tblTableGeneralInformationTrRow1;
				this._tblTableGeneralInformationTrRow1TdCell1 = _localVarInstance;
				this._tblTableGeneralInformationTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell's single child is the reply-notes include.
				this.InitializeReplyNotesIncludeElement();
				this._tblTableGeneralInformationTrRow1TdCell1.ChildElements.Add(_incReplyNotesInclude);
			}
		}
		
		/// <summary>
		/// Initializes incReplyNotesInclude element
		/// </summary>
		public virtual void InitializeReplyNotesIncludeElement()
		{
			// The include is typed by another controller, its model, and this page's
			// ReplyEnvelopeModel, and is constructed with an empty string.
			if (this._incReplyNotesInclude == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.TenderingSupport.Controllers.ReplyNotesQuestionSupplierController, AlneDex.DataSheetManager.TenderingSupport.Models.ReplyNotesQuestionSupplierModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel> _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.DataSheetManager.TenderingSupport.Controllers.ReplyNotesQuestionSupplierController, AlneDex.DataSheetManager.TenderingSupport.Models.ReplyNotesQuestionSupplierModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>("");
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "incReplyNotesInclude";
				// Id and Name are both set to the same value.
				_localVarInstance.Name = "incReplyNotesInclude";
				_localVarInstance.ParentElement = this._tblTableGeneralInformationTrRow1TdCell1;
				// RenderElementId is a fixed string, the same for every include built here.
				_localVarInstance.RenderElementId = "RenderElement";
				this._incReplyNotesInclude = _localVarInstance;
				// The model creator is given this.Model as it is at build time, so the model must
				// exist before the element tree is built.
				this._incReplyNotesInclude.ModelCreator = new ReplyEnvelopeReplyNotesModelCreator(this.Model);
			}
		}
		
		/// <summary>
		/// Initializes sumSummaryEnvelopeDetails_tblTableDocumentsHeader element
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsHeaderElement()
		{
			// The documents-header table is a second body child of the widget and uses the
			// WidgetTable CSS class instead of Form.
			if (this._sumSummaryEnvelopeDetailsTblTableDocumentsHeader == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "sumSummaryEnvelopeDetails_tblTableDocumentsHeader";
				_localVarInstance.CssClass = "WidgetTable";
				_localVarInstance.ParentElement = this._sumSummaryEnvelopeDetails;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeader = _localVarInstance;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Element();
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeader.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1);
				// After its subtree is complete, this table is registered with
				// AddViewElementInstance under the key
				// "SummaryEnvelopeDetailsTableDocumentsHeader"; it is the only element in this
				// group registered this way, so lookups by that key return this table.
				this.AddViewElementInstance("SummaryEnvelopeDetailsTableDocumentsHeader", _sumSummaryEnvelopeDetailsTblTableDocumentsHeader);
			}
		}
		
		/// <summary>
		/// Initializes sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1 element
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Element()
		{
			// The header row follows the same pattern as row 1 of the general-information table:
			// guard, create, link to the parent table field, then fill Cells.
			if (this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1";
				_localVarInstance.ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsHeader;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1 = _localVarInstance;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The single cell is initialized first and then added through its field.
				this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1Element();
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1.Cells.Add(this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Initializes sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1 element
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1Element()
		{
			// The cell is linked to the header row field, which is assigned before this method is
			// called.
			if (this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1 == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1";
				_localVarInstance.ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1 = _localVarInstance;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The cell's only child is a nested container table.
				this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerElement();
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer);
			}
		}
		
		/// <summary>
		/// Initializes sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer element
		/// </summary>
		public virtual void InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerElement()
		{
			// The nested container table carries no CSS class or padding; it only holds the
			// envelope item repeater.
			if (this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer == null)
			{
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _localVarInstance;
				_localVarInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
				_localVarInstance.Controller = this;
				_localVarInstance.Id = "sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer";
				// Its parent is the header cell field, so the cell must be initialized first, as
				// the calling method does.
				_localVarInstance.ParentElement = this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer = _localVarInstance;
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The repeater is created by its own Initialize method, and its field is added to
				// the container only after that call has set it.
				this.InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterElement();
				this._sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer.ChildElements.Add(_sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater);
			}
		}
	}
}

#pragma warning restore 1591
