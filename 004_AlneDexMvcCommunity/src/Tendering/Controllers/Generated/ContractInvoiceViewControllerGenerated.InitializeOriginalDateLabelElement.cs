/*
 * Builds one part of a form's element tree on first use: a label-and-value row for the original
 * delivery date and a second row for the case number. Each row holds three cells (label, field,
 * validation), and each cell may hold one child element. Every Initialize method first checks its
 * field and creates the element only while that field is null, so repeated calls reuse the same
 * instance. A container creates itself before calling its children's initializers, because each
 * child reads the container's field to set its ParentElement. After that call the container adds
 * the child's field to its own collection.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResults;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Views;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated{ 
	public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
	{
		/// <summary>
		/// Builds the read-only span holding the "Original Delivery Date" text, using one wrapper
		/// for help text, title and visible text. Its parent is the row's first cell; if this runs
		/// before that cell exists, ParentElement is left null.
		/// </summary>
		public virtual void InitializeOriginalDateLabelElement()
		{
			// The null check makes this idempotent: a second call keeps the existing span and does
			// not rebuild its attributes.
			if(_spnOriginalDateLabel == null)
			{
				var localizedString = new StringValueWrapper(@"Original Delivery Date");
				_spnOriginalDateLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnOriginalDateLabel"){
					Controller = this,
					Id = @"spnOriginalDateLabel",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1,
					HelpText = localizedString,
					Title = localizedString,
					Text = localizedString,
				};
				// The sentence-values attribute is built only when the label text is a format
				// wrapper. In that case its values are passed to the page as JSON.
				if (_spnOriginalDateLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();

					var stringFormater = (_spnOriginalDateLabel.Text as StringFormatValueWrapper);
					foreach (var value in stringFormater.Values)
					{
						// Each format value becomes an object with an empty replacementValue and a
						// label. A value without HasValue yields an empty label, so list positions
						// stay aligned with the format values. For example, values "A" and none
						// give [{"", "A"}, {"", ""}].
						sentenceValues.Add(new { replacementValue = string.Empty, label = (value.HasValue ? value.Value : string.Empty)});
					}

					// The indexer assignment replaces any earlier data-sentencevalues entry rather
					// than adding a second one.
					_spnOriginalDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the field cell of the original-date row with the "Field" CSS class. The cell
		/// gets a fresh child collection before the date box is initialized and added as its only
		/// child.
		/// </summary>
		public virtual void InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowCell2Element()
		{
			if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2 == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2 = new MVCViewTableCell(null){
					Controller = this,
					Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trOriginalDateRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow,
				};
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
				// This call must come before the Add below; otherwise the date box field could
				// still be null when it is added.
				InitializeOriginalDateValueElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2.ChildElements.Add(_dtmbOriginalDateValue);
			}
		}

		/// <summary>
		/// Builds a disabled date-time box bound to the invoice's original delivery date. ValueNode
		/// is a lambda, so it reads the model each time it is called, while Value is read once
		/// here.
		/// </summary>
		public virtual void InitializeOriginalDateValueElement()
		{
			if(_dtmbOriginalDateValue == null)
			{
				var localizedString = new StringValueWrapper(@"");
				var currentController = this;
				// The ShortDateTime pattern applies to both the date and the time parts of the
				// displayed value.
				_dtmbOriginalDateValue = new MVCViewDateTimeBox("Community.Tendering.ContractInvoiceView.dtmbOriginalDateValue"){
					Controller = this,
					Id = @"dtmbOriginalDateValue",
					Name = @"dtmbOriginalDateValue",
					ValueNode = () => { return Model.CurrentInvoice.Value.OriginalDeliveryDate;},
					IsEnabled = false,
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2,
					HelpText = localizedString,
					Title = localizedString,
					Value = Model.CurrentInvoice.Value.OriginalDeliveryDate,
					Pattern = MVCViewDateBox.DatePattern.ShortDateTime,
				};
				// The working-hours flag is computed once, from this element and the model path
				// string, and stored as a fixed boolean wrapper. Later model changes do not
				// recompute it.
				_dtmbOriginalDateValue.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbOriginalDateValue, @"Model_CurrentInvoice_OriginalDeliveryDate"));

				// The model node gets a node identifier only when there is a current invoice, its
				// date node is not null and that node is enabled. Otherwise NodeId is left
				// untouched.
				if(Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.OriginalDeliveryDate != null && Model.CurrentInvoice.Value.OriginalDeliveryDate.IsEnabled)
				{
					var currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.OriginalDeliveryDate);
					// The node id name carries a "_txt" suffix, so it differs from the element's
					// Name. The case-number box below uses its element name unchanged.
					currentNodeIdentifier.Name = @"dtmbOriginalDateValue_txt";
					Model.CurrentInvoice.Value.OriginalDeliveryDate.NodeId = currentNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates the empty validation cell of the original-date row. It gets no child collection,
		/// unlike the label and field cells.
		/// </summary>
		public virtual void InitializeSupplierInformationFieldsetGenericContractInformationOriginalDateRowValidationElement()
		{
			if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdValidation == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdValidation = new MVCViewTableCell(null){
					Controller = this,
					Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trOriginalDateRow_tdValidation",
					CssClass = @"Validation",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow,
				};
			}
		}

		/// <summary>
		/// Builds the case-number row under the contract-information table. It creates its cell
		/// collection, then initializes and adds the label, field and validation cells in that
		/// order.
		/// </summary>
		public virtual void InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowElement()
		{
			if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow = new MVCViewTableRow(null){
					Controller = this,
					Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trCaseNumberRow",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformation,
				};
				// The collection must exist before any Add below. A new one is assigned only on
				// first creation, because the whole block is guarded by the null check.
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow.Cells = new MVCViewTableCellCollection();
				InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowCell1Element();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1);
				InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowCell2Element();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2);
				InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowValidationElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow.Cells.Add(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdValidation);
			}
		}

		/// <summary>
		/// Creates the label cell of the case-number row with the "Label" CSS class, and attaches
		/// the case-number label span as its only child.
		/// </summary>
		public virtual void InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowCell1Element()
		{
			if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1 == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1 = new MVCViewTableCell(null){
					Controller = this,
					Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trCaseNumberRow_tdCell1",
					CssClass = @"Label",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow,
				};
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
				InitializeCaseNumberLabelElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1.ChildElements.Add(_spnCaseNumberLabel);
			}
		}

		/// <summary>
		/// Builds the "Case Number" label span in the same way as the original-date label. Its
		/// parent is the case-number row's first cell.
		/// </summary>
		public virtual void InitializeCaseNumberLabelElement()
		{
			if(_spnCaseNumberLabel == null)
			{
				var localizedString = new StringValueWrapper(@"Case Number");
				_spnCaseNumberLabel = new MVCViewSpan("Community.Tendering.ContractInvoiceView.spnCaseNumberLabel"){
					Controller = this,
					Id = @"spnCaseNumberLabel",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1,
					HelpText = localizedString,
					Title = localizedString,
					Text = localizedString,
				};
				// This follows the same sentence-values path as the date label: a format-wrapper
				// text is turned into a JSON attribute with one entry per format value.
				if (_spnCaseNumberLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();

					var stringFormater = (_spnCaseNumberLabel.Text as StringFormatValueWrapper);
					foreach (var value in stringFormater.Values)
					{
						sentenceValues.Add(new { replacementValue = string.Empty, label = (value.HasValue ? value.Value : string.Empty)});
					}

					_spnCaseNumberLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Creates the field cell of the case-number row and attaches the case-number text box once
		/// that box has been initialized.
		/// </summary>
		public virtual void InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowCell2Element()
		{
			if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2 == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2 = new MVCViewTableCell(null){
					Controller = this,
					Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trCaseNumberRow_tdCell2",
					CssClass = @"Field",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow,
				};
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2.ChildElements =  new MVCViewElementCollection<MVCViewElement>();
				InitializeCaseNumberValueElement();
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2.ChildElements.Add(_txtCaseNumberValue);
			}
		}

		/// <summary>
		/// Builds a disabled text box bound to the invoice's case number. ValueNode reads the model
		/// lazily, while Value is taken from the model at creation time.
		/// </summary>
		public virtual void InitializeCaseNumberValueElement()
		{
			if(_txtCaseNumberValue == null)
			{
				var localizedString = new StringValueWrapper(@"");
				var currentController = this;
				// MaxLength limits entry to 50 characters. The box is also disabled, so it only
				// displays the model value.
				_txtCaseNumberValue = new MVCViewTextBox("Community.Tendering.ContractInvoiceView.txtCaseNumberValue"){
					Controller = this,
					Id = @"txtCaseNumberValue",
					Name = @"txtCaseNumberValue",
					ValueNode = () => { return Model.CurrentInvoice.Value.CaseNumber;},
					IsEnabled = false,
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2,
					HelpText = localizedString,
					Title = localizedString,
					Value = Model.CurrentInvoice.Value.CaseNumber,
					MaxLength = 50,
				};
				// This applies the same guard as the date box: the node identifier is set only for
				// a present, non-null, enabled case-number node.
				if(Model.CurrentInvoice.HasValue && Model.CurrentInvoice.Value.CaseNumber != null && Model.CurrentInvoice.Value.CaseNumber.IsEnabled)
				{
					var currentNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentInvoice.Value.CaseNumber);
					// Here the node id name matches the text box's Name, which links the model
					// node to this element.
					currentNodeIdentifier.Name = @"txtCaseNumberValue";
					Model.CurrentInvoice.Value.CaseNumber.NodeId = currentNodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Creates the empty "Validation" cell that closes the case-number row. It has no child
		/// elements.
		/// </summary>
		public virtual void InitializeSupplierInformationFieldsetGenericContractInformationCaseNumberRowValidationElement()
		{
			if(_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdValidation == null)
			{
				_fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdValidation = new MVCViewTableCell(null){
					Controller = this,
					Id = @"fdsSupplierInformationFieldset_tblGenericContractInformation_trCaseNumberRow_tdValidation",
					CssClass = @"Validation",
					ParentElement = _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow,
				};
			}
		}

	}
}
