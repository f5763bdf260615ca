/*
 * Builds, once each, the view elements for part of the comparative analysis edit page: a read-only
 * currency box showing the resume's total sales value, the main table's third row, its only cell,
 * the toolbar placed in that cell, and the toolbar's save button. Each initializer first checks
 * its backing field for null, so repeated calls reuse the existing element. Initializers run from
 * parent to child: the row creates its cell, the cell creates the toolbar, and the toolbar creates
 * its buttons. Each child reads its parent's field as it is built. Each element is then registered
 * under a key through AddViewElementInstance, and all of them share state through the partial
 * class's fields.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controlador do(a) ComparativeAnalysisEditController.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region "Control initializers..."
        /// <summary>
        /// Inicializa o elemento TotalSalesValueNumeric (tipo elemento: box).
        /// </summary>
        public virtual void InitializeTotalSalesValueNumericElement()
        {
            if (_cbxTotalSalesValueNumeric == null)
            {
                StringValueWrapper _varcbxTotalSalesValueNumericTitleWrapper;
                // One empty wrapper is shared by the help text and the title, so both start out
                // blank.
                _varcbxTotalSalesValueNumericTitleWrapper = new StringValueWrapper("");
                _cbxTotalSalesValueNumeric = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeAnalysisEdit.cbxTotalSalesValueNumeric");
                _cbxTotalSalesValueNumeric.Controller = this;
                _cbxTotalSalesValueNumeric.Id = "cbxTotalSalesValueNumeric";
                _cbxTotalSalesValueNumeric.Name = "cbxTotalSalesValueNumeric";
                // ValueNode is a lambda, so it reads the model again each time it is called, while
                // Value below is read once here.
                _cbxTotalSalesValueNumeric.ValueNode = () => Model.ComparativeAnalysisResume.Value.TotalSalesValue;
                _cbxTotalSalesValueNumeric.CssClass = "ComparativeAnalysisResumeGlobalGridSpan";
                _cbxTotalSalesValueNumeric.IsEnabled = false;
                // The parent is whatever _tdTotalSalesValueCell holds now, so that cell should be
                // initialized before this box.
                _cbxTotalSalesValueNumeric.ParentElement = _tdTotalSalesValueCell;
                _cbxTotalSalesValueNumeric.HelpText = _varcbxTotalSalesValueNumericTitleWrapper;
                _cbxTotalSalesValueNumeric.Title = _varcbxTotalSalesValueNumericTitleWrapper;
                _cbxTotalSalesValueNumeric.Value = Model.ComparativeAnalysisResume.Value.TotalSalesValue;
                // The bounds are copied only when the model's total carries a value for them;
                // otherwise the box keeps its own defaults.
                if (Model.ComparativeAnalysisResume.Value.TotalSalesValue != null && Model.ComparativeAnalysisResume.Value.TotalSalesValue.MinValue != null && Model.ComparativeAnalysisResume.Value.TotalSalesValue.MinValue.HasValue)
                {
                    _cbxTotalSalesValueNumeric.MinValue = Model.ComparativeAnalysisResume.Value.TotalSalesValue.MinValue;
                }
                if (Model.ComparativeAnalysisResume.Value.TotalSalesValue != null && Model.ComparativeAnalysisResume.Value.TotalSalesValue.MaxValue != null && Model.ComparativeAnalysisResume.Value.TotalSalesValue.MaxValue.HasValue)
                {
                    _cbxTotalSalesValueNumeric.MaxValue = Model.ComparativeAnalysisResume.Value.TotalSalesValue.MaxValue;
                }
                // The number of decimals comes from the model, so with TotalsDecimalPlaces of 2
                // the box shows two decimal digits.
                _cbxTotalSalesValueNumeric.DecimalDigits = Model.TotalsDecimalPlaces;
                // A node identifier named after the box is attached to the model value only when
                // the resume is present, the total is not null and the total is enabled; otherwise
                // the value keeps its current NodeId.
                if (Model.ComparativeAnalysisResume.HasValue && Model.ComparativeAnalysisResume.Value.TotalSalesValue != null && Model.ComparativeAnalysisResume.Value.TotalSalesValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _varcbxTotalSalesValueNumericNodeId;
                    _varcbxTotalSalesValueNumericNodeId = new MVCViewElementNodeIdentifier(Model.ComparativeAnalysisResume.Value.TotalSalesValue);
                    _varcbxTotalSalesValueNumericNodeId.Name = "cbxTotalSalesValueNumeric";
                    Model.ComparativeAnalysisResume.Value.TotalSalesValue.NodeId = _varcbxTotalSalesValueNumericNodeId;
                }
                // Registration happens last, so the element is listed only after it is fully set
                // up.
                AddViewElementInstance("TotalSalesValueNumeric", _cbxTotalSalesValueNumeric);
            }
        }
        /// <summary>
        /// Inicializa o elemento MainFormMainTableRow3 (tipo elemento: row).
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Element()
        {
            if (_frmMainFormTblMainTableTrRow3 == null)
            {
                // The row is stored in its field before its cell is built, because the cell
                // initializer reads that field as the cell's parent.
                _frmMainFormTblMainTableTrRow3 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow3.Controller = this;
                _frmMainFormTblMainTableTrRow3.Id = "frmMainForm_tblMainTable_trRow3";
                _frmMainFormTblMainTableTrRow3.ParentElement = _frmMainFormTblMainTable;
                // A fresh cell collection is created, and the single cell is added to it only
                // after that cell's initializer has run.
                _frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormMainTableRow3Cell1Element();
                _frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
                AddViewElementInstance("MainFormMainTableRow3", _frmMainFormTblMainTableTrRow3);
            }
        }
        /// <summary>
        /// Inicializa o elemento MainFormMainTableRow3Cell1 (tipo elemento: cell).
        /// </summary>
        public virtual void InitializeMainFormMainTableRow3Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
            {
                // Like the row, the cell is assigned to its field first, so the toolbar built
                // below can take it as its parent.
                _frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow3TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow3TdCell1.Id = "frmMainForm_tblMainTable_trRow3_tdCell1";
                _frmMainFormTblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblMainTableTrRow3;
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The toolbar initializer returns at once if the toolbar already exists, and the
                // same instance is then added here.
                InitializeToolBarPlaceHolderElement();
                _frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
                AddViewElementInstance("MainFormMainTableRow3Cell1", _frmMainFormTblMainTableTrRow3TdCell1);
            }
        }
        /// <summary>
        /// Inicializa o elemento ToolBarPlaceHolder (tipo elemento: toolBar).
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                // The toolbar is typed by the controller's ToolBarEnum and is created with an
                // empty string argument.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ComparativeAnalysisEditControllerGenerated.ToolBarEnum>("");
                _tbToolBarPlaceHolder.Controller = this;
                _tbToolBarPlaceHolder.Id = "tbToolBarPlaceHolder";
                _tbToolBarPlaceHolder.CssClass = "ToolBarPlaceHolder";
                _tbToolBarPlaceHolder.ParentElement = _frmMainFormTblMainTableTrRow3TdCell1;
                // The default and current selections are copied from the first row's toolbar, so
                // _frmMainFormTblMainTableTrRow1TdCell1TbToolBar must already be initialized or
                // this line fails.
                _tbToolBarPlaceHolder.DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected;
                _tbToolBarPlaceHolder.Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected;
                _tbToolBarPlaceHolder.ReleaseName = "BusinessLine";
                // The translation function ignores the folder name and returns the folder label
                // unchanged.
                _tbToolBarPlaceHolder.TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel);
                _tbToolBarPlaceHolder.LeftElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // The left side holds only the back link, while the right side receives five
                // buttons in the order they are added: update, create award, adopt prices to
                // budget, confirm suppliers and close pop-up.
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                _tbToolBarPlaceHolder.RightElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                InitializeToolBarPlaceHolderUpdateButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdateButton);
                InitializeToolBarPlaceHolderCreateAwardElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnCreateAward);
                InitializeToolBarPlaceHolderAdoptPricesToBudgetElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnAdoptPricesToBudget);
                InitializeToolBarPlaceHolderConfirmSuppliersElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnConfirmSuppliers);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs after both element lists are filled and before registration, so an
                // override sees the complete toolbar.
                this.OnPageToolBarInitialize(_tbToolBarPlaceHolder);
                AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// Inicializa o elemento ToolBarPlaceHolderUpdateButton (tipo elemento: button).
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderUpdateButtonElement()
        {
            if (_tbToolBarPlaceHolderBtnUpdateButton == null)
            {
                _tbToolBarPlaceHolderBtnUpdateButton = new MVCViewButton();
                _tbToolBarPlaceHolderBtnUpdateButton.Controller = this;
                _tbToolBarPlaceHolderBtnUpdateButton.Id = "tbToolBarPlaceHolder_btnUpdateButton";
                _tbToolBarPlaceHolderBtnUpdateButton.CssClass = "btn btn-secondary btn-sm";
                // The two negations cancel out, so the button is visible only while the current
                // perspective is UpdateReplies. The delegate is evaluated later, so a perspective
                // change made after initialization still affects visibility.
                _tbToolBarPlaceHolderBtnUpdateButton.IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.CurrentPerspective != AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.UpdateReplies));
                _tbToolBarPlaceHolderBtnUpdateButton.ParentElement = _tbToolBarPlaceHolder;
                // The help text, tooltip and text all come from the perspective placeholder keyed
                // "SaveButton", and the text lookup also receives the button itself.
                _tbToolBarPlaceHolderBtnUpdateButton.HelpText = InitializePerspectivePlaceholderHelpText("SaveButton");
                _tbToolBarPlaceHolderBtnUpdateButton.Title = InitializePerspectivePlaceholderToolTip("SaveButton");
                _tbToolBarPlaceHolderBtnUpdateButton.Text = InitializePerspectivePlaceholderValue("SaveButton", _tbToolBarPlaceHolderBtnUpdateButton);
                // The click trigger calls the Save action of the ComparativeAnalysisEdit
                // controller in this controller's area.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger _varToolBarPlaceHolderUpdateButtonElementClickEvent1;
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger();
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.AreaName = AREA_NAME;
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.ControllerName = "ComparativeAnalysisEdit";
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.ActionName = "Save";
                // The request is sent by Ajax as a POST, and the form is blocked while the request
                // runs.
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.UseAjax = true;
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.BlockForm = true;
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.Method = System.Web.Mvc.HttpVerbs.Post;
                // Two arguments are posted, each holding the JSON of one client view model:
                // BusinessItemLineValues is sent as
                // viewModelsDataJSONStringBusinessItemLineValues, and AnalysisValues as
                // viewModelsDataJSONStringAnalysisValues.
                _varToolBarPlaceHolderUpdateButtonElementClickEvent1.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name="viewModelsDataJSONStringBusinessItemLineValues" , Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue { ViewModelName=new StringValueWrapper("BusinessItemLineValues") }},new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name="viewModelsDataJSONStringAnalysisValues" , Value=new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewGetViewModelsJSONArgumentValue { ViewModelName=new StringValueWrapper("AnalysisValues") }}});
                _tbToolBarPlaceHolderBtnUpdateButton.OnClick.Add(_varToolBarPlaceHolderUpdateButtonElementClickEvent1);
                // The button is handed to the service action configuration under the key
                // "ComparativeAnalysisEdit.Save" after its click trigger is attached.
                this.GetServiceActionConfiguration(new string[] {"ComparativeAnalysisEdit.Save"}, _tbToolBarPlaceHolderBtnUpdateButton);
                AddViewElementInstance("ToolBarPlaceHolderUpdateButton", _tbToolBarPlaceHolderBtnUpdateButton);
            }
        }
        #endregion
    }
}
