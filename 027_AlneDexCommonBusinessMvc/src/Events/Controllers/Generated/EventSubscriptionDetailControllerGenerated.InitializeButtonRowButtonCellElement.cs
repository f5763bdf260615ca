/*
 * Builds, on first use, the bottom button row of the event subscription detail page: a table cell
 * holding a toolbar with a back link on its left and a close button on its right. Each
 * Initialize…Element method creates its element only when the backing field is null, fills the
 * element's child collections through the next initializer, and then adds that child. The same
 * class also orders overall element setup, offers perspective placeholder lookups, resets every
 * cached element field so the tree can be rebuilt, prepares nullable model attributes before
 * mapping, and creates the page model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Contracts;
using Fenlalio.CommonLibrary.Common.Security.Patterns;
using Fenlalio.CommonLibrary.Common.Spool;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Paging;
using Fenlalio.CommonLibrary.General.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Notifications.Contracts.Constants;
using Fenlalio.CommonLibrary.Notifications.Contracts.Entities;
using Fenlalio.ReferenceDataSystem.Global.Contracts.Constants;
using Fenlalio.ReferenceDataSystem.Global.Contracts.Entities;
using Fenlalio.Services.Support.System;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
	{
		/// <summary>
		/// Creates the button cell once and hangs the toolbar under it; _trButtonRow must already
		/// be assigned when this runs, because it is read here as the cell's parent and is not
		/// created by this method.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellElement()
		{
			// The null guard makes repeated calls harmless, and only CleanElements setting the
			// field back to null causes a fresh cell to be built on the next call.
			if (_trButtonRowTdButtonCell == null)
			{
_trButtonRowTdButtonCell = new MVCViewTableCell(null) { Controller = this, Id = "trButtonRow_tdButtonCell", ParentElement = _trButtonRow };
				_trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
// Must run before the Add below, since the toolbar field it fills is what gets added; called the
// other way round, the field would still be null at the moment of adding.
InitializeButtonRowButtonCellToolBarPlaceHolderElement();
			_trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		
		/// <summary>
		/// Builds the toolbar once, adding the back link to its left collection and the close
		/// button to its right collection, then passes it to OnPageToolBarInitialize so derived
		/// controllers can alter it last.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
		{
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null)
			{
// DefaultSelected and Selected are read from the main form's table header toolbar at construction
// time, so that toolbar field must be initialized first or this line dereferences null. The
// translation function ignores folderName and wraps folderLabel unchanged, so a label "Events" is
// shown as "Events".
_trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<TableHeaderToolbarEnum>("") { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _trButtonRowTdButtonCell, DefaultSelected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.DefaultSelected, Selected = _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar.Selected, ReleaseName = "CommonBusiness", TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel) };
				// Each side collection is created before its child's initializer runs, because the
				// Add that follows writes into it.
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
			_trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
				// The right side holds the close button, which stays out of the left group with
				// the back link.
				_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
			_trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
// Allow last minute modification from inheriting controllers
			this.OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}
		
		/// <summary>
		/// Builds the close button once; the same wrapper instance serves as both HelpText and
		/// Text, so both show "Close". Visibility is a delegate, so it is evaluated whenever the
		/// framework asks for it rather than once at build time. It is true when the model says the
		/// view is a popup, or when the controller is a support controller even if the popup flag
		/// is false.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
		{

			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null)
			{
				StringValueWrapper closePopUpHelpTextVW = new StringValueWrapper("Close");
_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("CommonBusiness.Events.EventSubscriptionDetail.frmMainForm_tblContainer_trRow1_tdCell1_tbTableHeaderToolbar_btnClosePopUp") { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder, HelpText = closePopUpHelpTextVW, Text = closePopUpHelpTextVW };
				// Only when the text is a format wrapper are its fill-in values exported for
				// client-side use. Each value becomes an object with an empty label, and a value
				// that has none becomes an empty value. For example, values "A" and one with no
				// value produce two entries, the first with value "A" and the second with an empty
				// value.
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var valueWrapper = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
				    foreach (var item in valueWrapper.Values)
				    {
				        sentenceValues.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
				    }
				    // The list is serialized by the library's HTML-attribute JSON helper and
				    // stored as data-sentencevalues on the button's rendered attributes.
				    _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The click runs the client-side JavaScript function CloseModalSupportView;
				// nothing is posted back by this trigger itself.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}
		
		/// <summary>
		/// Builds the back link once, with fixed text "Back to Management" and a new-window flag
		/// whose delegate always yields false, so the link opens in the same window.
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
		{

			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
			{

				_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink("CommonBusiness.Events.EventSubscriptionDetail.nullCancel") { Controller = this, Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack", CssClass = "LinkBack", ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder, Text = new StringValueWrapper("Back to Management"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				// Same export as for the close button: a format-wrapper text has its values
				// written to data-sentencevalues, each with an empty label.
				if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
				{
				    var sentenceValues = new List<object>();
				    var valueWrapper = _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;
				    foreach (var item in valueWrapper.Values)
				    {
				        sentenceValues.Add(new { label = string.Empty, value = item.HasValue ? item.Value : string.Empty });
				    }
				    _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Referer is a lambda, so Model.PreviousContextUrl is read when the redirect
				// trigger evaluates it, not when the link is built; a URL set on the model after
				// initialization is still used.
				_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl});
			}
		}
		/// <summary>
		/// Order matters: base initialization runs first, then the main form tree, and
		/// OnAfterInitializeElements last, so the hook sees every element already created.
		/// </summary>
		public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
		
		/// <summary>
		/// The switch on the current perspective has no cases, so as written here this returns null
		/// for every key and element; a derived override can return perspective-specific text
		/// instead.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			
			// Reads Model.CurrentPerspective, so Model must already exist when any of these
			// placeholder methods is called.
			switch (this.Model.CurrentPerspective)
			{
			}
			
			return result;
		}
		
		/// <summary>
		/// Same empty perspective switch as the value lookup, so the help text returned here is
		/// null for every key unless overridden.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;

			switch (this.Model.CurrentPerspective)
			{
			}
			
			return result;
		}
		
		/// <summary>
		/// Likewise yields a null tooltip for every key unless a derived controller overrides it.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;

			switch (this.Model.CurrentPerspective)
			{
			}
			
			return result;
		}

		/// <summary>
        /// Resets all the elements
        /// </summary>
		protected virtual void CleanElements()
		{
			// Only the fields are cleared; objects already built are not modified, and each
			// Initialize…Element method builds a new instance on its next call because its null
			// guard then passes.
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = null;
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = null;
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack = null;
			_frmMainFormTblContainerTrRow2 = null;
			_frmMainFormTblContainerTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblForm = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
			_spnEventSubscriptionDetailGen = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
			_fdsHeaderP2Gen = null;
			_fdsHeaderP2GenTblHeaderTable = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
			_lblNameGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
			_txtName1Gen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
			_lblDescriptionGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
			_txtDescription1Gen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3TdCell1 = null;
			_lblBeginDateGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3TdCell2 = null;
			_dtmbBeginDate1Gen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow3TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell1 = null;
			_lblEndDateGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell2 = null;
			_dtmbEndDate1Gen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow4TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow5 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell1 = null;
			_lblEventGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell2 = null;
			_txtCatalogNameGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = null;
			_lblJobGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = null;
			_txtJobType = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = null;
			_divConditionsDIV = null;
			_fdsConditionsP2Gen = null;
			_fdsConditionsP2GenTblConditionsTable = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1 = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1TdCell1 = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2 = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1 = null;
			_fdsConditionsP2GenTblConditionsTableTrRow1TdCell3 = null;
			_divConfigurationsDIV = null;
			_fdsConfigurationGen = null;
			_tblEventConfigurationTable = null;
			_tblEventConfigurationTableTrRow1 = null;
			_tblEventConfigurationTableTrRow1TdCell1 = null;
			_tblEventConfigurationTableTrRow1TdCell2 = null;
			_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable = null;
			_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList = null;
			_tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1 = null;
			_tblEventConfigurationTableTrRow1TdCell3 = null;
			_divTypeSendEmailDIV = null;
			_fdsMessageEmailP2Gen = null;
			_fdsMessageEmailP2GenTblSendMessageTable = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1 = null;
			_lblPriorityGen = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2 = null;
			_selEmailDestinationP2Gen = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow6 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1 = null;
			_lblContentLabel = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2 = null;
			_txtEmailContentTB = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell3 = null;
			_divTypeSendSMSDIV = null;
			_fdsMessageSMSP2Gen = null;
			_fdsMessageSMSP2GenTblSendMessageTable = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1 = null;
			_lblMessageGen = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2 = null;
			_txaMessageBody1P3Gen = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3 = null;
			_divTypeSendHomeAlertDIV = null;
			_fdsMessageHomeAlertP2Gen = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTable = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2 = null;
			_txaMessageBody2P3Gen = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3 = null;
			_divTypeCreateTaskDIV = null;
			_fdsMessageCreateTaskP2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTable = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell = null;
			_spnSubject1Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell = null;
			_txtSubject2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell = null;
			_spnDaysUntilDueDateGen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell = null;
			_nbxLimitDateGen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell = null;
			_spnDescription2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell = null;
			_txaDescription1P3Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell = null;
			_spnRelatedToGen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell = null;
			_selRelatedTo = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell = null;
			_spnTypeGen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell = null;
			_selTypeP2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation = null;
			_trUrlRow = null;
			_trUrlRowTdUrlLabelCell = null;
			_spnUrlGen = null;
			_trUrlRowTdUrlCell = null;
			_txtUrl1Gen = null;
			_trUrlRowTdValidation = null;
			_trPriorityRow = null;
			_trPriorityRowTdPriorityLabelCell = null;
			_spnPriority1Gen = null;
			_trPriorityRowTdPriorityCell = null;
			_selPriorityP2Gen = null;
			_trPriorityRowTdValidation = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = null;
			// The button row fields are cleared along with the rest, so the cell, toolbar, close
			// button and back link are rebuilt together on the next initialization.
			_trButtonRow = null;
			_trButtonRowTdButtonCell = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
			_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
		}
	    
	    
	    #region Methods for Model.Attributes

        /// <summary>
        /// No default values are set on the model for this page.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

	    /// <summary>
	    /// Initializes the model attributes that are nullable for the mapper framework to work
	    /// Should be called before mapping attributes so that the mapper framework can set the value for the attributes
	    /// </summary>
	    protected override void InitializeModelAttributes()
	    {
	        // The event subscription model must be assigned first, because the next two lines
	        // dereference CurrentEventSub.Value to set its task template and recipients tree.
	        this.Model.CurrentEventSub.Value = new EventSubscriptionModel();
			this.Model.CurrentEventSub.Value.TaskTemplate.Value = new UserTaskEventTemplateModel();
			// Recipients start as an empty tree root so the mapper has a node to fill.
			this.Model.CurrentEventSub.Value.Recipients.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RecipientOwnerModelValueNode>();
			// The event catalog name starts as whatever a fresh StringValueNode converts to
			// through its explicit string conversion.
			this.Model.EventCatalogName.Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
	    }
	    
	    #endregion
	    
	    #region Methods for MainForm
	    
        /// <summary>
        /// Posted form data is not copied into the model here; the method body is empty and can be
        /// overridden.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {


        }
        #endregion
        
        #region Methods for ReferenceData Management

        /// <summary>
        /// Private no-op for reference data version handling on the main form.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm() 
        {
        }

        /// <summary>
        /// Private no-op for extensible attribute updates on the main form.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }

	    /// <summary>
        /// Creates the model for this controller
        /// </summary>
        /// <returns>A new model</returns>
        protected override EventSubscriptionDetailModel CreateModel()
        {
            // The model always starts with the Index init action and takes whatever
            // _currentPerspective holds at the moment it is created.
            return new EventSubscriptionDetailModel(EventSubscriptionDetailInitActionEnum.Index, _currentPerspective);
        }
        #endregion
	}
}
