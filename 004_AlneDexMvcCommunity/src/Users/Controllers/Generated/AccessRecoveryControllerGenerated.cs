/*
 * Builds the element tree for the community users' access-recovery page and supplies the release,
 * area, controller, view, screen-code and master-page values that the base controller reads. The
 * tree is built top-down from InitializeMainFormElement. Each initializer creates its element only
 * while its field is still null, links the element to this controller and to its parent's field,
 * gives it an empty child or cell collection, then runs the child's initializer and appends the
 * child's field. A child reads its parent's field for ParentElement, so parents must be created
 * before their children. The finished form goes into ViewData under "frmMainForm" and gets an
 * Enter-key trigger aimed at the security-question button.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using System;
using System.Web.UI;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Common.Contracts;
using System.Linq.Expressions;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AccessRecoveryModel>
    {


        /// <summary>
        /// Each field holds one node of the page tree and stays null until its Initialize…Element
        /// method runs. Its name chains the names of the nodes above it, so
        /// _frmMainFormTblHeaderTableTrRow1 sits under _frmMainFormTblHeaderTable, which sits under
        /// _frmMainForm. A field set beforehand is kept as it is: its initializer then skips both
        /// creating it and building its children, but the parent still appends it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblHeaderTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblHeaderTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblHeaderTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblHeaderTableTrRow1TdCell1TblTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPasswordRecoveryGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainContentTrR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainContentTrR1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblMainContentTrR1TdC1DivHeaderText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainContentTrR1TdC1DivHeaderTextTblHTTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblYouHave2DifferentPossibilitiesGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainContentTrR1TdC1DivHeaderTextTblHTTableTrR2TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblChooseTheOneYouWouldLikeToUseGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblMainContentTrR1TdC1DivCertificateOption;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRecoverPasswordUsingAnbAuthentGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUseCertificateDIV;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divUseCertificateDIVTblUCTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseCertificateDIVTblUCTableTrCerRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseCertificateDIVTblUCTableTrCerRow1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgUCITImgP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseCertificateDIVTblUCTableTrCerRow1TdC1TblUCInfoTableTrInfoRowTdC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnInOrderToRecoverYourPasswordUsGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseCertificateDIVTblUCTableTrCerRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseCertificateDIVTblUCTableTrCerRow2TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLoginLink;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblMainContentTrR1TdC1DivSecurityQuestionOption;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRecoverPasswordUsingYourAccounGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUseSecurityquestionDIV;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _divUseSecurityquestionDIVFrmSubmitFormSimple;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnAccountUsernameGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUsernameValueGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow2TdC3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVFrmSubmitFormSimpleTblUETable1TrUsrRow3TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSecurityQuestionEmailBt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUseSecurityquestionDIVDivWarningBox;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divUseSecurityquestionDIVDivWarningBoxTblWBTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgWBImageP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSecurityquestionDIVDivWarningBoxTblWBTableTrR1TdC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnbWarningbWeWillNeverAskYouForPGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblMainContentTrR1TdC1DivSimpleOption;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSimpleRecoverPasswordUsingYourAccounGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUseSimpleDIV;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _divUseSimpleDIVFrmSubmitForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divUseSimpleDIVFrmSubmitFormTblUETable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSimpleAccountUsernameGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSimpleUsernameValueGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow2TdC3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVFrmSubmitFormTblUETable1TrUsrRow3TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSimpleBt;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divUseSimpleDIVDivWarningBox;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divUseSimpleDIVDivWarningBoxTblWBTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divUseSimpleDIVDivWarningBoxTblWBTableTrR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgSimpleWBImageP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divUseSimpleDIVDivWarningBoxTblWBTableTrR1TdC2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSimpleWarningbWeWillNeverAskYouForPGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBackToLoginContent;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBackToLoginContentTrR1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBackToLoginContentTrR1TdC1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBackToLogin;

        private AccessRecoveryPerspectiveEnum? _currentPerspective;
        private AccessRecoveryInitActionEnum? _currentInitAction;
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "AccessRecovery";
        private const string VIEW_NAME = "AccessRecovery";
        /// <summary>
        /// Backing store for SendMailRecoveryType, which stays null until a value is assigned
        /// through that property.
        /// </summary>
        private Nullable<Int32> _sendMailRecoveryType;
        /// <summary>
        /// Lazily created by BreadCrumbAvailabledScreenCodes, so it is null until the first call to
        /// that method.
        /// </summary>
        private List<string> availableScreenCodes;

        public override string ReleaseName
        {
            get { return "Community"; }
        }


        public override String AreaName
        {
            get { return AREA_NAME; }
        }


        public override String ControllerName
        {
            get { return CONTROLLER_NAME; }
        }


        public override String ViewName
        {
            get { return VIEW_NAME; }
        }


        public override String ScreenCode
        {
            // Shares the "Community.Users.AccessRecovery" prefix used in the span key in
            // InitializePasswordRecoveryGenElement.
            get { return "Community.Users.AccessRecovery"; }
        }


        /// <summary>
        /// Creates the list on the first call and returns that same instance on every later call.
        /// Entries a caller adds therefore stay for this controller's lifetime, and the list is
        /// empty unless something adds to it.
        /// </summary>
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        protected override Boolean IsSharedMaster
        {
            get
            {
				// Fixed to true, so this controller always reports a shared master to the base
				// class, paired with the "PublicDefault" name below.
				return true;
            }
        }

        protected override String MasterPageName
        {
            get
            {
                return "PublicDefault";
            }
        }

        /// <summary>
        /// A plain pass-through to _sendMailRecoveryType with no validation, so any Int32 or null
        /// is accepted.
        /// </summary>
        public Nullable<Int32> SendMailRecoveryType { get { return _sendMailRecoveryType; } set { _sendMailRecoveryType = value; } }

        /// <summary>
        /// Root of the build and the entry point for the rest of the tree: calling it builds the
        /// header table, the main content and the back-to-login content beneath the form. Once
        /// _frmMainForm exists, later calls do nothing, so the ViewData entry and the key-press
        /// trigger are added only once.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {

            if (_frmMainForm == null)
            {

                // The form must be assigned before the child initializers run, because
                // InitializeMainFormHeaderTableElement reads _frmMainForm as its ParentElement.
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm() { Controller = this, Id = "frmMainForm" };
                // The collection has to exist before the Add calls below, which append to it.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Each initializer fills its field, and the next line appends that field. The
                // order of these three pairs sets the order of the children under the form:
                // header, main content, then back-to-login.
                InitializeMainFormHeaderTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblHeaderTable);


                InitializeMainContentElement();
                _frmMainForm.ChildElements.Add(_tblMainContent);


                InitializeBackToLoginContentElement();
                _frmMainForm.ChildElements.Add(_tblBackToLoginContent);




                // Publishes the fully built form to the view under the same key as its Id.
                ViewData["frmMainForm"] = _frmMainForm;


                // Added after the children are built. GetId turns "btnSecurityQuestionEmailBt"
                // into the id the trigger targets, so pressing Enter in the form is routed to that
                // button.
                _frmMainForm.OnKeyPress.Add(
                                         new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSecurityQuestionEmailBt")));

            }

        }

        /// <summary>
        /// Builds the header table with CssClass "Form" under _frmMainForm. Called on its own
        /// before InitializeMainFormElement has set the form, it would record a null ParentElement.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableElement()
        {
            if (_frmMainFormTblHeaderTable == null)
            {

                // The Id is the parent's Id plus "_tblHeaderTable". This parent-underscore-child
                // pattern runs through the header chain below.
                _frmMainFormTblHeaderTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "frmMainForm_tblHeaderTable", CssClass = "Form", ParentElement = _frmMainForm };
                _frmMainFormTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The row has to be built and stored before it can be appended; it becomes the
                // table's only child.
                InitializeMainFormHeaderTableRow1Element();
                _frmMainFormTblHeaderTable.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1);


            }

        }

        /// <summary>
        /// Rows keep their children in Cells, a MVCViewTableCellCollection, rather than in
        /// ChildElements like tables and cells.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Element()
        {
            if (_frmMainFormTblHeaderTableTrRow1 == null)
            {

                // ParentElement is read from _frmMainFormTblHeaderTable, so this must run after
                // that table is assigned.
                _frmMainFormTblHeaderTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblHeaderTable_trRow1", ParentElement = _frmMainFormTblHeaderTable };
                _frmMainFormTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();


                // Appends the single cell, giving a one-row, one-cell outer header.
                InitializeMainFormHeaderTableRow1Cell1Element();
                _frmMainFormTblHeaderTableTrRow1.Cells.Add(_frmMainFormTblHeaderTableTrRow1TdCell1);


            }

        }

        /// <summary>
        /// Creates the outer header cell, which only wraps a nested table.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1Element()
        {
            if (_frmMainFormTblHeaderTableTrRow1TdCell1 == null)
            {

                // Id "frmMainForm_tblHeaderTable_trRow1_tdCell1" follows the parent-plus-segment
                // pattern.
                _frmMainFormTblHeaderTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblHeaderTable_trRow1_tdCell1", ParentElement = _frmMainFormTblHeaderTableTrRow1 };
                _frmMainFormTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Builds the nested table and places it as this cell's only child.
                InitializeMainFormHeaderTableRow1Cell1TableElement();
                _frmMainFormTblHeaderTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTable);


            }

        }

        /// <summary>
        /// Builds a second table with CssClass "Form" inside the outer cell, so the page title sits
        /// two tables deep.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableElement()
        {
            if (_frmMainFormTblHeaderTableTrRow1TdCell1TblTable == null)
            {

                // ParentElement points at the outer cell, which must already be assigned.
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable", CssClass = "Form", ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1 };
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // Builds and appends the nested table's only row.
                InitializeMainFormHeaderTableRow1Cell1TableRow1Element();
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTable.ChildElements.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1);


            }

        }

        /// <summary>
        /// Row of the nested table. Like the outer row, it uses a Cells collection.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow1Element()
        {
            if (_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1 == null)
            {

                // ParentElement is the nested table created by
                // InitializeMainFormHeaderTableRow1Cell1TableElement.
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow1", ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTable };
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1.Cells = new MVCViewTableCellCollection();


                // Builds and appends the only cell of the nested row.
                InitializeMainFormHeaderTableRow1Cell1TableRow1Cell1Element();
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1.Cells.Add(_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1);


            }

        }

        /// <summary>
        /// Innermost header cell, styled with CssClass "PageTitle", which holds the title span.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow1Cell1TableRow1Cell1Element()
        {
            if (_frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1 == null)
            {

                // This is the deepest Id in the header chain. The span below breaks the pattern
                // and uses its plain Id.
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblHeaderTable_trRow1_tdCell1_tblTable_trRow1_tdCell1", CssClass = "PageTitle", ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1 };
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                // The span must be created and stored in _spnPasswordRecoveryGen before it is
                // appended here.
                InitializePasswordRecoveryGenElement();
                _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1.ChildElements.Add(_spnPasswordRecoveryGen);


            }

        }

        /// <summary>
        /// Creates the page-title span with the text "Password Recovery". If the span's Text ends
        /// up as a format wrapper, its values are also written into a data attribute.
        /// </summary>
        public virtual void InitializePasswordRecoveryGenElement()
        {
            if (_spnPasswordRecoveryGen == null)
            {

                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same value.
                var spnPasswordRecoveryGenTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Password Recovery");
                // The constructor also receives the key
                // "Community.Users.AccessRecovery.spnPasswordRecoveryGen", built from ScreenCode
                // plus the element Id. The Id is just "spnPasswordRecoveryGen", without the parent
                // chain used elsewhere.
                _spnPasswordRecoveryGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Users.AccessRecovery.spnPasswordRecoveryGen") { Controller = this, Id = "spnPasswordRecoveryGen", ParentElement = _frmMainFormTblHeaderTableTrRow1TdCell1TblTableTrRow1TdCell1, HelpText = spnPasswordRecoveryGenTextWrapper, Title = spnPasswordRecoveryGenTextWrapper, Text = spnPasswordRecoveryGenTextWrapper };

                // This branch runs only when Text holds a StringFormatValueWrapper. When it does
                // not, no data-sentencevalues attribute is set.
                if (_spnPasswordRecoveryGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Collects one anonymous object per format value, in the same order as Values.
                    var attributeValues = new System.Collections.Generic.List<object>();
                    var formattedStringValueWrapper = _spnPasswordRecoveryGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in formattedStringValueWrapper.Values)
                    {
                        // Each entry has an empty name. Its value is item.Value when item.HasValue
                        // is true and an empty string otherwise, so values [a, none] become
                        // [{name:"", value:a}, {name:"", value:""}].
                        attributeValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // JsonHelper serializes the list for use as an HTML attribute and stores it
                    // under "data-sentencevalues" on the span, overwriting any earlier value for
                    // that key.
                    _spnPasswordRecoveryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(attributeValues);
                }

            }

        }

	}

}
