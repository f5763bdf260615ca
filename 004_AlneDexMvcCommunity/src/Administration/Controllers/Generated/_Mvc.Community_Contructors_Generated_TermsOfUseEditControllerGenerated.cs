/*
 * Builds the element tree for the terms-of-use edit screen on demand and supplies the area,
 * controller, view and screen names that tie the controller to routing and views.
 * InitializeMainFormElement is the entry point. It creates the form, then calls initializers for
 * the main table and hidden div, and those call initializers for their own rows, cells and widgets
 * before each child is added to its parent. Each initializer here stores its element in a
 * protected field and returns at once if that field is already set, so the tree is built once per
 * controller instance and an override can pre-fill a field to replace an element. The finished
 * form goes into ViewData under its id, and the Save button posts back to this controller's Save
 * action.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class TermsOfUseEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditModel>
    {
        /// <summary>
        /// The area, controller and view names are kept as constants and returned by the matching
        /// overrides below, so each name is defined in one place.
        /// </summary>
        private const string AREA_NAME = "Administration";
        
        private const string CONTROLLER_NAME = "TermsOfUseEdit";
        
        private const string VIEW_NAME = "TermsOfUseEdit";
        
        private System.Nullable<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditPerspectiveEnum> _currentPerspective;
        
        private System.Nullable<AlneDex.Mvc.Community.Administration.Models.TermsOfUseEditInitActionEnum> _currentInitAction;
        
        /// <summary>
        /// The toolbar's Selected delegate calls this when the delegate is invoked, so the value is
        /// computed at that moment rather than when the toolbar is built. The base returns null,
        /// which selects no item here; an override can return a ToolBarEnum value to mark one.
        /// </summary>
        protected virtual TermsOfUseEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
        {
            return default(TermsOfUseEditControllerGenerated.ToolBarEnum?);
        }
        
        /// <summary>
        /// This is the root of the element tree. The field names below trace the path from the form
        /// through table, row, cell and widget, so a field's name tells where its element sits; a
        /// few leaf elements such as _btnSave use short names instead.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        
        /// <summary>
        /// This is the top toolbar. It holds a back link on the left and the Save and close-popup
        /// buttons on the right, all typed against ToolBarEnum.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<TermsOfUseEditControllerGenerated.ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSave;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow2TdC1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow21;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow21TdRow21C1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divMultiLanguageElementsContainer;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnMultiLanguageChangeSpan;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selMultiLanguageSelect;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTermsTitleLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTermsTitle;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTermsTargetLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTermsTarget;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTermsUniqueIdentifierLabel;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTermsUniqueIdentifier;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divVersionsButtons;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateVersionBtn;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divVersionsGridDiv;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdVersionsGrid;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainTableTrRow4;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainTableTrRow4TdCell1;
        
        /// <summary>
        /// This second toolbar in row 4 has its own Save, close-popup and back fields. Those are
        /// separate from the top toolbar's _btnSave and related fields, so changing one toolbar's
        /// elements does not change the other's.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<TermsOfUseEditControllerGenerated.ToolBarEnum> _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivHiddenDiv;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _hdnHiddenCreateVersion;
        
        /// <summary>
        /// This literal is separate from the ReleaseName given to the toolbar in its initializer,
        /// so changing one does not change the other.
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
                return TermsOfUseEditControllerGenerated.AREA_NAME;
            }
        }
        
        public override string ControllerName
        {
            get
            {
                return TermsOfUseEditControllerGenerated.CONTROLLER_NAME;
            }
        }
        
        public override string ViewName
        {
            get
            {
                return TermsOfUseEditControllerGenerated.VIEW_NAME;
            }
        }
        
        public override string ScreenCode
        {
            get
            {
                return "Community.Administration.TermsOfUseEdit";
            }
        }
        
        /// <summary>
        /// UpdateId, PublishVersionId and RemoveDraftId are plain storage with no checks. Each
        /// stays null until a caller assigns it.
        /// </summary>
        private System.Nullable<long> _updateId;
        
        public System.Nullable<long> UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                this._updateId = value;
            }
        }
        
        private System.Nullable<long> _publishVersionId;
        
        public System.Nullable<long> PublishVersionId
        {
            get
            {
                return this._publishVersionId;
            }
            set
            {
                this._publishVersionId = value;
            }
        }
        
        private System.Nullable<long> _removeDraftId;
        
        public System.Nullable<long> RemoveDraftId
        {
            get
            {
                return this._removeDraftId;
            }
            set
            {
                this._removeDraftId = value;
            }
        }
        
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// The list is created on the first call, and the same instance is returned afterwards. The
        /// result is therefore never null, and any entries a caller adds remain for the life of the
        /// controller. Nothing here adds entries, so by default the list is empty.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// The form field is assigned before its children are built because the main table reads
        /// _frmMainForm as its ParentElement when it is created. The form is put into ViewData only
        /// after both children are attached, so the view never receives a partly built form. A
        /// second call finds the field set and changes nothing, including ViewData.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(default(string))
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The collection must exist before the Add calls below; adding to a null
                // collection would throw.
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                this.InitializeMainFormHiddenDivElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormDivHiddenDiv);
                base.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// This builds the main table and its rows in display order: 1, 2, 21, 3, 4. The order of
        /// the Add calls decides the order of the rows in ChildElements. If this runs before
        /// InitializeMainFormElement has set _frmMainForm, the table is created with a null
        /// ParentElement. A later form build then reuses that table unchanged, because the null
        /// check skips re-creating it.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if ((this._frmMainFormTblMainTable == null))
            {
                this._frmMainFormTblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(default(string))
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                this._frmMainFormTblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row is initialized before it is added, so Add receives a built element
                // rather than a null field.
                this.InitializeMainFormMainTableRow1Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
                this.InitializeMainFormMainTableRow2Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
                this.InitializeMainFormMainTableRow21Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow21);
                this.InitializeMainFormMainTableRow3Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
                this.InitializeMainFormMainTableRow4Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow4);
            }
        }
        
        /// <summary>
        /// The row's ParentElement comes from the main table field, so the table must be assigned
        /// first, as InitializeMainFormMainTableElement does.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow1 == null))
            {
                this._frmMainFormTblMainTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(default(string))
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1",
                    ParentElement = this._frmMainFormTblMainTable
                };
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection,
                // not in ChildElements like the form, table and cell.
                this._frmMainFormTblMainTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// The single cell of row 1 holds only the top toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(default(string))
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow1
                };
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// This configures the top toolbar and fills its left side, instruction scripts and right
        /// side in that order. OnPageToolBarInitialize runs last, so an override of that hook sees
        /// the toolbar with all its elements attached.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null))
            {
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<TermsOfUseEditControllerGenerated.ToolBarEnum>(default(string))
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = TermsOfUseEditControllerGenerated.ToolBarEnum.Save,
                    Selected = () => this.GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = ((string folderName, string folderLabel) => new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel))
                };
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // The script hides the back link when browser history holds only the current page
                // (history.length == 1), as with a page opened fresh in a new tab. The jQuery
                // selector is a literal id, so it must match the Id given to the back link;
                // renaming the toolbar or link id does not update it.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewLiteralElement(default(string))
                {
                    Content = "<script> if(history.length == 1) $(\'#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack\').hide(); </script>"
                });
                // The right side receives Save first and then the close-popup button, and that Add
                // order sets their order in RightElements.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeSaveElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnSave);
                this.InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// This builds the top toolbar's Save button. Its ParentElement is read from the toolbar
        /// field, so it must run after that field is assigned, as the toolbar initializer does.
        /// Called on its own first, the button would be created with a null parent and then kept as
        /// it is.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if ((this._btnSave == null))
            {
                this._btnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(default(string))
                {
                    Controller = this,
                    Id = "btnSave",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Save"),
                    Title = this.InitializePerspectivePlaceholderToolTip("Save")
                };
                // The button text comes from the same placeholder lookup, which also receives the
                // button itself.
                this._btnSave.Text = this.InitializePerspectivePlaceholderValue("Save", this._btnSave);
                this.InitializePerspectivePlaceholderValue("Save", this._btnSave);
                // A click posts back by Ajax to the Save action. The area and controller come from
                // the AreaName and ControllerName overrides, so changing AREA_NAME or
                // CONTROLLER_NAME redirects the post; only the action name is fixed here.
                this._btnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // The button is passed to GetServiceActionConfiguration with the key
                // TermsOfUseEdit.Save. That key is a literal separate from CONTROLLER_NAME and
                // ScreenCode, so renaming either of those leaves the key unchanged.
                this.GetServiceActionConfiguration(new string[] {
                            "TermsOfUseEdit.Save"}, this._btnSave);
            }
        }
    }
}
