/*
 * Builds part of the edit page's view-element tree on demand, one initializer per element, with
 * each initializer writing its result into a controller field. Every initializer does nothing if
 * its field is already set, so calling it twice returns the same instance. When it does create the
 * element, it assigns the controller, Id, CSS class and parent, then calls each child's
 * initializer and adds that child. The parent field is assigned before any child initializer runs,
 * because each child reads it as its ParentElement. The form at the root is published to ViewData
 * under its Id, where the view can reach the whole tree.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<ProcedureProfileCatalogEditTeamModel>
    {
        
        /// <summary>
        /// Builds the workflow-hooks table with two rows, parented to the _fdsWorkflowHooksP2Gen
        /// field. If that field is still null when this runs, the table keeps a null parent,
        /// because the guard never rebuilds it later.
        /// </summary>
        public virtual void InitializeWorkflowHooksP2GenWorkflowHooksTableElement()
        {
            if ((this._fdsWorkflowHooksP2GenTblWorkflowHooksTable == null))
            {
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable = new MVCViewTable(null);
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.Controller = this;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.Id = "fdsWorkflowHooksP2Gen_tblWorkflowHooksTable";
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.CssClass = "Form";
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.ParentElement = this._fdsWorkflowHooksP2Gen;
                // The collection must exist before the rows are added to it below; the rows
                // themselves only reference the table through ParentElement.
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is added right after its initializer runs, so that its field is
                // already set; a row that was created earlier is reused rather than rebuilt.
                this.InitializeWorkflowHooksP2GenWorkflowHooksTableRow1Element();
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.ChildElements.Add(this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1);
                this.InitializeWorkflowHooksP2GenWorkflowHooksTableRow2Element();
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTable.ChildElements.Add(this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2);
            }
        }
        
        public virtual void InitializeWorkflowHooksP2GenWorkflowHooksTableRow1Element()
        {
            // Rows use Cells rather than ChildElements. The same null guard makes the row a
            // singleton per controller instance.
            if ((this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1 == null))
            {
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1 = new MVCViewTableRow(null);
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1.Controller = this;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1.Id = "fdsWorkflowHooksP2Gen_tblWorkflowHooksTable_trRow1";
                // This reads the table field, which is set only when the table initializer runs
                // first. Calling this method on its own beforehand leaves the row with a null
                // parent.
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1.ParentElement = this._fdsWorkflowHooksP2GenTblWorkflowHooksTable;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeWorkflowHooksP2GenWorkflowHooksTableRow1Cell1Element();
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1.Cells.Add(this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1);
            }
        }
        
        public virtual void InitializeWorkflowHooksP2GenWorkflowHooksTableRow1Cell1Element()
        {
            if ((this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1 == null))
            {
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1.Controller = this;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1.Id = "fdsWorkflowHooksP2Gen_tblWorkflowHooksTable_trRow1_tdCell1";
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1.ParentElement = this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The hooks flat tree is the only content of the first row's single cell.
                this.InitializeHooksTreeElement();
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1.ChildElements.Add(this._fltHooksTree);
            }
        }
        
        /// <summary>
        /// Creates the flat tree with no child collection; its content is left to the hook call
        /// below.
        /// </summary>
        public virtual void InitializeHooksTreeElement()
        {
            if ((this._fltHooksTree == null))
            {
                this._fltHooksTree = new MVCViewFlatTree(null);
                this._fltHooksTree.Controller = this;
                this._fltHooksTree.Id = "fltHooksTree";
                this._fltHooksTree.ParentElement = this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow1TdCell1;
                // The hook runs only once, on first creation, and after the Id and parent are set,
                // so it receives a fully placed tree. A later call to this initializer skips it.
                this.OnAfterHooksTreeElementHasInitialized(this._fltHooksTree);
            }
        }
        
        /// <summary>
        /// The second row mirrors the first: a single cell, parented to the workflow-hooks table.
        /// </summary>
        public virtual void InitializeWorkflowHooksP2GenWorkflowHooksTableRow2Element()
        {
            if ((this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2 == null))
            {
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2 = new MVCViewTableRow(null);
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2.Controller = this;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2.Id = "fdsWorkflowHooksP2Gen_tblWorkflowHooksTable_trRow2";
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2.ParentElement = this._fdsWorkflowHooksP2GenTblWorkflowHooksTable;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeWorkflowHooksP2GenWorkflowHooksTableRow2Cell1Element();
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2.Cells.Add(this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// This cell gets the Label class but, unlike the first row's cell, no ChildElements
        /// collection and no children.
        /// </summary>
        public virtual void InitializeWorkflowHooksP2GenWorkflowHooksTableRow2Cell1Element()
        {
            if ((this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1 == null))
            {
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1 = new MVCViewTableCell(null);
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1.Controller = this;
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1.Id = "fdsWorkflowHooksP2Gen_tblWorkflowHooksTable_trRow2_tdCell1";
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1.CssClass = "Label";
                this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2TdCell1.ParentElement = this._fdsWorkflowHooksP2GenTblWorkflowHooksTableTrRow2;
            }
        }
        
        /// <summary>
        /// Root of the main page tree. Only this initializer stores its element in ViewData, and
        /// only on first creation, under the same key as its Id.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Building the main table here pulls in, through nested calls, the toolbar and all
                // of its buttons.
                this.InitializeMainTableElement();
                this._frmMainForm.ChildElements.Add(this._tblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Assembles four rows in order 1 to 4, and they are added in that order. The Row2 to Row4
        /// initializers are called here but not shown in this part of the class.
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            if ((this._tblMainTable == null))
            {
                this._tblMainTable = new MVCViewTable(null);
                this._tblMainTable.Controller = this;
                this._tblMainTable.Id = "tblMainTable";
                this._tblMainTable.CssClass = "FormContainer";
                this._tblMainTable.ParentElement = this._frmMainForm;
                this._tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainTableRow1Element();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow1);
                this.InitializeMainTableRow2Element();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow2);
                this.InitializeMainTableRow3Element();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow3);
                this.InitializeMainTableRow4Element();
                this._tblMainTable.ChildElements.Add(this._tblMainTableTrRow4);
            }
        }
        
        /// <summary>
        /// Row 1 holds a single cell, and that cell carries the toolbar.
        /// </summary>
        public virtual void InitializeMainTableRow1Element()
        {
            if ((this._tblMainTableTrRow1 == null))
            {
                this._tblMainTableTrRow1 = new MVCViewTableRow(null);
                this._tblMainTableTrRow1.Controller = this;
                this._tblMainTableTrRow1.Id = "tblMainTable_trRow1";
                this._tblMainTableTrRow1.ParentElement = this._tblMainTable;
                this._tblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainTableRow1Cell1Element();
                this._tblMainTableTrRow1.Cells.Add(this._tblMainTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// The cell's field is assigned before InitializeToolBarElement runs, so the toolbar gets a
        /// non-null parent.
        /// </summary>
        public virtual void InitializeMainTableRow1Cell1Element()
        {
            if ((this._tblMainTableTrRow1TdCell1 == null))
            {
                this._tblMainTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._tblMainTableTrRow1TdCell1.Controller = this;
                this._tblMainTableTrRow1TdCell1.Id = "tblMainTable_trRow1_tdCell1";
                this._tblMainTableTrRow1TdCell1.ParentElement = this._tblMainTableTrRow1;
                this._tblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeToolBarElement();
                this._tblMainTableTrRow1TdCell1.ChildElements.Add(this._tbToolBar);
            }
        }
        
        /// <summary>
        /// Configures the page toolbar: its default item, a delegate for the current selection,
        /// label translation, a left group holding the back link, and a right group of action
        /// buttons.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if ((this._tbToolBar == null))
            {
                this._tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                this._tbToolBar.Controller = this;
                this._tbToolBar.Id = "tbToolBar";
                this._tbToolBar.ParentElement = this._tblMainTableTrRow1TdCell1;
                // Create is the fallback selection, while Selected is a delegate evaluated later
                // through GetToolBarSelectedItem, not at initialization.
                this._tbToolBar.DefaultSelected = ToolBarEnum.Create;
                this._tbToolBar.Selected = () => {
                        return GetToolBarSelectedItem();
                    };
                this._tbToolBar.ReleaseName = "BusinessLine";
                // The folder name is ignored and the label is wrapped unchanged, so the text shown
                // is the label passed in.
                this._tbToolBar.TranslatedTextFunction = (folderName, folderLabel) => {
                        return new StringValueWrapper(folderLabel);
                    };
                this._tbToolBar.LeftElements = new MVCViewElementCollection();
                this.InitializeToolBarBackElement();
                this._tbToolBar.LeftElements.Add(this._tbToolBarLnkBack);
                // This inline script runs in the browser. It hides the element with id
                // tbToolBar_lnkBack when the history length is 1, for example on a page opened in
                // a new tab with nothing to go back to.
                this._tbToolBar.Instructions.Add(new MVCViewLiteralElement(null) {
                            Content = "<script> if(history.length == 1) $(\'#tbToolBar_lnkBack\').hide(); </script>"
                });
                // The right-hand elements are added in this fixed order: previous step, create,
                // save, update-and-return, edit, DorviFen, close pop-up. Each button's initializer
                // runs immediately before it is added.
                this._tbToolBar.RightElements = new MVCViewElementCollection();
                this.InitializeToolBarPreviousStepElement();
                this._tbToolBar.RightElements.Add(this._tbToolBarBtnPreviousStep);
                this.InitializeCreateElement();
                this._tbToolBar.RightElements.Add(this._btnCreate);
                this.InitializeSaveElement();
                this._tbToolBar.RightElements.Add(this._btnSave);
                this.InitializeUpdateAndReturnElement();
                this._tbToolBar.RightElements.Add(this._btnUpdateAndReturn);
                this.InitializeEditElement();
                this._tbToolBar.RightElements.Add(this._btnEdit);
                this.InitializeToolBarDorviFenElement();
                this._tbToolBar.RightElements.Add(this._tbToolBarBtnDorviFen);
                this.InitializeToolBarClosePopUpElement();
                this._tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
                // This page-level hook runs last, after both groups are filled, so it sees the
                // complete toolbar.
                this.OnPageToolBarInitialize(this._tbToolBar);
            }
        }
    }
}
