/*
 * Clears and partly rebuilds the element tree of a user display page. CleanElements sets each
 * listed page element field to null, while the three empty members leave model defaults, model
 * attributes and posted main-form data to subclasses. StepManagerGoToStep and
 * StepManagerGoToDorviFen share one sequence: apply the posted values, move Model.StepManager,
 * rebuild only the step manager and step place elements, run OnAfterInitializeElements, then write
 * the step manager markup and one CSS class switch per step placeholder to an HtmlTextWriter. Both
 * rebuild _stpmStepManager and the step place field within the same call, because they read those
 * fields and CleanElements may have left them null. Neither action returns a view.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Web;
    using System.Web.Mvc;
    using System.Drawing.Imaging;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Common.Misc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.BaseClasses;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Containers;
    using AlneDex.Mvc.Community.Users.Models;
    
    public abstract partial class UserDisplayControllerGenerated : CommunityControllerBase<UserDisplayModel>
    {
        
        /// <summary>
        /// Drops the reference to every page element, from the main form down to the labels and
        /// inputs of each step and the photo cell. Afterwards every element field is null, and code
        /// that reads one before it is built again gets null. An element field added to this class
        /// belongs here too, or it keeps pointing at an element from an earlier build. The
        /// assignments do not depend on each other, so their order does not matter.
        /// </summary>
        protected virtual void CleanElements() {
            // The main form is the outermost element, but clearing its field does not clear the
            // fields of its children. Each child element is held in its own field and needs its
            // own assignment below.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow0TdCell1 = null;
            // The row-0 toolbar and its buttons are kept apart from the row-3 toolbar placeholder
            // and its buttons further down. Clearing one set leaves the other untouched, so both
            // sets are listed.
            this._frmMainFormTblMainTableTrRow0TdCell1TbToolBar = null;
            // _btnEdit has a short name, but it is cleared among the row-0 toolbar's long-named
            // close and back fields. A rename or search has to cover both naming styles.
            this._btnEdit = null;
            this._frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1 = null;
            // This step place's ClientId is the prefix of every step placeholder id that the step
            // actions write.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace = null;
            this._frmMainFormTblMainTableTrRow3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1 = null;
            // Row 3 holds a second toolbar with its own edit, close and back fields. These fields
            // are separate from _btnEdit and the row-0 close and back fields above.
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnEdit = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
            // Both step actions render through this field. After this reset they depend on the
            // element being initialized again before Render is called.
            this._stpmStepManager = null;
            // From here to the photo cell, the fields belong to the user information step. It is
            // the first of the four step fields cleared in this method.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformation = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformation = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformation = null;
            // _tdUserInformation has a short name, but the names of the field sets that follow
            // build on it. Searching for that prefix finds the general information, user
            // information, contact and settings sets.
            this._tdUserInformation = null;
            // The general information set's table has only row 0. The status block fields cleared
            // next come right after that row's first cell.
            this._tdUserInformationFdsGeneralInformationFieldSet = null;
            this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTable = null;
            this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0 = null;
            this._tdUserInformationFdsGeneralInformationFieldSetTblGeneralInformationTableTrRow0TdCell1 = null;
            // The status block is cleared through short field names, from _divStatusDiv to
            // _lnkUnlockLink, instead of the long path names around it. Its four cells are
            // _tdStatusCell1 to _tdStatusCell4.
            this._divStatusDiv = null;
            this._tblStatusTable = null;
            this._trStatusRow = null;
            this._tdStatusCell1 = null;
            this._lblStatusLabel = null;
            this._tdStatusCell2 = null;
            this._txtStatus = null;
            this._tdStatusCell3 = null;
            this._imgPhaseLocked = null;
            this._tdStatusCell4 = null;
            this._lnkUnlockLink = null;
            // The user information section runs from row 0 to row 19. Most rows follow one
            // pattern: cell 1, a label field, cell 2, an input field, cell 3. Rows 1, 7 and 11
            // break this pattern.
            this._tdUserInformationFdsUserInformationSectionFieldSet = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTable = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell1 = null;
            this._lblCodeLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell2 = null;
            // _txtCode is the input of row 0. Row 1 that follows has neither a label nor an input
            // field.
            this._txtCode = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow0TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell1 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell2 = null;
            // _brkCodeBk is the only element field of row 1, placed between cells 2 and 3, with no
            // label field before it.
            this._brkCodeBk = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow1TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell1 = null;
            this._lblJobTitleLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell2 = null;
            this._txtJobTitle = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow2TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell1 = null;
            this._lblTitleLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell2 = null;
            this._txtTitle = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow3TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell1 = null;
            this._lblNameLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell2 = null;
            this._txtName = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow4TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell1 = null;
            this._lblSurnameLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell2 = null;
            this._txtSurname = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow5TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell1 = null;
            this._lblBirthDateLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell2 = null;
            // _dtbBirthDate has a different prefix from the issue and expire date fields further
            // down (_dtmbIssueDate, _dtmbExpireDate). A search by one prefix misses the others.
            this._dtbBirthDate = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow6TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell1 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell2 = null;
            // Row 7 has no label field either. _spnYoungGroupText is its only element, between
            // cells 2 and 3.
            this._spnYoungGroupText = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow7TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell1 = null;
            this._lblEducationalLevelCodeLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell2 = null;
            this._txtEducationalLevelCode = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow8TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell1 = null;
            this._lblGenderLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell2 = null;
            this._txtGender = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow9TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell1 = null;
            this._lblHasDisabilitiesLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell2 = null;
            // _rdbgHasDisabilities in row 10 is a single field. The seven _rdbg fields in the
            // disabilities table of row 11 are separate fields, and each is cleared on its own.
            this._rdbgHasDisabilities = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow10TdCell3 = null;
            // Row 11 is the only row of this section with a single cell. That cell is followed by
            // the disabilities div instead of a label and an input.
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow11TdCell1 = null;
            // The disabilities table numbers its rows 1 to 7 and has no row 0, unlike the other
            // tables here. Each row has three cells, with a label field after cell 1 and one _rdbg
            // field after cell 2.
            this._divDisabilities = null;
            this._divDisabilitiesTblTableDisabilities = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow1 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 = null;
            this._lblAuditoryGen = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow1TdCell2 = null;
            this._rdbgAuditoryField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow1TdCell3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow2 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 = null;
            this._lblPhysicalGen = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow2TdCell2 = null;
            this._rdbgPhysicalField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell1 = null;
            this._lblIntellectual = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 = null;
            this._rdbgIntellectualField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow4 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow4TdCell1 = null;
            this._lblMultiple = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow4TdCell2 = null;
            this._rdbgMultipleField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow4TdCell3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow5 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow5TdCell1 = null;
            this._lblPsychosocial = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow5TdCell2 = null;
            this._rdbgPsychosocialField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow5TdCell3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow6 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow6TdCell1 = null;
            this._lblDeafblindness = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow6TdCell2 = null;
            this._rdbgDeafblindnessField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow6TdCell3 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow7 = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow7TdCell1 = null;
            this._lblVisual = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow7TdCell2 = null;
            this._rdbgVisualField = null;
            this._divDisabilitiesTblTableDisabilitiesTrRow7TdCell3 = null;
            // After the disabilities block the section resumes at row 12. Rows 12 to 19 all follow
            // the three-cell label and input pattern.
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell1 = null;
            this._lblDisplayNameLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell2 = null;
            this._txtDisplayName = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow12TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell1 = null;
            this._lblEmployeeNumberLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell2 = null;
            this._txtEmployeeNumber = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow13TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell1 = null;
            this._lblIdCardTypeLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell2 = null;
            // _selIdCardType is a select field, as are _selSelectTimeZones and _selLanguage in the
            // settings set. The other inputs in rows 12 to 19 are _txt or _dtmb fields.
            this._selIdCardType = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow14TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell1 = null;
            this._lblIdentificationCardIdLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell2 = null;
            this._txtIdentificationCardId = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow15TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell1 = null;
            this._lblIssueDateLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell2 = null;
            this._dtmbIssueDate = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow16TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell1 = null;
            this._lblIssuedInLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell2 = null;
            this._txtIssuedIn = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow17TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell1 = null;
            this._lblExpireDateLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell2 = null;
            this._dtmbExpireDate = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow18TdCell3 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19 = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell1 = null;
            this._lblSocialStratumLabel = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell2 = null;
            this._txtSocialStratum = null;
            this._tdUserInformationFdsUserInformationSectionFieldSetTblUserInformationSectionTableTrRow19TdCell3 = null;
            // The contact section runs from row 0 to row 8. Every one of its rows follows the
            // three-cell label and input pattern with a _txt input.
            this._tdUserInformationFdsUserContactSectionFieldSet = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTable = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1 = null;
            this._lblCountryLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2 = null;
            this._txtCountry = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1 = null;
            this._lblStreetAddressLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2 = null;
            this._txtStreetAddress = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1 = null;
            this._lblProvinceLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2 = null;
            this._txtProvince = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1 = null;
            this._lblZipCodeLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2 = null;
            this._txtZipCode = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1 = null;
            this._lblUserEmailLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2 = null;
            this._txtUserEmail = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1 = null;
            this._lblUserPhoneNumberLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2 = null;
            this._txtUserPhoneNumber = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 = null;
            this._lblCallingCodeLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 = null;
            this._txtCallingCode = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 = null;
            this._lblSecuritySMSNumberLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2 = null;
            this._txtSecuritySMSNumber = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8 = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1 = null;
            this._lblUserFaxNumberLabel = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2 = null;
            this._txtUserFaxNumber = null;
            this._tdUserInformationFdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3 = null;
            // The settings set has rows 0 to 2. Row 0 holds _divSettingsDiv with its own table,
            // whose row and cell fields have TrDivRow and TdDivCell in their names instead of
            // TrRow and TdCell.
            this._tdUserInformationFdsSettingsFieldSet = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTable = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0 = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow0TdCell1 = null;
            this._divSettingsDiv = null;
            this._divSettingsDivTblComDefTable = null;
            this._divSettingsDivTblComDefTableTrDivRow1 = null;
            this._divSettingsDivTblComDefTableTrDivRow1TdDivCell1 = null;
            this._lblUseMyCompanyDefaultGen = null;
            this._divSettingsDivTblComDefTableTrDivRow1TdDivCell2 = null;
            // _chkchkUseDefault keeps its doubled prefix as it stands, so any reference to it must
            // use exactly that spelling.
            this._chkchkUseDefault = null;
            this._divSettingsDivTblComDefTableTrDivRow1TdDivCell3 = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1 = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell1 = null;
            // Rows 1 and 2 of the settings set go back to the label and input pattern, each with a
            // select field as its input.
            this._lblSelectTimeZonesLabel = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell2 = null;
            this._selSelectTimeZones = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow1TdCell3 = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2 = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell1 = null;
            this._lblLanguageLabel = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell2 = null;
            this._selLanguage = null;
            this._tdUserInformationFdsSettingsFieldSetTblSettingsTableTrRow2TdCell3 = null;
            // The photo cell and its user image field close the user information step. Both carry
            // the step's full path name, although they come after the settings set in this list.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhoto = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserInformationTblUserInformationTrUserInformationTdPhotoCtzUserImage = null;
            // The accesses step has two field sets. In the accesses set, _divAccesses is the only
            // element field. In the accesses history set, the div is followed by an image field
            // and a span field.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccesses = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSet = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTable = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesFieldSetTblAccessesTableTrRow0TdCell1 = null;
            this._divAccesses = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSet = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTable = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpUserAccessesFdsAccessesHistoryFieldSetTblAccessesHistoryTableTrRow0TdCell1 = null;
            this._divAccessesHistory = null;
            this._divAccessesHistoryImgMessageImage = null;
            this._spnBelowIsTheListOfAllAccessesDonGen = null;
            // The authentication step has a single field set. Its _divAuthentication is followed
            // by an image field and a span field, the same layout as the accesses history set.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthentication = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSet = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTable = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpAuthenticationFdsAuthenticationFieldSetTblAuthenticationTableTrRow0TdCell1 = null;
            this._divAuthentication = null;
            this._divAuthenticationImgMessageImage = null;
            this._spnDigitalCertificates = null;
            // The memberships step is the last of the four and repeats the same div, image and
            // span layout. Its span field is the last field cleared.
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMemberships = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSet = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTable = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlaceStpMembershipsFdsMembershipsFieldSetTblMembershipsTableTrRow0TdCell1 = null;
            this._divMemberships = null;
            this._divMembershipsImgMessageImage = null;
            this._spnBelowIsTheListOfMembershipsOfTGen = null;
        }
        
        /// <summary>
        /// Empty, so no model defaults are set at this level. It is an override without sealed and
        /// can still be overridden in a subclass.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Empty, so no model attributes are initialized at this level.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        
        /// <summary>
        /// Empty and virtual, so posted main-form values are not copied into the model here. A
        /// subclass that needs them in the model has to override this.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        #region StepManager

        #region Events

        /// <summary>
        /// Switches to the step named in the post-back arguments. It sends back the step manager
        /// markup plus a display or hidden class for every step placeholder. Only the step area is
        /// re-rendered; no view is returned.
        /// </summary>
        public virtual ActionResult StepManagerGoToStep(FormCollection frmData) {
            // Posted values are applied first, so the step change and everything after it work on
            // what the user sent rather than on the previous model state.
            UpdateValueNodes(frmData);
            // This runs once the posted values are in the model and before the step changes, so it
            // works on the submitted data while the old step is still current.
            this.MainFormUpdateReferenceDataVersionNorm();
            // The flag is set before any element is built or rendered, so it is already in effect
            // during the partial render below.
            this.AvoidValidationSummary = true;
            // The model's current step must change before the elements below are initialized, so
            // that they are built for the new step. The target is taken from PostBackArguments as
            // posted, and no check is made on it here.
            this.Model.StepManager.GoToStep(this.PostBackArguments);
            // The render below reads _stpmStepManager, so this has to stay after the step change
            // and before rendering. Otherwise it renders the old step or an element released by
            // CleanElements.
            this.InitializeStepManagerElement();
            // The step place must be rebuilt here as well. The loop below reads its ClientId, and
            // if the field were still null, as CleanElements leaves it, that read would throw a
            // NullReferenceException.
            this.InitializeMainFormMainTableRow2Cell1StepPlaceElement();
            
            // This runs only after both elements are initialized, so it sees the elements of the
            // new step. Anything it changes on them is included in the render.
            this.OnAfterInitializeElements();
            // The writer is created only after all elements are ready and is disposed when the
            // block ends, after the last class switch. Every write of this action therefore goes
            // through this one instance.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                // The step manager markup is written before any class switch, so those
                // instructions follow it in the output.
                this._stpmStepManager.Render(writer);
                // The loop follows the order of the Steps collection and makes one
                // WriteSetCssClass call per step, so three steps give three calls. An empty
                // collection writes no class switch and leaves only the step manager markup.
                foreach (MVCViewStep currentStep in this._stpmStepManager.Steps) {
                    // Each step placeholder id is the step place's ClientId, an underscore, then
                    // the step's ClientId. With a step place "P" and steps "A", "B", "C" where "B"
                    // is current, this writes P_A as PlaceHolderHidden, P_B as PlaceHolderDisplay
                    // and P_C as PlaceHolderHidden. A step counts as current only when it compares
                    // equal with == to CurrentStep. If none does, every placeholder gets
                    // PlaceHolderHidden and no step is shown.
                    WriteSetCssClass(string.Format("{0}_{1}", this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.ClientId, currentStep.ClientId), (currentStep == this._stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden"), writer);
                }
            }
            // The response holds only what was written through the writer above; EmptyResult adds
            // nothing of its own.
            return new EmptyResult();
        }

        /// <summary>
        /// Advances to the next step and re-renders the step area the same way as
        /// StepManagerGoToStep, with StepManagerGoToDorviFenInternal run in between.
        /// </summary>
        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData) {
            // Posted values are applied before the model advances, for the same reason as in
            // StepManagerGoToStep.
            UpdateValueNodes(frmData);
            // Same position as in StepManagerGoToStep: after the posted values reach the model and
            // before the step advances.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Set before the step advances and before any element is built, so the flag is in
            // place for the render below.
            this.AvoidValidationSummary = true;
            // The model advances here, before the internal hook and before any element is
            // initialized.
            this.Model.StepManager.GoToDorviFen(true);
            // This runs after the model has moved to the next step and before the elements are
            // built. It therefore sees the new current step, and whatever it changes on the model
            // shows up in the elements built below.
            this.StepManagerGoToDorviFenInternal();
            // The step manager element is built after the hook, so it reflects the model as the
            // hook left it, not the state right after GoToDorviFen.
            this.InitializeStepManagerElement();
            // The step place is needed before the loop below, which reads its ClientId for every
            // placeholder id. A null field here would throw there.
            this.InitializeMainFormMainTableRow2Cell1StepPlaceElement();
            
            // This has the same place as in StepManagerGoToStep, after both initializations and
            // before rendering.
            this.OnAfterInitializeElements();
            // One writer again carries both the step manager markup and the class switches, in
            // that order.
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter()) {
                // The markup is written before the loop, so the class switches follow it in the
                // output, as in StepManagerGoToStep.
                this._stpmStepManager.Render(writer);
                // CurrentStep is read after both the advance and the hook. The placeholder marked
                // PlaceHolderDisplay is therefore the step the model ended on, not the step the
                // user left.
                foreach (MVCViewStep currentStep in this._stpmStepManager.Steps) {
                    // This is the same placeholder switching as in StepManagerGoToStep. A change
                    // to the id format or to the two class names has to be made in both actions,
                    // or the two ways of switching step will leave the page in different states.
                    WriteSetCssClass(string.Format("{0}_{1}", this._frmMainFormTblMainTableTrRow2TdCell1StphStepPlace.ClientId, currentStep.ClientId), (currentStep == this._stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden"), writer);
                }
            }
            return new EmptyResult();
        }
        
        #endregion
        #endregion
    }
}
