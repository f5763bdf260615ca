/*
 * Builds a small modal "Add Country" form and serves the two actions that open and submit it. The
 * form has a title label, a separator row, a fieldset with a country drop-down, its label and a
 * validation cell, and a row with Add and Cancel buttons. InitializeElements drives a chain of
 * lazy Initialize*Element methods: each builds its element once, guarded by a null check on its
 * backing field, points ParentElement at the already-built parent and adds itself to that parent's
 * child or cell collection. The root form is then stored in ViewData. The GET action Add renders
 * the form, and AddCountry handles the Ajax postback from the Add button, merging posted values
 * into the model and refreshing the chosen country's version and norm from the location cache.
 * Both actions pass a credit check and a before-action hook, and on a non-Ajax failure they
 * re-render the same view.
 */
#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Caching;
    
    /// <summary>
    ///Controller for AddCountrySupportViewSupport that is defined in Community.Administrativedocuments Release as a part of the Community.Administrativedocuments.AdministrativeDocumentTemplateEdit.AddCountrySupportViewSupport and resides in ~/Areas/Administrativedocuments/Views/AdministrativeDocumentTemplateEdit/AddCountrySupportViewSupportView.aspx
    ///</summary>
    public abstract class AddCountrySupportViewSupportControllerGenerated : AlneDexMVCSupportControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateEditModel>
    {
        #region Constants
        
        /// <summary>
        ///Area for this controller.
        ///</summary>
        private const string AREA_NAME = "Administrativedocuments";

        /// <summary>
        ///Name for this controller.
        ///</summary>
        private const string CONTROLLER_NAME = "AddCountrySupportViewSupport";

        /// <summary>
        ///View name for this controller.
        ///</summary>
        private const string VIEW_NAME = "~/Areas/Administrativedocuments/Views/AdministrativeDocumentTemplateEdit/AddCountrySupportViewSupportView.aspx";

        #endregion

        #region Properties

        /// <summary>
        /// Returns the same literal that both actions pass as the last argument to
        /// CreditViewAction.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Community"; }
        }

        /// <summary>
        /// Read by the Add button's postback trigger, so the AddCountry postback is routed to this
        /// area.
        /// </summary>
        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        /// <summary>
        /// Read by the Add button's postback trigger together with AreaName; it is also the
        /// controller name given to CreditViewAction.
        /// </summary>
        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Every View(...) call in this class renders this path, whether the action succeeded or a
        /// check failed.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Prefix of the credit action names: for AddCountry the name becomes
        /// "Community.Administrativedocuments.AddCountrySupportView.AddCountrySupportViewSupport.AddCountry".
        /// The same code is registered in IncludedScreenCodes when the country label is built.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Administrativedocuments.AddCountrySupportView";
            }
        }

        #endregion

        #region Bound fields

        /// <summary>
        /// Set by the Add action from its query argument before any other step; it is null when the
        /// request omits the argument.
        /// </summary>
        private long? _addAdministrativeDossier;

        /// <summary>
        ///Datasource element type Community.Administrativedocuments.AdministrativeDossier element that was used to find the current element by its id.
        ///</summary>
        public long? AddAdministrativeDossier
        {
            get { return _addAdministrativeDossier; }
            set { this._addAdministrativeDossier = value; }
        }

        #endregion

        #region Available screen codes in breadcrumb

        /// <summary>
        /// Filled on the first call to BreadCrumbAvailabledScreenCodes and reused for the life of
        /// this controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        ///Returns all screen codes that can produce breadcrumb navigation for this view.
        ///</summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The three codes are added only when the list is first created, so later calls return
            // the same instance, and a caller that changes the list changes what every later call
            // sees.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
    availableScreenCodes.Add("Community.Common.AdminDashboard");
    availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
            }
            
            return availableScreenCodes;
        }

        #endregion

        #region Element initialization

        /// <summary>
        /// Root of the element tree; while it is non-null InitializeMainFormElement returns at once
        /// and builds nothing.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        public virtual void InitializeMainFormElement()
        {
            // The guard keeps repeated InitializeElements calls, such as the ones on the failure
            // paths of both actions, from building a second tree; CleanElements sets the field
            // back to null so the next call rebuilds.
            if (this._frmMainForm == null)
            {
                // Assigned before any child is built, because the main table reads _frmMainForm as
                // its ParentElement.
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Must run after the assignment above; called earlier, the table would get a null
                // ParentElement.
                InitializeMainFormACT1Element();

                _frmMainForm.ChildElements.Add(_frmMainFormTblACT1);

                // Stored under a key equal to the form's Id, and only on the pass that builds the
                // form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        protected MVCViewTable _frmMainFormTblACT1;

        /// <summary>
        /// Builds the outer table that holds all four rows of the form.
        /// </summary>
        public virtual void InitializeMainFormACT1Element()
        {
            if (this._frmMainFormTblACT1 == null)
            {
                // The table is assigned to its field before its rows are built, because each row
                // takes _frmMainFormTblACT1 as its ParentElement.
                _frmMainFormTblACT1 = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1",
                    ParentElement = _frmMainForm,
                    CssClass = "Form",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // Each row is built and then added at once, so the collection order is title,
                // separator, country selection, buttons; reordering these pairs reorders the rows.
                InitializeMainFormACT1TitleRowElement();
                _frmMainFormTblACT1.ChildElements.Add(_frmMainFormTblACT1TrTitleRow);

                InitializeMainFormACT1SeparatorRowElement();
                _frmMainFormTblACT1.ChildElements.Add(_frmMainFormTblACT1TrSeparatorRow);

                InitializeMainFormACT1SelectRowElement();
                _frmMainFormTblACT1.ChildElements.Add(_frmMainFormTblACT1TrSelectRow);

                InitializeMainFormACT1ButtonRowElement();
                _frmMainFormTblACT1.ChildElements.Add(_frmMainFormTblACT1TrButtonRow);
            }
        }

        protected MVCViewTableRow _frmMainFormTblACT1TrTitleRow;

        /// <summary>
        /// Title row holding a single cell.
        /// </summary>
        public virtual void InitializeMainFormACT1TitleRowElement()
        {
            if (this._frmMainFormTblACT1TrTitleRow == null)
            {
                _frmMainFormTblACT1TrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trTitleRow",
                    ParentElement = _frmMainFormTblACT1,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormACT1TitleRowTitleCellElement();
                _frmMainFormTblACT1TrTitleRow.Cells.Add(_frmMainFormTblACT1TrTitleRowTdTitleCell);
            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrTitleRowTdTitleCell;

        /// <summary>
        /// Cell styled with the PageTitle class that holds the "Add Country" label.
        /// </summary>
        public virtual void InitializeMainFormACT1TitleRowTitleCellElement()
        {
            if (this._frmMainFormTblACT1TrTitleRowTdTitleCell == null)
            {
                _frmMainFormTblACT1TrTitleRowTdTitleCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trTitleRow_tdTitleCell",
                    ParentElement = _frmMainFormTblACT1TrTitleRow,
                    CssClass = "PageTitle",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeAddCountryGenElement();
                _frmMainFormTblACT1TrTitleRowTdTitleCell.ChildElements.Add(_lblAddCountryGen);
            }
        }

        protected MVCViewLabel _lblAddCountryGen;

        /// <summary>
        /// Builds the title label; a single wrapper instance is shared by HelpText, Title and Text,
        /// so all three carry the same "Add Country" string.
        /// </summary>
        public virtual void InitializeAddCountryGenElement()
        {
            if (this._lblAddCountryGen == null)
            {
                var baseStringValue = new StringValueWrapper("Add Country");

                _lblAddCountryGen = new MVCViewLabel("Community.Administrativedocuments.AddCountrySupportView.lblAddCountryGen")
                {
                    Controller = this,
                    Id = "lblAddCountryGen",
                    ParentElement = _frmMainFormTblACT1TrTitleRowTdTitleCell,
                    HelpText = baseStringValue,
                    Title = baseStringValue,
                    Text = baseStringValue,
                    
                };

                // Runs only when Text holds a StringFormatValueWrapper. Each entry of its Values
                // becomes {P1: empty, P2: the value or empty}: two values, one holding "X" and one
                // with no value, give [{P1:"",P2:"X"},{P1:"",P2:""}].
                if (_lblAddCountryGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var stringFormatValueWrapper = _lblAddCountryGen.Text as StringFormatValueWrapper;
                    
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // An entry without a value is stored as an empty string and is kept, so
                        // the list has one item per entry of Values.
                        sentenceValues.Add(new 
                            {
                                P1 = string.Empty,
                                P2 = value.HasValue ? value.Value : string.Empty
                            }
                        );
                    }

                    // The list is written to the label's data-sentencevalues attribute through
                    // JsonHelper's HTML-attribute serializer.
                    _lblAddCountryGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        protected MVCViewTableRow _frmMainFormTblACT1TrSeparatorRow;

        /// <summary>
        /// Separator row between the title and the country fieldset.
        /// </summary>
        public virtual void InitializeMainFormACT1SeparatorRowElement()
        {
            if (this._frmMainFormTblACT1TrSeparatorRow == null)
            {
                _frmMainFormTblACT1TrSeparatorRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSeparatorRow",
                    ParentElement = _frmMainFormTblACT1,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormACT1SeparatorRowSeparatorCellElement();
                _frmMainFormTblACT1TrSeparatorRow.Cells.Add(_frmMainFormTblACT1TrSeparatorRowTdSeparatorCell);
            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrSeparatorRowTdSeparatorCell;

        /// <summary>
        /// This cell gets no ChildElements collection, unlike the content cells, and nothing is
        /// added to it.
        /// </summary>
        public virtual void InitializeMainFormACT1SeparatorRowSeparatorCellElement()
        {
            if (this._frmMainFormTblACT1TrSeparatorRowTdSeparatorCell == null)
            {
                _frmMainFormTblACT1TrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSeparatorRow_tdSeparatorCell",
                    ParentElement = _frmMainFormTblACT1TrSeparatorRow,
                    
                };
            }
        }

        protected MVCViewTableRow _frmMainFormTblACT1TrSelectRow;

        /// <summary>
        /// Row that holds the country fieldset.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowElement()
        {
            if (this._frmMainFormTblACT1TrSelectRow == null)
            {
                _frmMainFormTblACT1TrSelectRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow",
                    ParentElement = _frmMainFormTblACT1,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormACT1SelectRowSelectCellElement();
                _frmMainFormTblACT1TrSelectRow.Cells.Add(_frmMainFormTblACT1TrSelectRowTdSelectCell);
            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrSelectRowTdSelectCell;

        /// <summary>
        /// Single cell of the selection row; its only child is the fieldset.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellElement()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCell == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell",
                    ParentElement = _frmMainFormTblACT1TrSelectRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetElement();
                _frmMainFormTblACT1TrSelectRowTdSelectCell.ChildElements.Add(_frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet);
            }
        }

        protected MVCViewFieldSet _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet;

        /// <summary>
        /// Builds the fieldset around the country table, with an "Add Country" legend and a
        /// sentence code of its own.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetElement()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell_fdsSelectCountryFieldSet",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCell,
                    SentenceCode = "Community.Administrativedocuments.AddCountrySupportView.frmMainForm_tblACT1_trSelectRow_tdSelectCell_swSelectCountry",
                };
                // Legend and ChildElements are set after the initializer; ChildElements must be
                // assigned before the Add call below or there is no collection to add to.
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet.Legend = new StringValueWrapper("Add Country");
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableElement();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet.ChildElements.Add(_frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable);
            }
        }

        protected MVCViewTable _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable;

        /// <summary>
        /// Inner table styled as a Form table; its only row is the country row.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableElement()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell_fdsSelectCountryFieldSet_tblSelectCountryTable",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet,
                    CssClass = "Form",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Element();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable.ChildElements.Add(_frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0);
            }
        }

        protected MVCViewTableRow _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0;

        /// <summary>
        /// Country row with three cells in this order: label, drop-down, validation.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Element()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0 == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell_fdsSelectCountryFieldSet_tblSelectCountryTable_trRow0",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable,
                    Cells = new MVCViewTableCellCollection()
                };

                // The label cell is built before the field cell, so _lblCountryLabel already
                // exists when InitializeCountryElement links it as the select's AssociatedLabel.
                InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Cell1Element();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0.Cells.Add(_frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1);

                InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Cell2Element();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0.Cells.Add(_frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2);

                InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Cell3Element();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0.Cells.Add(_frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell3);
            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1;

        /// <summary>
        /// Cell styled with the Label class that holds the "Country:" label.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Cell1Element()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell_fdsSelectCountryFieldSet_tblSelectCountryTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0,
                    CssClass = "Label",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeCountryLabelElement();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1.ChildElements.Add(_lblCountryLabel);
            }
        }

        protected MVCViewLabel _lblCountryLabel;

        /// <summary>
        /// Builds the label for the drop-down and registers this screen's code in
        /// IncludedScreenCodes through AddIfNew.
        /// </summary>
        public virtual void InitializeCountryLabelElement()
        {
            if (this._lblCountryLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AddCountrySupportView");

                // The label takes the select's sentence code, and AssociatedElementId names the
                // select's Id "selCountry".
                _lblCountryLabel = new MVCViewLabel("Community.Administrativedocuments.AddCountrySupportView.selCountry")
                {
                    Controller = this,
                    Id = "lblCountryLabel",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1,
                    AssociatedElementId = "selCountry"
                };
                // Only Text is set here, unlike the other labels, which also fill HelpText and
                // Title.
                _lblCountryLabel.Text = new StringValueWrapper("Country:");
                
                // Same sentence-value step as the title label: each value becomes a {P1, P2} entry
                // serialized into data-sentencevalues.
                if (_lblCountryLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var stringFormatValueWrapper = _lblCountryLabel.Text as StringFormatValueWrapper;
                    
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                            {
                                P1 = string.Empty,
                                P2 = value.HasValue ? value.Value : string.Empty
                            }
                        );
                    }

                    _lblCountryLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2;

        /// <summary>
        /// Cell styled with the Field class that holds the country drop-down.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Cell2Element()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2 == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell_fdsSelectCountryFieldSet_tblSelectCountryTable_trRow0_tdCell2",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0,
                    CssClass = "Field",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeCountryElement();
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2.ChildElements.Add(_selCountry);
            }
        }

        protected MVCViewSelect _selCountry;

        /// <summary>
        /// Builds the country drop-down. ValueNode is a lambda, so it reads
        /// Model.CurrentCountry.Value.Code when it is evaluated, while the option list comes from
        /// Model.GetLocationRefDataList() here at build time.
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if (this._selCountry == null)
            {
                // Empty wrapper shared by HelpText and Title, so the drop-down carries no tooltip
                // text.
                var baseStringValue = new StringValueWrapper("");

                // Each option shows the item's Description and carries its Code. An option is
                // selected only when the current code has a value equal to that item's code: with
                // current code A and items A and B, only A is selected; with no current code, none
                // is.
                var temp_selCountry = new MVCViewSelect("Community.Administrativedocuments.AddCountrySupportView.selCountry")
                {
                    Controller = this,
                    Id = "selCountry",
                    Name = "selCountry",
                    ValueNode = () => Model.CurrentCountry.Value.Code,
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2,
                    HelpText = baseStringValue,
                    Title = baseStringValue,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.auto,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.GetLocationRefDataList(), new MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item => new MVCViewOption(null)
                        {
                            Text = new StringValueWrapper(item.Value.Description.Value),
                            Value = item.Value.Code,
                            Selected = Model.CurrentCountry.Value.Code.HasValue && Model.CurrentCountry.Value.Code.Value.Equals(item.Value.Code.Value)
                        })
                    )
                };   

                // The select is built in a local and assigned to the field only once construction
                // has finished.
                this._selCountry = temp_selCountry;

                // Relies on the label cell having been built first in the country row; if Cell2
                // were built before Cell1, this would link a null label.
                _selCountry.AssociatedLabel = _lblCountryLabel;

                // Runs only when the model has a current country whose code node exists and is
                // enabled; otherwise the code node keeps whatever NodeId it had.
                if (Model.CurrentCountry.HasValue && Model.CurrentCountry.Value.Code != null && Model.CurrentCountry.Value.Code.IsEnabled)
                {
                    // The identifier gives the code node the select's name, its "Country:" label
                    // text and its sentence code, so the node can be matched to this drop-down.
                    var nodePath = new MVCViewElementNodeIdentifier(Model.CurrentCountry.Value.Code);
                    nodePath.Name = "selCountry";
                    nodePath.Label = new StringValueWrapper("Country:");
                    nodePath.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AddCountrySupportView.selCountry");
                    Model.CurrentCountry.Value.Code.NodeId = nodePath;
                }


            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell3;

        /// <summary>
        /// Cell styled with the Validation class; no child elements are created for it here.
        /// </summary>
        public virtual void InitializeMainFormACT1SelectRowSelectCellSelectCountryFieldSetSelectCountryTableRow0Cell3Element()
        {
            if (this._frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell3 == null)
            {
                _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trSelectRow_tdSelectCell_fdsSelectCountryFieldSet_tblSelectCountryTable_trRow0_tdCell3",
                    ParentElement = _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0,
                    CssClass = "Validation",
                    
                };
            }
        }

        protected MVCViewTableRow _frmMainFormTblACT1TrButtonRow;

        /// <summary>
        /// Last row of the form, holding the action buttons.
        /// </summary>
        public virtual void InitializeMainFormACT1ButtonRowElement()
        {
            if (this._frmMainFormTblACT1TrButtonRow == null)
            {
                _frmMainFormTblACT1TrButtonRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trButtonRow",
                    ParentElement = _frmMainFormTblACT1,
                    Cells = new MVCViewTableCellCollection()
                };

                InitializeMainFormACT1ButtonRowButtonCellElement();
                _frmMainFormTblACT1TrButtonRow.Cells.Add(_frmMainFormTblACT1TrButtonRowTdButtonCell);
            }
        }

        protected MVCViewTableCell _frmMainFormTblACT1TrButtonRowTdButtonCell;

        /// <summary>
        /// Cell styled with the FenlalioButtonLine class; Add is added before Cancel, which sets
        /// their order in the collection.
        /// </summary>
        public virtual void InitializeMainFormACT1ButtonRowButtonCellElement()
        {
            if (this._frmMainFormTblACT1TrButtonRowTdButtonCell == null)
            {
                _frmMainFormTblACT1TrButtonRowTdButtonCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblACT1_trButtonRow_tdButtonCell",
                    ParentElement = _frmMainFormTblACT1TrButtonRow,
                    CssClass = "FenlalioButtonLine",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                InitializeAdd1GenElement();
                _frmMainFormTblACT1TrButtonRowTdButtonCell.ChildElements.Add(_btnAdd1Gen);

                InitializeCancel1GenElement();
                _frmMainFormTblACT1TrButtonRowTdButtonCell.ChildElements.Add(_btnCancel1Gen);
            }
        }

        protected MVCViewButton _btnAdd1Gen;

        /// <summary>
        /// Builds the Add button, which posts the form to the AddCountry action of this area and
        /// controller.
        /// </summary>
        public virtual void InitializeAdd1GenElement()
        {
            if (this._btnAdd1Gen == null)
            {
                // One wrapper is shared by HelpText, Title and Text, as on the title label.
                var baseStringValue = new StringValueWrapper("Add");

                _btnAdd1Gen = new MVCViewButton("Community.Administrativedocuments.AddCountrySupportView.btnAdd1Gen")
                {
                    Controller = this,
                    Id = "btnAdd1Gen",
                    ParentElement = _frmMainFormTblACT1TrButtonRowTdButtonCell,
                    HelpText = baseStringValue,
                    Title = baseStringValue,
                    Text = baseStringValue,
                    
                };

                // Same sentence-value step as the labels: each value becomes a {P1, P2} entry
                // serialized into data-sentencevalues.
                if (_btnAdd1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var stringFormatValueWrapper = _btnAdd1Gen.Text as StringFormatValueWrapper;
                    
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                            {
                                P1 = string.Empty,
                                P2 = value.HasValue ? value.Value : string.Empty
                            }
                        );
                    }

                    _btnAdd1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // BypassFormSubmit false means the form fields are sent with the Ajax postback,
                // which is what lets AddCountry read the chosen country from frmData; BlockForm is
                // set while the request runs.
                _btnAdd1Gen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "AddCountry",
                    UseAjax = true,
                    BlockForm = true            
                });
                

                // Uses the same action key that AddCountry passes to HasCreditsToPerformAction, so
                // both work with the same service action.
                GetServiceActionConfiguration(
                    new List<string>()
                    {
                        "AddCountrySupportViewSupport.AddCountry"
                    }
,
                    _btnAdd1Gen);
                
            }
        }

        protected MVCViewButton _btnCancel1Gen;

        /// <summary>
        /// Builds the Cancel button, which has no server action of its own.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            if (this._btnCancel1Gen == null)
            {
                // One wrapper is shared by HelpText, Title and Text, as on the Add button.
                var baseStringValue = new StringValueWrapper("Cancel");

                _btnCancel1Gen = new MVCViewButton("Community.Administrativedocuments.AddCountrySupportView.btnCancel1Gen")
                {
                    Controller = this,
                    Id = "btnCancel1Gen",
                    ParentElement = _frmMainFormTblACT1TrButtonRowTdButtonCell,
                    HelpText = baseStringValue,
                    Title = baseStringValue,
                    Text = baseStringValue,
                    
                };

                // Same sentence-value step as the Add button.
                if (_btnCancel1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();

                    var stringFormatValueWrapper = _btnCancel1Gen.Text as StringFormatValueWrapper;
                    
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new 
                            {
                                P1 = string.Empty,
                                P2 = value.HasValue ? value.Value : string.Empty
                            }
                        );
                    }

                    _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Click runs the client-side CloseModalSupportView method instead of posting back.
                _btnCancel1Gen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });

            }
        }

        /// <summary>
        /// Base elements are set up first, then the form tree; OnAfterInitializeElements runs last,
        /// so it sees a complete tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets each of the 21 element fields to null so the next InitializeElements call rebuilds
        /// the whole tree. It leaves ViewData and the breadcrumb list untouched; the rebuild writes
        /// a new form into ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblACT1 = null;
            _frmMainFormTblACT1TrTitleRow = null;
            _frmMainFormTblACT1TrTitleRowTdTitleCell = null;
            _lblAddCountryGen = null;
            _frmMainFormTblACT1TrSeparatorRow = null;
            _frmMainFormTblACT1TrSeparatorRowTdSeparatorCell = null;
            _frmMainFormTblACT1TrSelectRow = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCell = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSet = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTable = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0 = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell1 = null;
            _lblCountryLabel = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell2 = null;
            _selCountry = null;
            _frmMainFormTblACT1TrSelectRowTdSelectCellFdsSelectCountryFieldSetTblSelectCountryTableTrRow0TdCell3 = null;
            _frmMainFormTblACT1TrButtonRow = null;
            _frmMainFormTblACT1TrButtonRowTdButtonCell = null;
            _btnAdd1Gen = null;
            _btnCancel1Gen = null;
        }

        #endregion

        #region Model initialization

        /// <summary>
        /// Sets IsAssociatedWithAnotherDocument to false only when it holds no value; an existing
        /// true or false is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!Model.IsAssociatedWithAnotherDocument.HasValue)
            {
                Model.IsAssociatedWithAnotherDocument.Value=false;
            }
        }

        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #region View actions

        /// <summary>
        /// Method AddCountry
        /// </summary>
        public ActionResult AddCountry(FormCollection frmData)
        {
            // The model is created here only when model storage is disabled and no model exists
            // yet.
            if (!this.ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Posted values are merged first, so the cache lookup below uses the country the user
            // picked.
            UpdateValueNodes(frmData);
        
            // Must follow UpdateValueNodes; run earlier, it would copy version and norm for the
            // previous code.
            MainFormUpdateReferenceDataVersionNorm();
            // Default result: an Ajax request that fails the credit or before-action check gets an
            // empty response, with the failure message added by the matching call.
            ActionResult result = (new EmptyResult());

            // Credit check under the key "AddCountrySupportViewSupport.AddCountry"; the Add action
            // checks a different key.
            if (HasCreditsToPerformAction("AddCountrySupportViewSupport.AddCountry"))
            {
                // A false result from the before-action hook skips AddCountryInternal and the
                // after-action hook.
                if (ExecuteBeforeActionMetaAction("AddCountry"))
                {
                    result = AddCountryInternal(frmData);
                    // The after-action hook runs whether or not the action succeeded; the view
                    // action is credited only when IsActionSuccesful is true.
                    ExecuteAfterActionMetaAction("AddCountry");
                    
                    if (IsActionSuccesful())
                    {
                        // Credited under ScreenCode + ".AddCountrySupportViewSupport.AddCountry".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCountrySupportViewSupport.AddCountry", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AddCountry");
            
                    // A full-page request gets the form re-rendered with the message added above,
                    // instead of an empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
            
                // Same non-Ajax fallback as on the before-action failure.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Default success path just rebuilds the elements and re-renders the view; a subclass
        /// overrides it to act on the chosen country.
        /// </summary>
        protected virtual ActionResult AddCountryInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// When the current country code has a value, copies Version and Norm from the location
        /// cache entry for that code, each with its own cache lookup; with no code, both are left
        /// unchanged.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
            if(Model.CurrentCountry.Value.Code.HasValue)
            {
                Model.CurrentCountry.Value.Version.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.CurrentCountry.Value.Code.Value).Version.Value;
                Model.CurrentCountry.Value.Norm.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.CurrentCountry.Value.Code.Value).Norm.Value;
            }
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        #endregion
        #region View Actions    

        /// <summary>
        ///Method Add
        ///</summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add(long? administrativeDossier)
        {
            // Stored before any other step, so ProcessAddBoundArguments and later code can read
            // AddAdministrativeDossier.
            _addAdministrativeDossier = administrativeDossier;
        
            // Bound arguments are processed and the context URL is updated only when model storage
            // is enabled.
            if (ModelStorageEnabled)
            {
                ProcessAddBoundArguments();
        
                UpdateCurrentContextUrl();
            }
        
            // Checked after ProcessAddBoundArguments, so whatever that override does to the model
            // is in place by this test; with no model the modal is closed instead of rendered.
            if (Model == null)
            {
                return CloseModal();
            }
        
            // As in AddCountry, an Ajax request that fails a check returns this empty result.
            ActionResult result = (new EmptyResult());

            // Credit check under "AddCountrySupportViewSupport.Add", separate from the AddCountry
            // key.
            if (HasCreditsToPerformAction("AddCountrySupportViewSupport.Add"))
            {    
                if (ExecuteBeforeActionMetaAction("Add"))
                {      
                    result = AddInternal();                    
                    // The after-action hook runs whether or not AddInternal succeeded; credit is
                    // recorded only on success.
                    ExecuteAfterActionMetaAction("Add");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddCountrySupportViewSupport.Add", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Add");
                    // A full-page request gets the form re-rendered with the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // Same non-Ajax fallback as on the before-action failure.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike AddCountryInternal, this also calls InitializeViewActions after the elements are
        /// built.
        /// </summary>
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default; Add calls it only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessAddBoundArguments()
        {
        }

        #endregion

        /// <summary>
        /// Always true for this controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
