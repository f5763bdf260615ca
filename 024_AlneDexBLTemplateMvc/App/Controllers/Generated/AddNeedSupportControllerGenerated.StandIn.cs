// Stand-in for the product's own generated code (not in the first commit): the members of the plan edit's need dialog's generated
// controller that its pieces read and no piece declares (its release, area, controller, view and screen names, the arguments of its
// actions, the elements of its layout, and the builders of its form and of its general information field set and table, in the
// order of the acquisition dialog's).
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class AddNeedSupportControllerGenerated
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are read only through the AreaName and ControllerName
        /// overrides below. The concrete dialog controller also names the area "App" when it closes
        /// and calls back the plan edit, so both screens share this area.
        /// </summary>
        private const string AREA_NAME = "App";
        private const string CONTROLLER_NAME = "AddNeedSupport";
        /// <summary>
        /// The view path points into the AnnualPurchasingPlanEdit views folder, not a folder named
        /// after this controller. ViewName returns it exactly as written.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/App/Views/AnnualPurchasingPlanEdit/AddNeedSupportView.aspx";

        /// <summary>
        /// Each of these overrides is expression-bodied over a constant, so it returns the same
        /// value on every request and for every instance.
        /// </summary>
        public override string ReleaseName => "BusinessLine";

        public override string AreaName => AREA_NAME;

        public override string ControllerName => CONTROLLER_NAME;

        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// ScreenCode ends in AddNeed, while the controller name is AddNeedSupport. Code that keys
        /// screen labels or saved folders by ScreenCode uses this string, not the controller name.
        /// </summary>
        public override string ScreenCode => "BusinessLine.App.AddNeed";

        // The arguments of its actions.
        private long? _createNEEDId;
        /// <summary>
        /// These are nullable, like _createNEEDId above. An argument that is absent stays null
        /// rather than becoming zero or false.
        /// </summary>
        private string _deleteCategoryTagSelected;
        private bool? _onChangeComplyWithMinimalPurchaseValue;
        /// <summary>
        /// The popup model key is kept as a plain string. The shown code does not parse or check
        /// it.
        /// </summary>
        private string _selectCategoryPopupModelKey;

        // The elements of its layout that its pieces build and read.
        protected MVCViewButton _btnCancelGen;
        /// <summary>
        /// These layout fields start out null. The builders below test their own field for null
        /// before creating anything, so once a field is set, a later call to its builder returns
        /// without rebuilding.
        /// </summary>
        protected MVCViewButton _btnConfirmAcquisitionNeedGen;
        protected MVCViewButton _btnValidationListCancelDialogModal;
        protected MVCViewButton _btnValidationListConfirmDialogModal;
        protected MVCViewDiv _divComplyWithMinimalPurchaseRBDiv;
        protected MVCViewDiv _divLotsAssociatedToSMEsRBDiv;
        protected MVCViewDiv _divNeedsButtons;
        protected MVCViewDiv _divTenderAssociatedToSMEsRBDiv;
        protected MVCViewDiv _divValidationDialogButtons;
        /// <summary>
        /// Each field name spells out the element's path: fieldset, then table, then row, then
        /// cell. These contact cells are in the contacts fieldset, which is added to the form
        /// below.
        /// </summary>
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3;
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1;
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2;
        protected MVCViewTableCell _fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3;
        /// <summary>
        /// Of the fields listed, only this fieldset and its general table are assigned by the
        /// builders shown below. The row fields are read by those builders after they call the row
        /// builders.
        /// </summary>
        protected MVCViewFieldSet _fdsNeedsGeneralInfoFieldSet;
        protected MVCViewTable _fdsNeedsGeneralInfoFieldSetTblGeneralTable;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell3;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1;
        protected MVCViewTableRow _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3;
        protected MVCViewTableRow _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3;
        protected MVCViewTableRow _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2;
        protected MVCViewTableCell _fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3;
        protected MVCViewHidden _hdnHiddenCategory;
        protected MVCViewLabel _lblCategoryLabel;
        protected MVCViewLabel _lblComplyWithMinimalPurchaseLabel;
        protected MVCViewLabel _lblContactEmailLabel;
        protected MVCViewLabel _lblContactPhoneLabel;
        protected MVCViewLabel _lblDescriptionLabel;
        protected MVCViewLabel _lblHasItemsNotRelatedLabel;
        protected MVCViewLabel _lblLotsAssociatedToSMEsLabel;
        protected MVCViewLabel _lblTenderAssociatedToSMEsLabel;
        protected MVCViewLabel _lblValidationDialoglbl;
        protected MVCViewLink _lnkCategoryCodesLink;
        /// <summary>
        /// These fields hold the validation modal dialog's table, its cell's blacklist div, the two
        /// literals and the repeater. Its confirm and cancel buttons are declared above.
        /// </summary>
        protected MVCViewModalDialog _mdboxValidationDialog;
        protected MVCViewTable _mdboxValidationDialogTblmodalContentTable;
        protected MVCViewTableRow _mdboxValidationDialogTblmodalContentTableTrrow1;
        protected MVCViewTableCell _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewDiv _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList;
        protected MVCViewLiteral _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1;
        protected MVCViewLiteral _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2;
        protected MVCViewRepeater _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP;
        protected MVCViewRadioButtonGroup _rdbgComplyWithMinimalPurchaseField;
        protected MVCViewRadioButtonGroup _rdbgLotsAssociatedToSMEsField;
        protected MVCViewRadioButtonGroup _rdbgTenderAssociatedToSMEsField;
        protected MVCViewSpan _spnComplyWithMinimalPurchaseInfoHelpTextSpan;
        protected MVCViewTag _tagCategoryTag;
        protected MVCViewTable _tblTblCategoryTag;
        protected MVCViewTableCell _tdtdCategoryLink;
        protected MVCViewTableCell _tdtdCategoryTag;
        protected MVCViewTableRow _trtrCategoryLink;
        protected MVCViewTableRow _trtrCategoryTag;
        protected MVCViewTextArea _txaDescription;
        protected MVCViewTextBox _txtContactEmail;
        protected MVCViewTextBox _txtContactName;
        protected MVCViewTextBox _txtContactPhone;

        // The form: its general information, its contacts and its buttons.
        public virtual void InitializeFormElement()
        {
            // Only the form is guarded here; each child builder has its own null check. If
            // _frmForm were reset to null while the children were still set, the child builders
            // would return early, and the old fieldset would be added again with ParentElement
            // still pointing at the previous form.
            if (_frmForm == null)
            {
                // _frmForm is assigned before any child builder runs because the general info
                // fieldset reads _frmForm as its ParentElement. Building the children first would
                // give that fieldset a null parent.
                _frmForm = new MVCViewForm { Controller = this, Id = "frmForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeNeedsGeneralInfoFieldSetElement();
                // Each child is added straight after its builder runs, so ChildElements holds them
                // in call order: general info, contacts, buttons.
                _frmForm.ChildElements.Add(_fdsNeedsGeneralInfoFieldSet);
                InitializeNeedsContactsFieldSetElement();
                _frmForm.ChildElements.Add(_fdsNeedsContactsFieldSet);
                InitializeNeedsButtonsElement();
                _frmForm.ChildElements.Add(_divNeedsButtons);
                // The form is published twice under different keys: "frmForm" in ViewData and
                // "Form" through AddViewElementInstance. Renaming either key affects only the code
                // that reads that key.
                ViewData["frmForm"] = _frmForm;
                AddViewElementInstance("Form", _frmForm);
            }
        }

        public virtual void InitializeNeedsGeneralInfoFieldSetElement()
        {
            if (_fdsNeedsGeneralInfoFieldSet == null)
            {
                // Calling this builder before InitializeFormElement would give the fieldset a null
                // ParentElement. InitializeFormElement would later add that same instance without
                // fixing its parent.
                _fdsNeedsGeneralInfoFieldSet = new MVCViewFieldSet { Controller = this, Id = "fdsNeedsGeneralInfoFieldSet", ParentElement = _frmForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // The table builder runs after _fdsNeedsGeneralInfoFieldSet is assigned, so the
                // table's ParentElement is this fieldset and not null.
                InitializeNeedsGeneralInfoFieldSetGeneralTableElement();
                _fdsNeedsGeneralInfoFieldSet.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTable);
                // The fieldset is registered under its name without the fds prefix. Unlike the
                // form, it is not placed in ViewData.
                AddViewElementInstance("NeedsGeneralInfoFieldSet", _fdsNeedsGeneralInfoFieldSet);
            }
        }

        // Its rows: the categories, the description, then the SME, minimal purchase and unrelated items rows.
        public virtual void InitializeNeedsGeneralInfoFieldSetGeneralTableElement()
        {
            if (_fdsNeedsGeneralInfoFieldSetTblGeneralTable == null)
            {
                // The table Id joins the fieldset Id and the table name with an underscore, while
                // the field name has no separator.
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable = new MVCViewTable { Controller = this, Id = "fdsNeedsGeneralInfoFieldSet_tblGeneralTable", CssClass = "Form", ParentElement = _fdsNeedsGeneralInfoFieldSet, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // Each Add reads the field set by the row builder called just before it. Rows
                // therefore enter ChildElements in call order: Row0, Row1, tender SMEs, lots SMEs,
                // minimal purchase, unrelated items.
                InitializeNeedsGeneralInfoFieldSetGeneralTableRow0Element();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0);
                InitializeNeedsGeneralInfoFieldSetGeneralTableRow1Element();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1);
                InitializeNeedsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowElement();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow);
                InitializeNeedsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowElement();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow);
                InitializeNeedsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseFromSmallProducersRowElement();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow);
                InitializeNeedsGeneralInfoFieldSetGeneralTableHasItemsNotRelatedRowElement();
                _fdsNeedsGeneralInfoFieldSetTblGeneralTable.ChildElements.Add(_fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow);
                // The table is registered only after all six rows have been added, so
                // AddViewElementInstance receives it with its full set of children.
                AddViewElementInstance("NeedsGeneralInfoFieldSetGeneralTable", _fdsNeedsGeneralInfoFieldSetTblGeneralTable);
            }
        }
    }
}
