/*
 * Builds two hidden modal dialogs for the procedure edit page as trees of view elements: an error
 * dialog with an Ok button and a one-cell message table, and a confirmation dialog with cancel and
 * confirm buttons. Each Initialize method creates its element only while its field is null, then
 * calls the initializers of its children and adds the fields they set into its own child, cell or
 * action-area collections. Every element is registered with AddViewElementInstance, and the two
 * dialog roots are also put into ViewData. A parent's field is assigned before its child
 * initializers run, because each child reads that field as its ParentElement.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary;
	using System.Web.Mail;
	using System.Web;
	using AlneDex.Services.Marketplace.Contracts;
	using System.Web.Mvc; 
	using AlneDex.CommonBusiness;
	using AlneDex.Archive.Client;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using AlneDex.CommonBusiness.Mvc;
	///<summary>
	///Controller Generated for ProcedureEdit
	///</summary>
	public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		/// <summary>
		/// Root of the error dialog; the five fields after it are its descendants, and each is
		/// filled by its own Initialize method.
		/// </summary>
		protected MVCViewModalDialog _mdboxCancelRequestOnGoingWorkFlowErrorModal;
		protected MVCViewTable _mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable;
		protected MVCViewTableRow _mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1;
		protected MVCViewTableCell _mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1;
		protected MVCViewSpan _spnCancelRequestOnGoingWorkFlowErrorModalContent;
		protected MVCViewButton _btncloseCancelRequestOnGoingWorkFlowErrorModal;
		/// <summary>
		/// Root of the confirmation dialog; its content table and its two action buttons are held
		/// in the three fields that follow.
		/// </summary>
		protected MVCViewModalDialog _mdboxNoPAAPublishedCurrentYearValidationDialog;
		protected MVCViewTable _mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable;
		protected MVCViewButton _btnNoPAAPublishedCurrentYearCancelDialogModal;
		protected MVCViewButton _btnNoPAAPublishedCurrentYearConfirmDialogModal;

        /// <summary>
        /// Builds the error dialog once. Later calls find the field set and do nothing, so the
        /// dialog is not registered twice and its collections are not rebuilt.
        /// </summary>
        public virtual void InitializeCancelRequestOnGoingWorkFlowErrorModalElement()
        {
            if (_mdboxCancelRequestOnGoingWorkFlowErrorModal == null)
            {
                // One empty wrapper instance is shared by HelpText and Title; the heading text
                // comes from DialogTitle instead.
                StringValueWrapper tmpStringValueWrapper = new StringValueWrapper(@"");

        		// AutoOpen is off, so the dialog shows only when opened explicitly. EscClose and
        		// ModalClose are set, and the size is 650 by 220.
        		_mdboxCancelRequestOnGoingWorkFlowErrorModal = new MVCViewModalDialog(@"BusinessLine.Tendering.ProcedureEdit.mdboxCancelRequestOnGoingWorkFlowErrorModal")
        						{
        							Controller = this,
        							Id = "mdboxCancelRequestOnGoingWorkFlowErrorModal",
        							CssClass = "FenlalioModalDialogBox",
        							HelpText = tmpStringValueWrapper,
        							Title = tmpStringValueWrapper,
        							DialogTitle = new StringValueWrapper(@"Unable to perform the operation"),
        							AddTitle = BooleanValueWrapper.TRUE,
        							AddTitleCloseButton = BooleanValueWrapper.TRUE,
        							AddActionsArea = BooleanValueWrapper.TRUE,
        							AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
        							
        							AutoOpen = BooleanValueWrapper.FALSE,
        							ScrollBar = BooleanValueWrapper.FALSE,
        							EscClose = BooleanValueWrapper.TRUE,
        							ModalClose = BooleanValueWrapper.TRUE,
        							DialogHeight = new IntValueWrapper(220),
        							DialogWidth = new IntValueWrapper(650),
        						};

        		// The collection must exist before the Ok button is added to it; the button's
        		// initializer runs first so that its field is set when Add reads it.
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModal.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Child element
				InitializecloseCancelRequestOnGoingWorkFlowErrorModalElement();

				
        		// AddActionsAreaCloseBtn is FALSE above, so the Ok button added here is the close
        		// action in the actions area, while the title close button remains.
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModal.ActionsAreaElements.Add(this._btncloseCancelRequestOnGoingWorkFlowErrorModal);

				
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModal.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Child element
				InitializeCancelRequestOnGoingWorkFlowErrorModalmodalContentTableElement();

				
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModal.ChildElements.Add(this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable);

				// The inline style keeps the dialog markup hidden until it is opened.
				this._mdboxCancelRequestOnGoingWorkFlowErrorModal.Attributes[@"Style"] = "display:none";


            	// Only the two dialog roots go into ViewData. The ViewData key keeps the "mdbox"
            	// prefix, while the AddViewElementInstance key drops it.
            	ViewData["mdboxCancelRequestOnGoingWorkFlowErrorModal"] = this._mdboxCancelRequestOnGoingWorkFlowErrorModal;
            	AddViewElementInstance("CancelRequestOnGoingWorkFlowErrorModal", this._mdboxCancelRequestOnGoingWorkFlowErrorModal);
            }
        }
        
        /// <summary>
        /// Builds the table that holds the error message, parented to the dialog root. It must run
        /// after that root's field is assigned, or ParentElement would be null.
        /// </summary>
        public virtual void InitializeCancelRequestOnGoingWorkFlowErrorModalmodalContentTableElement()
        {
            if (_mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable == null)
            {

        		// Child Ids extend the parent Id with a suffix, so the table is
        		// "mdboxCancelRequestOnGoingWorkFlowErrorModal_tblmodalContentTable", and the row
        		// and cell add "_trrow1" and then "_tdcell1".
        		_mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable = new MVCViewTable(null)
        						{
        							Controller = this,
        							Id = "mdboxCancelRequestOnGoingWorkFlowErrorModal_tblmodalContentTable",
        							ParentElement = this._mdboxCancelRequestOnGoingWorkFlowErrorModal,
        						};

        		this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Child element
				InitializeCancelRequestOnGoingWorkFlowErrorModalmodalContentTablerow1Element();

				
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable.ChildElements.Add(this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1);

            	AddViewElementInstance("CancelRequestOnGoingWorkFlowErrorModalmodalContentTable", this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable);
            }
        }
        
        /// <summary>
        /// Builds the single row of the content table. Its cell goes into Cells, not ChildElements,
        /// because rows keep their cells in an MVCViewTableCellCollection.
        /// </summary>
        public virtual void InitializeCancelRequestOnGoingWorkFlowErrorModalmodalContentTablerow1Element()
        {
            if (_mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1 == null)
            {

        		_mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1 = new MVCViewTableRow(null)
        						{
        							Controller = this,
        							Id = "mdboxCancelRequestOnGoingWorkFlowErrorModal_tblmodalContentTable_trrow1",
        							ParentElement = this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTable,
        						};

        		this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
					
				// Child element
				InitializeCancelRequestOnGoingWorkFlowErrorModalmodalContentTablerow1cell1Element();

				
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1.Cells.Add(this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1);

            	AddViewElementInstance("CancelRequestOnGoingWorkFlowErrorModalmodalContentTablerow1", this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1);
            }
        }
        
        /// <summary>
        /// Builds the one cell, styled "bError", that wraps the message span. The span's
        /// initializer runs before the Add so the span field is not null when it is added.
        /// </summary>
        public virtual void InitializeCancelRequestOnGoingWorkFlowErrorModalmodalContentTablerow1cell1Element()
        {
            if (_mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1 == null)
            {

        		_mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
        						{
        							Controller = this,
        							Id = "mdboxCancelRequestOnGoingWorkFlowErrorModal_tblmodalContentTable_trrow1_tdcell1",
        							CssClass = "bError",
        							ParentElement = this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1,
        						};

        		this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Child element
				InitializeCancelRequestOnGoingWorkFlowErrorModalContentElement();

				
        		this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._spnCancelRequestOnGoingWorkFlowErrorModalContent);

            	AddViewElementInstance("CancelRequestOnGoingWorkFlowErrorModalmodalContentTablerow1cell1", this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1);
            }
        }
        
        /// <summary>
        /// Builds the message span. Text is not assigned here, so the span carries whatever Text
        /// the MVCViewSpan constructor or later code provides.
        /// </summary>
        public virtual void InitializeCancelRequestOnGoingWorkFlowErrorModalContentElement()
        {
            if (_spnCancelRequestOnGoingWorkFlowErrorModalContent == null)
            {

        		_spnCancelRequestOnGoingWorkFlowErrorModalContent = new MVCViewSpan(null)
        						{
        							Controller = this,
        							Id = "spnCancelRequestOnGoingWorkFlowErrorModalContent",
        							CssClass = "bMessage",
        							ParentElement = this._mdboxCancelRequestOnGoingWorkFlowErrorModalTblmodalContentTableTrrow1Tdcell1,
        						};

				// The sentence-values attribute is written only when Text holds a
				// StringFormatValueWrapper at this point. Otherwise the span gets no
				// data-sentencevalues attribute.
				if (this._spnCancelRequestOnGoingWorkFlowErrorModalContent.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._spnCancelRequestOnGoingWorkFlowErrorModalContent.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
					{
						// Each format value becomes an entry with an empty Key, and a wrapper
						// without a value contributes an empty string. For example, values "A" and
						// one unset wrapper give two entries, with Value "A" and Value "".
						sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					// The list is serialized into an HTML attribute, so client script can read the
					// format arguments in the same order as Values.
					this._spnCancelRequestOnGoingWorkFlowErrorModalContent.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

            	AddViewElementInstance("CancelRequestOnGoingWorkFlowErrorModalContent", this._spnCancelRequestOnGoingWorkFlowErrorModalContent);
            }
        }
        
        /// <summary>
        /// Builds the Ok button, parented to the dialog root. It is called from the dialog
        /// initializer after the root field is set, before the button is added to
        /// ActionsAreaElements.
        /// </summary>
        public virtual void InitializecloseCancelRequestOnGoingWorkFlowErrorModalElement()
        {
            if (_btncloseCancelRequestOnGoingWorkFlowErrorModal == null)
            {
                // The same "Ok" wrapper serves as HelpText, Title and the visible Text.
                StringValueWrapper tmpStringValueWrapper = new StringValueWrapper(@"Ok");

        		_btncloseCancelRequestOnGoingWorkFlowErrorModal = new MVCViewButton("BusinessLine.Tendering.ProcedureEdit.btncloseCancelRequestOnGoingWorkFlowErrorModal")
        						{
        							Controller = this,
        							Id = "btncloseCancelRequestOnGoingWorkFlowErrorModal",
        							CssClass = "FenlalioGOButton FenlalioGOButtonRound",
        							ParentElement = this._mdboxCancelRequestOnGoingWorkFlowErrorModal,
        							HelpText = tmpStringValueWrapper,
        							Title = tmpStringValueWrapper,
        							Text = tmpStringValueWrapper,
        						};

				// Same rule as for the span: the data-sentencevalues attribute is added only when
				// Text is a StringFormatValueWrapper, with unset values becoming empty strings.
				if (this._btncloseCancelRequestOnGoingWorkFlowErrorModal.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._btncloseCancelRequestOnGoingWorkFlowErrorModal.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values)
					{
						sentenceValues.Add(new { Key = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
					}
					this._btncloseCancelRequestOnGoingWorkFlowErrorModal.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

        		// Clicking the button calls the JavaScript method CloseModalDialog, with the
        		// trigger set to insert the this literal as the first argument.
        		this._btncloseCancelRequestOnGoingWorkFlowErrorModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
										{
											MethodName = "CloseModalDialog",
											InsertThisLiteralAsFirstArgument = true

										});


            	AddViewElementInstance("closeCancelRequestOnGoingWorkFlowErrorModal", this._btncloseCancelRequestOnGoingWorkFlowErrorModal);
            }
        }
        
        /// <summary>
        /// Builds the confirmation dialog once, following the same pattern as the error dialog: the
        /// root is assigned first, then the action buttons are built and added, then the content
        /// table.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearValidationDialogElement()
        {
            if (_mdboxNoPAAPublishedCurrentYearValidationDialog == null)
            {
                // As in the error dialog, one empty wrapper is shared by HelpText and Title, and
                // the visible heading is the DialogTitle text.
                StringValueWrapper tmpStringValueWrapper = new StringValueWrapper(@"");

        		// This dialog adds the "bModal" class and is 30 pixels taller than the error
        		// dialog (250 against 220), at the same width of 650.
        		_mdboxNoPAAPublishedCurrentYearValidationDialog = new MVCViewModalDialog(@"BusinessLine.Tendering.ProcedureEdit.mdboxNoPAAPublishedCurrentYearValidationDialog")
        						{
        							Controller = this,
        							Id = "mdboxNoPAAPublishedCurrentYearValidationDialog",
        							CssClass = "bModal FenlalioModalDialogBox",
        							HelpText = tmpStringValueWrapper,
        							Title = tmpStringValueWrapper,
        							DialogTitle = new StringValueWrapper(@"Confirmation Message"),
        							AddTitle = BooleanValueWrapper.TRUE,
        							AddTitleCloseButton = BooleanValueWrapper.TRUE,
        							AddActionsArea = BooleanValueWrapper.TRUE,
        							AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
        							
        							AutoOpen = BooleanValueWrapper.FALSE,
        							ScrollBar = BooleanValueWrapper.FALSE,
        							EscClose = BooleanValueWrapper.TRUE,
        							ModalClose = BooleanValueWrapper.TRUE,
        							DialogHeight = new IntValueWrapper(250),
        							DialogWidth = new IntValueWrapper(650),
        						};

        		// The cancel button is built and added before the confirm button, so the
        		// actions-area collection holds them in that order.
        		this._mdboxNoPAAPublishedCurrentYearValidationDialog.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Child element
				InitializeNoPAAPublishedCurrentYearCancelDialogModalElement();

				
        		this._mdboxNoPAAPublishedCurrentYearValidationDialog.ActionsAreaElements.Add(this._btnNoPAAPublishedCurrentYearCancelDialogModal);


					
				// Child element
				InitializeNoPAAPublishedCurrentYearConfirmDialogModalElement();

				
        		this._mdboxNoPAAPublishedCurrentYearValidationDialog.ActionsAreaElements.Add(this._btnNoPAAPublishedCurrentYearConfirmDialogModal);

				
        		// The content table is initialized only after both buttons are in place, and it is
        		// then added as the dialog's single child element.
        		this._mdboxNoPAAPublishedCurrentYearValidationDialog.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					
				// Child element
				InitializeNoPAAPublishedCurrentYearValidationDialogmodalContentTableElement();

				
        		this._mdboxNoPAAPublishedCurrentYearValidationDialog.ChildElements.Add(this._mdboxNoPAAPublishedCurrentYearValidationDialogTblmodalContentTable);

				// Hidden by inline style until opened, as with the error dialog.
				this._mdboxNoPAAPublishedCurrentYearValidationDialog.Attributes[@"Style"] = "display:none";


            	// Registered under two keys, as with the error dialog: the ViewData key keeps the
            	// "mdbox" prefix and the AddViewElementInstance key drops it.
            	ViewData["mdboxNoPAAPublishedCurrentYearValidationDialog"] = this._mdboxNoPAAPublishedCurrentYearValidationDialog;
            	AddViewElementInstance("NoPAAPublishedCurrentYearValidationDialog", this._mdboxNoPAAPublishedCurrentYearValidationDialog);
            }
        }
	}
}
