/*
 * Builds the page model for viewing a supplier warranty by lazily assembling a tree of view
 * elements (form, tables, rows, cells, spans, inputs, grids, buttons). Each element is held in a
 * protected field. Each Initialize method follows the same pattern: when its field is null it
 * creates the element, links it to this controller and its parent element, creates an empty child
 * collection, calls the initializer of its child and then adds that child. The root form is
 * published in ViewData under "frmMainForm". The overridden properties give the release, area,
 * controller, view, screen code and master page that the base controller uses to identify and
 * render the screen.
 */
#region Using Directives

using AlneDex.Mvc.Community.Tendering.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq.Expressions;
using System.Web;
using System.Web.Caching;
using System.ServiceModel;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.ReferenceData.Client;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Models;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class SupplierWarrantyViewControllerGenerated : CommunityControllerBase<SupplierWarrantyViewModel>
    {
        /// <summary>
        /// These three constants back the AreaName, ControllerName and ViewName overrides below;
        /// the controller and view share the value "SupplierWarrantyView".
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "SupplierWarrantyView";
        private const string VIEW_NAME = "SupplierWarrantyView";

        /// <summary>
        /// Nullable, so it stays null until a perspective is assigned; nothing in the code here
        /// assigns or reads it.
        /// </summary>
        private SupplierWarrantyViewPerspectiveEnum? _currentPerspective;

		/// <summary>
		/// Each of these protected fields holds one node of the view tree and stays null until its
		/// Initialize method runs. The long names follow the element's position in the tree, so the
		/// name of a row or cell repeats its parent's name plus its own suffix.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblWarrantyForm;
		protected MVCViewTableRow _tblWarrantyFormTrRow1;
		protected MVCViewTableCell _tblWarrantyFormTrRow1TdCell1;
		protected MVCViewTable _tblWarrantyFormTrRow1TdCell1TblContentMain;
		protected MVCViewTableRow _tblWarrantyFormTrRow1TdCell1TblContentMainTrMain;
		protected MVCViewTableCell _tblWarrantyFormTrRow1TdCell1TblContentMainTrMainTdCell1;
		protected MVCViewFieldSet _fdsGeneralInformationFieldset;
		protected MVCViewTable _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTable;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell1;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblApprovalWithoutWorkflowTableTrApprovalInformationRowTdCell2;
		protected MVCViewTextBox _txtApprovalInformation;
		protected MVCViewTable _fdsGeneralInformationFieldsetTblGenericContractInformation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell1;
		protected MVCViewSpan _spnWarrantyIdLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyIdRowTdCell2;
		/// <summary>
		/// Two spans are kept for the warranty id, one named for the supplier side and one for the
		/// buyer side, both placed in the same cell of the id row.
		/// </summary>
		protected MVCViewSpan _spnWarrantyIdValueSupplierSide;
		protected MVCViewSpan _spnWarrantyIdValueBuyerSide;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell1;
		protected MVCViewSpan _spnWarrantyReferenceLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyReferenceRowTdCell2;
		protected MVCViewTextBox _txtWarrantyReferenceValue;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyState;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell1;
		protected MVCViewSpan _spnWarrantyStateLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyStateTdCell2;
		protected MVCViewSpan _spnWarrantyStateValue;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell1;
		protected MVCViewSpan _spnWarrantyNumberLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantyNumberRowTdCell2;
		protected MVCViewSpan _spnWarrantyNumberValue;
		protected MVCViewTableRow _trWarrantyPurposeRow;
		protected MVCViewTableCell _trWarrantyPurposeRowTdCell1;
		protected MVCViewSpan _spnWarrantyPurposeLabel;
		protected MVCViewTableCell _trWarrantyPurposeRowTdCell2;
		/// <summary>
		/// Repeaters, unlike spans, hold a row of repeated content; purposes, seriousness-of-offer
		/// value and end date each get a repeater plus a separate validation cell.
		/// </summary>
		protected MVCViewRepeater _rptWarrantyPurposes;
		protected MVCViewTableCell _trWarrantyPurposeRowTdValidation;
		protected MVCViewTableRow _trWarrantySeriousnessOfferValueRow;
		protected MVCViewTableCell _trWarrantySeriousnessOfferValueRowTdCell1;
		protected MVCViewSpan _spnWarrantySeriousnessOfferValueLabel;
		protected MVCViewTableCell _trWarrantySeriousnessOfferValueRowTdCell2;
		protected MVCViewRepeater _rptWarrantySeriousnessOfferValue;
		protected MVCViewTableCell _trWarrantySeriousnessOfferValueRowTdValidation;
		protected MVCViewTableRow _trWarrantySeriousnessOfferEndDateRow;
		protected MVCViewTableCell _trWarrantySeriousnessOfferEndDateRowTdCell1;
		protected MVCViewSpan _spnWarrantySeriousnessOfferEndDateLabel;
		protected MVCViewTableCell _trWarrantySeriousnessOfferEndDateRowTdCell2;
		protected MVCViewRepeater _rptWarrantySeriousnessOfferEndDate;
		protected MVCViewTableCell _trWarrantySeriousnessOfferEndDateRowTdValidation;
		protected MVCViewTableRow _trWarrantyTypeRow;
		protected MVCViewTableCell _trWarrantyTypeRowTdCell1;
		protected MVCViewSpan _spnWarrantyTypeLabel;
		protected MVCViewTableCell _trWarrantyTypeRowTdCell2;
		protected MVCViewRadioButtonGroup _rdbgWarrantyTypeRadioButtonGroup;
		protected MVCViewTableCell _trWarrantyTypeRowTdValidation;
		protected MVCViewTableRow _trEmptyRow;
		protected MVCViewTableCell _trEmptyRowTdCell1;
		protected MVCViewBreakline _trEmptyRowTdCell1BrkBreakline1;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell1;
		protected MVCViewSpan _spnInsuranceCompanyLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceCompanyRowTdCell2;
		protected MVCViewTextBox _txtInsuranceCompanyValue;
		/// <summary>
		/// The "spnspanRequired..." spans sit next to their inputs in the same cell, and each row
		/// that has one also declares a validation cell for messages, except the insurance company
		/// row.
		/// </summary>
		protected MVCViewSpan _spnspanRequiredInsuranceCompany;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell1;
		protected MVCViewSpan _spnInsurancePolicyNumberLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdCell2;
		protected MVCViewTextBox _txtInsurancePolicyNumberValue;
		protected MVCViewSpan _spnspanRequiredPolicyNumber;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsurancePolicyNumberRowTdValidation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell1;
		protected MVCViewSpan _spnInsuredCompanyLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdCell2;
		protected MVCViewTextBox _txtInsuredCompanyValue;
		protected MVCViewSpan _spnspanRequiredInsuredCompany;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuredCompanyRowTdValidation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell1;
		protected MVCViewSpan _spnInsuranceBeneficiaryLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdCell2;
		protected MVCViewTextBox _txtInsuranceBeneficiaryValue;
		protected MVCViewSpan _spnspanRequiredInsuranceBeneficiary;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrInsuranceBeneficiaryRowTdValidation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell1;
		protected MVCViewSpan _spnTrustCompanyLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdCell2;
		protected MVCViewSelect _selTrustCompany;
		protected MVCViewSpan _spnspanRequiredTrustCompany;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrTrustCompanyRowTdValidation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell1;
		protected MVCViewSpan _spnBankWarrantyLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdCell2;
		protected MVCViewTextBox _txtBankWarrantyValue;
		protected MVCViewSpan _spnspanRequiredBankWarranty;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrBankWarrantyRowTdValidation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell1;
		protected MVCViewSpan _spnWarrantySubTypeLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdCell2;
		protected MVCViewSelect _selWarrantySubTypeValue;
		protected MVCViewSpan _spnspanRequiredBWarrantySubType;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrWarrantySubTypeRowTdValidation;
		protected MVCViewTableRow _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRow;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell1;
		protected MVCViewSpan _spnCertificateNumberLabel;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdCell2;
		protected MVCViewTextBox _txtCertificateNumberValue;
		protected MVCViewTableCell _fdsGeneralInformationFieldsetTblGenericContractInformationTrCertificateNumberRowTdValidation;
		/// <summary>
		/// The purposes grid and the supplier attachments grid are fields of the class but are not
		/// placed under any particular row by their names, unlike the fields around them.
		/// </summary>
		protected MVCViewGrid _grdPurposesGrid;
		protected MVCViewGrid _grdSupplierAttachments;
		protected MVCViewTable _fdsGeneralInformationFieldsetTblAuthorsTable;
		protected MVCViewTableRow _trCreatedByRow;
		protected MVCViewTableCell _trCreatedByRowTdCell1;
		protected MVCViewSpan _spnCreatedByLabel;
		protected MVCViewTableCell _trCreatedByRowTdCell2;
		protected MVCViewSpan _spnCreatedByValue;
		protected MVCViewTableRow _trModifiedByRow;
		protected MVCViewTableCell _trModifiedByRowTdCell1;
		protected MVCViewSpan _spnModifiedByLabel;
		protected MVCViewTableCell _trModifiedByRowTdCell2;
		protected MVCViewRepeater _rptModifiedWarrantyRepeater;
		protected MVCViewTableRow _trCanceledByRow;
		protected MVCViewTableCell _trCanceledByRowTdCell1;
		protected MVCViewSpan _spnCanceledByLabel;
		protected MVCViewTableCell _trCanceledByRowTdCell2;
		protected MVCViewSpan _spnCanceledByValue;
		protected MVCViewTableRow _trCancelationReasonRow;
		protected MVCViewTableCell _trCancelationReasonRowTdCell1;
		protected MVCViewSpan _spnCancelationReasonLabel;
		protected MVCViewTableCell _trCancelationReasonRowTdCell2;
		protected MVCViewSpan _spnCancelationReasonLabelValue;
		protected MVCViewDiv _divActionsDiv;
		protected MVCViewButton _btnCloseGen;

        /// <summary>
        /// The release name is the fixed literal "Community" rather than a constant, unlike the
        /// area, controller and view names.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// The screen code joins the release, area and view names with dots: "Community" +
        /// "Tendering" + "SupplierWarrantyView".
        /// </summary>
        public override string ScreenCode
        {
            get { return "Community.Tendering.SupplierWarrantyView"; }
        }

        /// <summary>
        /// The base controller uses this name to pick the layout the view renders inside; here the
        /// "Support" master page is used.
        /// </summary>
        protected override string MasterPageName
        {
            get { return "Support"; }
        }

        /// <summary>
        /// These view parameters are all nullable or reference types, so each one stays null until
        /// it is assigned; a null bool means "not given" rather than false.
        /// </summary>
        private string _viewDocUniqueIdentifier;
        private string _viewContractUniqueIdentifier;
        private bool? _viewIsBuyerSide;
        private bool? _viewIsFromMarketplace;
        private bool? _viewIsSeriousnessOfTheOffer;
        private bool? _viewIsFromContractNotice;
        private string _viewCurrencyCode;
        private short? _viewTotalDecimalPlaces;
        /// <summary>
        /// The backing field of DownloadFileFileId; the property stores any value, including null,
        /// without checks.
        /// </summary>
        private long? _downloadFileFileId;
        public long? DownloadFileFileId { get => _downloadFileFileId;
            set { _downloadFileFileId = value; }
        }

        // Available Screen Codes for Bread Crumb
        private List<string> availableScreenCodes;

        /// <summary>
        /// Accessor to screen available for navigation final user.
        /// </summary>
        /// <returns>Return the list of all screens codes available for user access.</returns>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created on first call and the same instance is returned afterwards, so
            // entries a caller adds stay for the lifetime of this controller instance. With
            // nothing added it is empty, which yields no breadcrumb screen codes.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
            }

            return availableScreenCodes;
        }

        /// <summary>
        ///     Gets a value indicating if the first basic verification access is disabled.
        /// </summary>
        /// <returns>True if the first basic verification access is disabled, false otherwise.</returns>
        protected override bool DisableAccessValidation()
        {
            // Always returning true means the base controller's first access check is skipped for
            // this screen whatever the request.
            return true;
        }

        /// <summary>
        /// Initializes the form element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null guard makes the method idempotent: a second call does nothing, keeps the
            // existing tree and does not write ViewData again.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection must exist before the child initializer runs, because the child
                // is appended to it right after.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before the Add call; if it were added first, a null entry
                // would go into the collection because the field is still unset.
                InitializeWarrantyFormElement();
                _frmMainForm.ChildElements.Add(_tblWarrantyForm);

                // The view looks up the form by this ViewData key, so it must match the Id given
                // to the form above.
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        public virtual void InitializeWarrantyFormElement()
        {
            // The same null guard applies here, so the table is created once even if this method
            // is called both directly and through InitializeMainFormElement.
            if (_tblWarrantyForm == null)
            {
                _tblWarrantyForm = new MVCViewTable
                {
                    Controller = this,
                    Id = "tblWarrantyForm",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _tblWarrantyForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer reads _tblWarrantyForm as its parent, so it has to run after
                // the table has been assigned above.
                InitializeWarrantyFormRow1Element();
                _tblWarrantyForm.ChildElements.Add(_tblWarrantyFormTrRow1);
            }
        }

        public virtual void InitializeWarrantyFormRow1Element()
        {
            if (_tblWarrantyFormTrRow1 == null)
            {
                // The row's Id extends the table's Id with "_trRow1", and the cell below extends
                // it again with "_tdCell1", which keeps every Id in the tree unique.
                _tblWarrantyFormTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "tblWarrantyForm_trRow1",
                    ParentElement = _tblWarrantyForm
                };
                // Rows keep their children in a Cells collection of table cells, not in
                // ChildElements like forms, tables and cells do.
                _tblWarrantyFormTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeWarrantyFormRow1Cell1Element();
                _tblWarrantyFormTrRow1.Cells.Add(_tblWarrantyFormTrRow1TdCell1);
            }
        }

        public virtual void InitializeWarrantyFormRow1Cell1Element()
        {
            if (_tblWarrantyFormTrRow1TdCell1 == null)
            {
                // Same pattern one level down: the cell links to the row created above and is
                // added to the row only after it is fully built.
                _tblWarrantyFormTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "tblWarrantyForm_trRow1_tdCell1",
                    ParentElement = _tblWarrantyFormTrRow1
                };
                _tblWarrantyFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The nested content table is built next and becomes the cell's only child; deeper
                // levels of the tree are built from there in the same way.
                InitializeWarrantyFormRow1Cell1ContentMainElement();
                _tblWarrantyFormTrRow1TdCell1.ChildElements.Add(_tblWarrantyFormTrRow1TdCell1TblContentMain);
            }
        }
    }
}
