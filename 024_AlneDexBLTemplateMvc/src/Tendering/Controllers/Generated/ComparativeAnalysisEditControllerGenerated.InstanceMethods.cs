/*
 * Builds, on demand, one branch of the comparative analysis edit screen's view element tree: the
 * main row, its single cell, the fieldsets in that cell, and the first rows and cells of the
 * analysis info table. Each Initialize...Element method creates its element only while its backing
 * field is still null. It sets Controller, Id and ParentElement, creates the child collection,
 * then calls the child initializers and adds their fields in a fixed order. Because a child reads
 * its parent's field when it is created, the tree must be initialized from InitializeMainElement
 * downwards. Every element is registered through AddViewElementInstance, children before their
 * parents.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcHelpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Permissions;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.MvcLib.Translator;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Archive.Client;
    using AlneDex.BusinessItemLibrary.MVC.Helpers;
    using AlneDex.BusinessItemLibrary.MVC.Models;
    using AlneDex.BusinessItemLibrary.MVC.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Helpers;
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.DataSheetManager;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Common.Helpers;
    using AlneDex.BLTemplate.Mvc.Common.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    
    /// <summary>
    /// Class to define base behavior of the procedure document controller
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {

        #region Instance Methods
        #region Main
        /// <summary>
        /// Method to initialize the main element of the model
        /// </summary>
        public virtual void InitializeMainElement()
        {
            // The null guard makes the method idempotent, so a second call keeps the existing row,
            // its cells and the visibility delegate, and does not register it again.
            if ((_trMain == null))
            {
                // The row is stored in the field before any child initializer runs, because the
                // cell reads this field as its ParentElement; the row itself takes the table
                // content field as its parent, so that field should already be set.
                this._trMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trMain",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (object.Equals(this.Model.CurrentAnalysis.Value.IsNew, true) || (object.Equals(this.Model.CurrentAnalysis.Value.UnderCreationProcess.Value, true) || (object.Equals(this.Model.CurrentAnalysis.Value.IsNew, false) && object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.UpdateReplies)))) && !object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume)),
                    ParentElement = this._tblContent
                };
                // The collection must exist before the cell is added to it below; rows hold their
                // children in Cells rather than ChildElements.
                this._trMain.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Building the cell also builds the whole subtree of fieldsets beneath it, each
                // registering itself before this row does.
                this.InitializeMainCell1Element();
                // Adds whatever the cell field holds after initialization, so an override that
                // reuses an existing cell still gets attached here.
                this._trMain.Cells.Add(_trMainTdCell1);
                // Add the new instance of the trMain object to the viewElement instances
                this.AddViewElementInstance("Main", this._trMain);
            }
        }
        #endregion

        #region Region MainCell1
        /// <summary>
        /// Method to initialize the element MainCell1
        /// </summary>
        public virtual void InitializeMainCell1Element()
        {
            // If this runs before InitializeMainElement has assigned the main row, the cell is
            // created with a null ParentElement, and the guard stops it from ever being rebuilt
            // with the right parent.
            if ((_trMainTdCell1 == null))
            {
                // This single cell is the only cell of the main row and hosts all of the fieldsets
                // below.
                this._trMainTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trMain_tdCell1",
                    ParentElement = this._trMain
                };
                // The child collection is created empty and filled strictly in the order of the
                // calls that follow, which fixes the order of the fieldsets within the cell.
                this._trMainTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each pair of lines initializes one fieldset and appends its field: analysis
                // info, budget dossier info, budget replies, replies, reply lots, then groups
                // under analysis.
                this.InitializeAnalysisInfoP2GenElement();
                this._trMainTdCell1.ChildElements.Add(_fdsAnalysisInfoP2Gen);
                this.InitializeBudgetDossierInfoP2GenElement();
                this._trMainTdCell1.ChildElements.Add(_fdsBudgetDossierInfoP2Gen);
                this.InitializeBudgetRepliesUnderAnalysisP2GenElement();
                this._trMainTdCell1.ChildElements.Add(_fdsBudgetRepliesUnderAnalysisP2Gen);
                this.InitializeRepliesUnderAnalysisP2GenElement();
                this._trMainTdCell1.ChildElements.Add(_fdsRepliesUnderAnalysisP2Gen);
                this.InitializeRepliesLotsUnderAnalysisP2GenElement();
                this._trMainTdCell1.ChildElements.Add(_fdsRepliesLotsUnderAnalysisP2Gen);
                this.InitializeGroupsUnderAnalysisP2GenElement();
                this._trMainTdCell1.ChildElements.Add(_fdsGroupsUnderAnalysisP2Gen);
                // Add the new instance of the mainCell1 object to the viewElement instances
                this.AddViewElementInstance("MainCell1", this._trMainTdCell1);
            }
        }
        #region AnalysisInfoP2Gen
        /// <summary>
        /// Method to initialize the element AnalysisInfoP2Gen
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenElement()
        {
            // Guarded like the other initializers, so the help text wrapper below is created only
            // once per controller instance.
            if ((_fdsAnalysisInfoP2Gen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so the three
                // properties refer to the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitle50 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Define Comparative Map");
                // The string passed to the constructor differs from SentenceCode, which carries
                // the extra ".ScreenElementHelpText" suffix; both are passed as given and are not
                // derived from each other.
                this._fdsAnalysisInfoP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ComparativeAnalysisEdit.fdsAnalysisInfoP2Gen")
                {
                    Controller = this,
                    Id = "fdsAnalysisInfoP2Gen",
                    ParentElement = this._trMainTdCell1,
                    HelpText = helpTextAndTitle50,
                    Title = helpTextAndTitle50,
                    Legend = helpTextAndTitle50,
                    SentenceCode = "BusinessLine.Tendering.ComparativeAnalysisEdit.fdsAnalysisInfoP2Gen.ScreenElementHelpText"
                };
                // The fieldset has a single child, the analysis info table, which is added once
                // the table is built.
                this._fdsAnalysisInfoP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table takes this fieldset field as its ParentElement, which is why the field
                // is assigned before this call.
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableElement();
                this._fdsAnalysisInfoP2Gen.ChildElements.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTable);
                // Add the new instance of the fdsAnalysisInfoP2Gen object to the viewElement instances
                this.AddViewElementInstance("AnalysisInfoP2Gen", this._fdsAnalysisInfoP2Gen);
            }
        }

        #region AnalysisInfoP2GenAnalysisInfoTable
        /// <summary>
        /// Method to initialize the element AnalysisInfoP2GenAnalysisInfoTable
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableElement()
        {
            // A table already built through another path is reused as it is, keeping whatever
            // parent it was given then.
            if ((_fdsAnalysisInfoP2GenTblAnalysisInfoTable == null))
            {
                // The "Form" CssClass is set only on this table; its Label and Field cells further
                // down carry their own classes.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable",
                    CssClass = "Form",
                    ParentElement = this._fdsAnalysisInfoP2Gen
                };
                // Rows go into ChildElements in call order, and that collection order is the only
                // ordering given to them here.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows are appended in the order 1, 7, 8, Lots, ExportableOnConnect, 6, so Row6
                // ends up last despite its number.
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1);
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow7Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow7);
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow8Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow8);
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRowLotsElement();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRowLots);
                // This row's field has no fieldset prefix in its name, but it is still appended to
                // this table's collection like the numbered rows.
                this.InitializeExportableOnConnectRowElement();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements.Add(_trExportableOnConnectRow);
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow6Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTable.ChildElements.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow6);
                // Add the new instance of the fdsAnalysisInfoP2GenTblAnalysisInfoTable object to the viewElement instances
                this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTable", this._fdsAnalysisInfoP2GenTblAnalysisInfoTable);
            }
        }

        #region AnalysisInfoP2GenAnalysisInfoTableRow1
        /// <summary>
        /// Method to initialize the element AnalysisInfoP2GenAnalysisInfoTableRow1
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Element()
        {
            // With the guard, the three cells of the row are built only on the first call.
            if ((_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1 == null))
            {
                // The row is parented to the analysis info table, which therefore has to be
                // assigned first.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow1",
                    ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTable
                };
                // Cells are added left to right: the label cell, the field cell, then a third
                // cell.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer builds its own content element and registers it before the
                // row registers itself.
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Cell1Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1);
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Cell2Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2);
                this.InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Cell3Element();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1.Cells.Add(_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell3);
                // Add the new instance of the fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1 object to the viewElement instances
                this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow1", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1);
            }
        }
        #endregion
        #region AnalysisInfoP2GenAnalysisInfoTableRow1_Cell1
        /// <summary>
        /// Method to initialize the element AnalysisInfoP2GenAnalysisInfoTableRow1Cell1
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Cell1Element()
        {
            // The guard keeps a single label cell even if the row initializer runs more than once.
            if ((_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1 == null))
            {
                // The "Label" class marks this cell as the caption column, next to the "Field"
                // cell built in Cell2.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1
                };
                // The cell's only child is the request under analysis label, added after its
                // initializer has run.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label takes this cell's field as its parent, so the cell must already be
                // assigned.
                this.InitializeRequestUnderAnlysisElement();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1.ChildElements.Add(_lblRequestUnderAnlysis);
                // Add the new instance of the fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1 object to the viewElement instances
                this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow1Cell1", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1);
            }
        }
        #region RequestUnderAnlysis
        /// <summary>
        /// Method to initialize the element RequestUnderAnlysis
        /// </summary>
        public virtual void InitializeRequestUnderAnlysisElement()
        {
            // The guard means the data-sentencevalues attribute below is computed once, from the
            // Text value present at creation.
            if ((_lblRequestUnderAnlysis == null))
            {
                // As with the fieldset, one wrapper is shared by HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextAndTitle51 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Under Analysis");
                // The constructor argument and the Id both keep the spelling "Anlysis" exactly, so
                // anything that looks up this label must use that spelling.
                this._lblRequestUnderAnlysis = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ComparativeAnalysisEdit.lblRequestUnderAnlysis")
                {
                    Controller = this,
                    Id = "lblRequestUnderAnlysis",
                    ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell1,
                    HelpText = helpTextAndTitle51,
                    Title = helpTextAndTitle51,
                    Text = helpTextAndTitle51
                };
                // The block runs only when Text is a StringFormatValueWrapper; for any other
                // wrapper type no data-sentencevalues attribute is written.
                if ((this._lblRequestUnderAnlysis.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    // Holds one anonymous entry per format value, in the order the wrapper
                    // enumerates them.
                    System.Collections.Generic.List<object> sentenceValueList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper descriptionValue = (this._lblRequestUnderAnlysis.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value contributes exactly one entry, so the entry count equals the
                    // number of values.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in descriptionValue.Values)
                    {
                        // Key is always an empty string, and a value without one becomes an empty
                        // string; for example, values "A" and one with no value give two entries
                        // whose Values are "A" and "".
                        sentenceValueList.Add(new { Key = string.Empty, Value = ((item.HasValue ? item.Value : string.Empty)) });
                    }
                    // The list is serialized with the helper that formats JSON for an HTML
                    // attribute, and any existing data-sentencevalues entry is overwritten.
                    this._lblRequestUnderAnlysis.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
                
                }
                // Add the new instance of the lblRequestUnderAnlysis object to the viewElement instances
                this.AddViewElementInstance("RequestUnderAnlysis", this._lblRequestUnderAnlysis);
            }
        }
        #endregion
        #endregion
        #region AnalysisInfoP2GenAnalysisInfoTableRow1_Cell2
        /// <summary>
        /// Method to initialize the element AnalysisInfoP2GenAnalysisInfoTableRow1Cell2
        /// </summary>
        public virtual void InitializeAnalysisInfoP2GenAnalysisInfoTableRow1Cell2Element()
        {
            // Guarded like Cell1, so the field cell and its span are created once.
            if ((_fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2 == null))
            {
                // The "Field" class pairs this cell with the "Label" cell of the same row.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAnalysisInfoP2Gen_tblAnalysisInfoTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1
                };
                // The cell's only child is the request name span, created by the initializer
                // called next.
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is parented to this cell's field, so the cell is assigned first,
                // following the same top-down rule as the rest of the tree.
                this.InitializeRequestNameLabelElement();
                this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2.ChildElements.Add(_spnRequestNameLabel);
                // Add the new instance of the fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2 object to the viewElement instances
                this.AddViewElementInstance("AnalysisInfoP2GenAnalysisInfoTableRow1Cell2", this._fdsAnalysisInfoP2GenTblAnalysisInfoTableTrRow1TdCell2);
            }
        }
        #endregion
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
