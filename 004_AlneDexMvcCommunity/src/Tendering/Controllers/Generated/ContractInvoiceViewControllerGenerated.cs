using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Services.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using AlneDex.Mvc.Community;
//*==CLOSED AREA==* using directives
using AlneDex.Mvc.Community.Tendering.Models;
//*== END OF: using directives

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Place holder class for partial class 'ContractInvoiceViewControllerGenerated'.
    /// </summary>
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel>
    {
        /// <summary>
        /// The area name matches the Tendering segment of this class's namespace and of the
        /// imported models namespace. Renaming one without the other leaves them out of step.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// The controller and view names hold the same string but are separate constants, so
        /// changing one does not change the other.
        /// </summary>
        private const string CONTROLLER_NAME = "ContractInvoiceView";
        /// <summary>
        /// These constants are private. Other parts of this partial class can read them, but
        /// derived classes cannot and must supply their own values.
        /// </summary>
        private const string VIEW_NAME = "ContractInvoiceView";

        /** You can use this field to render UI elements based on the specific perspective (read/write/approve perspectives etc.). */
        private Nullable<ContractInvoiceViewPerspectiveEnum> _currentPerspective;

        #region GENERATED ELEMENTS

        /// <summary>
        /// Gets a wrapper class for 'frmMainForm' {MVCViewForm} UI element.
        /// </summary>
        /// <value>
        /// The 'frmMainForm'.
        /// </value>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Gets a wrapper class for 'tblContractForm' {MVCViewTable} UI element.
        /// </summary>
        /// <value>
        /// The 'tblContractForm'.
        /// </value>
        protected MVCViewTable _tblContractForm;
        
        /// <summary>
        /// Gets a wrapper class for 'trRow1' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trRow1'.
        /// </value>
        protected MVCViewTableRow _tblContractFormTrRow1;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _tblContractFormTrRow1TdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'tblContent' {MVCViewTable} UI element.
        /// </summary>
        /// <value>
        /// The 'tblContent'.
        /// </value>
        protected MVCViewTable _tblContractFormTrRow1TdCell1TblContent;
        
        /// <summary>
        /// Gets a wrapper class for 'trMain' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trMain'.
        /// </value>
        protected MVCViewTableRow _tblContractFormTrRow1TdCell1TblContentTrMain;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _tblContractFormTrRow1TdCell1TblContentTrMainTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'fdsSupplierInformationFieldset' {MVCViewFieldSet} UI element.
        /// </summary>
        /// <value>
        /// The 'fdsSupplierInformationFieldset'.
        /// </value>
        protected MVCViewFieldSet _fdsSupplierInformationFieldset;
        
        /// <summary>
        /// Gets a wrapper class for 'tblGenericContractInformation' {MVCViewTable} UI element.
        /// </summary>
        /// <value>
        /// The 'tblGenericContractInformation'.
        /// </value>
        protected MVCViewTable _fdsSupplierInformationFieldsetTblGenericContractInformation;
        
        /// <summary>
        /// Gets a wrapper class for 'trPaymentIdRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trPaymentIdRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnPaymentIdLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnPaymentIdLabel'.
        /// </value>
        protected MVCViewSpan _spnPaymentIdLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'spnPaymentIdValue' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnPaymentIdValue'.
        /// </value>
        protected MVCViewSpan _spnPaymentIdValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentIdRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trSupplierObligedInvoiceElectronicallyRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trSupplierObligedInvoiceElectronicallyRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'lblSupplierObligedInvoiceElectronicallyLabel' {MVCViewLabel} UI element.
        /// </summary>
        /// <value>
        /// The 'lblSupplierObligedInvoiceElectronicallyLabel'.
        /// </value>
        protected MVCViewLabel _lblSupplierObligedInvoiceElectronicallyLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'rdbgSupplierObligedInvoiceElectronicallyValue' {MVCViewRadioButtonGroup} UI element.
        /// </summary>
        /// <value>
        /// The 'rdbgSupplierObligedInvoiceElectronicallyValue'.
        /// </value>
        protected MVCViewRadioButtonGroup _rdbgSupplierObligedInvoiceElectronicallyValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell3' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell3'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrSupplierObligedInvoiceElectronicallyRowTdCell3;
        
        /// <summary>
        /// Gets a wrapper class for 'trSupplierCUFECodeRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trSupplierCUFECodeRow'.
        /// </value>
        protected MVCViewTableRow _trSupplierCUFECodeRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFECodeRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'lblSupplierCUFECodeLabel' {MVCViewLabel} UI element.
        /// </summary>
        /// <value>
        /// The 'lblSupplierCUFECodeLabel'.
        /// </value>
        protected MVCViewLabel _lblSupplierCUFECodeLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFECodeRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'tblSupplierCUFESubTable' {MVCViewTable} UI element.
        /// </summary>
        /// <value>
        /// The 'tblSupplierCUFESubTable'.
        /// </value>
        protected MVCViewTable _trSupplierCUFECodeRowTdCell2TblSupplierCUFESubTable;
        
        /// <summary>
        /// Gets a wrapper class for 'trSupplierCUFESubRow1' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trSupplierCUFESubRow1'.
        /// </value>
        protected MVCViewTableRow _trSupplierCUFESubRow1;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFESubRow1TdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'txtSupplierCUFECodeValue' {MVCViewTextBox} UI element.
        /// </summary>
        /// <value>
        /// The 'txtSupplierCUFECodeValue'.
        /// </value>
        protected MVCViewTextBox _txtSupplierCUFECodeValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFESubRow1TdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'tblSupplierCUFEButtonsTable' {MVCViewTable} UI element.
        /// </summary>
        /// <value>
        /// The 'tblSupplierCUFEButtonsTable'.
        /// </value>
        protected MVCViewTable _trSupplierCUFESubRow1TdCell2TblSupplierCUFEButtonsTable;
        
        /// <summary>
        /// Gets a wrapper class for 'trSupplierCUFEButtonsRow1' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trSupplierCUFEButtonsRow1'.
        /// </value>
        protected MVCViewTableRow _trSupplierCUFEButtonsRow1;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFEButtonsRow1TdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'btnSupplierCUFEConsultButton' {MVCViewButton} UI element.
        /// </summary>
        /// <value>
        /// The 'btnSupplierCUFEConsultButton'.
        /// </value>
        protected MVCViewButton _btnSupplierCUFEConsultButton;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFEButtonsRow1TdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'lnkSupplierRemoveCUFEInformationLink' {MVCViewLink} UI element.
        /// </summary>
        /// <value>
        /// The 'lnkSupplierRemoveCUFEInformationLink'.
        /// </value>
        protected MVCViewLink _lnkSupplierRemoveCUFEInformationLink;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell3' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell3'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFESubRow1TdCell3;
        
        /// <summary>
        /// Gets a wrapper class for 'lblSupplierCUFEStateWithoutValidationLabel' {MVCViewLabel} UI element.
        /// </summary>
        /// <value>
        /// The 'lblSupplierCUFEStateWithoutValidationLabel'.
        /// </value>
        protected MVCViewLabel _lblSupplierCUFEStateWithoutValidationLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'lblSupplierCUFEStateNotValidLabel' {MVCViewLabel} UI element.
        /// </summary>
        /// <value>
        /// The 'lblSupplierCUFEStateNotValidLabel'.
        /// </value>
        protected MVCViewLabel _lblSupplierCUFEStateNotValidLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'lblSupplierCUFEStateValidLabel' {MVCViewLabel} UI element.
        /// </summary>
        /// <value>
        /// The 'lblSupplierCUFEStateValidLabel'.
        /// </value>
        protected MVCViewLabel _lblSupplierCUFEStateValidLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell3' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell3'.
        /// </value>
        protected MVCViewTableCell _trSupplierCUFECodeRowTdCell3;
        
        /// <summary>
        /// Gets a wrapper class for 'trPaymentPlanValueRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trPaymentPlanValueRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnPaymentPlanValueLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnPaymentPlanValueLabel'.
        /// </value>
        protected MVCViewSpan _spnPaymentPlanValueLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrPaymentPlanValueRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'nbxPaymentPlanValue' {MvcViewNumericBox} UI element.
        /// </summary>
        /// <value>
        /// The 'nbxPaymentPlanValue'.
        /// </value>
        protected MvcViewNumericBox _nbxPaymentPlanValue;
        
        /// <summary>
        /// Gets a wrapper class for 'trInvoiceNumberRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trInvoiceNumberRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnInvoiceNumberLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnInvoiceNumberLabel'.
        /// </value>
        protected MVCViewSpan _spnInvoiceNumberLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'txtInvoiceNumberValue' {MVCViewTextBox} UI element.
        /// </summary>
        /// <value>
        /// The 'txtInvoiceNumberValue'.
        /// </value>
        protected MVCViewTextBox _txtInvoiceNumberValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrInvoiceNumberRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trAuthorizationCodeRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trAuthorizationCodeRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnAuthorizationCodeLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnAuthorizationCodeLabel'.
        /// </value>
        protected MVCViewSpan _spnAuthorizationCodeLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'spnAuthorizationCodeValue' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnAuthorizationCodeValue'.
        /// </value>
        protected MVCViewSpan _spnAuthorizationCodeValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrAuthorizationCodeRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trExpectedInvoiceIssueDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trExpectedInvoiceIssueDateRow'.
        /// </value>
        protected MVCViewTableRow _trExpectedInvoiceIssueDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _trExpectedInvoiceIssueDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnExpectedInvoiceIssueDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnExpectedInvoiceIssueDateLabel'.
        /// </value>
        protected MVCViewSpan _spnExpectedInvoiceIssueDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _trExpectedInvoiceIssueDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbExpectedInvoiceIssueDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbExpectedInvoiceIssueDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbExpectedInvoiceIssueDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'trIssueDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trIssueDateRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnIssueDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnIssueDateLabel'.
        /// </value>
        protected MVCViewSpan _spnIssueDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbIssueDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbIssueDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbIssueDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrIssueDateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trDueDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trDueDateRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnDueDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnDueDateLabel'.
        /// </value>
        protected MVCViewSpan _spnDueDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbDueDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbDueDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbDueDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrDueDateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trExpectedTotalValueRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trExpectedTotalValueRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnExpectedTotalValueLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnExpectedTotalValueLabel'.
        /// </value>
        protected MVCViewSpan _spnExpectedTotalValueLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrExpectedTotalValueRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'cbxExpectedTotalValueBox' {MvcViewCurrencyBox} UI element.
        /// </summary>
        /// <value>
        /// The 'cbxExpectedTotalValueBox'.
        /// </value>
        protected MvcViewCurrencyBox _cbxExpectedTotalValueBox;
        
        /// <summary>
        /// Gets a wrapper class for 'trNetValueRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trNetValueRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnNetValueLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnNetValueLabel'.
        /// </value>
        protected MVCViewSpan _spnNetValueLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'cbxNetValueBox' {MvcViewCurrencyBox} UI element.
        /// </summary>
        /// <value>
        /// The 'cbxNetValueBox'.
        /// </value>
        protected MvcViewCurrencyBox _cbxNetValueBox;
        
        /// <summary>
        /// Gets a wrapper class for 'spnNetValueEmpty' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnNetValueEmpty'.
        /// </value>
        protected MVCViewSpan _spnNetValueEmpty;
        
        /// <summary>
        /// Gets a wrapper class for 'spnNetValueDescriptionLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnNetValueDescriptionLabel'.
        /// </value>
        protected MVCViewSpan _spnNetValueDescriptionLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrNetValueRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trTotalValueRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trTotalValueRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnTotalValueLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnTotalValueLabel'.
        /// </value>
        protected MVCViewSpan _spnTotalValueLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'cbxTotalValueBox' {MvcViewCurrencyBox} UI element.
        /// </summary>
        /// <value>
        /// The 'cbxTotalValueBox'.
        /// </value>
        protected MvcViewCurrencyBox _cbxTotalValueBox;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrTotalValueRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trNotesRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trNotesRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnNotesLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnNotesLabel'.
        /// </value>
        protected MVCViewSpan _spnNotesLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'txaNotesValue' {MVCViewTextArea} UI element.
        /// </summary>
        /// <value>
        /// The 'txaNotesValue'.
        /// </value>
        protected MVCViewTextArea _txaNotesValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrNotesRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trOriginalDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trOriginalDateRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnOriginalDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnOriginalDateLabel'.
        /// </value>
        protected MVCViewSpan _spnOriginalDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbOriginalDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbOriginalDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbOriginalDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrOriginalDateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trCaseNumberRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trCaseNumberRow'.
        /// </value>
        protected MVCViewTableRow _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnCaseNumberLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnCaseNumberLabel'.
        /// </value>
        protected MVCViewSpan _spnCaseNumberLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'txtCaseNumberValue' {MVCViewTextBox} UI element.
        /// </summary>
        /// <value>
        /// The 'txtCaseNumberValue'.
        /// </value>
        protected MVCViewTextBox _txtCaseNumberValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsSupplierInformationFieldsetTblGenericContractInformationTrCaseNumberRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'grdSupplierAttachments' {MVCViewGrid} UI element.
        /// </summary>
        /// <value>
        /// The 'grdSupplierAttachments'.
        /// </value>
        protected MVCViewGrid _grdSupplierAttachments;
        
        /// <summary>
        /// Gets a wrapper class for 'grdSpreadsheetGrid' {MVCViewGrid} UI element.
        /// </summary>
        /// <value>
        /// The 'grdSpreadsheetGrid'.
        /// </value>
        protected MVCViewGrid _grdSpreadsheetGrid;
        
        /// <summary>
        /// Gets a wrapper class for 'fdsBuyerInformationFieldset' {MVCViewFieldSet} UI element.
        /// </summary>
        /// <value>
        /// The 'fdsBuyerInformationFieldset'.
        /// </value>
        protected MVCViewFieldSet _fdsBuyerInformationFieldset;
        
        /// <summary>
        /// Gets a wrapper class for 'tblGenericContractInformation' {MVCViewTable} UI element.
        /// </summary>
        /// <value>
        /// The 'tblGenericContractInformation'.
        /// </value>
        protected MVCViewTable _fdsBuyerInformationFieldsetTblGenericContractInformation;
        
        /// <summary>
        /// Gets a wrapper class for 'trStateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trStateRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnStateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnStateLabel'.
        /// </value>
        protected MVCViewSpan _spnStateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'spnStateValue' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnStateValue'.
        /// </value>
        protected MVCViewSpan _spnStateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trOriginalReceptionDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trOriginalReceptionDateRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnOriginalReceptionDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnOriginalReceptionDateLabel'.
        /// </value>
        protected MVCViewSpan _spnOriginalReceptionDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbOriginalReceptionDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbOriginalReceptionDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbOriginalReceptionDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trPaymentEstimatedDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trPaymentEstimatedDateRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnPaymentEstimatedDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnPaymentEstimatedDateLabel'.
        /// </value>
        protected MVCViewSpan _spnPaymentEstimatedDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbPaymentEstimatedDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbPaymentEstimatedDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbPaymentEstimatedDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trAmortizationPercentageRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trAmortizationPercentageRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnAmortizationPercentageLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnAmortizationPercentageLabel'.
        /// </value>
        protected MVCViewSpan _spnAmortizationPercentageLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'nbxAmortizationPercentageValue' {MvcViewNumericBox} UI element.
        /// </summary>
        /// <value>
        /// The 'nbxAmortizationPercentageValue'.
        /// </value>
        protected MvcViewNumericBox _nbxAmortizationPercentageValue;
        
        /// <summary>
        /// Gets a wrapper class for 'spnAmortizationPercentageSymbol' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnAmortizationPercentageSymbol'.
        /// </value>
        protected MVCViewSpan _spnAmortizationPercentageSymbol;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trAmortizationValueRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trAmortizationValueRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnAmortizationValueLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnAmortizationValueLabel'.
        /// </value>
        protected MVCViewSpan _spnAmortizationValueLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'cbxAmortizationValueBox' {MvcViewCurrencyBox} UI element.
        /// </summary>
        /// <value>
        /// The 'cbxAmortizationValueBox'.
        /// </value>
        protected MvcViewCurrencyBox _cbxAmortizationValueBox;
        
        /// <summary>
        /// Gets a wrapper class for 'spnAmortizationValueEmpty' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnAmortizationValueEmpty'.
        /// </value>
        protected MVCViewSpan _spnAmortizationValueEmpty;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trValueToPayRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trValueToPayRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnValueToPayLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnValueToPayLabel'.
        /// </value>
        protected MVCViewSpan _spnValueToPayLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'cbxValueToPayBox' {MvcViewCurrencyBox} UI element.
        /// </summary>
        /// <value>
        /// The 'cbxValueToPayBox'.
        /// </value>
        protected MvcViewCurrencyBox _cbxValueToPayBox;
        
        /// <summary>
        /// Gets a wrapper class for 'spnValueToPayEmpty' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnValueToPayEmpty'.
        /// </value>
        protected MVCViewSpan _spnValueToPayEmpty;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trBudgetItemRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trBudgetItemRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnBudgetItemLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnBudgetItemLabel'.
        /// </value>
        protected MVCViewSpan _spnBudgetItemLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'spnBudgetItemSpan' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnBudgetItemSpan'.
        /// </value>
        protected MVCViewSpan _spnBudgetItemSpan;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trReceptionPlansRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trReceptionPlansRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnReceptionPlansLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnReceptionPlansLabel'.
        /// </value>
        protected MVCViewSpan _spnReceptionPlansLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'spnReceptionPlanSpan' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnReceptionPlanSpan'.
        /// </value>
        protected MVCViewSpan _spnReceptionPlanSpan;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trApproveRejectRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trApproveRejectRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'rdbgApprovalRadio' {MVCViewRadioButtonGroup} UI element.
        /// </summary>
        /// <value>
        /// The 'rdbgApprovalRadio'.
        /// </value>
        protected MVCViewRadioButtonGroup _rdbgApprovalRadio;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trApprovalInformationRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trApprovalInformationRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'txtApprovalInformation' {MVCViewTextBox} UI element.
        /// </summary>
        /// <value>
        /// The 'txtApprovalInformation'.
        /// </value>
        protected MVCViewTextBox _txtApprovalInformation;
        
        /// <summary>
        /// Gets a wrapper class for 'litSpacer' {MVCViewLiteral} UI element.
        /// </summary>
        /// <value>
        /// The 'litSpacer'.
        /// </value>
        protected MVCViewLiteral _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdCell2LitSpacer;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbApprovalInformationDate' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbApprovalInformationDate'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbApprovalInformationDate;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trRejectionReasonRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trRejectionReasonRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnRejectionReasonLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnRejectionReasonLabel'.
        /// </value>
        protected MVCViewSpan _spnRejectionReasonLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'txtRejectionReasonValue' {MVCViewTextBox} UI element.
        /// </summary>
        /// <value>
        /// The 'txtRejectionReasonValue'.
        /// </value>
        protected MVCViewTextBox _txtRejectionReasonValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trMarkAsPaidRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trMarkAsPaidRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'chkMarkAsPaidValue' {MVCViewCheckBox} UI element.
        /// </summary>
        /// <value>
        /// The 'chkMarkAsPaidValue'.
        /// </value>
        protected MVCViewCheckBox _chkMarkAsPaidValue;
        
        /// <summary>
        /// Gets a wrapper class for 'lblMarkAsPaidValueText' {MVCViewLabel} UI element.
        /// </summary>
        /// <value>
        /// The 'lblMarkAsPaidValueText'.
        /// </value>
        protected MVCViewLabel _lblMarkAsPaidValueText;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'trRealPaymentDateRow' {MVCViewTableRow} UI element.
        /// </summary>
        /// <value>
        /// The 'trRealPaymentDateRow'.
        /// </value>
        protected MVCViewTableRow _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell1' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell1'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell1;
        
        /// <summary>
        /// Gets a wrapper class for 'spnRealPaymentDateLabel' {MVCViewSpan} UI element.
        /// </summary>
        /// <value>
        /// The 'spnRealPaymentDateLabel'.
        /// </value>
        protected MVCViewSpan _spnRealPaymentDateLabel;
        
        /// <summary>
        /// Gets a wrapper class for 'tdCell2' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdCell2'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdCell2;
        
        /// <summary>
        /// Gets a wrapper class for 'dtmbRealPaymentDateValue' {MVCViewDateTimeBox} UI element.
        /// </summary>
        /// <value>
        /// The 'dtmbRealPaymentDateValue'.
        /// </value>
        protected MVCViewDateTimeBox _dtmbRealPaymentDateValue;
        
        /// <summary>
        /// Gets a wrapper class for 'tdValidation' {MVCViewTableCell} UI element.
        /// </summary>
        /// <value>
        /// The 'tdValidation'.
        /// </value>
        protected MVCViewTableCell _fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRowTdValidation;
        
        /// <summary>
        /// Gets a wrapper class for 'grdBuyerAttachments' {MVCViewGrid} UI element.
        /// </summary>
        /// <value>
        /// The 'grdBuyerAttachments'.
        /// </value>
        protected MVCViewGrid _grdBuyerAttachments;
        
        /// <summary>
        /// Gets a wrapper class for 'divActionsDiv' {MVCViewDiv} UI element.
        /// </summary>
        /// <value>
        /// The 'divActionsDiv'.
        /// </value>
        protected MVCViewDiv _divActionsDiv;
        
        /// <summary>
        /// Gets a wrapper class for 'btnCancelLink' {MVCViewButton} UI element.
        /// </summary>
        /// <value>
        /// The 'btnCancelLink'.
        /// </value>
        protected MVCViewButton _btnCancelLink;

        #endregion

        #region QUERY STRING PARAMETERS

        /// <summary>
        /// Current 'viewId' query parameter value.
        /// </summary>
        /// <returns>The current parameter value</returns>
        private Nullable<long> _viewId;
        
        /// <summary>
        /// Current 'viewIsFromContractNotice' query parameter value.
        /// </summary>
        /// <returns>The current parameter value</returns>
        private Nullable<bool> _viewIsFromContractNotice;
        
        /// <summary>
        /// Current 'viewShowSpreadsheets' query parameter value.
        /// </summary>
        /// <returns>The current parameter value</returns>
        private Nullable<bool> _viewShowSpreadsheets;
        
        /// <summary>
        /// Current 'downloadFileFileId' query parameter value.
        /// </summary>
        /// <returns>The current parameter value</returns>
        private Nullable<long> _downloadFileFileId;

        #endregion

        /// <summary>
        /// Screen codes available to the current user.
        /// </summary>
        private List<string> availableScreenCodes;
    }
}
