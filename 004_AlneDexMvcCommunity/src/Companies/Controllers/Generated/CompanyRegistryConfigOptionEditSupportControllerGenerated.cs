/*
 * Builds the view-element tree for a form that edits the localized text of the model's option in
 * edition, and serves the actions that render or process it. Each Initialize…Element method
 * creates its element only while its field is null, builds its children through their own
 * Initialize methods, then adds them in order, so InitializeMainFormElement pulls up the whole
 * tree and puts it in ViewData. The model's current perspective picks the fieldset legend and
 * whether the add or the confirm button shows. Every action passes the same gate: credit check,
 * before meta action, a virtual …Internal method, after meta action, then crediting on success.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.Mvc.Community;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Web.SessionState;
    
    /// <summary>
    /// Abstract generic base over CompanyRegistryConfigEditModel: subclasses change behaviour by
    /// overriding the …Internal methods, the Initialize…Element methods and the empty hooks
    /// AddValidationNodesForAddChoice, AddValidationNodesForConfirmChoice and
    /// ProcessUpdateBoundArguments. The element fields are shared state between the Initialize
    /// methods, CleanElements and MultiLanguageChangeInternal, which renders one of them on its
    /// own.
    /// </summary>
    public abstract class CompanyRegistryConfigOptionEditSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigEditModel>
    {
        // Constants
        private const string AREA_NAME = "Companies";
        /// <summary>
        /// Used both by the postback triggers (through the ControllerName property) and directly by
        /// the Cancel trigger and by every CreditManagementHelper.CreditViewAction call.
        /// </summary>
        private const string CONTROLLER_NAME = "CompanyRegistryConfigOptionEditSupport";
        /// <summary>
        /// Every View call in this class passes ViewName, which returns this path, so the page and
        /// its partial re-renders all come from the single .aspx under the
        /// CompanyRegistryConfigEdit views folder.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Companies/Views/CompanyRegistryConfigEdit/CompanyRegistryConfigOptionEditSupportView.aspx";
        
        // Internal variables
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Element fields start null and are filled by their matching Initialize method; the null
        /// test in each method is what makes a second call return without rebuilding, and
        /// CleanElements sets all of them back to null.
        /// </summary>
        protected MVCViewTable _frmMainFormTblTableEditChoice;
        protected MVCViewTableRow _frmMainFormTblTableEditChoiceTrRow1;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow1TdCell1;
        protected MVCViewFieldSet _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices;
        protected MVCViewTable _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1;
        protected MVCViewTableRow _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell;
        /// <summary>
        /// Language selector group: a div holding a caption span and a select bound to
        /// Model.MultiLanguageSelected, placed in a row that spans the three columns of the inner
        /// table.
        /// </summary>
        protected MVCViewDiv _divMultiLanguageElementsContainer;
        protected MVCViewSpan _spnMultiLanguageChangeSpan;
        protected MVCViewSelect _selMultiLanguageSelect;
        protected MVCViewTableRow _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell;
        protected MVCViewBreakline _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCellBrkBreakline;
        protected MVCViewTableRow _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1;
        /// <summary>
        /// Label and text box of the single editable field; the text box is the only element
        /// MultiLanguageChangeInternal rebuilds and renders by itself.
        /// </summary>
        protected MVCViewLabel _lblChoiceLabelGen;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2;
        protected MVCViewTextBox _txtDescriptionGen;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell3;
        protected MVCViewTableRow _frmMainFormTblTableEditChoiceTrRow2;
        protected MVCViewTableCell _frmMainFormTblTableEditChoiceTrRow2TdCell1;
        protected MVCViewDiv _frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons;
        /// <summary>
        /// The three buttons are added to the button div in this order; add and confirm carry
        /// visibility delegates tied to the perspective, cancel has none.
        /// </summary>
        protected MVCViewButton _btnAddAndClose1Gen;
        protected MVCViewButton _btnConfirmAndClose1Gen;
        protected MVCViewButton _btnCancel1Gen;
        /// <summary>
        /// Written by the Update action before ProcessUpdateBoundArguments runs, so an override of
        /// that hook can read the requested id through UpdateChoiceId; no other member of this
        /// class reads it.
        /// </summary>
        private long? _updateChoiceId;
        /// <summary>
        /// Lazily built by BreadCrumbAvailabledScreenCodes and kept for the lifetime of the
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        // Methods
        public override string ReleaseName
        {
            get
            {
                // The same release name is passed as a literal to every CreditViewAction call
                // further down.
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
        
        public override string ScreenCode
        {
            get
            {
                // Prefix of every credit key built in the actions: for AddChoice the key becomes
                // "Community.Companies.CompanyRegistryConfigOptionEdit" +
                // ".CompanyRegistryConfigOptionEditSupport.AddChoice". The element sentence codes
                // use the same prefix.
                return "Community.Companies.CompanyRegistryConfigOptionEdit";
            }
        }
        
        /// <summary>
        /// Public access to the id stored by Update; it stays null until Update is called, and
        /// Update stores whatever it receives, including null.
        /// </summary>
        public long? UpdateChoiceId
        {
            get
            {
                return _updateChoiceId;
            }
            set
            {
                _updateChoiceId = value;
            }
        }
        
        /// <summary>
        /// Retrieves the list of all view names called by this controller, in case some of them can provide bread crumb support
        /// as well as the list of screen codes previously called, in case they include bread crumb support.
        /// </summary>
        /// <returns>The list of available screen codes in this controller.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call only, with three screen codes in a fixed order;
            // later calls return the same list instance, so anything a caller adds to it shows up
            // in every later result.
            if ((availableScreenCodes == null))
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigEdit");
            }
            return availableScreenCodes;
        }
        
        protected override bool DisableAccessValidation()
        {
            // Returns true to the base class's DisableAccessValidation query.
            return true;
        }
        
        /// <summary>
        /// Root of the element tree. It must run before anything reads ViewData["frmMainForm"];
        /// because of the null guard, calling it again in the same request neither rebuilds the
        /// tree nor re-stores it.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized before it is added: Add receives the current field
                // value, so reversing the two steps would add null. Every container method below
                // follows the same order.
                this.InitializeMainFormTableEditChoiceElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblTableEditChoice);
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceElement()
        {
            if ((this._frmMainFormTblTableEditChoice == null))
            {
                this._frmMainFormTblTableEditChoice = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice",
                    CssClass = "Form",
                    ParentElement = this._frmMainForm,
                };
                this._frmMainFormTblTableEditChoice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormTableEditChoiceRow1Element();
                this._frmMainFormTblTableEditChoice.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1);
                this.InitializeMainFormTableEditChoiceRow2Element();
                this._frmMainFormTblTableEditChoice.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow2);
                // Pressing Enter inside the outer table fires the element whose id GetId builds
                // from btnAddAndClose1Gen; the target is fixed and does not depend on the
                // perspective.
                this._frmMainFormTblTableEditChoice.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnAddAndClose1Gen")));
            }
        }
        
        /// <summary>
        /// Outer row 1 holds one cell, which holds the fieldset with the editing controls; outer
        /// row 2, built later, holds the buttons.
        /// </summary>
        public virtual void InitializeMainFormTableEditChoiceRow1Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1",
                    ParentElement = this._frmMainFormTblTableEditChoice,
                };
                this._frmMainFormTblTableEditChoiceTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableEditChoiceRow1Cell1Element();
                this._frmMainFormTblTableEditChoiceTrRow1.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Single cell of outer row 1; its only child is the fieldset, built before being added for
        /// the reason given above.
        /// </summary>
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1,
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices);
            }
        }
        
        /// <summary>
        /// HelpText and Title come from the perspective helpers and resolve to an empty wrapper in
        /// the CreateChoice and UpdateChoice perspectives and to null otherwise. The legend text is
        /// chosen at build time, so the perspective must be set before this runs, as Create and
        /// Update do before their Internal methods build the tree.
        /// </summary>
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText(@"Title"),
                    Title = InitializePerspectivePlaceholderToolTip(@"Title"),
                };
                // The legend is set after construction because
                // InitializePerspectivePlaceholderValue needs the fieldset instance to attach a
                // sentence code to it. In CreateChoice it becomes "Add new option" with code
                // …CreateChoice_Title, in UpdateChoice "Edit Option" with …UpdateChoice_Title, and
                // in Default it is null.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices.Legend = InitializePerspectivePlaceholderValue(@"Title", this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices);
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Element();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1);
            }
        }
        
        /// <summary>
        /// The inner table gets exactly three rows in this order: language selector, separator,
        /// then the label/field/validation row.
        /// </summary>
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1 = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices,
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1MutliLanguageRowElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow);
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1SeparatorRowElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow);
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Element();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1MutliLanguageRowElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow == null))
            {
                // The visibility lambda reads CompanyRegistryFieldOptionInEdition.IsEnabled each
                // time the wrapper is evaluated, not when the row is built, so it follows the
                // model state at render time. The separator row uses the same condition, so the
                // two show or hide together.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trMutliLanguageRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CompanyRegistryFieldOptionInEdition.IsEnabled),
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1,
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1MutliLanguageRowMutliLanguageCellElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1MutliLanguageRowMutliLanguageCellElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell == null))
            {
                // A column span of 3 matches the three cells of the field row below (label, field,
                // validation), letting the selector stretch across the whole inner table.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trMutliLanguageRow_tdMutliLanguageCell",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultiLanguageElementsContainerElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(this._divMultiLanguageElementsContainer);
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeMultiLanguageElementsContainerElement()
        {
            if ((this._divMultiLanguageElementsContainer == null))
            {
                // Container for the caption and the select; both are built and added here, caption
                // first, so the caption renders before the drop-down.
                this._divMultiLanguageElementsContainer = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divMultiLanguageElementsContainer",
                    CssClass = "MultiLanguageSelector",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell,
                };
                this._divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMultiLanguageChangeSpanElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);
                this.InitializeMultiLanguageSelectElement();
                this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
            }
        }
        
        public virtual void InitializeMultiLanguageChangeSpanElement()
        {
            if ((this._spnMultiLanguageChangeSpan == null))
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show "Select editing language: ".
                StringValueWrapper labelHtmlText = new StringValueWrapper("Select editing language: ");
                this._spnMultiLanguageChangeSpan = new MVCViewSpan("Community.Companies.CompanyRegistryConfigOptionEdit.spnMultiLanguageChangeSpan")
                {
                    Controller = this,
                    Id = "spnMultiLanguageChangeSpan",
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = labelHtmlText,
                    Title = labelHtmlText,
                    Text = labelHtmlText,
                };
                // Runs only when Text holds a StringFormatValueWrapper. Each format value becomes
                // one entry with an empty Link and a Description equal to the value, or an empty
                // string when the value has none; two values "A" and an unset one give two
                // entries, Descriptions "A" and "". The list goes into the data-sentencevalues
                // attribute via JsonHelper.SerializeToHtmlAttribute. The same block recurs for the
                // label and every button below.
                if ((this._spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iValueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Link = string.Empty, Description = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }
                    this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        public virtual void InitializeMultiLanguageSelectElement()
        {
            if ((this._selMultiLanguageSelect == null))
            {
                // The select posts its value under the name selMultiLanguageSelect and writes it
                // into Model.MultiLanguageSelected. No default option is added, so one of the
                // language codes is always the posted value.
                StringValueWrapper htmlSelectWrapper = new StringValueWrapper("");
                this._selMultiLanguageSelect = new MVCViewSelect(@"Community.Companies.CompanyRegistryConfigOptionEdit.selMultiLanguageSelect")
                {
                    Controller = this,
                    Id = "selMultiLanguageSelect",
                    Name = "selMultiLanguageSelect",
                    ValueNode = () => this.Model.MultiLanguageSelected,
                    Width = new System.Web.UI.WebControls.Unit("100"),
                    ParentElement = this._divMultiLanguageElementsContainer,
                    HelpText = htmlSelectWrapper,
                    Title = htmlSelectWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.DropDown,
                    AddDefaultOption = false,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(
                        this.Model.MultiLanguages,
                        new MVCViewOptionCreator<StringValueNode>(
                            itemMultiLanguageSelect =>
                                new MVCViewOption(null)
                                {
                                    Text = itemMultiLanguageSelect,
                                    Value = itemMultiLanguageSelect,
                                    Selected = this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value),
                                })
                    ),
                };

                // Changing the language posts the form by Ajax to MultiLanguageChange;
                // BypassFormSubmit false means the current field values travel with it, so the
                // text typed so far reaches UpdateValueNodes before the culture switches.
                this._selMultiLanguageSelect.OnChange.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"MultiLanguageChange",
                        UseAjax = true,
                        BlockForm = true,
                    });

                // Ties the model node to the element name selMultiLanguageSelect, the same string
                // as the select's Name, and gives the node the label "Data Language" for the
                // associated label element.
                MVCViewElementNodeIdentifier _selMultiLanguageSelectNodeId = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
                _selMultiLanguageSelectNodeId.Name = "selMultiLanguageSelect";
                this.Model.MultiLanguageSelected.NodeId = _selMultiLanguageSelectNodeId;
            
                _selMultiLanguageSelectNodeId.Label = new StringValueWrapper("Data Language");
                MVCViewLabel _selMultiLanguageSelectLabel = new MVCViewLabel("Community.Companies.CompanyRegistryConfigOptionEdit.selMultiLanguageSelect")
                {
                    Id = "MultiLanguageSelectLabel",
                    Controller = this,
                    Text = _selMultiLanguageSelectNodeId.Label,
                };
                this._selMultiLanguageSelect.AssociatedLabel = _selMultiLanguageSelectLabel;

                // Hands the base class the service action key this element triggers together with
                // the element; the same call appears for each button with its own key.
                GetServiceActionConfiguration(new string[] {"CompanyRegistryConfigOptionEditSupport.MultiLanguageChange"}, this._selMultiLanguageSelect);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1SeparatorRowElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow == null))
            {
                // Spacer row under the language selector, shown on the same IsEnabled condition as
                // that row.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trSeparatorRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CompanyRegistryFieldOptionInEdition.IsEnabled),
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1,
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1SeparatorRowSeparatorCellElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1SeparatorRowSeparatorCellElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell == null))
            {
                // Spans three columns like the language cell, so the break line sits under the
                // full width of the inner table.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trSeparatorRow_tdSeparatorCell",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow,
                    ColumnSpan = new IntValueWrapper(3),
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1SeparatorRowSeparatorCellBreaklineElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCellBrkBreakline);
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell.ColumnSpan = new IntValueWrapper(3);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1SeparatorRowSeparatorCellBreaklineElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCellBrkBreakline == null))
            {
                // Leaf element: it has no children and takes no model data.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = new MVCViewBreakline(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trSeparatorRow_tdSeparatorCell_brkBreakline",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell,
                };
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2 == null))
            {
                // The field row gets three cells in order, with CSS classes Label, Field and
                // Validation.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trRow2",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1,
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Cell1Element();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1);
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Cell2Element();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2);
                this.InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Cell3Element();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell3);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Cell1Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2,
                    CssClass = "Label",
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeChoiceLabelGenElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1.ChildElements.Add(this._lblChoiceLabelGen);
            }
        }
        
        public virtual void InitializeChoiceLabelGenElement()
        {
            if ((this._lblChoiceLabelGen == null))
            {
                // Fixed caption "Choice Label", used as help text, title and visible text through
                // one shared wrapper.
                StringValueWrapper labelHtmlText = new StringValueWrapper("Choice Label");
                this._lblChoiceLabelGen = new MVCViewLabel("Community.Companies.CompanyRegistryConfigOptionEdit.lblChoiceLabelGen")
                {
                    Controller = this,
                    Id = "lblChoiceLabelGen",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1,
                    HelpText = labelHtmlText,
                    Title = labelHtmlText,
                    Text = labelHtmlText,
                };
                if ((this._lblChoiceLabelGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._lblChoiceLabelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iValueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Link = string.Empty, Description = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }
                    this._lblChoiceLabelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Cell2Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trRow2_tdCell2",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2,
                    CssClass = "Field",
                };
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2.ChildElements.Add(this._txtDescriptionGen);
            }
        }
        
        public virtual void InitializeDescriptionGenElement()
        {
            if ((this._txtDescriptionGen == null))
            {
                // ValueNode binds the box to the option's localized value node for posting, while
                // Value is read once, here, through GetValueFromCulture(true) for the culture
                // selected at that moment. Posted text longer than 300 characters is cut off by
                // the browser's maxlength, if the renderer emits it.
                StringValueWrapper inputHtmlText = new StringValueWrapper("");
                this._txtDescriptionGen = new MVCViewTextBox("Community.Companies.CompanyRegistryConfigOptionEdit.txtDescriptionGen")
                {
                    Controller = this,
                    Id = "txtDescriptionGen",
                    Name = "txtDescriptionGen",
                    ValueNode = () => this.Model.CompanyRegistryFieldOptionInEdition.Value.Value,
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2,
                    HelpText = inputHtmlText,
                    Title = inputHtmlText,
                    Value = new StringValueWrapper(this.Model.CompanyRegistryFieldOptionInEdition.Value.Value.GetValueFromCulture(true)),
                    MaxLength = 300,
                };

                // The node identifier is attached only when the option has a value, its inner
                // Value node is not null and that node reports IsEnabled; otherwise the node keeps
                // whatever NodeId it had.
                if ((this.Model.CompanyRegistryFieldOptionInEdition.HasValue && ((this.Model.CompanyRegistryFieldOptionInEdition.Value.Value != null) && this.Model.CompanyRegistryFieldOptionInEdition.Value.Value.IsEnabled)))
                {
                    MVCViewElementNodeIdentifier _txtDescriptionGenNodeId = new MVCViewElementNodeIdentifier(this.Model.CompanyRegistryFieldOptionInEdition.Value.Value);
                    _txtDescriptionGenNodeId.Name = "txtDescriptionGen";
                    this.Model.CompanyRegistryFieldOptionInEdition.Value.Value.NodeId = _txtDescriptionGenNodeId;
                }
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow1Cell1FieldsetChoicesTable1Row2Cell3Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell3 == null))
            {
                // Validation cell with no children.
                this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow1_tdCell1_fdsFieldsetChoices_tblTable1_trRow2_tdCell3",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2,
                    CssClass = "Validation",
                };
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow2Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow2 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow2",
                    ParentElement = this._frmMainFormTblTableEditChoice,
                };
                this._frmMainFormTblTableEditChoiceTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormTableEditChoiceRow2Cell1Element();
                this._frmMainFormTblTableEditChoiceTrRow2.Cells.Add(this._frmMainFormTblTableEditChoiceTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow2Cell1Element()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow2TdCell1 == null))
            {
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow2_tdCell1",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow2,
                };
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormTableEditChoiceRow2Cell1DivButtonsElement();
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons);
            }
        }
        
        public virtual void InitializeMainFormTableEditChoiceRow2Cell1DivButtonsElement()
        {
            if ((this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons == null))
            {
                // Buttons are added add, confirm, cancel; the two visibility delegates mean at
                // most one of the first two is shown, and in the Default perspective neither is.
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblTableEditChoice_trRow2_tdCell1_divDivButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow2TdCell1,
                };
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAddAndClose1GenElement();
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons.ChildElements.Add(this._btnAddAndClose1Gen);
                this.InitializeConfirmAndClose1GenElement();
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons.ChildElements.Add(this._btnConfirmAndClose1Gen);
                this.InitializeCancel1GenElement();
                this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons.ChildElements.Add(this._btnCancel1Gen);
            }
        }
        
        public virtual void InitializeAddAndClose1GenElement()
        {
            if ((this._btnAddAndClose1Gen == null))
            {
                StringValueWrapper htmlButtonWrapper = new StringValueWrapper("Add and Close");
                // Visible only while the perspective equals CreateChoice. object.Equals compares
                // the boxed enum values, and the lambda is evaluated at render time, so a
                // perspective change after building still takes effect.
                this._btnAddAndClose1Gen = new MVCViewButton("Community.Companies.CompanyRegistryConfigOptionEdit.btnAddAndClose1Gen")
                {
                    Controller = this,
                    Id = "btnAddAndClose1Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit, Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.CreateChoice)),
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons,
                    Text = htmlButtonWrapper,
                    HelpText = htmlButtonWrapper,
                    Title = htmlButtonWrapper,
                };
                if ((this._btnAddAndClose1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._btnAddAndClose1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iValueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Link = string.Empty, Description = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }
                    this._btnAddAndClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking posts the form by Ajax to AddChoice and blocks the form during the
                // request; the Enter key in the outer table targets this same button.
                this._btnAddAndClose1Gen.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"AddChoice",
                        UseAjax = true,
                        BlockForm = true,
                    });
                GetServiceActionConfiguration(new string[] {"CompanyRegistryConfigOptionEditSupport.AddChoice"}, this._btnAddAndClose1Gen);
            }
        }
        
        public virtual void InitializeConfirmAndClose1GenElement()
        {
            if ((this._btnConfirmAndClose1Gen == null))
            {
                StringValueWrapper htmlButtonWrapper = new StringValueWrapper("Confirm and Close");
                // Visible only while the perspective equals UpdateChoice, the value the Update
                // action sets; it posts to ConfirmChoice with the same trigger settings as the add
                // button.
                this._btnConfirmAndClose1Gen = new MVCViewButton("Community.Companies.CompanyRegistryConfigOptionEdit.btnConfirmAndClose1Gen")
                {
                    Controller = this,
                    Id = "btnConfirmAndClose1Gen",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit, Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.UpdateChoice)),
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons,
                    Text = htmlButtonWrapper,
                    HelpText = htmlButtonWrapper,
                    Title = htmlButtonWrapper,
                };
                if ((this._btnConfirmAndClose1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._btnConfirmAndClose1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iValueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Link = string.Empty, Description = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }
                    this._btnConfirmAndClose1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this._btnConfirmAndClose1Gen.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = @"ConfirmChoice",
                        UseAjax = true,
                        BlockForm = true,
                    });
                GetServiceActionConfiguration(new string[] {"CompanyRegistryConfigOptionEditSupport.ConfirmChoice"}, this._btnConfirmAndClose1Gen);
            }
        }
        
        public virtual void InitializeCancel1GenElement()
        {
            if ((this._btnCancel1Gen == null))
            {
                StringValueWrapper htmlButtonWrapper = new StringValueWrapper("Cancel");
                // Carries no IsVisible delegate, so it shows in every perspective.
                this._btnCancel1Gen = new MVCViewButton("Community.Companies.CompanyRegistryConfigOptionEdit.btnCancel1Gen")
                {
                    Controller = this,
                    Id = "btnCancel1Gen",
                    ParentElement = this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons,
                    Text = htmlButtonWrapper,
                    HelpText = htmlButtonWrapper,
                    Title = htmlButtonWrapper,
                };
                if ((this._btnCancel1Gen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatWrapper = this._btnCancel1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> iValueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Link = string.Empty, Description = iValueWrapper.HasValue ? iValueWrapper.Value : string.Empty });
                    }
                    this._btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Unlike the postback triggers, this one calls Cancel with HTTP GET, matching the
                // AcceptVerbs(Get) on that action, and does not submit the form. It uses the
                // AREA_NAME and CONTROLLER_NAME constants rather than the AreaName and
                // ControllerName properties, so overriding those properties does not change where
                // Cancel goes.
                this._btnCancel1Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = CompanyRegistryConfigOptionEditSupportControllerGenerated.AREA_NAME,
                    ControllerName = CompanyRegistryConfigOptionEditSupportControllerGenerated.CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                });
                GetServiceActionConfiguration(new string[] {"CompanyRegistryConfigOptionEditSupport.Cancel"}, this._btnCancel1Gen);
            }
        }
        
        /// <summary>
        /// Method responsible for performing the initialization of the view elements used in page rendering
        /// </summary>
        public override void InitializeElements()
        {
            // Order: base elements, then this tree, then the OnAfterInitializeElements hook, then
            // the desired culture is set from MultiLanguageSelected. Elements that read the
            // culture while being built, such as the text box Value, were built before this last
            // line runs.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }
        
        /// <summary>
        /// Only the key "Title" is recognized; other keys, the Default perspective and any unlisted
        /// value return null. When an element is passed, its sentence code is set as well; a null
        /// element gets only the text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit)
            {
                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.CreateChoice:
                    if ((key == "Title"))
                    {
                        value = new StringValueWrapper("Add new option");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigOptionEdit.CreateChoice_Title");
                        }
                    }
                    break;

                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.UpdateChoice:
                    if ((key == "Title"))
                    {
                        value = new StringValueWrapper("Edit Option");
                        if ((element != null))
                        {
                            element.SetSentenceCode("Community.Companies.CompanyRegistryConfigOptionEdit.UpdateChoice_Title");
                        }
                    }
                    break;
                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Returns an empty wrapper for "Title" in CreateChoice and UpdateChoice and null in every
        /// other case; the fieldset's help text therefore never holds text.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit)
            {
                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.CreateChoice:
                    if ((key == "Title"))
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.UpdateChoice:
                    if ((key == "Title"))
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Same case pattern as the help-text helper: an empty wrapper for "Title" in the two
        /// editing perspectives, null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            switch (this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit)
            {
                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.CreateChoice:
                    if ((key == "Title"))
                    {
                        value = new StringValueWrapper("");
                    }
                    break;

                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.UpdateChoice:
                    if ((key == "Title"))
                    {
                        value = new StringValueWrapper("");
                    }
                    break;
                case Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.Default:
                    break;
                default:
                    break;
            }
            return value;
        }
        
        /// <summary>
        /// Sets all 26 element fields back to null so the next InitializeElements builds a fresh
        /// tree; without this, the null guards would keep handing back the elements built earlier.
        /// Nothing in this class calls it.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblTableEditChoice = null;
            this._frmMainFormTblTableEditChoiceTrRow1 = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1 = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoices = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1 = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRow = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrMutliLanguageRowTdMutliLanguageCell = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRow = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCell = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrSeparatorRowTdSeparatorCellBrkBreakline = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2 = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell1 = null;
            this._lblChoiceLabelGen = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell2 = null;
            this._txtDescriptionGen = null;
            this._frmMainFormTblTableEditChoiceTrRow1TdCell1FdsFieldsetChoicesTblTable1TrRow2TdCell3 = null;
            this._frmMainFormTblTableEditChoiceTrRow2 = null;
            this._frmMainFormTblTableEditChoiceTrRow2TdCell1 = null;
            this._frmMainFormTblTableEditChoiceTrRow2TdCell1DivDivButtons = null;
            this._btnAddAndClose1Gen = null;
            this._btnConfirmAndClose1Gen = null;
            this._btnCancel1Gen = null;
        }
        
        protected override void SetModelDefaultValues()
        {
        }
        
        // Model Loading
        protected override void InitializeModelAttributes()
        {
            // Config, SelectedLines and the option in edition are replaced with new instances on
            // every call, and the selected language is reset to the current UI language name. The
            // language list, in contrast, is filled only when it has no value yet: with allowed
            // codes "en" and "pt" it gets two StringValueNode children in that order, and a second
            // call leaves it as is.
            this.Model.Config.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel();
            this.Model.SelectedLines.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            this.Model.SelectedLines.Value.InitializeChildNodes();
            this.Model.CompanyRegistryFieldOptionInEdition.Value = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryFieldOptionModel();
            this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            if ((this.Model.MultiLanguages.HasValue == false))
            {
                this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string culture in CommonCultureHelper.AllowedLanguageCodes)
                {
                    this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(culture));
                }
            }
        }
        
        // Actions
        public ActionResult AddChoice(FormCollection frmData)
        {
            // The model is created here only when model storage is off and no model exists; with
            // storage on, a null model is not created. Posted values are then copied into the
            // value nodes and the desired culture is set from the possibly changed language before
            // validation runs.
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            if (this.Model.IsValid)
            {
                // Validation runs only if the model is already valid. Model.Validate goes first;
                // the option's value node and any nodes added by AddValidationNodesForAddChoice
                // are checked only if it passes, and IsValid is written here only in that case. A
                // node that fails but has null ValidationMessages does not set hasErrors.
                using (NodeValidationContext validationRootParent = new NodeValidationContext())
                {
                    validationRootParent.AddNode(this.Model.CompanyRegistryFieldOptionInEdition.Value.Value);
                    this.AddValidationNodesForAddChoice();
                    bool hasErrors = (this.Model.Validate() == false);
                    if (hasErrors == false)
                    {
                        bool nodeIsValid;
                        foreach (INode node in validationRootParent.Nodes)
                        {
                            nodeIsValid = node.Validate();
                            if (((nodeIsValid == false) 
                                        && (node.ValidationMessages != null)))
                            {
                                hasErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = (hasErrors == false);
                    }
                }
            }
            // On the valid path the result defaults to EmptyResult. Missing credits or a failed
            // before meta action add a message and, for non-Ajax requests only, re-render the full
            // view. Crediting happens only after the after meta action and only if
            // IsActionSuccesful reports success.
            if (this.Model.IsValid)
            {
                ActionResult returnActionResult = new EmptyResult();
                if (this.HasCreditsToPerformAction("CompanyRegistryConfigOptionEditSupport.AddChoice"))
                {
                    if (this.ExecuteBeforeActionMetaAction("AddChoice"))
                    {
                        returnActionResult = this.AddChoiceInternal(frmData);
                        this.ExecuteAfterActionMetaAction("AddChoice");
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyRegistryConfigOptionEditSupport.AddChoice"), CONTROLLER_NAME, "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("AddChoice");
                        if ((Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            returnActionResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        returnActionResult = this.View(this.ViewName, this.Model);
                    }
                }
                return returnActionResult;
            }
            else
            {
                // Invalid input returns nothing to Ajax callers, leaving the messages in the
                // model; a normal request gets the full view rebuilt with those messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>
        /// Default implementation just re-renders the page; the actual adding of the option is left
        /// to an override.
        /// </summary>
        protected virtual ActionResult AddChoiceInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty hook: nodes added to the open NodeValidationContext in an override are validated
        /// together with the option's value node.
        /// </summary>
        protected virtual void AddValidationNodesForAddChoice()
        {
        }
        
        /// <summary>
        /// Same flow as AddChoice, with its own credit key, meta action name, Internal method and
        /// validation hook; it is posted by the confirm button shown in the UpdateChoice
        /// perspective.
        /// </summary>
        public ActionResult ConfirmChoice(FormCollection frmData)
        {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            if (this.Model.IsValid)
            {
                using (NodeValidationContext validationRootParent = new NodeValidationContext())
                {
                    validationRootParent.AddNode(this.Model.CompanyRegistryFieldOptionInEdition.Value.Value);
                    this.AddValidationNodesForConfirmChoice();
                    bool hasErrors = (this.Model.Validate() == false);
                    if (hasErrors == false)
                    {
                        bool nodeIsValid;
                        foreach (INode node in validationRootParent.Nodes)
                        {
                            nodeIsValid = node.Validate();
                            if (((nodeIsValid == false) 
                                        && (node.ValidationMessages != null)))
                            {
                                hasErrors = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = (hasErrors == false);
                    }
                }
            }
            if (this.Model.IsValid)
            {
                ActionResult returnActionResult = new EmptyResult();
                if (this.HasCreditsToPerformAction("CompanyRegistryConfigOptionEditSupport.ConfirmChoice"))
                {
                    if (this.ExecuteBeforeActionMetaAction("ConfirmChoice"))
                    {
                        returnActionResult = this.ConfirmChoiceInternal(frmData);
                        this.ExecuteAfterActionMetaAction("ConfirmChoice");
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyRegistryConfigOptionEditSupport.ConfirmChoice"), CONTROLLER_NAME, "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("ConfirmChoice");
                        if ((Request.IsAjaxRequest() == false))
                        {
                            this.InitializeElements();
                            returnActionResult = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        returnActionResult = this.View(this.ViewName, this.Model);
                    }
                }
                return returnActionResult;
            }
            else
            {
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
        
        /// <summary>
        /// Default implementation only re-renders the page; confirming the edit is left to an
        /// override.
        /// </summary>
        protected virtual ActionResult ConfirmChoiceInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void AddValidationNodesForConfirmChoice()
        {
        }
        
        /// <summary>
        /// Language switch: posted values are stored first so text typed in the old language is
        /// kept, then the culture is updated. Unlike add and confirm it performs no validation, and
        /// a failed gate returns EmptyResult for Ajax requests.
        /// </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            if (((this.ModelStorageEnabled == false) 
                        && (this.Model == null)))
            {
                this.InitializeModel(false);
            }
            this.UpdateValueNodes(frmData);

            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);

            this.MainFormUpdateReferenceDataVersionNorm();
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyRegistryConfigOptionEditSupport.MultiLanguageChange"))
            {
                if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    returnActionResult = this.MultiLanguageChangeInternal(frmData);
                    this.ExecuteAfterActionMetaAction("MultiLanguageChange");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyRegistryConfigOptionEditSupport.MultiLanguageChange"), CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        returnActionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    returnActionResult = this.View(this.ViewName, this.Model);
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// The culture is set again, then only the text box is built and rendered to the writer
        /// from CreateHtmlTextWriter; the markup goes there and the action result is empty. The box
        /// picks up the new language only if its field is still null at this point, because of the
        /// null guard.
        /// </summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.InitializeDescriptionGenElement();
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._txtDescriptionGen.Render(writer);
            }
            return new EmptyResult();
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        /// <summary>
        /// Called by the three posted actions after the value nodes are updated; its body is empty
        /// here.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Opening the form for a new option: the CreateChoice perspective is set only when model
        /// storage is on and a model exists, before the tree is built, so the legend and the add
        /// button follow it.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // Set model current perspective for create page
            if (this.ModelStorageEnabled && this.Model != null)
            {
                this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit = Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.CreateChoice;
            }
            // The model is not be null if a modal is already done and the page is refreshed with the F5 key. When the definition
            // of the support controller is modal, the parent controller will process page closing.
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyRegistryConfigOptionEditSupport.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal builds the elements and view actions and returns the full
                    // view; the same gate as the posted actions surrounds it.
                    returnActionResult = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyRegistryConfigOptionEditSupport.Create"), CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        returnActionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    returnActionResult = this.View(this.ViewName, this.Model);
                }
            }
            return returnActionResult;
        }
        
        protected virtual ActionResult CreateInternal()
        {
            // Elements are built before InitializeViewActions runs, and this builds the tree once;
            // any later InitializeElements call in the same request reuses it because of the null
            // guards.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Opening the form for an existing option. The id is stored first, even when the model
        /// turns out to be null and the modal is closed, so that ProcessUpdateBoundArguments can
        /// read it through UpdateChoiceId.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? choiceId)
        {
            // Set bound arguments
            _updateChoiceId = choiceId;
            // Set model current perspective for update page
            if (this.ModelStorageEnabled && this.Model != null)
            {
                // Perspective, bound arguments and context URL are handled only when storage is on
                // and a model exists; with storage off none of the three runs.
                this.Model.CurrentPerspective_CompanyRegistryConfigOptionEdit = Companies.Models.CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.UpdateChoice;

                this.ProcessUpdateBoundArguments();
                
                // Place after ProcessBoundArguments, just in case something changed messages in model during that
                // process
                this.UpdateCurrentContextUrl();
            }
            // The model is not be null if a modal is already done and the page is refreshed with the F5 key. When the definition
            // of the support controller is modal, the parent controller will process page closing.
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyRegistryConfigOptionEditSupport.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    returnActionResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyRegistryConfigOptionEditSupport.Update"), CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        returnActionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    returnActionResult = this.View(this.ViewName, this.Model);
                }
            }
            return returnActionResult;
        }
        
        /// <summary>
        /// Same rendering steps as CreateInternal; the perspective set by Update is what makes the
        /// legend read "Edit Option" and shows the confirm button.
        /// </summary>
        protected virtual ActionResult UpdateInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty hook called by Update after the perspective is set and before the context URL is
        /// updated.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }
        
        /// <summary>
        /// Reached by GET from the cancel button; it leaves the perspective unchanged and runs the
        /// same credit and meta-action gate as the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // The model is not be null if a modal is already done and the page is refreshed with the F5 key. When the definition
            // of the support controller is modal, the parent controller will process page closing.
            if ((this.Model == null))
            {
                return this.CloseModal();
            }
            ActionResult returnActionResult = new EmptyResult();
            if (this.HasCreditsToPerformAction("CompanyRegistryConfigOptionEditSupport.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    returnActionResult = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".CompanyRegistryConfigOptionEditSupport.Cancel"), CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        returnActionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    returnActionResult = this.View(this.ViewName, this.Model);
                }
            }
            return returnActionResult;
        }
        
        protected virtual ActionResult CancelInternal()
        {
            // Default implementation re-renders the page; closing or discarding the edit is left
            // to an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Property used to determine if the controller is a support controller. 
        /// </summary>
        /// <returns>The boolean value that determines if the controller is a support controller.</returns>
        public override bool IsSupportController
        {
            get
            {
                // Always true for this controller; the base class reads it through the
                // IsSupportController override.
                return true;
            }
        }
    }
}
