namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.App.Controllers;
    
    #endregion
    
    
    
    /// <summary>
    /// Controller ViewPlannedAcquisitionControllerGenerated
    /// </summary>
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel>
    {
        #region Constants
        
        /// <summary>
        /// Constant AREA_NAME
        /// </summary>
        private const string AREA_NAME = "App";
        
        /// <summary>
        /// Constant CONTROLLER_NAME
        /// </summary>
        private const string CONTROLLER_NAME = "ViewPlannedAcquisition";
        
        /// <summary>
        /// Constant VIEW_NAME
        /// </summary>
        private const string VIEW_NAME = "ViewPlannedAcquisition";
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// ViewPlannedAcquisition's CurrentPerspective field
        /// </summary>
        private AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionPerspectiveEnum? _currentPerspective = null;
        
        #endregion
        
        #region View Element Definitions
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSet
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAcquisitionsGeneralInfoFieldSet;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTable
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1;
        
        /// <summary>
        /// View Element Definition: lblCategoryLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCategoryLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2;
        
        /// <summary>
        /// View Element Definition: tagCategoryTag
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag _tagCategoryTag;
        
        /// <summary>
        /// View Element Definition: spnCategoryNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCategoryNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1;
        
        /// <summary>
        /// View Element Definition: lblDescriptionLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDescriptionLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2;
        
        /// <summary>
        /// View Element Definition: spnDescription
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDescription;
        
        /// <summary>
        /// View Element Definition: spnDescriptionNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDescriptionNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell1;
        
        /// <summary>
        /// View Element Definition: lblExpectedBeginDateLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedBeginDateLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell2;
        
        /// <summary>
        /// View Element Definition: spnExpectedBeginDate
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedBeginDate;
        
        /// <summary>
        /// View Element Definition: spnExpectedBeginDateNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedBeginDateNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow2TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell1;
        
        /// <summary>
        /// View Element Definition: lblExpectedDueDateForReceivingRepliesLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedDueDateForReceivingRepliesLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2;
        
        /// <summary>
        /// View Element Definition: spnExpectedDueDateForReceivingReplies
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDueDateForReceivingReplies;
        
        /// <summary>
        /// View Element Definition: spnExpectedDueDateForReceivingRepliesNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedDueDateForReceivingRepliesNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1;
        
        /// <summary>
        /// View Element Definition: lblTypeLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTypeLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2;
        
        /// <summary>
        /// View Element Definition: spnType
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnType;
        
        /// <summary>
        /// View Element Definition: spnTypeNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTypeNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3;
        
        /// <summary>
        /// View Element Definition: trSubProcedureTypeRow
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trSubProcedureTypeRow;
        
        /// <summary>
        /// View Element Definition: trSubProcedureTypeRowTdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSubProcedureTypeRowTdCell1;
        
        /// <summary>
        /// View Element Definition: lblSubProcedureTypeLabelGen
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSubProcedureTypeLabelGen;
        
        /// <summary>
        /// View Element Definition: trSubProcedureTypeRowTdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSubProcedureTypeRowTdCell2;
        
        /// <summary>
        /// View Element Definition: spnSubProcedureType
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubProcedureType;
        
        /// <summary>
        /// View Element Definition: spnSubProcedureTypeNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSubProcedureTypeNull;
        
        /// <summary>
        /// View Element Definition: trSubProcedureTypeRowTdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trSubProcedureTypeRowTdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell1;
        
        /// <summary>
        /// View Element Definition: lblBudgetOriginLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBudgetOriginLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell2;
        
        /// <summary>
        /// View Element Definition: spnBudgetOrigin
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBudgetOrigin;
        
        /// <summary>
        /// View Element Definition: spnBudgetOriginNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBudgetOriginNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow6TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell1;
        
        /// <summary>
        /// View Element Definition: lblExpectedTotalValueLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpectedTotalValueLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell2;
        
        /// <summary>
        /// View Element Definition: cbxExpectedTotalValue
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxExpectedTotalValue;
        
        /// <summary>
        /// View Element Definition: spnExpectedTotalValueNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedTotalValueNull;
        
        /// <summary>
        /// View Element Definition: spnExpectedTotalValueCurrency
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnExpectedTotalValueCurrency;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow7TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow8TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell1;
        
        /// <summary>
        /// View Element Definition: lblFutureBudgetRequiredLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFutureBudgetRequiredLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell2;
        
        /// <summary>
        /// View Element Definition: rdbgFutureBudgetRequired
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgFutureBudgetRequired;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow9TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell1;
        
        /// <summary>
        /// View Element Definition: lblFutureBudgetStateLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFutureBudgetStateLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell2;
        
        /// <summary>
        /// View Element Definition: spnFutureBudgetState
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFutureBudgetState;
        
        /// <summary>
        /// View Element Definition: spnFutureBudgetStateNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFutureBudgetStateNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow10TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell1;
        
        /// <summary>
        /// View Element Definition: lblBusinessOperationLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBusinessOperationLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell2;
        
        /// <summary>
        /// View Element Definition: spnBusinessOperation
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBusinessOperation;
        
        /// <summary>
        /// View Element Definition: spnBusinessOperationNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnBusinessOperationNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow11TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow12TdCell1;
        
        /// <summary>
        /// View Element Definition: lblLocationLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLocationLabel;
        
        /// <summary>
        /// View Element Definition: tagLocationTag
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTag _tagLocationTag;
        
        /// <summary>
        /// View Element Definition: AcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1;
        
        /// <summary>
        /// View Element Definition: lblContactPhoneLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblContactPhoneLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2;
        
        /// <summary>
        /// View Element Definition: spnContactPhone
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContactPhone;
        
        /// <summary>
        /// View Element Definition: spnContactPhoneNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContactPhoneNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1;
        
        /// <summary>
        /// View Element Definition: lblContactEmailLabel
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblContactEmailLabel;
        
        /// <summary>
        /// View Element Definition: AcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2;
        
        /// <summary>
        /// View Element Definition: spnContactEmail
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContactEmail;
        
        /// <summary>
        /// View Element Definition: spnContactEmailNull
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnContactEmailNull;
        
        /// <summary>
        /// View Element Definition: AcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsAcquisitionsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3;
        
        /// <summary>
        /// View Element Definition: AcquisitionButtons
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divAcquisitionButtons;
        
        /// <summary>
        /// View Element Definition: btnCancelGen
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
        
        #endregion
        
        #region Properties
        
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        /// <summary>
        /// ViewPlannedAcquisition's AreaName
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// ViewPlannedAcquisition's ControllerName
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// ViewPlannedAcquisition's ViewName (the name of the folder that contains the view)
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Get ViewPlannedAcquisition's ScreenCode
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return @"BusinessLine.App.ViewPlannedAcquisition";
            }
        }

        private List<string> availableScreenCodes;
        
        /// <summary>
        /// Represent the MVC availabled screen for the ViewPlannedAcquisitionControllerGenerated for the bread crumb
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
        }

        #endregion

        #region Methods

        #region Access Validation

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        #endregion Access Validation
        #endregion

        #region Methods


        #region InitializeElementMethods

        /// <summary>
        /// Initialization for view elements in View
        /// </summary>
        public virtual void InitializeFormElement()
        {
            if (_frmForm == null)
            {
                _frmForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                _frmForm.Controller = this;
                _frmForm.Id = "frmForm";

                _frmForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAcquisitionsGeneralInfoFieldSetElement();
                _frmForm.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSet);
                
                InitializeAcquisitionsContactsFieldSetElement();
                _frmForm.ChildElements.Add(_fdsAcquisitionsContactsFieldSet);
                
                InitializeAcquisitionButtonsElement();
                _frmForm.ChildElements.Add(_divAcquisitionButtons);

                ViewData["frmForm"] = _frmForm;
            }
        }
        
        /// <summary>
        /// Initialization for element
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetElement()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSet == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet();
                _fdsAcquisitionsGeneralInfoFieldSet.Controller = this;
                _fdsAcquisitionsGeneralInfoFieldSet.Id = "fdsAcquisitionsGeneralInfoFieldSet";
                _fdsAcquisitionsGeneralInfoFieldSet.ParentElement = _frmForm;

                _fdsAcquisitionsGeneralInfoFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableElement();
                _fdsAcquisitionsGeneralInfoFieldSet.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable);
            }
        }
        #endregion
        #endregion
    }
}
