/*
 * Drops this controller's references to its page element objects by setting each element field to
 * null, and overrides two base hooks of CommunityControllerBase<UserEditModel> with empty bodies.
 * CleanElements is protected and virtual, so it runs only when code in the class hierarchy calls
 * it, and a subclass may replace or extend it. It reads nothing and branches on nothing: it is a
 * flat run of independent null assignments, so the order of the lines does not affect the outcome.
 * SetModelDefaultValues and InitializeModelAttributes do nothing here, so whatever the base
 * versions do is skipped for this controller unless a further subclass overrides them again.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<UserEditModel>
    {
        /// <summary>
        /// Gets its result by plain assignment alone, with no reads, calls or conditions, so it
        /// cannot fail partway and calling it twice leaves the same state as calling it once. After
        /// it returns, every field listed here holds null until something assigns it again, and any
        /// code that reads one of them in that window sees null. Only the fields named in this body
        /// are cleared; a field the class gains later keeps its reference unless a line is added
        /// here. An override that does not call base.CleanElements() leaves all of these fields
        /// set.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Because each field here is assigned null, each must be a reference type or a
            // nullable value type, or the line would not compile. Setting a field to null only
            // removes this controller's reference; the element object is not changed in any way
            // and stays alive while anything else still refers to it. With no other references
            // left, the runtime's garbage collector may reclaim it.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _trRow0 = null;
            _tdCell112 = null;
            _tdCell112TbToolBar = null;
            _btnSave = null;
            _tdCell112TbToolBarBtnClosePopUp = null;
            _tdCell112TbToolBarLnkBack = null;
            // Each assignment stands alone and no line reads a field that another line writes. The
            // entries could therefore be reordered or regrouped, for example to match the order in
            // which the fields are declared, without changing what the method leaves behind.
            _frmMainFormTblMainTableTrRow2 = null;
            _tdCell1 = null;
            _tblTable12 = null;
            _trrowFirst = null;
            _tdcell1234 = null;
            // From here to TrRow20 the user information entries mostly follow one repeating shape:
            // a row field, then TdCell1, a label field, TdCell2, an input field and TdCell3. Row 2
            // as a worked example: TrRow2, TrRow2TdCell1, _lblJobTitleLabel, TrRow2TdCell2,
            // _txtJobTitle and TrRow2TdCell3 give six assignments. When adding a row, copy this
            // shape so that none of its fields is left holding a reference.
            _tdcell1234FdsUserInformationFieldSet = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTable = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1 = null;
            _lblCodeLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2 = null;
            _txtCode = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell1 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2 = null;
            // Row 1 does not follow the usual shape. It has no label field, and its TdCell2 entry
            // is followed by _brkCodeBk rather than an input field, so a row cannot be assumed to
            // contain exactly six entries.
            _brkCodeBk = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1 = null;
            _lblJobTitleLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2 = null;
            _txtJobTitle = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1 = null;
            _lblUserTitleLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2 = null;
            _selUserTitle = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1 = null;
            _lblNameLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2 = null;
            _txtName = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1 = null;
            _lblSurnameLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2 = null;
            _txtSurname = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1 = null;
            _lblBirthDateLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2 = null;
            _dtbBirthDate = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1 = null;
            // Row 7 lists only TdCell1 and then _divYoungGroupInfo and _spnYoungGroupText, with no
            // TdCell2 or TdCell3 entries. Check the list row by row against the class's fields,
            // not against the usual pattern, before concluding that something is missing.
            _divYoungGroupInfo = null;
            _spnYoungGroupText = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1 = null;
            _lblEducationalLevelCodeLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2 = null;
            _selEducationalLevelCode = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1 = null;
            _lblUserGenderListLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2 = null;
            _selUserGenderList = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1 = null;
            _lblHasDisabilitiesLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2 = null;
            _rdbgHasDisabilities = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1 = null;
            // After row 11's TdCell1 the list moves to a separate block of entries that begin with
            // _divDisabilities. This block's rows are numbered from 1 to 7 rather than from 0.
            // Each row has three cells, one label and one _rdbg…Field entry, so the block holds 2
            // + 7 × 6 = 44 assignments in total, from _divDisabilities through TrRow7TdCell3.
            _divDisabilities = null;
            _divDisabilitiesTblTableDisabilities = null;
            _divDisabilitiesTblTableDisabilitiesTrRow1 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1 = null;
            _lblAuditoryGen = null;
            _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2 = null;
            _rdbgAuditoryField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow1TdCell3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow2 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1 = null;
            _lblPhysicalGen = null;
            _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2 = null;
            _rdbgPhysicalField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow2TdCell3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow3TdCell1 = null;
            _lblIntellectual = null;
            _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2 = null;
            _rdbgIntellectualField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow3TdCell3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow4 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow4TdCell1 = null;
            _lblMultiple = null;
            _divDisabilitiesTblTableDisabilitiesTrRow4TdCell2 = null;
            _rdbgMultipleField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow4TdCell3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow5 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow5TdCell1 = null;
            _lblPsychosocial = null;
            _divDisabilitiesTblTableDisabilitiesTrRow5TdCell2 = null;
            _rdbgPsychosocialField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow5TdCell3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow6 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow6TdCell1 = null;
            _lblDeafblindness = null;
            _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2 = null;
            _rdbgDeafblindnessField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow7 = null;
            _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1 = null;
            _lblVisual = null;
            _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2 = null;
            _rdbgVisualField = null;
            _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3 = null;
            // The TrRow sequence of the user information entries picks up again at 12, after the
            // nested disabilities block, and continues through TrRow20. The row numbers skip
            // nothing between 0 and 20, which gives a quick count to check against when a row is
            // added or removed.
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1 = null;
            _lblDisplayNameLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2 = null;
            _txtDisplayName = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1 = null;
            _lblEmployeeNumberLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2 = null;
            _txtEmployeeNumber = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1 = null;
            _lblIdentificationCardTypeLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2 = null;
            _selIdentificationCardType = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1 = null;
            _lblIdentificationCardIdLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2 = null;
            _txtIdentificationCardId = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1 = null;
            _lblIssueDateLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2 = null;
            _dtbIssueDate = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1 = null;
            _lblIssuedInLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2 = null;
            _txtIssuedIn = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1 = null;
            _lblExpireDateLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2 = null;
            _dtbExpireDate = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1 = null;
            _lblMarketplaceConfigurationLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2 = null;
            _selMarketplaceConfiguration = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell3 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20 = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1 = null;
            _lblSocialStratumCodeLabel = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2 = null;
            _selSocialStratumCode = null;
            _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell3 = null;
            // A second fieldset-style run, the contact section, starts here and goes from TrRow0
            // through TrRow10. It uses the same row and cell shape as the user information
            // entries, with a different name prefix.
            _tdcell1234FdsUserContactSectionFieldSet = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1 = null;
            _lblCountryLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2 = null;
            _selCountry = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1 = null;
            _lblAddressLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2 = null;
            _txtAddress = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1 = null;
            _lblLocationElement1Label = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2 = null;
            // Row 2's TdCell2 entry is followed by seven fields rather than one:
            // _lkpLocationElement1, its hidden, text and button fields, and three
            // _lkpLocationElement1Acpl… span fields. All seven are cleared by plain null
            // assignment like every other entry, with no extra teardown step for any of them.
            _lkpLocationElement1 = null;
            _hdnLocationElement1Hidden = null;
            _txtLocationElement1Text = null;
            _btnLocationElement1Button = null;
            _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationCode = null;
            _lkpLocationElement1AcplAutoCompleteLocationSpnLocationSeparator = null;
            _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationName = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1 = null;
            _lblZipCodeLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2 = null;
            _txtZipCode = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1 = null;
            _lblUserEmailLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2 = null;
            // _txtUserEmail and _txtUserEmailValidation are separate fields, each with its own
            // row. Clearing one has no effect on the other, so both lines are needed.
            _txtUserEmail = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1 = null;
            _lblUserEmailValidationLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2 = null;
            _txtUserEmailValidation = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1 = null;
            _lblUserPhoneNumberLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2 = null;
            _txtUserPhoneNumber = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1 = null;
            _lblSecuritySMSNumberCallingCodeLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2 = null;
            _selSecuritySMSNumberCallingCode = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1 = null;
            _lblSecuritySMSNumberLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2 = null;
            _txtSecuritySMSNumber = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1 = null;
            _lblUserMobilePhoneNumberLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2 = null;
            _txtUserMobilePhoneNumber = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell3 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10 = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1 = null;
            _lblUserFaxNumberLabel = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2 = null;
            _txtUserFaxNumber = null;
            _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell3 = null;
            // The access information entries are spelled Acess_information in their names, and
            // they run from TrRow0 to TrRow4. Any rename of a field must be repeated here as well.
            // A name that no longer exists stops the build, while a field left off this list
            // compiles fine and is simply not cleared.
            _tdcell1234FdsUserAcess_informationFieldSet = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1 = null;
            _lbltxtUserNameLabel = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2 = null;
            _txttxtUserName = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell3 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell1 = null;
            _lblUserPasswordLabel = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell2 = null;
            // Assigning null to _pwdUserPassword and _pwdUserPasswordConfirmation removes only
            // this controller's references to those objects. It does not overwrite or erase any
            // value held inside the objects themselves, so any other holder of those objects still
            // sees their contents.
            _pwdUserPassword = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell3 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell1 = null;
            _lblUserPasswordConfirmationLabel = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell2 = null;
            _pwdUserPasswordConfirmation = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell3 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1 = null;
            _lbltxtSecurityQuestionLabel = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2 = null;
            _txttxtSecurityQuestion = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell3 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4 = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1 = null;
            _lbltxtSecurityAnswerLabel = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2 = null;
            _txttxtSecurityAnswer = null;
            _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell3 = null;
            // The settings entries begin with row 0, which holds _chkUseDefault. Row 1's TdCell1
            // is then followed by _divSettings and a nested table whose rows are numbered 1 to 4,
            // the same start at 1 as the disabilities block.
            _tdcell1234FdsSettingsSectionFieldSet = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0 = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1 = null;
            _lblUseDefaultLabel = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2 = null;
            _chkUseDefault = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell3 = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1 = null;
            _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1 = null;
            _divSettings = null;
            _divSettingsTblTableSettings = null;
            _divSettingsTblTableSettingsTrRow1 = null;
            _divSettingsTblTableSettingsTrRow1TdCell1 = null;
            _lblTimeZoneGen = null;
            _divSettingsTblTableSettingsTrRow1TdCell2 = null;
            _selSelectTimeZones = null;
            _divSettingsTblTableSettingsTrRow1TdCell3 = null;
            _divSettingsTblTableSettingsTrRow2 = null;
            _divSettingsTblTableSettingsTrRow2TdCell1 = null;
            _lblDefaultLanguageText = null;
            _divSettingsTblTableSettingsTrRow2TdCell2 = null;
            _selLanguage = null;
            _divSettingsTblTableSettingsTrRow2TdCell3 = null;
            _divSettingsTblTableSettingsTrRow3 = null;
            _divSettingsTblTableSettingsTrRow3TdCell1 = null;
            _lblDefaultCultureText = null;
            _divSettingsTblTableSettingsTrRow3TdCell2 = null;
            _selDefaultCultureSelected = null;
            _divSettingsTblTableSettingsTrRow3TdCell3 = null;
            _divSettingsTblTableSettingsTrRow4 = null;
            // Row 4 of the settings table lists TdCell2 but has no TdCell1 entry. After TdCell2
            // comes a nested _divCultureExamples / _fdsExamplesP2Gen block with two rows, and row
            // 4's TdCell3 appears only after that block ends, further down the list.
            _divSettingsTblTableSettingsTrRow4TdCell2 = null;
            _divCultureExamples = null;
            _fdsExamplesP2Gen = null;
            _fdsExamplesP2GenTblCultureExamplesTable = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow1 = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1 = null;
            _lblDateTimeExample = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2 = null;
            _spnDateTimeExampleValue = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell3 = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow2 = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1 = null;
            _lblNumberExample = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2 = null;
            _spnNumberExampleValue = null;
            _fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell3 = null;
            _divSettingsTblTableSettingsTrRow4TdCell3 = null;
            // The memberships entries have two rows, each with a single cell. Row 0's cell is
            // followed by _divButtonZone and _btnAddMS, and row 1's cell is followed by
            // _divGridZone.
            _tdcell1234FdsMembershipsSectionFieldSet = null;
            _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable = null;
            _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0 = null;
            _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1 = null;
            _divButtonZone = null;
            _btnAddMS = null;
            _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1 = null;
            _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1 = null;
            _divGridZone = null;
            // _scrRemoveInvalidCallingCodes sits between the memberships entries and the picture
            // table entries. It is cleared in the same way as every element field, with nothing
            // special done for it.
            _scrRemoveInvalidCallingCodes = null;
            // The picture table entries, starting with _trrowFirstTdcell312, run through
            // _btnBtnAddPhoto and include _tdCellPicTableCtzUserImage. Like all the other entries,
            // their position in the list carries no meaning, since no line depends on another.
            _trrowFirstTdcell312 = null;
            _tblPictureTable = null;
            _trRowPicTable = null;
            _tdCellPicTable = null;
            _tdCellPicTableCtzUserImage = null;
            _trRowPicTable1 = null;
            _tdCellPicTable1 = null;
            _btnBtnAddPhoto = null;
            // These toolbar placeholder fields, including …BtnSave, …BtnClosePopUp and …LnkBack,
            // are distinct from _btnSave, _tdCell112TbToolBarBtnClosePopUp and
            // _tdCell112TbToolBarLnkBack near the top of the method. Both sets have to be listed,
            // because clearing one set leaves the other untouched.
            _frmMainFormTblMainTableTrRow3 = null;
            _frmMainFormTblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack = null;
        
        }
        /// <summary>
        /// The empty body replaces the base implementation and does not call it, so no model
        /// default values are set through this hook. The override is not sealed, so a subclass may
        /// override it again or call base to restore work.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        /// Like SetModelDefaultValues, this hook is an empty override that neither calls the base
        /// version nor touches the model. Model attribute initialization through this hook is
        /// therefore a no-op for this controller and any subclass that does not override it.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
    }
}
