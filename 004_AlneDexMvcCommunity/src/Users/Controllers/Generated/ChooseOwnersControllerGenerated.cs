/*
 * Builds the view for the ChooseOwners screen in the Users area as a tree of view elements (form,
 * tables, rows, cells and input controls) held in protected fields, and supplies the fixed names
 * and screen code that the controller base class reads. The tree is built top-down: each
 * Initialize method creates its element only while its field is null, sets Controller, Id and
 * ParentElement, runs the initializer of each child and then adds that child to its own
 * collection. The root form is put into ViewData under "frmMainForm", so the view can reach the
 * whole tree from that one entry. String fields behind the public properties hold recipient and
 * confirmation values.
 */
using System.Collections.Generic;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Security;


using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class ChooseOwnersControllerGenerated : CommunityControllerBase<ChooseOwnersModel>
    {
        #region Constants
        private const string AREA_NAME = "Users";
        private const string CONTROLLER_NAME = "ChooseOwners";
        private const string VIEW_NAME = "ChooseOwners";
        #endregion

        #region Private Fields
        /// <summary>
        /// Both start as null; the nullable type lets "not set" be told apart from every member of
        /// the enum.
        /// </summary>
        private ChooseOwnersPerspectiveEnum? _currentPerspective = null;
        private ChooseOwnersInitActionEnum? _currentInitAction = null;

        #region MainFormElements
        /// <summary>
        /// Root of the element tree. Each field that follows holds one node, and most names are the
        /// node's Id with the underscores dropped and each segment capitalized: Id
        /// "frmMainForm_tblMainContent_trRow1" lives in _frmMainFormTblMainContentTrRow1. The
        /// fields are protected and every initializer skips a non-null field, so a subclass can put
        /// its own node in place before the build runs.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        protected MVCViewTable _frmMainFormTblMainContent;
         
        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;

        /// <summary>
        /// Despite the TdCell1 in its name, this is a row: the separator row of the inner main
        /// table, whose three cells follow.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell1;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell2;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell3;

        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1TdCell2;

        protected MVCViewSpan _spnRecipientsSelectionGen;

        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell1;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2;

        protected MVCViewRadioButton _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio1;

        protected MVCViewBreakline _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr1;

        protected MVCViewRadioButton _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio2;

        protected MVCViewBreakline _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr2;

        protected MVCViewRadioButton _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio3;

        protected MVCViewBreakline _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr3;

        protected MVCViewRadioButton _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio4;

        protected MVCViewBreakline _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2Brkbr5;

        protected MVCViewRadioButton _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell2RdbRadio6;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2TdCell3;

        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2TdCell1;

        /// <summary>
        /// From here several fields carry short prefixes such as _trRowSelectUser,
        /// _fdsSelectRecipient1P2Gen or _trRowAdhocContact instead of the full path, so the
        /// position of these nodes cannot be read from their names.
        /// </summary>
        protected MVCViewTableCell _trRowSelectUserTdCell1;

        protected MVCViewTableCell _trRowSelectUserTdCell2;

        protected MVCViewFieldSet _fdsSelectRecipient1P2Gen;

        protected MVCViewTable _fdsSelectRecipient1P2GenTblSelectRecipient;

        protected MVCViewTableRow _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1;

        protected MVCViewTableCell _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell1;

        protected MVCViewTextBox _txtFilterText1Gen;

        protected MVCViewTableCell _fdsSelectRecipient1P2GenTblSelectRecipientTrRow1TdCell2;

        protected MVCViewButton _btnFilterUsersGen;

        protected MVCViewTableRow _fdsSelectRecipient1P2GenTblSelectRecipientTrRow2;

        protected MVCViewTableCell _fdsSelectRecipient1P2GenTblSelectRecipientTrRow2TdCell1;

        protected MVCViewGrid _grdUsersList;

        protected MVCViewLabel _lblEmailAddressGen;

        protected MVCViewTextBox _txtMailGen;

        protected MVCViewTableCell _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell1;

        protected MVCViewLabel _lblPhoneGen;

        protected MVCViewTableCell _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell2;

        protected MVCViewTextBox _txtPhone1Gen;

        protected MVCViewTableCell _trRowAdhocContactTdCell2TblTableContactTrRow3TdCell3;

        protected MVCViewTableRow _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell1;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2;

        protected MVCViewDiv _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell2DivButtons;

        protected MVCViewButton _btnCancel1Gen;

        protected MVCViewButton _btnButtonConfirmUser;

        protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUserTdCell3;
        #endregion
        /// <summary>
        /// Three groups (Sms, Mail, Internal) of three strings each: a PMK, a company code and a
        /// user code. In this class only the PMK of each group has a public property. The other two
        /// are reached only from inside the class.
        /// </summary>
        private string _addSmsRecipientPMK;
        private string _addSmsRecipientAdministrativeModeSelectedCompanyCode;
        private string _addSmsRecipientAdministrativeModeSelectedUserCode;
        private string _addMailRecipientPMK;
        private string _addMailRecipientAdministrativeModeSelectedCompanyCode;
        private string _addMailRecipientAdministrativeModeSelectedUserCode;
        private string _addInternalRecipientPMK;
        private string _addInternalRecipientAdministrativeModeSelectedCompanyCode;
        private string _addInternalRecipientAdministrativeModeSelectedUserCode;
        /// <summary>
        /// Backing fields for ConfirmName, ConfirmEmail and ConfirmPhone. They stay null until
        /// something assigns them.
        /// </summary>
        private string _confirmName;
        private string _confirmEmail;
        private string _confirmPhone;

        #endregion

        #region Public Properties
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

        public override string ScreenCode
        {
            // This literal equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined with dots, but
            // it is written out by hand, so renaming any of those does not change it and it has to
            // be edited as well.
            get { return "Community.Users.ChooseOwners"; }
        }

        protected override string MasterPageName
        {
            get { return "Support"; }
        }
        /// <summary>
        /// Each of these properties passes values straight through to its field, with no check, so
        /// null or empty strings are stored as given.
        /// </summary>
        public string AddSmsRecipientPMK
        {
            get { return _addSmsRecipientPMK; }
            set { _addSmsRecipientPMK = value; }
        }
        public string AddMailRecipientPMK
        {
            get { return _addMailRecipientPMK; }
            set { _addMailRecipientPMK = value; }
        }
        public string AddInternalRecipientPMK
        {
            get { return _addInternalRecipientPMK; }
            set { _addInternalRecipientPMK = value; }
        }
        public string ConfirmName
        {
            get { return _confirmName; }
            set { _confirmName = value; }
        }
        public string ConfirmEmail
        {
            get { return _confirmEmail; }
            set { _confirmEmail = value; }
        }
        public string ConfirmPhone
        {
            get { return _confirmPhone; }
            set { _confirmPhone = value; }
        }
        #endregion

        #region RegionPublicMethods
        /// <summary>
        /// Cached per controller instance and created on first request. It is not static, so each
        /// instance starts with its own list.
        /// </summary>
        List<string> availableScreenCodes = null;

        /// <summary>
        /// Returns the same list instance on every call on this controller. The list is empty
        /// unless a caller adds to it, and anything added stays visible to later calls.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
                availableScreenCodes = new List<string>();

            return availableScreenCodes;
        }
        #endregion

        #region RegionProtectedMethods
        protected override bool DisableAccessValidation()
        {
            return true;
        }
        #endregion
       
       
        #region MainFormElements
        /// <summary>
        /// Entry point for building the form. Repeat calls do nothing once _frmMainForm is set, so
        /// no children are added twice, and ViewData is written only on the first build.
        /// </summary>
        public virtual void InitializeMainFormElement() 
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Runs after _frmMainForm is assigned because the child initializer reads that
                // field for its ParentElement.
                InitializeMainFormMainContentElement();

                _frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Precondition: ParentElement is taken from _frmMainForm when the table is created. If
        /// this runs before InitializeMainFormElement, the parent is null and stays null, because a
        /// later call skips the non-null table.
        /// </summary>
        public virtual void InitializeMainFormMainContentElement() 
        {
            if (_frmMainFormTblMainContent == null)
            {
                _frmMainFormTblMainContent = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblMainContent", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainContentRow1Element();

                // The child is added only after its initializer returns. Adding it first would put
                // the field's previous value, null, into the collection.
                _frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
            }
        }
        public virtual void InitializeMainFormMainContentRow1Element() 
        {
            if (_frmMainFormTblMainContentTrRow1 == null)
            {
                _frmMainFormTblMainContentTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1", ParentElement = _frmMainFormTblMainContent };
                // Rows keep their children in a Cells collection rather than ChildElements, so
                // table cells go here and tables or rows go into ChildElements.
                _frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainContentRow1Cell1Element();

                _frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
            }
        }

        public virtual void InitializeMainFormMainContentRow1Cell1Element() 
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1", ParentElement = _frmMainFormTblMainContentTrRow1 };
                _frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainContentRow1Cell1MainElement();

                _frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMain);
            }
        }
        /// <summary>
        /// The order of the Add calls below fixes the order of the main table's rows: separator 1,
        /// row 1, row 2, separator 2, the select-user row, the ad hoc contact row, and the buttons
        /// row. To move a row, move its initializer and its Add call together.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainElement() 
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMain == null)
            {
                // Uses CssClass "Form", while the outer content table at the top of the tree uses
                // "FormContainer".
                _frmMainFormTblMainContentTrRow1TdCell1TblMain = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain", CssClass = "Form", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1 };
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Add comes right after its own initializer. Swapping a pair would add a
                // field that is still null.
                InitializeMainFormMainContentRow1Cell1MainRowSeparator1Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1);
                InitializeMainFormMainContentRow1Cell1MainRow1Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow1);
                InitializeMainFormMainContentRow1Cell1MainRow2Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRow2);
                InitializeMainFormMainContentRow1Cell1MainRowSeparator2Element();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator2);
                // These two rows break the naming pattern: their fields are _trRowSelectUser and
                // _trRowAdhocContact, not names built from this table's path.
                InitializeRowSelectUserElement();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_trRowSelectUser);
                InitializeRowAdhocContactElement();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_trRowAdhocContact);
                InitializeMainFormMainContentRow1Cell1MainRowButtonsUserElement();
                _frmMainFormTblMainContentTrRow1TdCell1TblMain.ChildElements.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowButtonsUser);
            }
        }
        /// <summary>
        /// Builds a spacer row of three cells whose widths are 5%, 90% and 5%, which add up to 100%
        /// of the table width.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowSeparator1Element() 
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1 == null)
            {
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator1", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMain };
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainContentRow1Cell1MainRowSeparator1Cell1Element();

                // Cells are added in initializer order, so the left 5% cell comes first, then the
                // 90% cell, then the right 5% cell.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell1);
                InitializeMainFormMainContentRow1Cell1MainRowSeparator1Cell2Element();

                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell2);
                InitializeMainFormMainContentRow1Cell1MainRowSeparator1Cell3Element();

                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell3);
            }
        }

        /// <summary>
        /// Unlike the container cells above, the separator cells get no ChildElements collection
        /// and no children; only their width is set.
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowSeparator1Cell1Element()
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell1 == null)
            {
                // Unit.Parse("5%") gives a percentage unit, so the cell's width follows the width
                // of the table instead of a fixed pixel size.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell1", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1, Width = Unit.Parse("5%") };
            }
        }
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowSeparator1Cell2Element() 
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell2 == null)
            {
                // The middle 90% cell takes the rest of the row between the two 5% side cells, 5 +
                // 90 + 5 = 100.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell2 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell2", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1, Width = Unit.Parse("90%") };
            }
        }
        public virtual void InitializeMainFormMainContentRow1Cell1MainRowSeparator1Cell3Element() 
        {
            if (_frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell3 == null)
            {
                // Same as the first cell at 5%, so the 90% middle cell sits centred in the row.
                _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1TdCell3 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainContent_trRow1_tdCell1_tblMain_trRowSeparator1_tdCell3", ParentElement = _frmMainFormTblMainContentTrRow1TdCell1TblMainTrRowSeparator1, Width = Unit.Parse("5%") };
            }
        }
        #endregion
    }
}
