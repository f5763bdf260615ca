namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Translator;
    using Fenlalio.CommonLibrary.ReferenceData;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Services.Faults;
    using Fenlalio.CommonLibrary.Services.Models;
    using Fenlalio.CommonLibrary.Services.Services;
    using Fenlalio.CommonLibrary.Services.Extensions;
    using Fenlalio.CommonLibrary.DocumentsManager.Model;
    using Fenlalio.CommonLibrary.DocumentsManager.Trigger;
    using Fenlalio.CommonLibrary.DocumentsManager.Service;
    using Fenlalio.Receiver.Services.Contracts.Mail;
    using System.Net.Mail;
    using AlneDex.CommonBusiness.Services.Contracts;
    using Enums = AlneDex.Services.Community.Contracts.Tendering;
    using DataContracts = AlneDex.Services.Community.Contracts.Tendering;
    using ServiceContracts = AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    
    /// <summary>
    /// Generated controller code for the PageRedirectionEditController for Community release.
    /// </summary>
    public abstract partial class PageRedirectionEditControllerGenerated : CommunityControllerBase<PageRedirectionEditModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "PageRedirectionEdit";
        private const string VIEW_NAME = "PageRedirectionEdit";
    
        /// <summary>
        /// Current perspective in which the controller view view is about to be rendered.
        /// </summary>
        private PageRedirectionEditPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Current init action in which the controller view view is about to be rendered.
        /// </summary>
        private PageRedirectionEditInitActionEnum? _currentInitAction;
        /// <summary>
        /// 
        /// Main form element which contains all main controller actions and input stuff.
        /// 
        /// Id: 
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// 
        /// Main table element.
        /// 
        /// Id: .tblTable
        /// Parent Element: frmMainForm
        /// </summary>
        /// <summary>
        /// 
        /// Header toolbar row.
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow
        /// Parent Element: tblTable
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableHeaderToolbarRow;
        /// <summary>
        /// 
        /// The TableHeaderToolbar cell.
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1
        /// Parent Element: tblTable.trTableHeaderToolbarRow
        /// </summary>
        /// <summary>
        /// 
        /// This is the table header toolbar label.
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar
        /// Parent Element: tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar.btnSavePageRedirectionHeader
        /// Parent Element: tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar.btnClosePopUp
        /// Parent Element: tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar.lnkBack
        /// Parent Element: tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar
        /// </summary>
        /// <summary>
        /// 
        /// The table content cell row.
        /// 
        /// Id: .tblTable.trTableContentRow
        /// Parent Element: tblTable
        /// </summary>
        /// <summary>
        /// 
        /// The table content cell.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell
        /// Parent Element: tblTable.trTableContentRow
        /// </summary>
        /// <summary>
        /// 
        /// Redirection Information Panel.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell
        /// </summary>
        /// <summary>
        /// 
        /// Main panel table element.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell1;
        /// <summary>
        /// 
        /// Description label.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell1.lblTitleLabel
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell1
        /// </summary>
        protected MVCViewLabel _lblTitleLabel;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell2
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell2;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell2.txtTitle
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell2
        /// </summary>
        protected MVCViewTextBox _txtTitle;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0.tdCell3
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow0
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow0TdCell3;
        /// <summary>
        /// 
        /// row.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell1;
        /// <summary>
        /// 
        /// Description label.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell1.lblActiveFromLabel
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell1
        /// </summary>
        protected MVCViewLabel _lblActiveFromLabel;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell2
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell2;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell2.dtmbActiveFrom
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell2
        /// </summary>
        protected MVCViewDateTimeBox _dtmbActiveFrom;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1.tdCell3
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow1TdCell3;
        /// <summary>
        /// 
        /// row.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow2TdCell1;
        /// <summary>
        /// 
        /// Description label.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell1.lblActiveUntilLabel
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell1
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell2
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell2.dtmbActiveUntil
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell2
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2.tdCell3
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow2
        /// </summary>
        /// <summary>
        /// 
        /// row.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow3
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow3.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow3
        /// </summary>
        /// <summary>
        /// 
        /// empty div.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow3.tdCell1.divDivRecurrenceMarginTop
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow3.tdCell1
        /// </summary>
        /// <summary>
        /// 
        /// row.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4
        /// </summary>
        /// <summary>
        /// 
        /// Description label.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell1.lblRecurrenceLabel
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell1
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell2
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4
        /// </summary>
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell2.rdbgRecurrence
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell2
        /// </summary>
        /// <summary>
        /// 
        /// empty cell.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4.tdCell3
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow4
        /// </summary>
        /// <summary>
        /// 
        /// row.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow5
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow5.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow5
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow5TdCell1;
        /// <summary>
        /// 
        /// empty div.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow5.tdCell1.divDivRedirectionScopeMarginTop
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow5.tdCell1
        /// </summary>
        protected MVCViewDiv _divDivRedirectionScopeMarginTop;
        /// <summary>
        /// 
        /// row.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell1
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell1;
        /// <summary>
        /// 
        /// Description label.
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell1.lblRedirectionScopeLabel
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell1
        /// </summary>
        protected MVCViewLabel _lblRedirectionScopeLabel;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell2
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell2;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell3
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableContentRowTdTableContentCellFdsRedirectionGeneralInformationSectionFieldSetTblRedirectionGeneralInformationSectionTableTrRow6TdCell3;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell3.rdbgRedirectionScope
        /// Parent Element: tblTable.trTableContentRow.tdTableContentCell.fdsRedirectionGeneralInformationSectionFieldSet.tblRedirectionGeneralInformationSectionTable.trRow6.tdCell3
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRedirectionScope;
        /// <summary>
        /// 
        /// Footer toolbar row.
        /// 
        /// Id: .tblTable.trTableFooterToolbarRow
        /// Parent Element: tblTable
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblTableTrTableFooterToolbarRow;
        /// <summary>
        /// 
        /// The TableFooterToolbar cell.
        /// 
        /// Id: .tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1
        /// Parent Element: tblTable.trTableFooterToolbarRow
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder
        /// Parent Element: tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1
        /// </summary>
        protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholder;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder.btnSavePageRedirectionHeader
        /// Parent Element: tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder
        /// </summary>
        protected MVCViewButton _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnSavePageRedirectionHeader;
        /// <summary>
        /// 
        /// 
        /// Id: .tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder.btnClosePopUp
        /// Parent Element: tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder
        /// </summary>
        protected MVCViewButton _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderBtnClosePopUp;
        /// <summary>
        /// 
        /// Navigational link for the administrator pages redirections.
        /// 
        /// Id: .tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder.lnkBack
        /// Parent Element: tblTable.trTableFooterToolbarRow.tdTableFooterToolbarCell1.tbToolBarPlaceholder
        /// </summary>
        protected MVCViewLink _frmMainFormTblTableTrTableFooterToolbarRowTdTableFooterToolbarCell1TbToolBarPlaceholderLnkBack;
        /// <summary>
        /// The id of the edited redirection.
        /// </summary>
        private long? _editId;
        /// <summary>
        /// The selected redirection scope when the redirection scope is changed.
        /// </summary>
        private DataContracts.RedirectionScopeTypeDataContract? _redirectionScopeChangedSelectedRedirectionScope;
        /// <summary>
        /// The linked screen codes available to the breadcrumb.
        /// </summary>
        private List<string> availableScreenCodes;
    
        /// <summary>
        /// 
        /// This is the table header toolbar label.
        /// 
        /// Id: .tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1.tbTableHeaderToolbar
        /// Parent Element: tblTable.trTableHeaderToolbarRow.tdTableHeaderToolbarCell1
        /// </summary>
        protected virtual TableHeaderToolbarEnum? GetTableHeaderToolbarSelectedItem()
        {
            return null;
        }
    
    	/// <summary>
    	/// The id of the release in which the controller is configured.
    	/// </summary>
    	public override string ReleaseName
    	{
    		get
    		{
    			return "Community";
    		}
    	}
    	
    	/// <summary>
    	/// The name of the area in which the controller is configured.
    	/// </summary>
    	public override string AreaName
    	{
    		get
    		{
    			return AREA_NAME;
    		}
    	}
    	
    	/// <summary>
    	/// The name of the controller.
    	/// </summary>
    	public override string ControllerName
    	{
    		get
    		{
    			return CONTROLLER_NAME;
    		}
    	}
    
    	/// <summary>
    	/// The view name of the controller for which the controller 
    	/// is configured to display with.
    	/// </summary>
    	public override string ViewName
    	{
    		get
    		{
    			return VIEW_NAME;
    		}
    	}
    
    	/// <summary>
    	/// The screen code of the controller.
    	/// </summary>
    	public override string ScreenCode
    	{
    		get
    		{
    			return "Community.Tendering.PageRedirectionEdit";
    		}
    	}
    
        /// <summary>
        /// The selected redirection scope when the redirection scope is changed.
        /// </summary>
        public DataContracts.RedirectionScopeTypeDataContract? RedirectionScopeChangedSelectedRedirectionScope
        {
            get { return _redirectionScopeChangedSelectedRedirectionScope; }
            set { _redirectionScopeChangedSelectedRedirectionScope = value; }
        }
    	
    	/// <summary>
    	/// Initialize the breadcrumb element.
    	/// </summary>
    	public override void InitializeBreadCrumbElement()
    	{
    		if (_breadcrumb == null) 
    		{
    			_breadcrumb = new MVCViewBreadCrumb(null) 
    			{
    				Id = "breadcrumb",
    				Controller = this,
    				_list = new List<MVCViewElement>()
    			};
    
    			// Perspective Label
    			MVCViewLabel _breadcrumbLblPerspectiveLabel = new MVCViewLabel("Community.Tendering.PageRedirectionEdit." + Model.CurrentPerspective + "_PageTitle")
    			{
    				Controller = this,
    				CssClass = "BreadCrumbLabel",
    			};
    
    			_breadcrumbLblPerspectiveLabel.Text = new DelegateValueWrapper<string>(() => 
    			{
    				return InitializePerspectivePlaceholderValue("PageTitle", _breadcrumbLblPerspectiveLabel).Value;
    			});
    			_breadcrumb._list.Add(_breadcrumbLblPerspectiveLabel);
    			// Link instance
    			MVCViewLink _breadcrumbLnkPageRedirectionManagementBreadCrumbLink = new MVCViewLink("Community.Tendering.PageRedirectionManagement.BreadCrumb")
    			{
    				Controller = this,
    				Text = new StringValueWrapper("Page Redirections"),
    				CssClass = "BreadCrumbLink",
    			};
    
    			_breadcrumb._list.Add(_breadcrumbLnkPageRedirectionManagementBreadCrumbLink);
    			// Add link trigger 
    			{
    				MVCViewElementRedirectToActionTrigger _trBreadCrumbPageRedirectionManagementIndexAction = new MVCViewElementRedirectToActionTrigger () 
    				{
    					Controller = this,
    					ActionName = "Index",
    					AreaName = AREA_NAME,
    					ControllerName = "PageRedirectionManagement",
    					ReleaseName = "Community"
    				};
    				_breadcrumbLnkPageRedirectionManagementBreadCrumbLink.OnClick.Add(_trBreadCrumbPageRedirectionManagementIndexAction);
    				_breadcrumb.ScreenCodes.Add("Community.Tendering.PageRedirectionManagement");
    			}
    
    			// Link instance
    			MVCViewLink _breadcrumbLnkAdminDashboardBreadCrumbLink = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
    			{
    				Controller = this,
    				Text = new StringValueWrapper("Admin Dashboard"),
    				CssClass = "BreadCrumbLink",
    			};
    
    			_breadcrumb._list.Add(_breadcrumbLnkAdminDashboardBreadCrumbLink);
    			// Add link trigger 
    			{
    				MVCViewElementRedirectToActionTrigger _trlAdminDashboardIndexAction = new MVCViewElementRedirectToActionTrigger () 
    				{
    					Controller = this,
    					ActionName = "Index",
    					AreaName = "Common",
    					ControllerName = "AdminDashboard",
    					ReleaseName = "Community"
    				};
    				_breadcrumbLnkAdminDashboardBreadCrumbLink.OnClick.Add(_trlAdminDashboardIndexAction);
    				_breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");
    			}
    
    			// add the breadcrumb element to the controller's view data
    			ViewData["breadcrumbKey"] = _breadcrumb;
    		}
    	}
    
    	/// <summary>
    	/// When the controller is rendered for the screen code this method
    	/// returns the list of availabled linked screen codes.
    	/// </summary>
    	public override List<string> BreadCrumbAvailabledScreenCodes()
    	{
    		if (availableScreenCodes == null)
    		{
    			availableScreenCodes = new List<string>();
    			availableScreenCodes.Add("Community.Tendering.PageRedirectionManagement");
    			availableScreenCodes.Add("Community.Common.AdminDashboard");
    		}
    		return availableScreenCodes;
    	}
        /// <summary>
        /// Initialize the MainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
    
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
    
        /// <summary>
        /// Initialize the Table element.
        /// </summary>
        public virtual void InitializeMainFormTableElement()
        {
            if (_frmMainFormTblTable == null)
            {
                _frmMainFormTblTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
    
                _frmMainFormTblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormTableTableHeaderToolbarRowElement();
                _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRow);
                InitializeMainFormTableTableContentRowElement();
                _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableContentRow);
                InitializeMainFormTableTableFooterToolbarRowElement();
                _frmMainFormTblTable.ChildElements.Add(_frmMainFormTblTableTrTableFooterToolbarRow);
            }
        }
    
        /// <summary>
        /// Initialize the TableHeaderToolbarRow element.
        /// </summary>
        public virtual void InitializeMainFormTableTableHeaderToolbarRowElement()
        {
            if (_frmMainFormTblTableTrTableHeaderToolbarRow == null)
            {
                _frmMainFormTblTableTrTableHeaderToolbarRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableHeaderToolbarRow",
                    ParentElement = _frmMainFormTblTable,
                };
                _frmMainFormTblTableTrTableHeaderToolbarRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element();
                _frmMainFormTblTableTrTableHeaderToolbarRow.Cells.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1);
            }
        }
    
        /// <summary>
        /// Initialize the TableHeaderToolbarCell1 element.
        /// </summary>
        public virtual void InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1Element()
        {
            if (_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 == null)
            {
                _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTable_trTableHeaderToolbarRow_tdTableHeaderToolbarCell1",
                    ParentElement = _frmMainFormTblTableTrTableHeaderToolbarRow,
                };
    
                _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMainFormTableTableHeaderToolbarRowTableHeaderToolbarCell1TableHeaderToolbarElement();
                _frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1.ChildElements.Add(_frmMainFormTblTableTrTableHeaderToolbarRowTdTableHeaderToolbarCell1TbTableHeaderToolbar);
            }
        }
    }
}
