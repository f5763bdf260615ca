/*
 * Builds, on first request, part of a contract notice page's view-element tree: a span for a
 * budget-settings error message and a table row holding a "Contract documents" summary widget with
 * its detail table. Each Initialize method creates its element only while the backing field is
 * null. It sets Controller to this controller and ParentElement to a parent field that already
 * exists. It then calls its children's initializers and adds them to its Cells or ChildElements
 * collection, so one call builds the whole subtree top-down. Parents must be initialized before
 * children, because each child reads its parent's field when it is constructed.
 */
#pragma warning disable 1591
#pragma warning disable 108

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel>
	{
		#region Element Initialization
		/// <summary>
		/// Initialization of the _spnBudgetSettingsHTMLErrorMessage element MVCViewSpan.
		/// </summary>
		public virtual void InitializeBudgetSettingsHTMLErrorMessageElement()
		{
			// The null guard makes repeated calls do nothing, so the span and its model tagging
			// are set up only once per controller instance.
			if (_spnBudgetSettingsHTMLErrorMessage == null)
			{
				// ValueNode is a delegate, so Model.ContentErrorMessage is read whenever it is
				// invoked. ParentElement, by contrast, copies the parent cell field now, so that
				// cell's initializer must already have run or the link is null.
				_spnBudgetSettingsHTMLErrorMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(){Controller = this, Id = "spnBudgetSettingsHTMLErrorMessage", ValueNode = () => Model.ContentErrorMessage, ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage};
				// Text takes the model value only when it HasValue; otherwise it is set to null
				// rather than an empty wrapper.
				_spnBudgetSettingsHTMLErrorMessage.Text = Model.ContentErrorMessage.HasValue ? Model.ContentErrorMessage : null;
				// Only format-style text carries separate sentence values; plain text skips the
				// attribute entirely.
				if (_spnBudgetSettingsHTMLErrorMessage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				var sentenceValues = new System.Collections.Generic.List<dynamic>();
				var swv = _spnBudgetSettingsHTMLErrorMessage.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var val in swv.Values)
				{
				// Each format value becomes an entry with an empty name, and a missing value
				// becomes an empty string so positions stay aligned. For example, values "A" and
				// one without a value give [{name:"", value:"A"}, {name:"", value:""}].
				sentenceValues.Add(new { name= "", value = val.HasValue ? val.Value : string.Empty});
				}
				// The list is serialized into the data-sentencevalues HTML attribute, encoded for
				// attribute use by the helper.
				_spnBudgetSettingsHTMLErrorMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The model node is tagged with an identifier only when it is non-null and
				// enabled; disabled or null content keeps whatever NodeId it had.
				if (!object.ReferenceEquals(Model.ContentErrorMessage, null) && Model.ContentErrorMessage.IsEnabled)
				{
				// The identifier wraps the model value and is renamed to the span's Id, linking
				// the model node back to this element.
				var identifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContentErrorMessage);
				identifier.Name = "spnBudgetSettingsHTMLErrorMessage";
				Model.ContentErrorMessage.NodeId = identifier;
				}
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7 element MVCViewTableRow.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7 == null)
			{
				// Visibility is the negation of ShowAwardDetailsOnPublicSearch, evaluated lazily
				// through the delegate. A stored true hides the row, false shows it, and no value
				// yields null. The delegate dereferences CurrentNotice.Value each time it runs.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => (Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value.HasValue ? !Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value.Value : (bool?)null) ), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblForm};
				// The Cells collection is created before the child initializer runs so the cell
				// has somewhere to be added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell is initialized after the row field is assigned, so its ParentElement
				// picks up this row instead of null.
				InitializeMainFormContainerRow2Cell1FormRow7Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1);
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1 element MVCViewTableCell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1 == null)
			{
				// A plain layout cell with no CSS class whose only child is the documents summary
				// widget.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child initializer runs only after the cell field exists, so the widget's
				// ParentElement refers to it.
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation);
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation element MVCViewSummaryWidget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationElement()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation == null)
			{
				// One wrapper instance is shared as both HelpText and Title, so both show the same
				// text.
				var titleText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract documents");
				// The widget is visible only while ContractNoticeDocumentList has a value, so a
				// notice without a document list hides the whole summary block. The constructor
				// string is a dotted key built from the view name and element path.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation"){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation", IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue ), ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1, HelpText = titleText, Title = titleText};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// WidgetTitle gets its own wrapper with the same text rather than reusing
				// titleText.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.WidgetTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Contract documents");
				// The widget is configured with no elevator, a visible title and content starting
				// open, using the shared TRUE and FALSE wrappers where possible.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
				// ContentStartsClosed is false, so the documents detail table is expanded when
				// first rendered.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.ContentStartsClosed = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
				// The open-content position is left at the enum's default value.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.OpenContentPosition = default(Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition);
				// The detail table is built after ChildElements exists and the widget field is
				// set, so the table can be added and linked to this widget.
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail);
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail element MVCViewTable.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailElement()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail == null)
			{
				// The detail table uses the "Form" CSS class, matching the Label and Field classes
				// on its cells.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail", CssClass = "Form", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Rows are built and appended in order one, two, three, and that Add order fixes
				// their order in ChildElements. Each initializer is called just before its field
				// is read, so the added element is never null on a first build.
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1);
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow2Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2);
				// The third row follows a different field and method naming pattern but is
				// attached the same way as the other two.
				InitializetableDetailsRow3Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail.ChildElements.Add(_trtableDetailsRow3);
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1 element MVCViewTableRow.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1 == null)
			{
				// A two-cell row: a label cell on the left and a field cell on the right.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow1", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The label cell is added before the field cell, which sets their left-to-right
				// order in Cells.
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1);
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Cell2Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2);
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1 element MVCViewTableCell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1 == null)
			{
				// The "Label" CSS class marks this as the caption column of the form table.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow1_tdCell1", CssClass = "Label", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is created after this cell's field is assigned, so its ParentElement
				// points to the cell.
				InitializeAccessToDocumentsRequiresPaymeGenElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1.ChildElements.Add(_lblAccessToDocumentsRequiresPaymeGen);
			}
		}

		/// <summary>
		/// Initialization of the _lblAccessToDocumentsRequiresPaymeGen element MVCViewLabel.
		/// </summary>
		public virtual void InitializeAccessToDocumentsRequiresPaymeGenElement()
		{
			if (_lblAccessToDocumentsRequiresPaymeGen == null)
			{
				// A single wrapper holds the question text and is reused as HelpText, Title and
				// Text.
				var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Access to documents requires payment?");
				// The constructor string follows the same dotted view-and-element key pattern as
				// the summary widget.
				_lblAccessToDocumentsRequiresPaymeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblAccessToDocumentsRequiresPaymeGen"){Controller = this, Id = "lblAccessToDocumentsRequiresPaymeGen", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1, HelpText = labelText, Title = labelText, Text = labelText};
				// This repeats the span's sentence-value step. It takes effect only if the label's
				// Text is a StringFormatValueWrapper; otherwise no data-sentencevalues attribute
				// is written.
				if (_lblAccessToDocumentsRequiresPaymeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
				var sentenceValues = new System.Collections.Generic.List<dynamic>();
				var swv = _lblAccessToDocumentsRequiresPaymeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
				foreach (var val in swv.Values)
				{
				// Missing values again become empty strings so the JSON array keeps one entry per
				// format value.
				sentenceValues.Add(new { name= "", value = val.HasValue ? val.Value : string.Empty});
				}
				_lblAccessToDocumentsRequiresPaymeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Initialization of the _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2 element MVCViewTableCell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2 == null)
			{
				// The "Field" CSS class marks the value column, which holds a span and then a
				// button.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(){Controller = this, Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow1_tdCell2", CssClass = "Field", ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1};
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The span is added before the button, so it comes first in ChildElements.
				InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Cell2IsPaidElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid);
				// The button initializer runs after the cell field exists and after the span has
				// been added, so the button becomes the cell's second child.
				InitializePaymentDetailsGenElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2.ChildElements.Add(_btnPaymentDetailsGen);
			}
		}
		#endregion
	}
}
