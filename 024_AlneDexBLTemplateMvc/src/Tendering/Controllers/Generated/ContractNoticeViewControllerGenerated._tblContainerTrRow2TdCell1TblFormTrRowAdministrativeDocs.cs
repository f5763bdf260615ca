/*
 * Lazily builds one branch of the ContractNotice view's element tree: a table row that is visible
 * only while the model's HasDocsToDeliverOnReply holds true, with a cell, a field set with a
 * legend, a detail table and a label of fixed text nested inside it. Each Initialize method
 * creates its element only while its field is still null. It assigns that field first and then
 * calls its children's initializers, so each child reads an already-set parent as its
 * ParentElement. Calling the row initializer builds the branch top-down, and calling it again
 * reuses the existing elements. The payment-info span and the validation cell follow the same
 * pattern, but their parent fields are set elsewhere and must be built first, or ParentElement is
 * stored as null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase.Base;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Window;
using Fenlalio.CommonLibrary.Utilities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Represents the control with the ID 'ContractNoticeView' for the view 'Tendering/ContractNotice'.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Represents the element with the 'tblContainer_trRow2_tdCell1_tblForm_trRowAdministrativeDocs' ID.
		/// </summary>
		protected MVCViewTableRow _tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocs;
	
	
		/// <summary>
		/// Represents the element with the 'tblContainer_trRow2_tdCell1_tblForm_trRowAdministrativeDocs_tdCell1' ID.
		/// </summary>
		protected MVCViewTableCell _tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1;
	
		/// <summary>
		/// Represents the element with the 'fdsRequiredDocumentsP2Gen' ID.
		/// </summary>
		protected MVCViewFieldSet _fdsRequiredDocumentsP2Gen;
	
		/// <summary>
		/// Represents the element with the 'fdsRequiredDocumentsP2Gen_tblDetail_trRow1' ID.
		/// </summary>
		protected MVCViewTableRow _fdsRequiredDocumentsP2GenTblDetailTrRow1;
	
		/// <summary>
		/// Represents the element with the 'fdsRequiredDocumentsP2Gen_tblDetail_trRow1_tdCell1' ID.
		/// </summary>
		protected MVCViewTableCell _fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1;
	
		/// <summary>
		/// Represents the element with the 'lblThisIsTheListOfOfficialAdminisGen' ID.
		/// </summary>
		protected MVCViewLabel _lblThisIsTheListOfOfficialAdminisGen;
	
	
		/// <summary>
		/// Initializes the element with the ID 'spnContractNoticeDocListPaymentInfoField'.
		/// </summary>
		public virtual void InitializeContractNoticeDocListPaymentInfoFieldElement()
		{
			// The null check makes repeated calls no-ops.
			// _tdContractNoticeDocListPaymentInfoFieldCell is read once here, so the span keeps
			// whatever that field holds at this moment, including null.
			if (_spnContractNoticeDocListPaymentInfoField == null)
			{
				// ValueNode is a delegate, so it reads the model each time it is invoked and
				// follows later changes, while Text below is a snapshot taken once.
				_spnContractNoticeDocListPaymentInfoField = new MVCViewSpan
				{
					Controller = this,
					Id = "spnContractNoticeDocListPaymentInfoField",
					ValueNode = () => Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo,
					ParentElement = _tdContractNoticeDocListPaymentInfoFieldCell
				};
				
				// Text is set only when CurrentNotice, its document list and PaymentInfo all have
				// values; a notice without a document list, for example, leaves Text null.
				_spnContractNoticeDocListPaymentInfoField.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.HasValue ? Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo : null;
				
				//Add resources for multi language expressions
				if (_spnContractNoticeDocListPaymentInfoField.Text is StringFormatValueWrapper valueWrapper)
				{
					// When Text is a format wrapper, each of its values becomes an entry with a
					// blank search term and the value's text as label. The list is serialized into
					// the data-sentencevalues HTML attribute, one entry per value in the same
					// order, so two values give a two-entry array.
					List<object> expressionData = new List<object>();
					foreach (var val in valueWrapper.Values)
					{
						expressionData.Add(new { SearchTerm = string.Empty, LabelText = val.HasValue ? val.Value : string.Empty });
					}
					_spnContractNoticeDocListPaymentInfoField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionData);
				}
				
				//Set the node identifier of the current value
				if (Model.CurrentNotice.HasValue && 
					Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && 
					Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo != null &&
					Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.IsEnabled)
				{
					// The node identifier is attached only when PaymentInfo is non-null and
					// enabled. It carries the span's ID as its name, which ties the model node
					// back to this element; a disabled PaymentInfo keeps whatever NodeId it
					// already had.
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo);
					nodeId.Name = "spnContractNoticeDocListPaymentInfoField";
				
					Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.PaymentInfo.NodeId = nodeId;
				}
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'trContractNoticeDocListPaymentInfoRow_tdCell31'.
		/// </summary>
		public virtual void InitializeContractNoticeDocListPaymentInfoRowCell31Element()
		{
			// Builds the validation cell of the payment-info row once. Its parent is read from
			// _trContractNoticeDocListPaymentInfoRow at this moment, so that row must already
			// exist for the link to be set.
			if (_trContractNoticeDocListPaymentInfoRowTdCell31 == null)
			{
				_trContractNoticeDocListPaymentInfoRowTdCell31 = new MVCViewTableCell
				{
					Controller = this,
					Id = "trContractNoticeDocListPaymentInfoRow_tdCell31",
					CssClass = "Validation",
					ParentElement = _trContractNoticeDocListPaymentInfoRow
				};
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'tblContainer_trRow2_tdCell1_tblForm_trRowAdministrativeDocs'.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowAdministrativeDocsElement()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocs == null)
			{
				// IsVisible wraps a delegate, so visibility is worked out again from the model
				// each time it is read. object.Equals boxes the inner nullable bool: true shows
				// the row, while false or a null inner value hides it.
				_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocs = new MVCViewTableRow
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAdministrativeDocs",
					IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.HasDocsToDeliverOnReply.Value.Value, true)),
					ParentElement = _tblContainerTrRow2TdCell1TblForm
				};
				
				// Adding multiple child elements
				_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocs.Cells = new MVCViewTableCellCollection();
				
				// The cell is initialized after this row's field is assigned, so the cell's
				// ParentElement points to this row. The Cells collection must exist before the Add
				// call, or Add would fail on null.
				InitializeContainerRow2Cell1FormRowAdministrativeDocsCell1Element();
				_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocs.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1);
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'tblContainer_trRow2_tdCell1_tblForm_trRowAdministrativeDocs_tdCell1'.
		/// </summary>
		public virtual void InitializeContainerRow2Cell1FormRowAdministrativeDocsCell1Element()
		{
			if (_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1 == null)
			{
				_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "tblContainer_trRow2_tdCell1_tblForm_trRowAdministrativeDocs_tdCell1",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocs
				};
				
				// Adding multiple child elements
				_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// The field set is built here, after the cell field is assigned, so it gets this
				// cell as its parent; a second call finds the field set already built and adds the
				// same instance again.
				InitializeRequiredDocumentsP2GenElement();
				_tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1.ChildElements.Add(_fdsRequiredDocumentsP2Gen);
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'fdsRequiredDocumentsP2Gen'.
		/// </summary>
		public virtual void InitializeRequiredDocumentsP2GenElement()
		{
			if (_fdsRequiredDocumentsP2Gen == null)
			{
				// The same sentence code is passed to the constructor and then set again as
				// SentenceCode. The legend is a fixed English string.
				_fdsRequiredDocumentsP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsRequiredDocumentsP2Gen")
				{
					Controller = this,
					Id = "fdsRequiredDocumentsP2Gen",
					ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowAdministrativeDocsTdCell1
				};
				
				_fdsRequiredDocumentsP2Gen.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsRequiredDocumentsP2Gen";
				
				_fdsRequiredDocumentsP2Gen.Legend = new StringValueWrapper("Required Documentation to be delivered when replying");
				// Adding multiple child elements
				_fdsRequiredDocumentsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeRequiredDocumentsP2GenDetailElement();
				_fdsRequiredDocumentsP2Gen.ChildElements.Add(_fdsRequiredDocumentsP2GenTblDetail);
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'fdsRequiredDocumentsP2Gen_tblDetail'.
		/// </summary>
		public virtual void InitializeRequiredDocumentsP2GenDetailElement()
		{
			if (_fdsRequiredDocumentsP2GenTblDetail == null)
			{
				// The table gets the "Form" CSS class and the field set as parent. Its child
				// collection is created before the row initializers run, since they are added to
				// it one by one.
				_fdsRequiredDocumentsP2GenTblDetail = new MVCViewTable(null)
				{
					Controller = this,
					Id = "fdsRequiredDocumentsP2Gen_tblDetail",
					CssClass = "Form",
					ParentElement = _fdsRequiredDocumentsP2Gen
				};
				
				// Adding multiple child elements
				_fdsRequiredDocumentsP2GenTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				// Rows are added in this order, so the collection holds row 1 before row 2. Each
				// row is initialized immediately before it is added, so its field is set when Add
				// reads it.
				InitializeRequiredDocumentsP2GenDetailRow1Element();
				_fdsRequiredDocumentsP2GenTblDetail.ChildElements.Add(_fdsRequiredDocumentsP2GenTblDetailTrRow1);
				InitializeRequiredDocumentsP2GenDetailRow2Element();
				_fdsRequiredDocumentsP2GenTblDetail.ChildElements.Add(_fdsRequiredDocumentsP2GenTblDetailTrRow2);
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'fdsRequiredDocumentsP2Gen_tblDetail_trRow1'.
		/// </summary>
		public virtual void InitializeRequiredDocumentsP2GenDetailRow1Element()
		{
			if (_fdsRequiredDocumentsP2GenTblDetailTrRow1 == null)
			{
				// Builds the detail table's first row; it has one cell, added through the Cells
				// collection rather than ChildElements.
				_fdsRequiredDocumentsP2GenTblDetailTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "fdsRequiredDocumentsP2Gen_tblDetail_trRow1",
					ParentElement = _fdsRequiredDocumentsP2GenTblDetail
				};
				
				// Adding multiple child elements
				_fdsRequiredDocumentsP2GenTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
				
				InitializeRequiredDocumentsP2GenDetailRow1Cell1Element();
				_fdsRequiredDocumentsP2GenTblDetailTrRow1.Cells.Add(_fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1);
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'fdsRequiredDocumentsP2Gen_tblDetail_trRow1_tdCell1'.
		/// </summary>
		public virtual void InitializeRequiredDocumentsP2GenDetailRow1Cell1Element()
		{
			if (_fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1 == null)
			{
				// This cell carries the "Field" CSS class and hosts the explanatory label as its
				// only child.
				_fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "fdsRequiredDocumentsP2Gen_tblDetail_trRow1_tdCell1",
					CssClass = "Field",
					ParentElement = _fdsRequiredDocumentsP2GenTblDetailTrRow1
				};
				
				// Adding multiple child elements
				_fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				
				InitializeThisIsTheListOfOfficialAdminisGenElement();
				_fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1.ChildElements.Add(_lblThisIsTheListOfOfficialAdminisGen);
			}
		}
	
		/// <summary>
		/// Initializes the element with the ID 'lblThisIsTheListOfOfficialAdminisGen'.
		/// </summary>
		public virtual void InitializeThisIsTheListOfOfficialAdminisGenElement()
		{
			if (_lblThisIsTheListOfOfficialAdminisGen == null)
			{
				// A single wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// help text and visible text all show the same sentence.
				var sl_0 = new StringValueWrapper("This is the list of official administrative documents that you have to submit as attestation documents.");
				// The label is built with its sentence code, in the same way as the field set, and
				// its parent is the row 1 cell assigned just before this call.
				_lblThisIsTheListOfOfficialAdminisGen = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblThisIsTheListOfOfficialAdminisGen")
				{
					Controller = this,
					Id = "lblThisIsTheListOfOfficialAdminisGen",
					ParentElement = _fdsRequiredDocumentsP2GenTblDetailTrRow1TdCell1,
					HelpText = sl_0,
					Title = sl_0,
					Text = sl_0
				};
				
				//Add resources for multi language expressions
				if (_lblThisIsTheListOfOfficialAdminisGen.Text is StringFormatValueWrapper valueWrapper)
				{
					// The same serialization as for the payment-info span: it runs only when Text
					// is a StringFormatValueWrapper, and writes one blank-search-term entry per
					// value into data-sentencevalues.
					List<object> expressionData = new List<object>();
					foreach (var val in valueWrapper.Values)
					{
						expressionData.Add(new { SearchTerm = string.Empty, LabelText = val.HasValue ? val.Value : string.Empty });
					}
					_lblThisIsTheListOfOfficialAdminisGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(expressionData);
				}
			}
		}
	}
}
