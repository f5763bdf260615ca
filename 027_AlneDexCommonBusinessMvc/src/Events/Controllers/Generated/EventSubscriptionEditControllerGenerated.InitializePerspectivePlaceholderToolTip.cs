/*
 * Supplies the captions that depend on the page's perspective for the event subscription edit
 * page, and drops the controller's references to the page's elements. The caption lookup first
 * reads Model.CurrentPerspective from the model held by the base controller, then picks a string
 * by key. Each match is wrapped in a new StringValueWrapper, and a miss returns null.
 * CleanElements does not touch the model: it sets the element fields it lists, from the outer form
 * down to the bottom toolbar's buttons, to null. The SetModelDefaultValues override is empty and
 * does not call the base method, so no default values are applied to the model here.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models.HtmlConstructs;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// A generated controller base for the event subscription edit controller.
	/// </summary>
	public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
		/// <summary>
		/// Initializes the values of the state dependant tooltips.
		/// </summary>
		/// <param name="key">The key for the tooltip to initialize.</param>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// result starts as null, so any perspective or key without a matching case returns
			// null rather than a wrapper. Callers must check for null before reading the value.
			IValueWrapper<string> result = null;
			// The outer switch picks the caption set for the current perspective, and the inner
			// switch picks the caption by key. For example, Update with "Title" gives "Update
			// Notification Subscription", while Update with "Footer" leaves result null. Neither
			// switch has a default branch.
			switch( Model.CurrentPerspective )
			{
				// Create is the only perspective whose title reads "Add Notification
				// Subscription". Otherwise it matches Update on the two button keys.
				case EventSubscriptionEditPerspectiveEnum.Create:
				{
					// A switch on a C# string compares ordinally and is case-sensitive, so "title"
					// or "savebutton" matches nothing and returns null. A null key also matches no
					// case label here, so it returns null instead of throwing.
					switch ( key )
					{
						case "Title":
						{
							result = new StringValueWrapper("Add Notification Subscription");
						}
						break;
						// The same "Save" text is repeated in the Update branch. Changing the
						// button caption for both perspectives means editing both branches.
						case "SaveButton":
						{
							result = new StringValueWrapper("Save");
						}
						break;
						// SaveAndReturnButton is mapped only in the Create and Update branches.
						// The two interest perspectives return null for it.
						case "SaveAndReturnButton":
						{
							result = new StringValueWrapper("Save and Back");
						}
						break;
					}
				}
				break;
				// Update differs from Create only in the Title text. Both button captions are the
				// same strings as in Create.
				case EventSubscriptionEditPerspectiveEnum.Update:
				{
					switch ( key )
					{
						case "Title":
						{
							// This title string is also used by UpdateForInterest. Editing one
							// branch does not change the other.
							result = new StringValueWrapper("Update Notification Subscription");
						}
						break;
						case "SaveButton":
						{
							result = new StringValueWrapper("Save");
						}
						break;
						case "SaveAndReturnButton":
						{
							result = new StringValueWrapper("Save and Back");
						}
						break;
					}
				}
				break;
				// CreateForInterest maps only two keys. Its title text "Create Notification
				// Subscription" differs from Create's "Add Notification Subscription", so the two
				// creation perspectives show different titles.
				case EventSubscriptionEditPerspectiveEnum.CreateForInterest:
				{
					switch ( key )
					{
						case "Title":
						{
							result = new StringValueWrapper("Create Notification Subscription");
						}
						break;
						case "SaveButton":
						{
							// This returns a wrapper holding an empty string, not null. A caller
							// that only tests the wrapper for null treats this key as mapped in
							// this perspective.
							result = new StringValueWrapper("");
						}
						break;
					}
				}
				break;
				// UpdateForInterest has the same shape as CreateForInterest: a title plus a
				// SaveButton wrapper around an empty string. It has no SaveAndReturnButton case,
				// so that key returns null.
				case EventSubscriptionEditPerspectiveEnum.UpdateForInterest:
				{
					switch ( key )
					{
						case "Title":
						{
							result = new StringValueWrapper("Update Notification Subscription");
						}
						break;
						case "SaveButton":
						{
							// As in CreateForInterest, SaveButton gets a non-null wrapper around
							// an empty string rather than the "Save" text used by Create and
							// Update.
							result = new StringValueWrapper("");
						}
						break;
					}
				}
				break;
				// Default lists no keys, so every key returns null in this perspective. Any enum
				// value not named in this switch also falls through with result still null.
				case EventSubscriptionEditPerspectiveEnum.Default:
				{
				}
				break;
			}
			// A new wrapper is created on each matching call, so two calls with the same
			// perspective and key return distinct wrapper instances.
			return result;
		}

		/// <summary>
		/// Releases the references held to the page elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Every field assigned in this method reads null afterwards. Code that touches an
			// element after this call must assign it again or check for null first.
			_frmMainForm = null;
			_frmMainFormTblContainer = null;
			_frmMainFormTblContainerTrRow1 = null;
			_frmMainFormTblContainerTrRow1TdCell1 = null;
			// The top toolbar's save, save-and-back and close buttons are cleared together with
			// the toolbar itself.
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar = null;
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack = null;
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave = null;
			_frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp = null;
			// _btnCancelP3Gen is cleared between the top toolbar and the second container row, and
			// is not named under either branch.
			_btnCancelP3Gen = null;
			_frmMainFormTblContainerTrRow2 = null;
			_frmMainFormTblContainerTrRow2TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblForm = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
			// This group covers the header fieldset's table and its rows of label, input and cell
			// fields: name, description, begin date, end date, event and job.
			_fdsHeaderP2Gen = null;
			_fdsHeaderP2GenTblHeaderTable = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
			_lblNameGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
			_txtName1Gen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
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
			// The event lookup is held as five separate references (lookup, hidden field, text
			// box, button and the span named by _lkpEventSelectionAcplautoSpnItemName), and each
			// one is cleared on its own.
			_lkpEventSelection = null;
			_hdnEventSelectionHidden = null;
			_txtEventSelectionText = null;
			_btnEventSelectionButton = null;
			_lkpEventSelectionAcplautoSpnItemName = null;
			_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6 = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = null;
			_lblJobGen = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = null;
			_selJobType = null;
			_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = null;
			// The recipients section runs from its div down to the remove and add buttons for
			// mail, SMS and internal recipients.
			_divRecipientsDIV = null;
			_fdsRecipientsP2Gen = null;
			_fdsRecipientsP2GenTblRecipientsTable = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1 = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell1 = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2 = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1 = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1 = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons = null;
			_btnRemoveSelectedRecipient = null;
			_btnAddMailRecipient = null;
			_btnAddSmsRecipient = null;
			_btnAddInternalRecipient = null;
			_fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell3 = null;
			// The markets section holds only its fieldset, table and list cells. It clears no
			// buttons of its own.
			_divMarketsDefenitionDiv = null;
			_fdsMarketsFieldset = null;
			_fdsMarketsFieldsetTblMarketsTable = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1 = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell1 = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2 = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1 = null;
			_fdsMarketsFieldsetTblMarketsTableTrRow1TdCell3 = null;
			// The conditions section's fields end with _btnRemoveSelectedMarkets and
			// _btnAddMarkets. Names here do not always match the section they are cleared with, so
			// check the field's use before renaming it.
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
			_fdsConditionsP2GenTblConditionsTableTrRowButtons = null;
			_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2 = null;
			_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1 = null;
			_fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons = null;
			_btnRemoveSelectedMarkets = null;
			_btnAddMarkets = null;
			// The configurations section follows the same layout as conditions: a list row, then a
			// button row with remove and add buttons.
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
			_tblEventConfigurationTableTrRowButtons = null;
			_tblEventConfigurationTableTrRowButtonsTdCell2 = null;
			_tblEventConfigurationTableTrRowButtonsTdCell1 = null;
			_tblEventConfigurationTableTrRowButtonsTdCell1DivButtons = null;
			_btnRemoveSelectedConfigurations = null;
			_btnAddConfigurations = null;
			// The email message section includes the destination select and the content label and
			// select, alongside its table cells.
			_divTypeSendEmailDIV = null;
			_fdsMessageEmailP2Gen = null;
			_fdsMessageEmailP2GenTblSendMessageTable = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1 = null;
			_lblPriorityGen = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2 = null;
			_selEmailDestinationP2Gen = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell1 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTable = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTableTrRow = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTableTrRowTdCell1 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell3 = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrContentRow = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1 = null;
			_lblEmailContentLabel = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2 = null;
			_selEmailContentSelect = null;
			_fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell3 = null;
			// The SMS message section clears the message label and text area, then a nested table
			// with three cells.
			_divTypeSendSMSDIV = null;
			_fdsMessageSMSP2Gen = null;
			_fdsMessageSMSP2GenTblSendMessageTable = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1 = null;
			_lblMessageGen = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2 = null;
			_txaMessageBody1Gen = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell1 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell2 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3 = null;
			_fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell3 = null;
			// The home alert section clears the content label, _rtxaMessageBody2Gen, and a nested
			// table row.
			_divTypeSendHomeAlertDIV = null;
			_fdsMessageHomeAlertP2Gen = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTable = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1 = null;
			_lblContentBody2Gen = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2 = null;
			_rtxaMessageBody2Gen = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell1 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1 = null;
			_fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell3 = null;
			// The create-task section is laid out as labelled rows, each with a label cell, an
			// input cell and a validation cell: subject, due date, description, related-to and
			// type.
			_divTypeCreateTaskDIV = null;
			_fdsMessageCreateTaskP2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTable = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell = null;
			_lblSubject1Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell = null;
			_txtSubject2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell = null;
			_lblDaysUntilDueDateGen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell = null;
			_nbxLimitDateGen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell = null;
			_lblDescription2Gen = null;
			_fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell = null;
			_txaDescription3Gen = null;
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
			// The URL and priority rows have field names not prefixed by the create-task fieldset,
			// but they are cleared in the same run as that section's rows.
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
			// Row five of the inner form table and its first cell are cleared here, after all the
			// message sections.
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5 = null;
			_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1 = null;
			// The third container row holds the bottom toolbar. It repeats the top toolbar's save,
			// save-and-back and close buttons and adds a back button that the top toolbar lacks.
			_frmMainFormTblContainerTrRow3 = null;
			_frmMainFormTblContainerTrRow3TdCell1 = null;
			_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder = null;
			_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack = null;
			_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave = null;
			_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
			// The back button is the last field cleared. An element field added to the page is not
			// released by this method unless a matching line is added here.
			_frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton = null;
		}

		/// <summary>
		/// Sets the default values of the model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}
	}
}
