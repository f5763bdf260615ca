/*
 * Builds a server-side tree of view elements for a small modal screen: a title label, a fieldset
 * holding a select filled from Model.AllDocumentTemplates, and an Add and a Cancel button. It also
 * serves the two actions that display that screen. InitializeElements starts at the form and calls
 * a chain of Initialize methods down to each leaf, and each method creates its element only while
 * its field is still null. After creation the form is stored in ViewData for rendering. Add (GET)
 * and AddRelatedDocument (posted by the Add button over Ajax) share one flow: a credit check,
 * before and after meta actions, an overridable Internal method, then crediting the action on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Translations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    /// <summary>
    /// Abstract, so a derived controller must supply the concrete class and can override the
    /// virtual Initialize and Internal methods. The generic argument fixes Model to
    /// AdministrativeDocumentTemplateEditModel, whose CurrentRelatedDocument, AllDocumentTemplates
    /// and IsAssociatedWithAnotherDocument members are read below.
    /// </summary>
    public abstract class AddRelatedDocumentSupportViewSupportControllerGenerated: AlneDexMVCSupportControllerBase<AdministrativeDocumentTemplateEditModel>
    {
        /// <summary>
        /// Returned by the AreaName override. The Add button's trigger reads base.AreaName instead,
        /// which calls the base class's implementation, not this override.
        /// </summary>
        private const string AREA_NAME = "Administrativedocuments";
        /// <summary>
        /// Also passed to CreditManagementHelper.CreditViewAction in both actions. The button
        /// trigger reads base.ControllerName, which calls the base implementation and bypasses the
        /// ControllerName override below.
        /// </summary>
        private const string CONTROLLER_NAME = "AddRelatedDocumentSupportViewSupport";
        /// <summary>
        /// Every View call in this class renders this path. The file sits in the
        /// AdministrativeDocumentTemplateEdit views folder, not in a folder named after this
        /// controller, so moving or renaming that view breaks every action here.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Administrativedocuments/Views/AdministrativeDocumentTemplateEdit/AddRelatedDocumentSupportViewSupportView.aspx";



        #region Fields
        /// <summary>
        /// Each field from here to the button fields holds one element of the form tree. Each is
        /// created by its own Initialize method on the first call only, and CleanElements sets each
        /// one back to null so the next InitializeElements rebuilds the whole tree. The long names
        /// spell out the element's path from the form down.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTblARDT1;
        
        protected MVCViewTableRow _frmMainFormTblARDT1TrTitleRow;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrTitleRowTdTitleCell;
        
        protected MVCViewLabel _lblAddRelatedDocumentGen;
        
        protected MVCViewTableRow _frmMainFormTblARDT1TrSeparatorRow;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrSeparatorRowTdSeparatorCell;
        
        protected MVCViewTableRow _frmMainFormTblARDT1TrSelectRow;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrSelectRowTdSelectCell;
        
        protected MVCViewFieldSet _frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet;
        
        protected MVCViewTable _frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable;
        
        protected MVCViewTableRow _frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1;
        
        /// <summary>
        /// Created before the select, so the select can pick it up as its AssociatedLabel.
        /// </summary>
        protected MVCViewLabel _lblDocumentTemplateSelectLabel;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2;
        
        /// <summary>
        /// The only input on the form; its posted name is selDocumentTemplateSelect.
        /// </summary>
        protected MVCViewSelect _selDocumentTemplateSelect;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell3;
        
        protected MVCViewTableRow _frmMainFormTblARDT1TrButtonRow;
        
        protected MVCViewTableCell _frmMainFormTblARDT1TrButtonRowTdButtonCell;
        
        protected MVCViewButton _btnAddGen;
        
        protected MVCViewButton _btnCancelGen;
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes. It is filled on first use and, unlike the
        /// element fields, is not cleared by CleanElements.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion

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
            // Used as the prefix of the credit keys in both actions. For example, a successful
            // AddRelatedDocument credits
            // "Community.Administrativedocuments.AddRelatedDocumentSupportView.AddRelatedDocumentSupportViewSupport.AddRelatedDocument".
            get { return "Community.Administrativedocuments.AddRelatedDocumentSupportView"; }
        }

        /// <summary>
        /// Builds the list on the first call and then returns that same instance on every later
        /// call. A caller that adds to or removes from the returned list therefore changes what all
        /// later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes the three Add calls run once per controller instance; without
            // it, each call would return a new list.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                this.availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
                this.availableScreenCodes.Add("Community.Common.AdminDashboard");
                this.availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDocumentTemplateEdit");
            }
            return this.availableScreenCodes;
        }

        #region Element Initializations
        /// <summary>
        /// Root of the build chain. It runs only while _frmMainForm is null, so calling
        /// InitializeElements again on the same instance reuses the existing tree unless
        /// CleanElements ran first.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                // The field is assigned before the child initializer runs because each child sets
                // its ParentElement from the parent's field. If a child method were called first,
                // its ParentElement would be null, and its own null guard would stop it from being
                // rebuilt later with the right parent.
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The collection must exist before the children are added below; leaving this out
                // would make the Add call fail on a null collection.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeMainFormARDT1Element();
                #endregion

                #region ChildElements Adittion
                // Child creation happens above and attachment here, so each child is already fully
                // built, with its own descendants, when it joins the tree.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblARDT1);
                #endregion
                // [View Assignment]: Place the form inside ViewData so that all Form can be rendered
                ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Outer layout table with four rows. The order of the Add calls below sets the rendered
        /// order: title, separator, select, buttons.
        /// </summary>
        public virtual void InitializeMainFormARDT1Element()
        {
            if (this._frmMainFormTblARDT1 == null)
            {
                this._frmMainFormTblARDT1 = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1",
                    CssClass = "Form",
                    ParentElement = this._frmMainForm,
                };
                // Tables take rows through ChildElements, while rows take cells through Cells, a
                // MVCViewTableCellCollection, as the row methods below show.
                this._frmMainFormTblARDT1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeMainFormARDT1TitleRowElement();
                
                this.InitializeMainFormARDT1SeparatorRowElement();
                
                this.InitializeMainFormARDT1SelectRowElement();
                
                this.InitializeMainFormARDT1ButtonRowElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1.ChildElements.Add(this._frmMainFormTblARDT1TrTitleRow);
                
                this._frmMainFormTblARDT1.ChildElements.Add(this._frmMainFormTblARDT1TrSeparatorRow);
                
                this._frmMainFormTblARDT1.ChildElements.Add(this._frmMainFormTblARDT1TrSelectRow);
                
                this._frmMainFormTblARDT1.ChildElements.Add(this._frmMainFormTblARDT1TrButtonRow);
                #endregion
            }
        }
        
        /// <summary>
        /// Row holding the single title cell. Rows use the same guard-create-attach pattern as the
        /// other elements, but their children go into Cells.
        /// </summary>
        public virtual void InitializeMainFormARDT1TitleRowElement()
        {
            if (this._frmMainFormTblARDT1TrTitleRow == null)
            {
                this._frmMainFormTblARDT1TrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trTitleRow",
                    ParentElement = this._frmMainFormTblARDT1,
                };
                this._frmMainFormTblARDT1TrTitleRow.Cells = new MVCViewTableCellCollection();
                #region Element Creations
                this.InitializeMainFormARDT1TitleRowTitleCellElement();
                #endregion
                #region Element adittion
                this._frmMainFormTblARDT1TrTitleRow.Cells.Add(this._frmMainFormTblARDT1TrTitleRowTdTitleCell);
                #endregion
            }
        }
        
        /// <summary>
        /// Title cell with CSS class PageTitle. It holds only the heading label created by
        /// InitializeAddRelatedDocumentGenElement.
        /// </summary>
        public virtual void InitializeMainFormARDT1TitleRowTitleCellElement()
        {
            if (this._frmMainFormTblARDT1TrTitleRowTdTitleCell == null)
            {
                this._frmMainFormTblARDT1TrTitleRowTdTitleCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trTitleRow_tdTitleCell",
                    CssClass = "PageTitle",
                    ParentElement = this._frmMainFormTblARDT1TrTitleRow,
                };
                this._frmMainFormTblARDT1TrTitleRowTdTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeAddRelatedDocumentGenElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrTitleRowTdTitleCell.ChildElements.Add(this._lblAddRelatedDocumentGen);
                #endregion
            }
        }
        
        /// <summary>
        /// Heading label. The same StringValueWrapper instance serves as its help text, title and
        /// text, and the label's constructor argument is a sentence code that ties it to this
        /// screen.
        /// </summary>
        public virtual void InitializeAddRelatedDocumentGenElement()
        {
            if (this._lblAddRelatedDocumentGen == null)
            {
                var stringArray = new StringValueWrapper("Add Related Document");
                var values = stringArray;
                this._lblAddRelatedDocumentGen = new MVCViewLabel("Community.Administrativedocuments.AddRelatedDocumentSupportView.lblAddRelatedDocumentGen")
                {
                    Controller = this,
                    Id = "lblAddRelatedDocumentGen",
                    ParentElement = this._frmMainFormTblARDT1TrTitleRowTdTitleCell,
                    HelpText = values,
                    Title = values,
                    Text = values,
                };var sentenceControl = this._lblAddRelatedDocumentGen.Text as StringFormatValueWrapper;
                if (sentenceControl !=  null)
                {
                var currentObjList = new List<Object>();
                var sentenceControlCast = this._lblAddRelatedDocumentGen.Text as StringFormatValueWrapper;
                foreach(var v in sentenceControlCast.Values)
                    currentObjList.Add(new
                    {
                         controlName = string.Empty,
                         defaultValue = v.HasValue ? v.Value : string.Empty
                    });
                // JsonHelper.SerializeToHtmlAttribute encodes the list so it can sit inside the
                // HTML attribute value.
                this._lblAddRelatedDocumentGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentObjList);
                }
            }
        }
        
        /// <summary>
        /// Separator row between the title and the select. Its single cell gets no children.
        /// </summary>
        public virtual void InitializeMainFormARDT1SeparatorRowElement()
        {
            if (this._frmMainFormTblARDT1TrSeparatorRow == null)
            {
                this._frmMainFormTblARDT1TrSeparatorRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSeparatorRow",
                    ParentElement = this._frmMainFormTblARDT1,
                };
                this._frmMainFormTblARDT1TrSeparatorRow.Cells = new MVCViewTableCellCollection();
                #region Element Creations
                this.InitializeMainFormARDT1SeparatorRowSeparatorCellElement();
                #endregion
                #region Element adittion
                this._frmMainFormTblARDT1TrSeparatorRow.Cells.Add(this._frmMainFormTblARDT1TrSeparatorRowTdSeparatorCell);
                #endregion
            }
        }
        
        /// <summary>
        /// Unlike the other cells, this one never gets a ChildElements collection because nothing
        /// is placed in it.
        /// </summary>
        public virtual void InitializeMainFormARDT1SeparatorRowSeparatorCellElement()
        {
            if (this._frmMainFormTblARDT1TrSeparatorRowTdSeparatorCell == null)
            {
                this._frmMainFormTblARDT1TrSeparatorRowTdSeparatorCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSeparatorRow_tdSeparatorCell",
                    ParentElement = this._frmMainFormTblARDT1TrSeparatorRow,
                };
            }
        }
        
        /// <summary>
        /// Row that hosts the fieldset with the template select.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowElement()
        {
            if (this._frmMainFormTblARDT1TrSelectRow == null)
            {
                this._frmMainFormTblARDT1TrSelectRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow",
                    ParentElement = this._frmMainFormTblARDT1,
                };
                this._frmMainFormTblARDT1TrSelectRow.Cells = new MVCViewTableCellCollection();
                #region Element Creations
                this.InitializeMainFormARDT1SelectRowSelectCellElement();
                #endregion
                #region Element adittion
                this._frmMainFormTblARDT1TrSelectRow.Cells.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCell);
                #endregion
            }
        }
        
        /// <summary>
        /// Cell whose single child is the fieldset. The fieldset needs this field set first, since
        /// it takes it as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellElement()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCell == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRow,
                };
                this._frmMainFormTblARDT1TrSelectRowTdSelectCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrSelectRowTdSelectCell.ChildElements.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet);
                #endregion
            }
        }
        
        /// <summary>
        /// Fieldset around the select table, with the legend "Add Related Document" and its own
        /// sentence code.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetElement()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell_fdsSelectRelatedFieldSet",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCell,
                    SentenceCode = "Community.Administrativedocuments.AddRelatedDocumentSupportView.frmMainForm_tblARDT1_trSelectRow_tdSelectCell_swSelectRelated",
                };
                // The legend is set after the object initializer, so the fieldset already exists
                // when Legend is assigned.
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet.Legend = new StringValueWrapper("Add Related Document");
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet.ChildElements.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable);
                #endregion
            }
        }
        
        /// <summary>
        /// Inner table inside the fieldset, with CSS class Form like the outer table. It has one
        /// row of three cells.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableElement()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell_fdsSelectRelatedFieldSet_tblSelectRelatedTable",
                    CssClass = "Form",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet,
                };
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Element();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable.ChildElements.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0);
                #endregion
            }
        }
        
        /// <summary>
        /// The three cells are created in order before any is attached: label cell (Label class),
        /// field cell (Field class), then validation cell (Validation class). Cell 1 must be built
        /// before cell 2 so that the label field already exists when
        /// InitializeDocumentTemplateSelectElement assigns the select's AssociatedLabel.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Element()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0 == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell_fdsSelectRelatedFieldSet_tblSelectRelatedTable_trRow0",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable,
                };
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0.Cells = new MVCViewTableCellCollection();
                #region Element Creations
                this.InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Cell1Element();
                
                this.InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Cell2Element();
                
                this.InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Cell3Element();
                #endregion
                #region Element adittion
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0.Cells.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1);
                
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0.Cells.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2);
                
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0.Cells.Add(this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell3);
                #endregion
            }
        }
        
        /// <summary>
        /// Label cell; it holds the caption for the select.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Cell1Element()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1 == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell_fdsSelectRelatedFieldSet_tblSelectRelatedTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0,
                };
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeDocumentTemplateSelectLabelElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1.ChildElements.Add(this._lblDocumentTemplateSelectLabel);
                #endregion
            }
        }
        
        /// <summary>
        /// Caption for the select. AssociatedElementId names the select's Id, and the constructor
        /// receives the select's sentence code rather than one of its own.
        /// </summary>
        public virtual void InitializeDocumentTemplateSelectLabelElement()
        {
            if (this._lblDocumentTemplateSelectLabel == null)
            {
                // AddIfNew keeps this screen code from being listed twice in IncludedScreenCodes
                // when the label is rebuilt after CleanElements.
                this.IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AddRelatedDocumentSupportView");
                this._lblDocumentTemplateSelectLabel = new MVCViewLabel("Community.Administrativedocuments.AddRelatedDocumentSupportView.selDocumentTemplateSelect")
                {
                    Controller = this,
                    Id = "lblDocumentTemplateSelectLabel",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1,
                    AssociatedElementId = "selDocumentTemplateSelect",
                };
                // Text is set after construction, and the same sentence-values block as the
                // heading then runs against it.
                this._lblDocumentTemplateSelectLabel.Text = new StringValueWrapper("Document Template:");var sentenceControl = this._lblDocumentTemplateSelectLabel.Text as StringFormatValueWrapper;
                if (sentenceControl !=  null)
                {
                var currentObjList = new List<Object>();
                var sentenceControlCast = this._lblDocumentTemplateSelectLabel.Text as StringFormatValueWrapper;
                foreach(var v in sentenceControlCast.Values)
                    currentObjList.Add(new
                    {
                         controlName = string.Empty,
                         defaultValue = v.HasValue ? v.Value : string.Empty
                    });
                this._lblDocumentTemplateSelectLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentObjList);
                }
            }
        }
        
        /// <summary>
        /// Field cell; it holds the template select.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Cell2Element()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2 == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell_fdsSelectRelatedFieldSet_tblSelectRelatedTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0,
                };
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeDocumentTemplateSelectElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2.ChildElements.Add(this._selDocumentTemplateSelect);
                #endregion
            }
        }
        
        /// <summary>
        /// Builds the select bound to Model.CurrentRelatedDocument.Value.Id. It also attaches
        /// identifying metadata to that value node, under a condition checked below.
        /// </summary>
        public virtual void InitializeDocumentTemplateSelectElement()
        {
            if (this._selDocumentTemplateSelect == null)
            {
                var stringArray = new StringValueWrapper("");
                var values = stringArray;
                var me = this;
                // ValueNode is a lambda, so the Id is read each time the select asks for its bound
                // node, not once here.
                this._selDocumentTemplateSelect = new MVCViewSelect("Community.Administrativedocuments.AddRelatedDocumentSupportView.selDocumentTemplateSelect")
                {
                    Controller = this,
                    Id = "selDocumentTemplateSelect",
                    Name = "selDocumentTemplateSelect",
                    ValueNode = () => this.Model.CurrentRelatedDocument.Value.Id,
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2,
                     HelpText = values,
                     Title = values,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<AdministrativeDocumentTemplateModelValueNode, AdministrativeDocumentTemplateModel>(this.Model.AllDocumentTemplates, new MVCViewOptionValueNodeCreator<AdministrativeDocumentTemplateModelValueNode, AdministrativeDocumentTemplateModel>(
                    (item) =>
                    {
                        // An option is Selected only when the current related document's Id has a
                        // value equal to the item's Id value. For example, with a current Id of 7
                        // and templates with Ids 3 and 7, only the option for 7 is selected. With
                        // no current Id, none is selected.
                        var newOption = new MVCViewOption(null)
                        {
                            Text = item.Value.Name,
                            Value = item.Value.Id,
                            Selected = this.Model.CurrentRelatedDocument.Value.Id.HasValue && this.Model.CurrentRelatedDocument.Value.Id.Value.Equals(item.Value.Id.Value),
                        };
                        return newOption;
                    })),
                };
                
                me._selDocumentTemplateSelect = this._selDocumentTemplateSelect;
                // Links the select back to the caption label built in cell 1. This relies on
                // InitializeDocumentTemplateSelectLabelElement having run before this method.
                this._selDocumentTemplateSelect.AssociatedLabel = this._lblDocumentTemplateSelectLabel;
                
                // The metadata is attached only when the model holds a current related document
                // whose Id node exists and is enabled. Otherwise the node keeps whatever NodeId it
                // had.
                if (this.Model.CurrentRelatedDocument.HasValue && (this.Model.CurrentRelatedDocument.Value.Id != null && this.Model.CurrentRelatedDocument.Value.Id.IsEnabled))
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentRelatedDocument.Value.Id)
                    {
                        Name = "selDocumentTemplateSelect",
                        Label = new StringValueWrapper("Document Template:"),
                        SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AddRelatedDocumentSupportView.selDocumentTemplateSelect"),
                    };
                    // The identifier records the form field name, the caption text and the
                    // sentence code on the model's value node.
                    this.Model.CurrentRelatedDocument.Value.Id.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell to the right of the select. Nothing is added to it here.
        /// </summary>
        public virtual void InitializeMainFormARDT1SelectRowSelectCellSelectRelatedFieldSetSelectRelatedTableRow0Cell3Element()
        {
            if (this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell3 == null)
            {
                this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trSelectRow_tdSelectCell_fdsSelectRelatedFieldSet_tblSelectRelatedTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0,
                };
            }
        }
        
        /// <summary>
        /// Row for the action buttons.
        /// </summary>
        public virtual void InitializeMainFormARDT1ButtonRowElement()
        {
            if (this._frmMainFormTblARDT1TrButtonRow == null)
            {
                this._frmMainFormTblARDT1TrButtonRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trButtonRow",
                    ParentElement = this._frmMainFormTblARDT1,
                };
                this._frmMainFormTblARDT1TrButtonRow.Cells = new MVCViewTableCellCollection();
                #region Element Creations
                this.InitializeMainFormARDT1ButtonRowButtonCellElement();
                #endregion
                #region Element adittion
                this._frmMainFormTblARDT1TrButtonRow.Cells.Add(this._frmMainFormTblARDT1TrButtonRowTdButtonCell);
                #endregion
            }
        }
        
        /// <summary>
        /// Button cell with class FenlalioButtonLine. Add is attached before Cancel, which sets
        /// their rendered order.
        /// </summary>
        public virtual void InitializeMainFormARDT1ButtonRowButtonCellElement()
        {
            if (this._frmMainFormTblARDT1TrButtonRowTdButtonCell == null)
            {
                this._frmMainFormTblARDT1TrButtonRowTdButtonCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblARDT1_trButtonRow_tdButtonCell",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = this._frmMainFormTblARDT1TrButtonRow,
                };
                this._frmMainFormTblARDT1TrButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Element Creations
                this.InitializeAddGenElement();
                
                this.InitializeCancelGenElement();
                #endregion

                #region ChildElements Adittion
                this._frmMainFormTblARDT1TrButtonRowTdButtonCell.ChildElements.Add(this._btnAddGen);
                
                this._frmMainFormTblARDT1TrButtonRowTdButtonCell.ChildElements.Add(this._btnCancelGen);
                #endregion
            }
        }
        
        /// <summary>
        /// Add button. Its click posts the form to this controller's AddRelatedDocument action.
        /// </summary>
        public virtual void InitializeAddGenElement()
        {
            if (this._btnAddGen == null)
            {
                var stringArray = new StringValueWrapper("Add");
                var values = stringArray;
                this._btnAddGen = new MVCViewButton("Community.Administrativedocuments.AddRelatedDocumentSupportView.btnAddGen")
                {
                    Controller = this,
                    Id = "btnAddGen",
                    ParentElement = this._frmMainFormTblARDT1TrButtonRowTdButtonCell,
                    HelpText = values,
                    Title = values,
                    Text = values,
                };var sentenceControl = this._btnAddGen.Text as StringFormatValueWrapper;
                if (sentenceControl !=  null)
                {
                var currentObjList = new List<Object>();
                var sentenceControlCast = this._btnAddGen.Text as StringFormatValueWrapper;
                foreach(var v in sentenceControlCast.Values)
                    currentObjList.Add(new
                    {
                         controlName = string.Empty,
                         defaultValue = v.HasValue ? v.Value : string.Empty
                    });
                this._btnAddGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentObjList);
                }
                // BypassFormSubmit false means the form data goes with the call, so
                // AddRelatedDocument receives the select value in frmData. UseAjax sends it as an
                // Ajax request, which matters because the action returns an EmptyResult on its
                // failure paths for Ajax requests. BlockForm is set as well.
                this._btnAddGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = base.AreaName,
                    ControllerName = base.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"AddRelatedDocument",
                    UseAjax = true,
                    BlockForm = true,
                });
                // Passes the same action key that AddRelatedDocument checks credits against,
                // together with the button, to the base class.
                base.GetServiceActionConfiguration(new[] {"AddRelatedDocumentSupportViewSupport.AddRelatedDocument"}, this._btnAddGen);
            }
        }
        
        /// <summary>
        /// Cancel button. Unlike Add, it posts nothing to the server.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
                var stringArray = new StringValueWrapper("Cancel");
                var values = stringArray;
                this._btnCancelGen = new MVCViewButton("Community.Administrativedocuments.AddRelatedDocumentSupportView.btnCancelGen")
                {
                    Controller = this,
                    Id = "btnCancelGen",
                    ParentElement = this._frmMainFormTblARDT1TrButtonRowTdButtonCell,
                    HelpText = values,
                    Title = values,
                    Text = values,
                };var sentenceControl = this._btnCancelGen.Text as StringFormatValueWrapper;
                if (sentenceControl !=  null)
                {
                var currentObjList = new List<Object>();
                var sentenceControlCast = this._btnCancelGen.Text as StringFormatValueWrapper;
                foreach(var v in sentenceControlCast.Values)
                    currentObjList.Add(new
                    {
                         controlName = string.Empty,
                         defaultValue = v.HasValue ? v.Value : string.Empty
                    });
                this._btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(currentObjList);
                }
                // The click calls the client-side CloseModalSupportView method, so cancelling
                // makes no server round trip and leaves the model unchanged.
                this._btnCancelGen.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = @"CloseModalSupportView",
                });
            }
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds this screen's tree, then calls the
        /// OnAfterInitializeElements hook. Because the hook runs last, code in it can rely on every
        /// element field being set.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        #endregion
        #region Element Cleaning
        /// <summary>
        /// Nulls every element field so the next InitializeElements builds a fresh tree. It does
        /// not remove the old form from ViewData; that entry is replaced only when
        /// InitializeMainFormElement creates a new form.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            
            this._frmMainFormTblARDT1 = null;
            
            this._frmMainFormTblARDT1TrTitleRow = null;
            
            this._frmMainFormTblARDT1TrTitleRowTdTitleCell = null;
            
            this._lblAddRelatedDocumentGen = null;
            
            this._frmMainFormTblARDT1TrSeparatorRow = null;
            
            this._frmMainFormTblARDT1TrSeparatorRowTdSeparatorCell = null;
            
            this._frmMainFormTblARDT1TrSelectRow = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCell = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSet = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTable = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0 = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell1 = null;
            
            this._lblDocumentTemplateSelectLabel = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell2 = null;
            
            this._selDocumentTemplateSelect = null;
            
            this._frmMainFormTblARDT1TrSelectRowTdSelectCellFdsSelectRelatedFieldSetTblSelectRelatedTableTrRow0TdCell3 = null;
            
            this._frmMainFormTblARDT1TrButtonRow = null;
            
            this._frmMainFormTblARDT1TrButtonRowTdButtonCell = null;
            
            this._btnAddGen = null;
            
            this._btnCancelGen = null;
            
        }
        #endregion
        #region Application Properties
        /// <summary>
        /// Sets a default only when IsAssociatedWithAnotherDocument has no value. A value already
        /// on the model, true or false, is kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.IsAssociatedWithAnotherDocument.HasValue)
            {
            
                #region Current Application setting [  ]
                   this.Model.IsAssociatedWithAnotherDocument.Value =  false;
                   #endregion
            }
        }
        #endregion
        #region Client Input Events
        /// <summary>
        /// Overrides the base hook with an empty body, so this screen sets up no extra model
        /// attributes here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        
        /// <summary>
        /// Handles the Add button's post. It builds the model if needed, applies the posted values,
        /// and then runs the guarded action flow.
        /// </summary>
        public ActionResult AddRelatedDocument(FormCollection frmData)
        {
            // The model is created here only when model storage is off and no model exists yet.
            // With storage on, a null Model passes on to UpdateValueNodes unchanged.
            if (!this.ModelStorageEnabled && Model == null)
                base.InitializeModel(false);
            // The posted form values are applied before the credit check and the meta actions, so
            // both see the user's selection.
            UpdateValueNodes(frmData);
            // This is a private method of this class, and its body is empty.
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is what an Ajax request gets back when the credit check or the before
            // action fails, because only non-Ajax requests re-render the view.
            ActionResult actionResult = new EmptyResult();
            // The credit key passed here matches the one the Add button passes to
            // GetServiceActionConfiguration.
            if (this.HasCreditsToPerformAction("AddRelatedDocumentSupportViewSupport.AddRelatedDocument"))
            {
                // When the before meta action returns false, neither the Internal method nor the
                // after meta action runs.
                if (this.ExecuteBeforeActionMetaAction("AddRelatedDocument"))
                {
                    // Derived controllers can override AddRelatedDocumentInternal; whatever it
                    // returns becomes the action result.
                    actionResult = this.AddRelatedDocumentInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AddRelatedDocument");
                    // The view action is credited only after the after meta action has run and
                    // IsActionSuccesful reports success. The key is ScreenCode plus the action
                    // key.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRelatedDocumentSupportViewSupport.AddRelatedDocument", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // For non-Ajax requests, the failure message is followed by a rebuilt tree and
                    // the same view, so the user stays on this screen.
                    this.AddExecuteBeforeActionFailedMessage("AddRelatedDocument");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This path mirrors the before-action failure path: add a message, then re-render
                // for non-Ajax requests only.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default behaviour rebuilds the elements and re-renders the view with the current model.
        /// Unlike AddInternal, it does not call InitializeViewActions.
        /// </summary>
        protected virtual ActionResult AddRelatedDocumentInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }
        #endregion
        #region Form Filling
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion
        #region ReferenceData Updates
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion
        #region ExtensibleAttribute Value Updates
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #region Custom Actions
        /// <summary>
        /// GET entry point that opens the screen. It requires an existing Model and otherwise
        /// closes the modal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Add()
        {
            // With no model there is nothing to bind the select to, so the action returns
            // CloseModal before any credit check, meta action or crediting.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            ActionResult actionResult = new EmptyResult();
            // Uses its own action key, separate from AddRelatedDocument, for both the credit check
            // and the later credit.
            if (this.HasCreditsToPerformAction("AddRelatedDocumentSupportViewSupport.Add"))
            {
                if (this.ExecuteBeforeActionMetaAction("Add"))
                {
                    // AddInternal produces the result; the after meta action and the success check
                    // follow in the same order as in AddRelatedDocument.
                    actionResult = this.AddInternal();
                    this.ExecuteAfterActionMetaAction("Add");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddRelatedDocumentSupportViewSupport.Add", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // Failure handling matches AddRelatedDocument: a message, then for non-Ajax
                    // requests a rebuilt tree and the view.
                    this.AddExecuteBeforeActionFailedMessage("Add");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Builds the elements, then calls InitializeViewActions, and then renders.
        /// InitializeViewActions runs after InitializeElements, so the element tree already exists
        /// when it is called.
        /// </summary>
        protected virtual ActionResult AddInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        #region Support Properties
        /// <summary>
        /// Returns true, marking this as a support controller to the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get { return true; }
        }
        #endregion
    }
}
