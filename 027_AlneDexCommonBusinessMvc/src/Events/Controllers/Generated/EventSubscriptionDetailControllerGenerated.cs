/*
 * Fixes the identity strings and holds the page elements for the event subscription detail
 * screen's controller, as an abstract partial class over
 * CommonBusinessControllerBase<EventSubscriptionDetailModel>. Overridden properties return the
 * release, area, controller, view and screen-code strings, each a constant or literal. Protected
 * fields name every view element: a form, nested tables, rows and cells, labels, text boxes,
 * date-time boxes, selects, text areas, two grids and two toolbar widgets. None of these fields
 * has an initializer, so each is null until something assigns it.
 * GetTableHeaderToolbarSelectedItem is a virtual hook that returns null unless a derived class
 * overrides it.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Sites;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.ContentModels.Filters;
    using Fenlalio.CommonLibrary.Common.Caching;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.DateTimeExtensions;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Mvc;
    using Fenlalio.CommonLibrary.SiteNavigator.EventHandlers;

    public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
    {
        /// <summary>
        /// These constants are private, so derived classes reach them only through the AreaName,
        /// ControllerName and ViewName overrides. CONTROLLER_NAME and VIEW_NAME hold the same text,
        /// so a change to one does not carry over to the other.
        /// </summary>
        private const string AREA_NAME = "Events";
        private const string CONTROLLER_NAME = "EventSubscriptionDetail";
        private const string VIEW_NAME = "EventSubscriptionDetail";
        
        /// <summary>
        /// A nullable enum with no initializer starts as null. Being private, it can be set only by
        /// code inside this class, including any other partial declaration of it, and never by a
        /// derived class.
        /// </summary>
        private EventSubscriptionDetailPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// This is the root form element. The fields below list tables, rows, cells and controls in
        /// declaration order, but the order itself links nothing; each field is a separate
        /// reference and holds no pointer to its parent or children.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        /// <summary>
        /// The toolbar widget is generic over TableHeaderToolbarEnum, the same enum type that
        /// GetTableHeaderToolbarSelectedItem returns as a nullable value. A value from that hook
        /// therefore has this toolbar's item type, and null means no item.
        /// </summary>
        protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar;
        /// <summary>
        /// A button and a link sit beside the header toolbar. The same pair of types appears again
        /// beside the button-row toolbar further down.
        /// </summary>
        protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarLnkBack;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;
        protected MVCViewSpan _spnEventSubscriptionDetailGen;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        /// <summary>
        /// This fieldset groups a run of rows, each pairing an MVCViewLabel with an input. The
        /// inputs are text boxes for name, description, catalog name and job type, and date-time
        /// boxes for the two dates.
        /// </summary>
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblNameGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewTextBox _txtName1Gen;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;
        protected MVCViewTextBox _txtDescription1Gen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;
        protected MVCViewLabel _lblBeginDateGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;
        /// <summary>
        /// Unlike the surrounding text boxes, this field and the end-date field are
        /// MVCViewDateTimeBox, a separate element type.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbBeginDate1Gen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;
        protected MVCViewLabel _lblEndDateGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;
        protected MVCViewDateTimeBox _dtmbEndDate1Gen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow5;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1;
        protected MVCViewLabel _lblEventGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2;
        protected MVCViewTextBox _txtCatalogNameGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow6;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1;
        protected MVCViewLabel _lblJobGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2;
        protected MVCViewTextBox _txtJobType;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3;
        /// <summary>
        /// This div wraps a fieldset whose nested table ends in the _grdConditionsList grid, three
        /// table levels below the div.
        /// </summary>
        protected MVCViewDiv _divConditionsDIV;
        protected MVCViewFieldSet _fdsConditionsP2Gen;
        protected MVCViewTable _fdsConditionsP2GenTblConditionsTable;
        protected MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRow1;
        protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2;
        protected MVCViewTable _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable;
        protected MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList;
        protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1;
        protected MVCViewGrid _grdConditionsList;
        protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3;
        /// <summary>
        /// The configuration block nests the same way as the conditions block, from div to fieldset
        /// to table to row to cell to table, and ends in its own grid, _grdEventConfigurationList.
        /// </summary>
        protected MVCViewDiv _divConfigurationsDIV;
        protected MVCViewFieldSet _fdsConfigurationGen;
        protected MVCViewTable _tblEventConfigurationTable;
        protected MVCViewTableRow _tblEventConfigurationTableTrRow1;
        protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell1;
        protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell2;
        protected MVCViewTable _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable;
        protected MVCViewTableRow _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList;
        protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1;
        protected MVCViewGrid _grdEventConfigurationList;
        protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell3;
        /// <summary>
        /// The email block pairs an MVCViewSelect with a text box, unlike the SMS and home-alert
        /// blocks below, which each hold a single text area.
        /// </summary>
        protected MVCViewDiv _divTypeSendEmailDIV;
        protected MVCViewFieldSet _fdsMessageEmailP2Gen;
        protected MVCViewTable _fdsMessageEmailP2GenTblSendMessageTable;
        protected MVCViewTableRow _fdsMessageEmailP2GenTblSendMessageTableTrRow1;
        protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1;
        protected MVCViewLabel _lblPriorityGen;
        protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2;
        protected MVCViewSelect _selEmailDestinationP2Gen;
        protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsMessageEmailP2GenTblSendMessageTableTrRow6;
        protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell1;
        protected MVCViewLabel _lblContentLabel;
        protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell2;
        protected MVCViewTextBox _txtEmailContentTB;
        protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow6TdCell3;
        /// <summary>
        /// The SMS block has one row: a label, an MVCViewTextArea for the message body, and a
        /// trailing cell.
        /// </summary>
        protected MVCViewDiv _divTypeSendSMSDIV;
        protected MVCViewFieldSet _fdsMessageSMSP2Gen;
        protected MVCViewTable _fdsMessageSMSP2GenTblSendMessageTable;
        protected MVCViewTableRow _fdsMessageSMSP2GenTblSendMessageTableTrRow1;
        protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1;
        protected MVCViewLabel _lblMessageGen;
        protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2;
        protected MVCViewTextArea _txaMessageBody1P3Gen;
        protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3;
        /// <summary>
        /// The home-alert block repeats the SMS layout, except that its first cell holds no label
        /// field.
        /// </summary>
        protected MVCViewDiv _divTypeSendHomeAlertDIV;
        protected MVCViewFieldSet _fdsMessageHomeAlertP2Gen;
        protected MVCViewTable _fdsMessageHomeAlertP2GenTblSendMessageTable;
        protected MVCViewTableRow _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1;
        protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2;
        protected MVCViewTextArea _txaMessageBody2P3Gen;
        protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3;
        /// <summary>
        /// The create-task block has rows for subject, due date, description, related-to and type.
        /// Each row has a label cell holding a span, an input cell, and a third cell.
        /// </summary>
        protected MVCViewDiv _divTypeCreateTaskDIV;
        protected MVCViewFieldSet _fdsMessageCreateTaskP2Gen;
        protected MVCViewTable _fdsMessageCreateTaskP2GenTblSendMessageTable;
        protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell;
        protected MVCViewSpan _spnSubject1Gen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell;
        protected MVCViewTextBox _txtSubject2Gen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation;
        protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell;
        protected MVCViewSpan _spnDaysUntilDueDateGen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell;
        /// <summary>
        /// MvcViewNumericBox is spelled differently from the MVCView* types around it. It is the
        /// only numeric input among these fields.
        /// </summary>
        protected MvcViewNumericBox _nbxLimitDateGen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation;
        protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell;
        protected MVCViewSpan _spnDescription2Gen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell;
        protected MVCViewTextArea _txaDescription1P3Gen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation;
        protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell;
        protected MVCViewSpan _spnRelatedToGen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell;
        protected MVCViewSelect _selRelatedTo;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation;
        protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell;
        protected MVCViewSpan _spnTypeGen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell;
        protected MVCViewSelect _selTypeP2Gen;
        protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation;
        /// <summary>
        /// The URL and priority rows follow the same three-cell pattern as the create-task rows
        /// above them, under shorter field names.
        /// </summary>
        protected MVCViewTableRow _trUrlRow;
        protected MVCViewTableCell _trUrlRowTdUrlLabelCell;
        protected MVCViewSpan _spnUrlGen;
        protected MVCViewTableCell _trUrlRowTdUrlCell;
        protected MVCViewTextBox _txtUrl1Gen;
        protected MVCViewTableCell _trUrlRowTdValidation;
        protected MVCViewTableRow _trPriorityRow;
        protected MVCViewTableCell _trPriorityRowTdPriorityLabelCell;
        protected MVCViewSpan _spnPriority1Gen;
        protected MVCViewTableCell _trPriorityRowTdPriorityCell;
        protected MVCViewSelect _selPriorityP2Gen;
        protected MVCViewTableCell _trPriorityRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1;
        /// <summary>
        /// The button row holds a second toolbar over TableHeaderToolbarEnum, with its own button
        /// and link fields. These are separate references from the header toolbar's fields.
        /// </summary>
        protected MVCViewTableRow _trButtonRow;
        protected MVCViewTableCell _trButtonRowTdButtonCell;
        protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// A private nullable long, null until assigned; derived classes cannot touch it.
        /// </summary>
        private long? _indexId;
        /// <summary>
        /// The list's one entry is the same literal that ScreenCode returns, so changing one
        /// without the other leaves them out of step. The field is per instance and mutable, so
        /// each controller instance starts with its own one-item list.
        /// </summary>
        private List<string> availableScreenCodes = new List<string> {
                "CommonBusiness.Events.EventSubscriptionDetail"};
        
        /// <summary>
        /// This base version always returns null. A derived class overrides it to pick a
        /// TableHeaderToolbarEnum item; otherwise the result stays null.
        /// </summary>
        protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem()
        {
            return null;
        }
        
        /// <summary>
        /// The release name is a literal, not a constant, so it is set only here.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "CommonBusiness";
            }
        }
        
        /// <summary>
        /// Returns AREA_NAME, giving "Events" for every instance.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Returns CONTROLLER_NAME, which is the same text that ViewName returns.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Returns VIEW_NAME, which is currently equal to ControllerName's value.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// The screen code is a literal repeated in availableScreenCodes. Both must be edited
        /// together for the list entry to keep matching this property.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "CommonBusiness.Events.EventSubscriptionDetail";
            }
        }
    }
}
