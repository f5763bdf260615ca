/*
 * Builds the view model of a password policy display screen as a tree of view elements (form,
 * tables, rows, cells, toolbars and input controls) kept in protected fields, and reports the
 * fixed names that identify the screen. Each Initialize method creates its element only while its
 * field is null, links it to this controller and to its already built parent, gives it an empty
 * child collection, and then runs the initializer of each child in turn and adds that child's
 * field. Calling InitializeMainFormElement therefore builds the whole reachable tree top-down in
 * one fixed order and publishes the root form in ViewData under "frmMainForm". Later calls find
 * the fields already set and reuse the existing elements.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{   
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Language;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.DocumentsManager.Services.Contracts;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.StarterSTSLib.Services.Contracts;
		using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Enumerations;
    using Fenlalio.Translator.Mvc;

    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.MvcBase;    
    using AlneDex.CommonBusiness.Services.Contracts;    
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts.Composite;     
     using Fenlalio.Receiver.Services.Contracts;
    using AlneDex.Mvc.Community.Users.Models;
    using Models=AlneDex.Mvc.Community.Users.Models;
       
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Utilities;
    using AlneDex.Mvc.Community.Utilities;
    using AlneDex.Dtos.Contracts.Community.Users;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Enumerations;
    using AlneDex.Services.Community.Contracts.Exceptions;
    using AlneDex.Dtos.Contracts.ReferenceData;
    using AlneDex.Services.ReferenceData.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Tree;

public abstract partial class PasswordPolicyDisplayControllerGenerated:CommunityControllerBase<Models.PasswordPolicyDisplayModel>
    {

        #region Properties
        /// <summary>
        /// Returned unchanged by the AreaName override below; the ScreenCode literal repeats the
        /// same text separately, so changing this constant does not change the screen code.
        /// </summary>
        private const string AREA_NAME = "Users";
        /// <summary>
        /// Returned by the ControllerName override; it holds the same text as VIEW_NAME, but the
        /// two are separate constants, so each can change without the other.
        /// </summary>
        private const string CONTROLLER_NAME = "PasswordPolicyDisplay";
        private const string VIEW_NAME = "PasswordPolicyDisplay";

        /// <summary>
        /// Nullable backing value that stays null until something assigns it; nothing in the code
        /// here reads or writes it.
        /// </summary>
        private Models.PasswordPolicyDisplayPerspectiveEnum? _currentPerspective;
									
			 /// <summary>
			 /// Root of the element tree, created by InitializeMainFormElement. Field names follow
			 /// the element Id path, for example the field _frmMainFormTblMainTable holds the
			 /// element with Id "frmMainForm_tblMainTable".
			 /// </summary>
			 protected MVCViewForm _frmMainForm;
			 	
			 /// <summary>
			 /// Main layout table, the first child of the form; InitializeMainFormMainTableElement
			 /// gives it the "FormContainer" CSS class and four rows.
			 /// </summary>
			 protected MVCViewTable _frmMainFormTblMainTable;


			 /// <summary>
			 /// First row of the main table, whose only cell is filled by the top-row cell
			 /// initializer.
			 /// </summary>
			 protected MVCViewTableRow _frmMainFormTblMainTableTrPTTopButtonLineR;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1;			
			 	
			 /// <summary>
			 /// Toolbar widget parameterized by ToolbarEnum, the same enum type that
			 /// GetToolbarSelectedItem returns.
			 /// </summary>
			 protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar;
						
			 protected MVCViewButton _btnEdit;
						
			 protected MVCViewButton _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp;
						
			 protected MVCViewLink _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack;
			



			 protected MVCViewTableRow _frmMainFormTblMainTableTrPTR;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrPTRTdPTC;			
			 		
			 protected MVCViewSpan _spnPageTitle;
			



			 protected MVCViewTableRow _frmMainFormTblMainTableTrMainR;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainC;			
			 	
			 protected MVCViewTable _frmMainFormTblMainTableTrMainRTdMainCTblContentT;
			



			 protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1;			
			 	
			 protected MVCViewFieldSet _fdsPIFSP2Gen;
			 	
			 protected MVCViewTable _fdsPIFSP2GenTblPIT;


			 protected MVCViewTableRow _fdsPIFSP2GenTblPITTrPIR1;


			 protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC1;			
			 		
			 protected MVCViewLabel _lblPolicyNameGen;
			
			 protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC2;			
			 		
			 protected MVCViewTextBox _txtPolicyName;
			
			 protected MVCViewTableCell _fdsPIFSP2GenTblPITTrPIR1TdPIC3;
			



			 protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2;			
			 	
			 protected MVCViewFieldSet _fdsSIFSP2Gen;
			 	
			 protected MVCViewTable _fdsSIFSP2GenTblSIT;


			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR1;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC1;			
			 		
			 protected MVCViewLabel _lblPasswordLengthinDigitsGen;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC2;			
			 		
			 /// <summary>
			 /// Numeric input box; three more fields of the same MvcViewNumericBox type follow for
			 /// the other numeric settings.
			 /// </summary>
			 protected MvcViewNumericBox _nbxPasswordLength;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR1TdSIC3;

			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC4;			
			 		
			 protected MVCViewLabel _lblPasswordValidationPeriodGen;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5;			
			 	
			 protected MVCViewTable _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1;


			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC1;			
			 		
			 protected MvcViewNumericBox _nbxPasswordValidationPeriod;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC5TblSICT1TrSICTR1TdSICTC2;			
			 		
			 protected MVCViewSelect _selPasswordValidationPeriodType;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2TdSIC6;

			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2NATTEMPTS;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC4SIR2NATTEMPTS;			
			 		
			 protected MVCViewLabel _lblPasswordRecoveryNumberOfAttemptsGen;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2NATTEMPTSTdSIC5SIR2NATTEMPTS;			
			 		
			 protected MvcViewNumericBox _nbxPasswordRecoveryNumberOfAttempts;

			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIOD;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC4BLOCKINGPERIOD;			
			 		
			 protected MVCViewLabel _lblPasswordRecoveryBlockingPeriodLabelGen;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriod;			
			 	
			 protected MVCViewTable _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriod;


			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriod;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC1PasswordRecoveryBlockingPeriod;			
			 		
			 protected MvcViewNumericBox _nbxPasswordRecoveryBlockingPeriod;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC5PasswordRecoveryBlockingPeriodTblSICT1PasswordRecoveryBlockingPeriodTrSICTR1PasswordRecoveryBlockingPeriodTdSICTC2PasswordRecoveryBlockingPeriod;			
			 		
			 protected MVCViewSelect _selPasswordRecoveryBlockingPeriodType;
			
			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR2BLOCKINGPERIODTdSIC6;

			 protected MVCViewTableRow _fdsSIFSP2GenTblSITTrSIR3;


			 protected MVCViewTableCell _fdsSIFSP2GenTblSITTrSIR3TdSIC9;
			 	
			 protected MVCViewFieldSet _fdsPCFSP2Gen;
			 	
			 protected MVCViewTable _fdsPCFSP2GenTblPCT;


			 protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR1;


			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR1TdPCC1;			
			 		
			 protected MVCViewLabel _lblThePasswordMustContainAtLeastOGen;
			




			 protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR2;


			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR2TdPCC2;			
			 		
			 protected MVCViewCheckBox _chkContainLetters;
			
			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR2TdSIC3;			
			 		
			 protected MVCViewLabel _lblLettersGen;
			
			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR2TdSIC4;
			




			 protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR3;


			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR3TdPCC5;			
			 		
			 protected MVCViewCheckBox _chkContainNumbers;
			
			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR3TdSIC6;			
			 		
			 protected MVCViewLabel _lblNumbersGen;
			
			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR3TdSIC7;
			




			 protected MVCViewTableRow _fdsPCFSP2GenTblPCTTrPCR4;


			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR4TdPCC8;			
			 		
			 protected MVCViewCheckBox _chkContainSpecialCharacters;
			
			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR4TdSIC9;			
			 		
			 protected MVCViewLabel _lblSpecialCharactersGen;
			
			 protected MVCViewTableCell _fdsPCFSP2GenTblPCTTrPCR4TdSIC10;
			



			 protected MVCViewTableRow _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3;			
			 	
			 protected MVCViewFieldSet _fdsAFPFSP2Gen;
			 	
			 protected MVCViewTable _fdsAFPFSP2GenTblAFPT;


			 protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR1;


			 protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1;			
			 		
			 protected MVCViewImage _imgInfoTarget;
			




			 protected MVCViewLabel _lblLocationWarning;
			





			 protected MVCViewTableRow _fdsAFPFSP2GenTblAFPTTrAFPR2;


			 protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4;			
			 		
			 protected MVCViewCheckBox _chkSetAsDefault;
			
			 protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5;			
			 		
			 protected MVCViewLabel _lblSetAsPlatformDefaultGen;
			
			 protected MVCViewTableCell _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6;
			




			 protected MVCViewTableRow _trLocationRow;


			 protected MVCViewTableCell _trLocationRowTdAFPC7;
			 	
			 protected MVCViewFieldSet _fdsPAPFSP2Gen;
			 	
			 protected MVCViewTable _fdsPAPFSP2GenTblPAPT;


			 protected MVCViewTableRow _fdsPAPFSP2GenTblPAPTTrPAPR1;


			 protected MVCViewTableCell _fdsPAPFSP2GenTblPAPTTrPAPR1TdPAPC1;			
			 		
			 protected MVCViewImage _imgInfsysaRix;
			




			 protected MVCViewLabel _lblTheSelectedPortalsAreWhereThisGen;
			





			 protected MVCViewTableRow _fdsPAPFSP2GenTblPAPTTrPAPR2;


			 protected MVCViewTableCell _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2;			
			 		
			 /// <summary>
			 /// Add/remove list control; a second field of the same type follows for another list.
			 /// </summary>
			 protected MVCViewAddRemoveList _fdsPAPFSP2GenTblPAPTTrPAPR2TdPAPC2ArlPortals;
			
			 	
			 protected MVCViewFieldSet _fdsPAMFSP2Gen;
			 	
			 protected MVCViewTable _fdsPAMFSP2GenTblPAMT;


			 protected MVCViewTableRow _fdsPAMFSP2GenTblPAMTTrPAMR1;


			 protected MVCViewTableCell _fdsPAMFSP2GenTblPAMTTrPAMR1TdPAMC1;			
			 		
			 protected MVCViewImage _imgInfoMarketplace;
			




			 protected MVCViewLabel _lblTheSelectedMarketplacesAreWherGen;
			





			 protected MVCViewTableRow _fdsPAMFSP2GenTblPAMTTrPAMR2;


			 protected MVCViewTableCell _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2;			
			 		
			 protected MVCViewAddRemoveList _fdsPAMFSP2GenTblPAMTTrPAMR2TdPAMC2ArlMarketplaces;
			
			 	
			 protected MVCViewFieldSet _fdsPACFSP2Gen;
			 	
			 protected MVCViewTable _fdsPACFSP2GenTblPACT;


			 protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR1;


			 protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR1TdPACC1;			
			 		
			 protected MVCViewImage _imgInfoCompany;
			




			 protected MVCViewLabel _lblTheSelectedCompaniesAreWhereThGen;
			









			 protected MVCViewTableRow _fdsPACFSP2GenTblPACTTrPACR3;


			 protected MVCViewTableCell _fdsPACFSP2GenTblPACTTrPACR3TdPACC3;			
			 	
			 /// <summary>
			 /// Grid control, the only MVCViewGrid field in this class.
			 /// </summary>
			 protected MVCViewGrid _grdCompanies;
			
			 	
			 protected MVCViewTableRow _frmMainFormTblMainTableTrPTButtonLine;


			 protected MVCViewTableCell _frmMainFormTblMainTableTrPTButtonLineTdPTBL;			
			 	
			 /// <summary>
			 /// Second toolbar, of the same ToolbarEnum type as the top one and with the same kinds
			 /// of children (two buttons and a link), placed in the last row of the main table.
			 /// </summary>
			 protected MVCViewToolBarWidget<ToolbarEnum> _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder;			
			 		
			 protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit;			
			 		
			 protected MVCViewButton _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp;			
			 		
			 protected MVCViewLink _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack;
			



			 		
			 /// <summary>
			 /// Hidden div that InitializeMainFormElement adds as the form's second child, after
			 /// the main table.
			 /// </summary>
			 protected MVCViewDiv _frmMainFormDivHidden;
			
			 		
			 protected MVCViewLabel _lblPasswordValidationPeriodTypeGen;
			    #endregion

        #region Constructors
        #endregion

        #region Live properties     
    #endregion

    /// <summary>
    /// Base implementation always returns null; because it is virtual, a derived controller can
    /// override it to report a specific ToolbarEnum value.
    /// </summary>
    protected virtual System.Nullable<ToolbarEnum> GetToolbarSelectedItem(){
        return null;
    }

        /// <summary>
        /// Fixed release name "Community", which is also the first segment of the ScreenCode
        /// literal.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Written out as one literal rather than built from ReleaseName, AREA_NAME and VIEW_NAME,
        /// although its three dot-separated parts equal those values today; if any of them changes,
        /// this string must be edited by hand to stay in step.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Users.PasswordPolicyDisplay";
            }
        }

        #region Index Property

        /// <summary>
        /// Backing field for IndexId; it is null until a caller assigns a value, and nothing here
        /// sets it.
        /// </summary>
        private System.Nullable<long> _indexId;

        public System.Nullable<long> IndexId
        {
            get { return _indexId; }
            // Plain assignment with no validation, so null, zero or negative values are all stored
            // as given.
            set { _indexId = value; }
        }
        #endregion   
        #region Available ScreenCodes
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes, so it stays null until that method is
        /// first called.
        /// </summary>
        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Returns the same list instance on every call, creating an empty one on the first call.
        /// Entries that a caller adds therefore remain for the life of this controller, and nothing
        /// here clears or refills the list, so it holds no screen codes unless some caller adds
        /// them.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			if(availableScreenCodes == null)
		    {
				availableScreenCodes = new List<string>();
		    }
          return availableScreenCodes;  
        }
        #endregion
        #region Controller view elements 
		
        /// <summary>
        /// Entry point for building the element tree. The whole body is guarded by the null check,
        /// so a second call does nothing, not even re-storing the form in ViewData.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
				// The form is assigned to its field before any child is built, because each child
				// initializer reads _frmMainForm as its ParentElement; building a child first
				// would leave that parent null.
				_frmMainForm = new MVCViewForm() 
				{ 
					Controller = this,
					Id = "frmMainForm"
				};
                
                // The collection is created before the child initializers run, so the Add calls
                // that follow always have a collection to add to.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	            InitializeMainFormMainTableElement();
	            // Adding the field right after its initializer relies on that initializer having
	            // set the field; the main table comes first, so it precedes the hidden div in the
	            // form's children.
	            _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
	            InitializeMainFormHiddenElement();
	            _frmMainForm.ChildElements.Add(_frmMainFormDivHidden);
				// Storing the root under this key happens only on the first build, after the full
				// tree has been attached, so the view receives a complete form.
				ViewData["frmMainForm"] = _frmMainForm;
            }
        }
			 	
        /// <summary>
        /// Builds the main table under the form. If it is called on its own before
        /// InitializeMainFormElement, ParentElement is taken from _frmMainForm as it stands, which
        /// is null at that point, and the null check keeps that state on every later call.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if(_frmMainFormTblMainTable == null)
            {
				_frmMainFormTblMainTable = new MVCViewTable() 
				{ 
					Controller = this,
					Id = "frmMainForm_tblMainTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
                
                // The four rows are built and added in a fixed order (top toolbar row, title row,
                // main content row, bottom toolbar row), and that order of Add calls is the order
                // they hold in ChildElements.
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	            InitializeMainFormMainTablePTTopButtonLineRElement();
	            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTTopButtonLineR);
	            InitializeMainFormMainTablePTRElement();
	            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTR);
	            InitializeMainFormMainTableMainRElement();
	            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMainR);
	            InitializeMainFormMainTablePTButtonLineElement();
	            _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrPTButtonLine);
            }
            }
			 	
        /// <summary>
        /// Builds the first row of the main table and its single cell, the same way as the other
        /// initializers: guard on the field, set controller and parent, then build and attach the
        /// child.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRElement()
        {
            if(_frmMainFormTblMainTableTrPTTopButtonLineR == null)
            {
				// ParentElement is read from _frmMainFormTblMainTable here, which has already been
				// set when this runs from InitializeMainFormMainTableElement, since that method
				// assigns the table before building its rows.
				_frmMainFormTblMainTableTrPTTopButtonLineR = new MVCViewTableRow() 
				{ 
					Controller = this,
					Id = "frmMainForm_tblMainTable_trPTTopButtonLineR",
					ParentElement = _frmMainFormTblMainTable
				};
                
				// Rows keep their children in a Cells collection of type
				// MVCViewTableCellCollection rather than in ChildElements, so the cell is added
				// through Cells.
				_frmMainFormTblMainTableTrPTTopButtonLineR.Cells = new MVCViewTableCellCollection();
	            InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1Element();
	            // The cell field is added right after its initializer runs, so it must be set by
	            // that call; if it were still null, a null entry would be added to Cells.
	            _frmMainFormTblMainTableTrPTTopButtonLineR.Cells.Add(_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1);
            }
        }
        #endregion
    }
}
