/*
 * Holds the state of an abstract user-editing controller that derives from CommunityControllerBase
 * typed on UserEditModel. The state is three private string constants, two optional enum values, a
 * long run of protected fields typed as view elements or toolbar widgets, and private nullable or
 * string fields that hold single values. Nothing here assigns a field, so every Nullable, string
 * and List field starts as null. The element fields are protected and the class is abstract, so
 * they can be read or replaced only by this class or by a controller derived from it. Most element
 * field names extend the name of a field declared above them.
 */
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Tools;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Popup;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Validators;
using System.Web.Mvc;
using System.Collections.Generic;
using System;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Contexts;
using Fenlalio.CommonLibrary.MvcLib.Culture;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common.Models;
using AlneDex.CommonBusiness.Mvc.ReferenceData;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Metadata.Models;
using AlneDex.Mvc.Community.Users.Controllers;
using System.ServiceModel;
using StarterSTSLib.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.UserEditModel>
    {
        /// <summary>
        /// These three private constants are compile-time strings, visible only inside this class.
        /// A derived controller cannot read them by name, so it needs its own copy or an accessor
        /// declared on this class. CONTROLLER_NAME and VIEW_NAME hold the same text, while
        /// AREA_NAME holds a different one.
        /// </summary>
        private const System.String AREA_NAME = "Users";
        private const System.String CONTROLLER_NAME = "UserEdit";
        private const System.String VIEW_NAME = "UserEdit";
        /// <summary>
        /// Because the enum is wrapped in Nullable, the field is either empty (HasValue false,
        /// which is its starting state) or holds one UserEditPerspectiveEnum member. Reading .Value
        /// while it is empty throws InvalidOperationException, so readers should test HasValue or
        /// call GetValueOrDefault. It is private, so derived controllers cannot reach it directly.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.UserEditPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Uses the same nullable pattern as _currentPerspective, but over UserEditInitActionEnum.
        /// The two fields are independent, so knowing that one holds a value says nothing about the
        /// other. Both start empty.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Users.Models.UserEditInitActionEnum> _currentInitAction;
        /// <summary>
        /// This is the first of the protected element fields. The field names that follow are
        /// mostly built by adding a suffix to an earlier field's name; _frmMainFormTblMainTable,
        /// for example, extends _frmMainForm. That link lives only in the identifiers. The compiler
        /// ties no field to another, so renaming one leaves the names that extend it unchanged.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        /// <summary>
        /// This MVCViewTable field is extended by name by the row fields
        /// _frmMainFormTblMainTableTrRow2 and _frmMainFormTblMainTableTrRow3 further down. _trRow0,
        /// declared next, uses a short name that does not carry this prefix.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        /// <summary>
        /// _trRow0 and _tdCell112 are a row field and a cell field with short names. Their suffixed
        /// names are picked up again by the toolbar widget and its buttons, which are declared
        /// right after them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell112;
        /// <summary>
        /// The widget is generic over ToolBarEnum. That type is written without a namespace, so it
        /// must resolve through the enclosing namespace or through one of the using directives at
        /// the top. The second toolbar field near the end uses the same type argument.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _tdCell112TbToolBar;
        /// <summary>
        /// These are two MVCViewButton fields and one MVCViewLink field, declared after the first
        /// toolbar widget. _btnSave does not carry the _tdCell112TbToolBar prefix, while the
        /// close-popup button and the back link do. The matching trio declared after the second
        /// toolbar carries that toolbar's prefix on all three names.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tdCell112TbToolBarBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tdCell112TbToolBarLnkBack;
        /// <summary>
        /// This row extends _frmMainFormTblMainTable by name. It is followed by _tdCell1, the
        /// nested table _tblTable12 and that table's row _trrowFirst. Almost all the form fields
        /// until near the end of the list begin with _tdcell1234, the cell declared right after
        /// _trrowFirst.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblTable12;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trrowFirst;
        /// <summary>
        /// _tdcell1234 is the prefix for five MVCViewFieldSet fields: user information, contact,
        /// the one named UserAcess_information, settings and memberships. Each of those fieldset
        /// names is extended in turn by the name of its table, then its rows, then its cells.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234;
        /// <summary>
        /// This is the user information fieldset. Its table's rows run from TrRow0 to TrRow20, in
        /// declaration order.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdcell1234FdsUserInformationFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdcell1234FdsUserInformationFieldSetTblUserInformationTable;
        /// <summary>
        /// In most rows of the user information table, the row field is followed by three cell
        /// fields suffixed TdCell1, TdCell2 and TdCell3. A label field comes right after TdCell1,
        /// and an input element comes right after TdCell2. Here the input is the MVCViewTextBox
        /// _txtCode. Rows 1, 7 and 11 break this pattern, as their own fields show.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCodeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow0TdCell3;
        /// <summary>
        /// Row 1 declares no label and no input. Its only element field is _brkCodeBk, an
        /// MVCViewBreakline declared between TdCell2 and TdCell3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _brkCodeBk;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblJobTitleLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtJobTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserTitleLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell2;
        /// <summary>
        /// _selUserTitle is the first MVCViewSelect field. Later select fields cover educational
        /// level, gender list, identification card type, marketplace configuration, social stratum,
        /// country, calling code, time zones, language and default culture, eleven in all including
        /// this one.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selUserTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow3TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNameLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow4TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSurnameLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSurname;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow5TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBirthDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell2;
        /// <summary>
        /// This is the first of three MVCViewDateBox fields; the other two are _dtbIssueDate and
        /// _dtbExpireDate. The private _checkYoungGroupBirthdate field near the end is a Nullable
        /// DateTime, so any birthdate kept there may be absent and must be checked for a value
        /// before use.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbBirthDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow6TdCell3;
        /// <summary>
        /// Row 7 declares only its first cell. After that cell come an MVCViewDiv and an
        /// MVCViewSpan, and there are no TdCell2 or TdCell3 fields and no label or input for this
        /// row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow7TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divYoungGroupInfo;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYoungGroupText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEducationalLevelCodeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selEducationalLevelCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow8TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserGenderListLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selUserGenderList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow9TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblHasDisabilitiesLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell2;
        /// <summary>
        /// _rdbgHasDisabilities is an MVCViewRadioButtonGroup, the first of eight such fields. The
        /// other seven sit in the disabilities table declared below. The private
        /// _hasDisabilitiesChangedValue field near the end is a Nullable Boolean, so it has three
        /// states: null, true and false.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgHasDisabilities;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow10TdCell3;
        /// <summary>
        /// Row 11 declares only TdCell1. The div _divDisabilities and its whole nested table come
        /// after it, before the numbering continues with row 12.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow11TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDisabilities;
        /// <summary>
        /// The disabilities table numbers its rows from 1 to 7, not from 0. Each row has three
        /// cells, with a label after TdCell1 and an MVCViewRadioButtonGroup after TdCell2, so this
        /// table holds seven radio groups.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divDisabilitiesTblTableDisabilities;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAuditoryGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgAuditoryField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPhysicalGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgPhysicalField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIntellectual;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow3TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgIntellectualField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow3TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMultiple;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow4TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgMultipleField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow4TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow5TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPsychosocial;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow5TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgPsychosocialField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow5TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow6TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDeafblindness;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow6TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgDeafblindnessField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow6TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divDisabilitiesTblTableDisabilitiesTrRow7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow7TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblVisual;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow7TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgVisualField;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divDisabilitiesTblTableDisabilitiesTrRow7TdCell3;
        /// <summary>
        /// Rows 12 to 20 go back to the usual pattern of a label after TdCell1 and an input after
        /// TdCell2. The inputs are a mix of text boxes, selects and the two remaining date boxes.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDisplayNameLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDisplayName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow12TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblEmployeeNumberLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtEmployeeNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIdentificationCardTypeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selIdentificationCardType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIdentificationCardIdLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtIdentificationCardId;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIssueDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell2;
        /// <summary>
        /// _dtbIssueDate and _dtbExpireDate, declared two rows apart, are separate MVCViewDateBox
        /// fields. No field here relates their values to each other or to _dtbBirthDate.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbIssueDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow16TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblIssuedInLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtIssuedIn;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow17TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblExpireDateLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox _dtbExpireDate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow18TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblMarketplaceConfigurationLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMarketplaceConfiguration;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow19TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSocialStratumCodeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSocialStratumCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow20TdCell3;
        /// <summary>
        /// This contact fieldset has its own table, with rows TrRow0 to TrRow10. Each row declares
        /// three cells, with a label after TdCell1 and the input after TdCell2. Row 2 adds several
        /// extra fields for its lookup.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdcell1234FdsUserContactSectionFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCountryLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selCountry;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAddressLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAddress;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLocationElement1Label;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell2;
        /// <summary>
        /// _lkpLocationElement1 is the only MVCViewLookup field. After it, still before the row's
        /// TdCell3, come an MVCViewHidden, an MVCViewTextBox and an MVCViewButton, each named
        /// LocationElement1. Several private string fields near the end also carry Location in
        /// their names, and they start null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpLocationElement1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnLocationElement1Hidden;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLocationElement1Text;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnLocationElement1Button;
        /// <summary>
        /// These three MVCViewSpan fields extend _lkpLocationElement1 by name. They are declared in
        /// the order item location code, separator, item location name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpLocationElement1AcplAutoCompleteLocationSpnLocationSeparator;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _lkpLocationElement1AcplAutoCompleteLocationSpnItemLocationName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblZipCodeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtZipCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow3TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserEmailLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell2;
        /// <summary>
        /// _txtUserEmail and _txtUserEmailValidation are two separate MVCViewTextBox fields on
        /// consecutive rows. Nothing in the field list links the two values.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserEmail;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow4TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserEmailValidationLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserEmailValidation;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow5TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserPhoneNumberLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserPhoneNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow6TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSecuritySMSNumberCallingCodeLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell2;
        /// <summary>
        /// This select's name ends in CallingCode. The next row holds the MVCViewTextBox
        /// _txtSecuritySMSNumber. Near the end of the list, the MVCViewScript field
        /// _scrRemoveInvalidCallingCodes also refers to calling codes by name.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSecuritySMSNumberCallingCode;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow7TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSecuritySMSNumberLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSecuritySMSNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow8TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserMobilePhoneNumberLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserMobilePhoneNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow9TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserFaxNumberLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUserFaxNumber;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserContactSectionFieldSetTblUserContactSectionTableTrRow10TdCell3;
        /// <summary>
        /// This third fieldset's name contains an underscore, UserAcess_information. Every table,
        /// row and cell field under it repeats that exact spelling, so a search for the fieldset
        /// name finds all of them. Its rows run from TrRow0 to TrRow4.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdcell1234FdsUserAcess_informationFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbltxtUserNameLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell2;
        /// <summary>
        /// _txttxtUserName, _txttxtSecurityQuestion and _txttxtSecurityAnswer are MVCViewTextBox
        /// fields whose names repeat the txt prefix. They should be used exactly as spelled.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txttxtUserName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserPasswordLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell2;
        /// <summary>
        /// _pwdUserPassword and _pwdUserPasswordConfirmation are the only MVCViewPassword fields.
        /// They are separate fields on consecutive rows.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword _pwdUserPassword;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUserPasswordConfirmationLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword _pwdUserPasswordConfirmation;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbltxtSecurityQuestionLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txttxtSecurityQuestion;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow3TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lbltxtSecurityAnswerLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txttxtSecurityAnswer;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsUserAcess_informationFieldSetTblUserAcess_informationTableTrRow4TdCell3;
        /// <summary>
        /// In the settings fieldset, row 0 holds _chkUseDefault, the only MVCViewCheckBox. Row 1
        /// declares just TdCell1, followed by _divSettings and its nested table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdcell1234FdsSettingsSectionFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUseDefaultLabel;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox _chkUseDefault;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow0TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsSettingsSectionFieldSetTblSettingsSectionTableTrRow1TdCell1;
        /// <summary>
        /// The nested settings table numbers its rows from 1 to 4. Rows 1 to 3 each declare three
        /// cells, with a label after TdCell1 and a select after TdCell2: time zones, language and
        /// default culture.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divSettings;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _divSettingsTblTableSettings;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divSettingsTblTableSettingsTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTimeZoneGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selSelectTimeZones;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divSettingsTblTableSettingsTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDefaultLanguageText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selLanguage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divSettingsTblTableSettingsTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDefaultCultureText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow3TdCell2;
        /// <summary>
        /// The private string _changedCultureDefaultCultureSelected near the end ends in the same
        /// words as this select's name. Being a string, it starts null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selDefaultCultureSelected;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow3TdCell3;
        /// <summary>
        /// Row 4 of the settings table declares TdCell2 and TdCell3 but no TdCell1. All the culture
        /// example fields, including a nested fieldset and its table, are declared between TdCell2
        /// and TdCell3.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _divSettingsTblTableSettingsTrRow4;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow4TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divCultureExamples;
        /// <summary>
        /// _fdsExamplesP2Gen is the sixth MVCViewFieldSet and the only one whose name does not
        /// start with _tdcell1234. Its table has rows 1 and 2, each pairing a label with an
        /// MVCViewSpan value field rather than an input.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsExamplesP2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsExamplesP2GenTblCultureExamplesTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsExamplesP2GenTblCultureExamplesTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblDateTimeExample;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDateTimeExampleValue;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExamplesP2GenTblCultureExamplesTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsExamplesP2GenTblCultureExamplesTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNumberExample;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnNumberExampleValue;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExamplesP2GenTblCultureExamplesTableTrRow2TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _divSettingsTblTableSettingsTrRow4TdCell3;
        /// <summary>
        /// The memberships fieldset's table has two rows, and each declares only TdCell1. Row 0
        /// holds _divButtonZone and the button _btnAddMS. Row 1 holds _divGridZone and
        /// _grdMembershipGrid, the only MVCViewGrid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _tdcell1234FdsMembershipsSectionFieldSet;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow0TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtonZone;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddMS;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdcell1234FdsMembershipsSectionFieldSetTblMembershipsSectionTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divGridZone;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdMembershipGrid;
        /// <summary>
        /// _scrRemoveInvalidCallingCodes is the only MVCViewScript field. It is declared after the
        /// memberships grid and before the picture-table fields.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewScript _scrRemoveInvalidCallingCodes;
        /// <summary>
        /// This cell's name extends _trrowFirst, not _tdcell1234. It is the second cell declared
        /// for that row, and the picture table fields that follow come after it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trrowFirstTdcell312;
        /// <summary>
        /// The picture table has two rows, _trRowPicTable and _trRowPicTable1, and each declares
        /// one cell. The first cell holds the MVCViewContentZone _tdCellPicTableCtzUserImage, and
        /// the second holds the button _btnBtnAddPhoto.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblPictureTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowPicTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCellPicTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _tdCellPicTableCtzUserImage;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowPicTable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdCellPicTable1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBtnAddPhoto;
        /// <summary>
        /// This is row 3 of the main table. It holds a second MVCViewToolBarWidget over
        /// ToolBarEnum, followed by its own save button, close-popup button and back link. These
        /// are distinct fields from the first toolbar's trio, so code that sets up one toolbar's
        /// buttons does not affect the other's unless it names both sets.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnSave;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolderLnkBack;
        /// <summary>
        /// _updateId is a Nullable Int64, so it is either empty or a 64-bit signed value. Reading
        /// .Value while it is empty throws InvalidOperationException. It is private and starts
        /// empty.
        /// </summary>
        private System.Nullable<System.Int64> _updateId;
        /// <summary>
        /// These six Nullable Int64 fields form three pairs, each a MembershipID plus a CompanyId,
        /// under the prefixes cancelMembership, makeMembership and sendRequest. Either field in a
        /// pair can be empty on its own, so code that needs both values must check each one.
        /// </summary>
        private System.Nullable<System.Int64> _cancelMembershipMembershipID;
        private System.Nullable<System.Int64> _cancelMembershipCompanyId;
        private System.Nullable<System.Int64> _makeMembershipMembershipID;
        private System.Nullable<System.Int64> _makeMembershipCompanyId;
        private System.Nullable<System.Int64> _sendRequestMembershipID;
        private System.Nullable<System.Int64> _sendRequestCompanyId;
        /// <summary>
        /// This private string and the ones after it start null. Code that calls a string method on
        /// one of them before it is assigned throws NullReferenceException.
        /// </summary>
        private System.String _changedCultureDefaultCultureSelected;
        /// <summary>
        /// This is the first of four strings carrying Location in their names. The other three
        /// share the _onLocationSelected prefix, with the suffixes AutocompleteValue, Value and
        /// PopupModelKey.
        /// </summary>
        private System.String _getLocationsInputText;
        private System.String _onLocationSelectedAutocompleteValue;
        private System.String _onLocationSelectedValue;
        private System.String _onLocationSelectedPopupModelKey;
        /// <summary>
        /// _changedCountryContrySelected spells the second word Contry; use it as written. It is a
        /// private string that starts null.
        /// </summary>
        private System.String _changedCountryContrySelected;
        /// <summary>
        /// A Nullable DateTime, so it is either empty or a DateTime. Reading .Value while it is
        /// empty throws InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> _checkYoungGroupBirthdate;
        /// <summary>
        /// A Nullable Boolean, so null, false and true are three distinct states. A test such as ==
        /// true is false both for null and for false, so code that needs to tell those apart must
        /// check HasValue.
        /// </summary>
        private System.Nullable<System.Boolean> _hasDisabilitiesChangedValue;
        /// <summary>
        /// A private List of String with no initializer, so it is null until assigned. Calling Add
        /// or Contains before then throws NullReferenceException. Once created, the list keeps
        /// insertion order and allows duplicate codes.
        /// </summary>
        private System.Collections.Generic.List<System.String> availableScreenCodes;
    }
}
