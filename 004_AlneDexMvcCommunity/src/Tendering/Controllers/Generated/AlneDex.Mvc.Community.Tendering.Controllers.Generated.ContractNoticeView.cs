/*
 * Builds parts of the contract notice view's element tree on demand: the paid-status span, the
 * payment details button, and the second detail row with its price label cell and price field
 * cell. Each initializer checks its backing field for null, so each element is created once per
 * controller and later calls do nothing. A new element gets its parent by reading the parent's
 * backing field when it is constructed. A parent must therefore be initialized before its
 * children, which is why the row and cell initializers assign themselves first and then call their
 * children's initializers. Text and visibility are bound to the model through lambdas and value
 * wrappers, and text that is a format wrapper also has its values copied into a
 * data-sentencevalues attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Mvc.Filters;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.SubViews;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
    using Fenlalio.CommonLibrary.Services.Contracts.Core;
    using Fenlalio.CommonLibrary.Mvc.Models;
    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
		#region Elements
		
		/// <summary>
		/// Initialize element frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow1Cell2IsPaidElement()
		{
			// The null check makes this initializer run once; the whole body, including the node
			// id assignment further down, runs only on the first call.
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid == null)
			{
				// ValueNode is a lambda, so the model path is read when the element asks for it,
				// not here. The parent cell must already be initialized, or ParentElement is null.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
						Controller = this, 
						Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow1_tdCell2_spnIsPaid", 
						ValueNode = () => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid, 
						ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2
					}
;
    // Text is resolved once, here. When the notice, its document list and IsPaid all have values,
    // true maps to the translated "Global.Actions.Yes" and false to "Global.Actions.No", each
    // falling back to the English word. If any link in the chain is missing, Text is null.
    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid.Text = this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.HasValue
					? (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value.Value 
					? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
						ScreenCode = "Global.Actions.Yes", 
						ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notice, 
						DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes")
					}
					 
					: new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper {
						ScreenCode = "Global.Actions.No", 
						ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Notice, 
						DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No")
					}
)
					 
					: null;
		  // Only a format wrapper carries placeholder values; for any other text type, no
		  // data-sentencevalues attribute is written.
		  if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            { 
                var stringFormatWrapperAttributeValues = new List<object>(); 
                var stringFormatWrapper = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
                foreach (var value in stringFormatWrapper.Values) 
                { 
                    // Each value becomes a pair with an empty key, and a value without HasValue is
                    // sent as an empty string. For example, two values where the second is unset
                    // give the list v = first value, then v = "".
                    stringFormatWrapperAttributeValues.Add(new { 
						k = string.Empty, 
						v = value.HasValue 
						? value.Value 
						: string.Empty 
					}
); 
                }; 
                // The list keeps the order of the wrapper's Values and is serialized into a single
                // HTML attribute.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatWrapperAttributeValues); 
            }
			// Unlike the text check above, this tests IsPaid for null rather than HasValue, so a
			// node that exists but holds no value can still get an id.
			if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.HasValue && this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid != null)
			{
				// A disabled IsPaid node gets no NodeId.
				if (this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.IsEnabled)
				{
					// The node's name equals the span's Id, which ties the model node to that
					// rendered span.
					this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid) {
							Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow1_tdCell2_spnIsPaid"
						}
;
				}
				
			}
			
		}
		}
		
		/// <summary>
		/// Initialize element btnPaymentDetailsGen
		/// </summary>
		public virtual void InitializePaymentDetailsGenElement()
		{
			// Same once-only guard; because the click trigger is added inside it, repeated calls
			// do not stack duplicate triggers.
			if (this._btnPaymentDetailsGen == null)
			{
				// One wrapper object serves as help text, title and text, so all three show the
				// same string.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Payment details");
				// The delegate is evaluated when visibility is needed, so the button shows only
				// when IsPaid is non-null and its Value equals true; object.Equals keeps a null
				// Value from matching.
				this._btnPaymentDetailsGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Tendering.ContractNoticeView.btnPaymentDetailsGen") {
						Controller = this, 
						Id = "btnPaymentDetailsGen", 
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid != null && object.Equals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, true)), 
						ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2, 
						HelpText = helpText, 
						Title = helpText, 
						Text = helpText
					}
;
    // Same handling as for the span: the placeholder values of a format wrapper go into
    // data-sentencevalues.
    if (this._btnPaymentDetailsGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            { 
                var stringFormatWrapperAttributeValues = new List<object>(); 
                var stringFormatWrapper = this._btnPaymentDetailsGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
                foreach (var value in stringFormatWrapper.Values) 
                { 
                    stringFormatWrapperAttributeValues.Add(new { 
						k = string.Empty, 
						v = value.HasValue 
						? value.Value 
						: string.Empty 
					}
); 
                }; 
                this._btnPaymentDetailsGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatWrapperAttributeValues); 
            }
			// A click opens the Index action of PaymentDetailsViewSupport, within this
			// controller's area, in the modal dialog PaymentDetailsViewModal, 250 high, with
			// EscClose off and the title shown.
			this._btnPaymentDetailsGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenNewModalSupportViewTrigger {
					ModalDialogId = "PaymentDetailsViewModal", 
					DialogHeight = 250, 
					ScrollBar = false, 
					EscClose = false, 
					ModalClose = true, 
					ShowTitle = true, 
					IframeScrollBar = true, 
					AreaName = AREA_NAME, 
					ControllerName = "PaymentDetailsViewSupport", 
					ActionName = "Index"
				}
);
			}
			
		}
		
		/// <summary>
		/// Initialize element frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow2Element()
		{
			// Row 2 of the detail table is built once; its cells are created only on that first
			// call.
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2 == null)
			{
				// The row uses the same visibility rule as the payment button, so the price row
				// appears only while IsPaid is true.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
						Controller = this, 
						Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow2", 
						IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid != null && object.Equals(this.Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.IsPaid.Value, true)), 
						ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail
					}
;
				// The cell collection must exist before cells are added to it.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell is initialized after the row field is assigned, because the cells read
				// that field as their parent. The label cell is added first and the field cell
				// second, which fixes their order in the collection.
				this.InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow2Cell1Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1);
				this.InitializeDetailTableR2Cell2Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2.Cells.Add(this._tdDetailTableR2Cell2);
				}
			
		}
		
		/// <summary>
		/// Initialize element frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow7Cell1RequestDocumentationDetailRow2Cell1Element()
		{
			// The label cell of row 2, built once and styled with the Label class, while the
			// second cell uses Field.
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this, 
						Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow7_tdCell1_sumRequestDocumentation_tblDetail_trRow2_tdCell1", 
						CssClass = "Label", 
						ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2
					}
;
				// The child collection is created before the label is built and added.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is initialized after this cell's field is set, so the label's
				// ParentElement reads this cell.
				this.InitializePriceGenElement();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1.ChildElements.Add(this._lblPriceGen);
				}
			
		}
		
		/// <summary>
		/// Initialize element lblPriceGen
		/// </summary>
		public virtual void InitializePriceGenElement()
		{
			// The price label is created once; later calls return without changes.
			if (this._lblPriceGen == null)
			{
				// The static text "Price" serves as help text, title and label text alike.
				var helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Price");
				this._lblPriceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblPriceGen") {
						Controller = this, 
						Id = "lblPriceGen", 
						ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1, 
						HelpText = helpText, 
						Title = helpText, 
						Text = helpText
					}
;
    // Runs only when Text is a format wrapper; otherwise no data-sentencevalues attribute is set
    // on the label.
    if (this._lblPriceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
            { 
                var stringFormatWrapperAttributeValues = new List<object>(); 
                var stringFormatWrapper = this._lblPriceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper; 
                foreach (var value in stringFormatWrapper.Values) 
                { 
                    stringFormatWrapperAttributeValues.Add(new { 
						k = string.Empty, 
						v = value.HasValue 
						? value.Value 
						: string.Empty 
					}
); 
                }; 
                this._lblPriceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(stringFormatWrapperAttributeValues); 
            }
			}
			
		}
		
		/// <summary>
		/// Initialize element tdDetailTableR2Cell2
		/// </summary>
		public virtual void InitializeDetailTableR2Cell2Element()
		{
			// The field cell of row 2 is built once, under the same null guard as its siblings.
			if (this._tdDetailTableR2Cell2 == null)
			{
				this._tdDetailTableR2Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this, 
						Id = "tdDetailTableR2Cell2", 
						CssClass = "Field", 
						ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2
					}
;
				// The child collection is created before the price element is initialized and
				// added.
				this._tdDetailTableR2Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The call comes after this cell's field is assigned, following the
				// parent-before-child order used throughout, and _cbxPrice is read only after it
				// returns.
				this.InitializePriceElement();
				this._tdDetailTableR2Cell2.ChildElements.Add(this._cbxPrice);
				}
			
		}
		#endregion Elements
    }
}
