/*
 * Builds and serves a modal dialog, opened over a ProcedureEditModel, that warns that acquisitions
 * from the current plan exist for the selected category. It asks the user Yes or No about
 * associating them with the procedure and collects a reason when the answer is No. The element
 * tree is built lazily: InitializeElements calls InitializeMainFormElement, and each Initialize
 * method creates one element, stores it in its protected field and then builds and attaches its
 * children. The three postback actions share one pipeline. Each binds the posted form into the
 * model, checks credits and before-action hooks, runs a virtual Internal body that re-renders the
 * view, and then credits the view. SetModelDefaultValues and InitializeModelAttributes prepare the
 * shared procedure model that the dialog reads and writes.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Security;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Grids;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ContextManagement;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;

    using Fenlalio.CommonLibrary.Logging;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.Services.Contracts.Queries;
    using Fenlalio.CommonLibrary.Services.Contracts.Commands;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Models;
    
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.Operations.Models;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using AlneDex.Services.Marketplace.Contracts.Procedures;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.Queries;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.Mvc.Marketplace.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.References.Models;
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Conditions;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using AlneDex.Mvc.Community.Common.Models;    
    using AlneDex.Mvc.Community.Companies.Models;

    /// <summary>
    /// Abstract generated base for the dialog's controller, typed to the same ProcedureEditModel as
    /// the procedure edit screen, whose view folder holds VIEW_NAME. Every element builder and
    /// every Internal action body is virtual, so a derived controller can replace one element or
    /// one action's work without copying the rest. The public action methods are not virtual and
    /// always run the credit and hook pipeline around the Internal bodies. The fields below are
    /// null until their Initialize method runs. They hold the dialog's element tree from the form
    /// down to the three buttons.
    /// </summary>
    public abstract class ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated: BusinessLineSupportControllerBase<ProcedureEditModel>
    {
        #region Constants
        /// <summary>
        /// Returned by AreaName, which every postback trigger reads when it is built, so changing
        /// it changes the area that the radio group and buttons post to.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Returned by ControllerName, which each postback trigger copies, and passed directly as
        /// the controller argument of every CreditViewAction call. Both must match the routed
        /// controller for the Ajax postbacks to reach the actions in this class.
        /// </summary>
        private const string CONTROLLER_NAME = "ThereAreAcquisitionsForPAACurrentYearSupport";
        /// <summary>
        /// Every action renders this one .aspx view, both on success and on the non-Ajax failure
        /// paths, so the dialog always re-renders as a whole rather than as partial fragments.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/ThereAreAcquisitionsForPAACurrentYearSupportView.aspx";
        #endregion Constants
        
        #region Element Declaration
        /// <summary>
        /// Root of the element tree; InitializeMainFormElement also publishes it in ViewData under
        /// "frmMainForm" for the view to render.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblmodalContentTable;
        protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1;
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1;
        protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
        /// <summary>
        /// Holds the first warning sentence and sits inside the 30px-high first warning block.
        /// </summary>
        protected MVCViewSpan _spnNoPAAPublishedCurrentYearSpan;
        protected MVCViewDiv _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
        protected MVCViewTable _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
        protected MVCViewTableRow _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
        protected MVCViewSpan _spnNoPAAPublishedCurrentYearContinueSpan;
        protected MVCViewTableCell _frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
        /// <summary>
        /// Yes/No group bound to Model.AssociateAquisitionsWithProcedure; clicking it posts back to
        /// SelectOptionAssociateAquisitions.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgDefineReasonSupportP2Gen;
        /// <summary>
        /// Block around the reason table; its visibility is recomputed from the model on every
        /// read, so it follows the current Yes/No answer.
        /// </summary>
        protected MVCViewDiv _divWarning3Div;
        protected MVCViewTable _divWarning3DivTblmodalContentTableReason;
        protected MVCViewTableRow _divWarning3DivTblmodalContentTableReasonTrrow1;
        protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell1;
        protected MVCViewLabel _lblAssociateAquisitionsWithProcedureReasonLabelGen;
        protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell2;
        /// <summary>
        /// Multi-line field bound to Model.AssociateAquisitionsWithProcedureLastReason.
        /// </summary>
        protected MVCViewTextArea _txaAssociateAquisitionsWithProcedureReason;
        protected MVCViewTableCell _divWarning3DivTblmodalContentTableReasonTrrow1TdCell3;
        protected MVCViewSpan _spnspanRedYear;
        protected MVCViewDiv _divThereAreAcquisitionsForPAACurrentYearButtons;
        /// <summary>
        /// Button whose visibility delegate always yields false, yet it still carries a postback
        /// trigger to HiddenAction.
        /// </summary>
        protected MVCViewButton _btnHiddenGen;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnConfirmThereAreAcquisitionsButon;
        #endregion Element Declaration

        /// <summary>
        /// The same "BusinessLine" literal is passed as the last argument of every CreditViewAction
        /// call in the actions below, so those calls and this property name the same release.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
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
        /// <summary>
        /// Used as the prefix of each credited view key. For Index the key becomes
        /// "BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.ThereAreAcquisitionsForPAACurrentYearSupport.Index".
        /// The same prefix starts every element resource key passed to the element constructors
        /// below.
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear"; } }
        
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until the first call on this controller
        /// instance, and never reset afterwards.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list of five screen codes once per controller instance and returns that same
        /// list object on every later call. A caller that adds or removes entries therefore changes
        /// what later callers see. The order of the Add calls is the order of the returned list.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {            
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Root builder and the only element builder that InitializeElements calls directly. All
        /// other elements are reached through the chain of child builders it starts. The null guard
        /// makes a repeated call a no-op, so a second InitializeElements in the same request reuses
        /// the existing tree. Rebuilding requires CleanElements first.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormElementCtrl = this;
                MVCViewForm _frmMainFormLocal = new MVCViewForm();
                ((MVCViewForm)_frmMainFormLocal).Controller = this;
                ((MVCViewForm)_frmMainFormLocal).Id = "frmMainForm";
                // The field is assigned before the child builders run because
                // InitializeMainFormmodalContentTableElement reads this._frmMainForm as its
                // ParentElement. Swapping these steps would give the table a null parent.
                this._frmMainForm = _frmMainFormLocal;
                ((MVCViewForm)_frmMainForm).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTableElement();
                ((MVCViewForm)_frmMainForm).ChildElements.Add((MVCViewElement)this._frmMainFormTblmodalContentTable);
                // The view looks the form up by this key. Because the assignment sits inside the
                // null guard, ViewData receives the form only on the call that builds it.
                ViewData["frmMainForm"] = this._frmMainForm;
            }

        }
        /// <summary>
        /// Builds the full-width outer table directly under the form and chains to its single row.
        /// Like every builder here, it stores itself in its field before building children so that
        /// they can point back to it as their parent.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTableElement()
        {
            if (this._frmMainFormTblmodalContentTable == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTableElementCtrl = this;
                MVCViewTable _frmMainFormTblmodalContentTableLocal = new MVCViewTable();
                ((MVCViewTable)_frmMainFormTblmodalContentTableLocal).Controller = this;
                ((MVCViewTable)_frmMainFormTblmodalContentTableLocal).Id = "frmMainForm_tblmodalContentTable";
                ((MVCViewTable)_frmMainFormTblmodalContentTableLocal).ParentElement = this._frmMainForm;
                this._frmMainFormTblmodalContentTable = _frmMainFormTblmodalContentTableLocal;
                // AddAttributes is keyed by wrapped attribute names; this writes an inline style
                // of full width with a 10px top margin.
                this._frmMainFormTblmodalContentTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%; margin-top: 10px;");
                ((MVCViewTable)_frmMainFormTblmodalContentTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1Element();
                ((MVCViewTable)_frmMainFormTblmodalContentTable).ChildElements.Add((MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1);
            }

        }
        /// <summary>
        /// Builds the outer table's only row. Rows hold their children in a Cells collection rather
        /// than ChildElements, which is why the pattern differs from the table and div builders.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1ElementCtrl = this;
                MVCViewTableRow _frmMainFormTblmodalContentTablerow1Local = new MVCViewTableRow();
                ((MVCViewTableRow)_frmMainFormTblmodalContentTablerow1Local).Controller = this;
                ((MVCViewTableRow)_frmMainFormTblmodalContentTablerow1Local).Id = "frmMainForm_tblmodalContentTable_trrow1";
                ((MVCViewTableRow)_frmMainFormTblmodalContentTablerow1Local).ParentElement = this._frmMainFormTblmodalContentTable;
                this._frmMainFormTblmodalContentTableTrrow1 = _frmMainFormTblmodalContentTablerow1Local;
                // Created empty here and filled by the next two lines; the cell builder runs first
                // so that the field added to the collection is not null.
                this._frmMainFormTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormmodalContentTablerow1cell1Element();
                this._frmMainFormTblmodalContentTableTrrow1.Cells.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1);
            }

        }
        /// <summary>
        /// Builds the one content cell with the bWarning class. Its children are added in this
        /// order: the first warning block, the second warning block holding the question and
        /// reason, and then the button line. That Add order is the order the children have in the
        /// collection.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1ElementCtrl = this;
                MVCViewTableCell _frmMainFormTblmodalContentTablerow1cell1Local = new MVCViewTableCell();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Local).Controller = this;
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Local).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1";
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Local).CssClass = "bWarning";
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Local).ParentElement = this._frmMainFormTblmodalContentTableTrrow1;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1 = _frmMainFormTblmodalContentTablerow1cell1Local;
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1cell1Warning1Element();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1).ChildElements.Add((MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1);
                this.InitializeMainFormmodalContentTablerow1cell1Warning2Element();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1).ChildElements.Add((MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2);
                this.InitializeThereAreAcquisitionsForPAACurrentYearButtonsElement();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1).ChildElements.Add((MVCViewElement)this._divThereAreAcquisitionsForPAACurrentYearButtons);
            }

        }
        /// <summary>
        /// Builds the first warning block, which holds only the span with the warning sentence.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning1Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1Warning1ElementCtrl = this;
                MVCViewDiv _frmMainFormTblmodalContentTablerow1cell1Warning1Local = new MVCViewDiv();
                ((MVCViewDiv)_frmMainFormTblmodalContentTablerow1cell1Warning1Local).Controller = this;
                ((MVCViewDiv)_frmMainFormTblmodalContentTablerow1cell1Warning1Local).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning1";
                ((MVCViewDiv)_frmMainFormTblmodalContentTablerow1cell1Warning1Local).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = _frmMainFormTblmodalContentTablerow1cell1Warning1Local;
                // Fixed 30px height with overflow auto, so a longer translated sentence scrolls
                // inside the block instead of pushing the rest of the dialog down.
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 30px; width:100%; position: relative");
                ((MVCViewDiv)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNoPAAPublishedCurrentYearSpanElement();
                ((MVCViewDiv)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1).ChildElements.Add((MVCViewElement)this._spnNoPAAPublishedCurrentYearSpan);
            }

        }
        /// <summary>
        /// Builds the span with the warning sentence. The string passed to the MVCViewSpan
        /// constructor is the element's resource key, while the English literal in the wrapper is
        /// the default text. The same wrapper instance is assigned to HelpText, Title and Text, so
        /// all three show the same value.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearSpanElement()
        {
            if (this._spnNoPAAPublishedCurrentYearSpan == null)
            {
                StringValueWrapper _textspnNoPAAPublishedCurrentYearSpanLocal = new StringValueWrapper("There are acquisitions from the current APP for the selected category!");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _spnNoPAAPublishedCurrentYearSpanElementCtrl = this;
                MVCViewSpan _spnNoPAAPublishedCurrentYearSpanLocal = new MVCViewSpan("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.spnNoPAAPublishedCurrentYearSpan");
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).Controller = this;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).Id = "spnNoPAAPublishedCurrentYearSpan";
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).CssClass = "bMessage";
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).ParentElement = (MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).HelpText = _textspnNoPAAPublishedCurrentYearSpanLocal;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).Title = _textspnNoPAAPublishedCurrentYearSpanLocal;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpanLocal).Text = _textspnNoPAAPublishedCurrentYearSpanLocal;
                this._spnNoPAAPublishedCurrentYearSpan = _spnNoPAAPublishedCurrentYearSpanLocal;
                // Runs only when the Text property yields a StringFormatValueWrapper. In that case
                // the placeholder values are serialized into a data-sentencevalues attribute so
                // the page can rebuild the sentence. The same block recurs in every text-bearing
                // element builder below.
                if (this._spnNoPAAPublishedCurrentYearSpan.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._spnNoPAAPublishedCurrentYearSpan.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        // One anonymous entry per placeholder, kept in placeholder order. A value
                        // wrapper without a value contributes an empty string rather than null, so
                        // the JSON array always has one string per placeholder; for example, two
                        // placeholders with the second unset give Values "x" and "".
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewSpan)_spnNoPAAPublishedCurrentYearSpan).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                
            }

        }
        /// <summary>
        /// Builds the second warning block, which nests both the question table and the reason
        /// block. The reason area therefore scrolls inside this block's 150px region.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1Warning2ElementCtrl = this;
                MVCViewDiv _frmMainFormTblmodalContentTablerow1cell1Warning2Local = new MVCViewDiv();
                ((MVCViewDiv)_frmMainFormTblmodalContentTablerow1cell1Warning2Local).Controller = this;
                ((MVCViewDiv)_frmMainFormTblmodalContentTablerow1cell1Warning2Local).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2";
                ((MVCViewDiv)_frmMainFormTblmodalContentTablerow1cell1Warning2Local).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = _frmMainFormTblmodalContentTablerow1cell1Warning2Local;
                // Fixed 150px height with overflow auto; the reason block added below appears
                // inside this height when it becomes visible.
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 150px; width:100%; position: relative");
                ((MVCViewDiv)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement();
                ((MVCViewDiv)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2).ChildElements.Add((MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable);
                // The reason block is built after the radio table, so it sits below the question
                // in the child collection.
                this.InitializeWarning3DivElement();
                ((MVCViewDiv)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2).ChildElements.Add((MVCViewElement)this._divWarning3Div);
            }

        }
        /// <summary>
        /// Builds the table that lays out the question and the Yes/No group on one row.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableElement()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableElementCtrl = this;
                MVCViewTable _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableLocal = new MVCViewTable();
                ((MVCViewTable)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableLocal).Controller = this;
                ((MVCViewTable)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableLocal).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable";
                ((MVCViewTable)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableLocal).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableLocal;
                ((MVCViewTable)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element();
                ((MVCViewTable)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable).ChildElements.Add((MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1);
            }

        }
        /// <summary>
        /// Builds that table's only row with two cells: the question text first, then the radio
        /// group.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1ElementCtrl = this;
                MVCViewTableRow _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Local = new MVCViewTableRow();
                ((MVCViewTableRow)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Local).Controller = this;
                ((MVCViewTableRow)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Local).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1";
                ((MVCViewTableRow)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Local).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1Local;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells = new MVCViewTableCellCollection();
                // Each cell builder runs before its Add, for the same reason as above: the field
                // must be populated before it goes into Cells.
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element();
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1);
                this.InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element();
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1.Cells.Add(this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2);
            }

        }
        /// <summary>
        /// Builds the left cell of the question row, which holds only the question span.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1ElementCtrl = this;
                MVCViewTableCell _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Local = new MVCViewTableCell();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Local).Controller = this;
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Local).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1_tdradioCell1";
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Local).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell1Local;
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNoPAAPublishedCurrentYearContinueSpanElement();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1).ChildElements.Add((MVCViewElement)this._spnNoPAAPublishedCurrentYearContinueSpan);
            }

        }
        /// <summary>
        /// Builds the question span, following the same pattern as the warning span: a resource key
        /// in the constructor, and one English default wrapper shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeNoPAAPublishedCurrentYearContinueSpanElement()
        {
            if (this._spnNoPAAPublishedCurrentYearContinueSpan == null)
            {
                StringValueWrapper _textspnNoPAAPublishedCurrentYearContinueSpanLocal = new StringValueWrapper("Do you want to associate them with the procedure?");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _spnNoPAAPublishedCurrentYearContinueSpanElementCtrl = this;
                MVCViewSpan _spnNoPAAPublishedCurrentYearContinueSpanLocal = new MVCViewSpan("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.spnNoPAAPublishedCurrentYearContinueSpan");
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).Controller = this;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).Id = "spnNoPAAPublishedCurrentYearContinueSpan";
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).CssClass = "bMessage";
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).ParentElement = (MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).HelpText = _textspnNoPAAPublishedCurrentYearContinueSpanLocal;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).Title = _textspnNoPAAPublishedCurrentYearContinueSpanLocal;
                ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpanLocal).Text = _textspnNoPAAPublishedCurrentYearContinueSpanLocal;
                this._spnNoPAAPublishedCurrentYearContinueSpan = _spnNoPAAPublishedCurrentYearContinueSpanLocal;
                // Same placeholder serialization as in the warning span; it applies only if Text
                // is a format wrapper.
                if (this._spnNoPAAPublishedCurrentYearContinueSpan.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._spnNoPAAPublishedCurrentYearContinueSpan.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewSpan)_spnNoPAAPublishedCurrentYearContinueSpan).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                
            }

        }
        /// <summary>
        /// Builds the right cell of the question row, which holds only the Yes/No radio group.
        /// </summary>
        public virtual void InitializeMainFormmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Element()
        {
            if (this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2ElementCtrl = this;
                MVCViewTableCell _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Local = new MVCViewTableCell();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Local).Controller = this;
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Local).Id = "frmMainForm_tblmodalContentTable_trrow1_tdcell1_divWarning2_tblradiobuttonTable_trradioButtonTableRow1_tdradioCell2";
                ((MVCViewTableCell)_frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Local).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1;
                this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = _frmMainFormTblmodalContentTablerow1cell1Warning2radiobuttonTableradioButtonTableRow1radioCell2Local;
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDefineReasonSupportP2GenElement();
                ((MVCViewTableCell)_frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2).ChildElements.Add((MVCViewElement)this._rdbgDefineReasonSupportP2Gen);
            }

        }
        /// <summary>
        /// Builds the Yes/No group that drives the dialog. The group binds to
        /// Model.AssociateAquisitionsWithProcedure, and clicking it posts the form by Ajax to
        /// SelectOptionAssociateAquisitions. That action binds the new answer and re-renders the
        /// view, which is how the reason block's visibility changes.
        /// </summary>
        public virtual void InitializeDefineReasonSupportP2GenElement()
        {
            if (this._rdbgDefineReasonSupportP2Gen == null)
            {
                // The empty wrapper becomes the group's help text and title; the visible option
                // labels come from the item creator below.
                StringValueWrapper _textrdbgDefineReasonSupportP2GenLocal = new StringValueWrapper("");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _rdbgDefineReasonSupportP2GenElementCtrl = this;
                // This constructor receives the false-text resource key, the same key the item
                // creator below receives last.
                MVCViewRadioButtonGroup _rdbgDefineReasonSupportP2GenLocal = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.rdbgDefineReasonSupportP2GenFalseText");
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).Controller = this;
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).Id = "rdbgDefineReasonSupportP2Gen";
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).Name = "rdbgDefineReasonSupportP2Gen";
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).ValueNode = ()=>this.Model.AssociateAquisitionsWithProcedure;
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).ParentElement = (MVCViewElement)this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2;
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).HelpText = _textrdbgDefineReasonSupportP2GenLocal;
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2GenLocal).Title = _textrdbgDefineReasonSupportP2GenLocal;
                this._rdbgDefineReasonSupportP2Gen = _rdbgDefineReasonSupportP2GenLocal;
                ((MVCViewRadioButtonGroup)_rdbgDefineReasonSupportP2Gen).OnClick.Add(new MVCViewElementPostBackTrigger{ AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SelectOptionAssociateAquisitions", UseAjax = true, BlockForm = true});

                // Generates the two options for the boolean node. The node reference is taken
                // once, at build time, unlike the ValueNode lambda. The defaults "Yes" and "No"
                // are paired with the true-text and false-text resource keys in that order.
                this._rdbgDefineReasonSupportP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgDefineReasonSupportP2Gen, this.Model.AssociateAquisitionsWithProcedure, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.rdbgDefineReasonSupportP2GenTrueText", "BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.rdbgDefineReasonSupportP2GenFalseText");
                // The node gets an identifier naming this element only when the node exists and is
                // enabled; a disabled or null node keeps whatever NodeId it already had.
                if(!object.ReferenceEquals(this.Model.AssociateAquisitionsWithProcedure,null) && this.Model.AssociateAquisitionsWithProcedure.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _rdbgDefineReasonSupportP2GenIdentifier = new MVCViewElementNodeIdentifier(this.Model.AssociateAquisitionsWithProcedure);
                    _rdbgDefineReasonSupportP2GenIdentifier.Name = "rdbgDefineReasonSupportP2Gen";
                    this.Model.AssociateAquisitionsWithProcedure.NodeId = _rdbgDefineReasonSupportP2GenIdentifier;
                }
                // Passes the group together with the key of the action its click triggers. The key
                // uses the "ControllerName.ActionName" form that SelectOptionAssociateAquisitions
                // also passes to HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] {@"ThereAreAcquisitionsForPAACurrentYearSupport.SelectOptionAssociateAquisitions"}, _rdbgDefineReasonSupportP2Gen);
            }

        }
        /// <summary>
        /// Builds the block that asks for a reason. It is a child of the second warning block, and
        /// it holds the label, field and marker table.
        /// </summary>
        public virtual void InitializeWarning3DivElement()
        {
            if (this._divWarning3Div == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divWarning3DivElementCtrl = this;
                MVCViewDiv _divWarning3DivLocal = new MVCViewDiv();
                ((MVCViewDiv)_divWarning3DivLocal).Controller = this;
                ((MVCViewDiv)_divWarning3DivLocal).Id = "divWarning3Div";
                ((MVCViewDiv)_divWarning3DivLocal).CssClass = "PaddingTop10";
                ((MVCViewDiv)_divWarning3DivLocal).IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(()=>object.Equals(this.Model.AssociateAquisitionsWithProcedure.Value.Value, false));
                ((MVCViewDiv)_divWarning3DivLocal).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2;
                this._divWarning3Div = _divWarning3DivLocal;
                // Fixed 65px height at 80% width, with overflow auto for a taller reason field.
                this._divWarning3Div.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow: auto; height: 65px; width:80%; position: relative");
                ((MVCViewDiv)_divWarning3Div).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarning3DivmodalContentTableReasonElement();
                ((MVCViewDiv)_divWarning3Div).ChildElements.Add((MVCViewElement)this._divWarning3DivTblmodalContentTableReason);
            }

        }
        /// <summary>
        /// Builds the full-width table inside the reason block; its width is set through the Width
        /// property, not through a style attribute.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonElement()
        {
            if (this._divWarning3DivTblmodalContentTableReason == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divWarning3DivTblmodalContentTableReasonElementCtrl = this;
                MVCViewTable _divWarning3DivTblmodalContentTableReasonLocal = new MVCViewTable();
                ((MVCViewTable)_divWarning3DivTblmodalContentTableReasonLocal).Controller = this;
                ((MVCViewTable)_divWarning3DivTblmodalContentTableReasonLocal).Id = "divWarning3Div_tblmodalContentTableReason";
                ((MVCViewTable)_divWarning3DivTblmodalContentTableReasonLocal).Width = new System.Web.UI.WebControls.Unit("100%");
                ((MVCViewTable)_divWarning3DivTblmodalContentTableReasonLocal).ParentElement = this._divWarning3Div;
                this._divWarning3DivTblmodalContentTableReason = _divWarning3DivTblmodalContentTableReasonLocal;
                ((MVCViewTable)_divWarning3DivTblmodalContentTableReason).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeWarning3DivmodalContentTableReasonrow1Element();
                ((MVCViewTable)_divWarning3DivTblmodalContentTableReason).ChildElements.Add((MVCViewElement)this._divWarning3DivTblmodalContentTableReasonTrrow1);
            }

        }
        /// <summary>
        /// Builds the reason table's single row with three cells, added in the order label, field,
        /// validation marker.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Element()
        {
            if (this._divWarning3DivTblmodalContentTableReasonTrrow1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divWarning3DivTblmodalContentTableReasonrow1ElementCtrl = this;
                MVCViewTableRow _divWarning3DivTblmodalContentTableReasonrow1Local = new MVCViewTableRow();
                ((MVCViewTableRow)_divWarning3DivTblmodalContentTableReasonrow1Local).Controller = this;
                ((MVCViewTableRow)_divWarning3DivTblmodalContentTableReasonrow1Local).Id = "divWarning3Div_tblmodalContentTableReason_trrow1";
                ((MVCViewTableRow)_divWarning3DivTblmodalContentTableReasonrow1Local).ParentElement = this._divWarning3DivTblmodalContentTableReason;
                this._divWarning3DivTblmodalContentTableReasonTrrow1 = _divWarning3DivTblmodalContentTableReasonrow1Local;
                this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeWarning3DivmodalContentTableReasonrow1Cell1Element();
                this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1);
                this.InitializeWarning3DivmodalContentTableReasonrow1Cell2Element();
                this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2);
                this.InitializeWarning3DivmodalContentTableReasonrow1Cell3Element();
                this._divWarning3DivTblmodalContentTableReasonTrrow1.Cells.Add(this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3);
            }

        }
        /// <summary>
        /// Builds the label cell; the VerticalAlignTop class keeps the label level with the top of
        /// the four-row text area beside it.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell1Element()
        {
            if (this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divWarning3DivTblmodalContentTableReasonrow1cell1ElementCtrl = this;
                MVCViewTableCell _divWarning3DivTblmodalContentTableReasonrow1cell1Local = new MVCViewTableCell();
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell1Local).Controller = this;
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell1Local).Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell1";
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell1Local).CssClass = "Label VerticalAlignTop";
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell1Local).ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1;
                this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 = _divWarning3DivTblmodalContentTableReasonrow1cell1Local;
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonTrrow1TdCell1).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAssociateAquisitionsWithProcedureReasonLabelGenElement();
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonTrrow1TdCell1).ChildElements.Add((MVCViewElement)this._lblAssociateAquisitionsWithProcedureReasonLabelGen);
            }

        }
        /// <summary>
        /// Builds the "Reason" label. The string passed to the constructor is its resource key, and
        /// the English literal is the default text.
        /// </summary>
        public virtual void InitializeAssociateAquisitionsWithProcedureReasonLabelGenElement()
        {
            if (this._lblAssociateAquisitionsWithProcedureReasonLabelGen == null)
            {
                StringValueWrapper _textlblAssociateAquisitionsWithProcedureReasonLabelGenLocal = new StringValueWrapper("Reason");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _lblAssociateAquisitionsWithProcedureReasonLabelGenElementCtrl = this;
                MVCViewLabel _lblAssociateAquisitionsWithProcedureReasonLabelGenLocal = new MVCViewLabel("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.lblAssociateAquisitionsWithProcedureReasonLabelGen");
                ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGenLocal).Controller = this;
                ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGenLocal).Id = "lblAssociateAquisitionsWithProcedureReasonLabelGen";
                ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGenLocal).ParentElement = (MVCViewElement)this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1;
                ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGenLocal).HelpText = _textlblAssociateAquisitionsWithProcedureReasonLabelGenLocal;
                ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGenLocal).Title = _textlblAssociateAquisitionsWithProcedureReasonLabelGenLocal;
                ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGenLocal).Text = _textlblAssociateAquisitionsWithProcedureReasonLabelGenLocal;
                this._lblAssociateAquisitionsWithProcedureReasonLabelGen = _lblAssociateAquisitionsWithProcedureReasonLabelGenLocal;
                // Same placeholder serialization block as the spans; it applies only if Text is a
                // format wrapper.
                if (this._lblAssociateAquisitionsWithProcedureReasonLabelGen.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._lblAssociateAquisitionsWithProcedureReasonLabelGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewLabel)_lblAssociateAquisitionsWithProcedureReasonLabelGen).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                
            }

        }
        /// <summary>
        /// Builds the middle cell of the reason row, with the Field class, which holds the text
        /// area.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell2Element()
        {
            if (this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divWarning3DivTblmodalContentTableReasonrow1cell2ElementCtrl = this;
                MVCViewTableCell _divWarning3DivTblmodalContentTableReasonrow1cell2Local = new MVCViewTableCell();
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell2Local).Controller = this;
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell2Local).Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell2";
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell2Local).CssClass = "Field";
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell2Local).ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1;
                this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 = _divWarning3DivTblmodalContentTableReasonrow1cell2Local;
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonTrrow1TdCell2).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAssociateAquisitionsWithProcedureReasonElement();
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonTrrow1TdCell2).ChildElements.Add((MVCViewElement)this._txaAssociateAquisitionsWithProcedureReason);
            }

        }
        /// <summary>
        /// Builds the reason text area bound to Model.AssociateAquisitionsWithProcedureLastReason.
        /// The node is wired twice: lazily through the ValueNode lambda, and directly through
        /// Value, which takes the node present at build time. Replacing that model node after the
        /// tree is built leaves Value pointing at the old node until the tree is rebuilt.
        /// </summary>
        public virtual void InitializeAssociateAquisitionsWithProcedureReasonElement()
        {
            if (this._txaAssociateAquisitionsWithProcedureReason == null)
            {
                // Empty wrapper used as both help text and title; the text area shows no tooltip
                // text by default.
                StringValueWrapper _textLocal = new StringValueWrapper("");

                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _txaAssociateAquisitionsWithProcedureReasonElementCtrl = this;
                MVCViewTextArea _txaAssociateAquisitionsWithProcedureReasonLocal = new MVCViewTextArea("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.txaAssociateAquisitionsWithProcedureReason");
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).Controller = this;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).Id = "txaAssociateAquisitionsWithProcedureReason";
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).Name = "txaAssociateAquisitionsWithProcedureReason";
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).ValueNode = ()=>this.Model.AssociateAquisitionsWithProcedureLastReason;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).ParentElement = (MVCViewElement)this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).HelpText = _textLocal;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).Title = _textLocal;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).Value = (IValueWrapper<string>) this.Model.AssociateAquisitionsWithProcedureLastReason;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).ValueMode = RenderValueMode.Display;
                ((MVCViewTextArea)_txaAssociateAquisitionsWithProcedureReasonLocal).Rows = new ShortValueWrapper((short)4);
                this._txaAssociateAquisitionsWithProcedureReason = _txaAssociateAquisitionsWithProcedureReasonLocal;
                // Same identifier rule as the radio group: the node is tagged only when it exists
                // and is enabled.
                if(!object.ReferenceEquals(this.Model.AssociateAquisitionsWithProcedureLastReason,null) && this.Model.AssociateAquisitionsWithProcedureLastReason.IsEnabled)
                {
                    MVCViewElementNodeIdentifier _txaAssociateAquisitionsWithProcedureReasonIdentifier = new MVCViewElementNodeIdentifier(this.Model.AssociateAquisitionsWithProcedureLastReason);
                    _txaAssociateAquisitionsWithProcedureReasonIdentifier.Name = "txaAssociateAquisitionsWithProcedureReason";
                    this.Model.AssociateAquisitionsWithProcedureLastReason.NodeId = _txaAssociateAquisitionsWithProcedureReasonIdentifier;
                }
            }

        }
        /// <summary>
        /// Builds the third cell of the reason row, with the Validation class, which holds only the
        /// red marker span.
        /// </summary>
        public virtual void InitializeWarning3DivmodalContentTableReasonrow1Cell3Element()
        {
            if (this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divWarning3DivTblmodalContentTableReasonrow1cell3ElementCtrl = this;
                MVCViewTableCell _divWarning3DivTblmodalContentTableReasonrow1cell3Local = new MVCViewTableCell();
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell3Local).Controller = this;
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell3Local).Id = "divWarning3Div_tblmodalContentTableReason_trrow1_tdCell3";
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell3Local).CssClass = "Validation";
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonrow1cell3Local).ParentElement = this._divWarning3DivTblmodalContentTableReasonTrrow1;
                this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 = _divWarning3DivTblmodalContentTableReasonrow1cell3Local;
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonTrrow1TdCell3).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializespanRedYearElement();
                ((MVCViewTableCell)_divWarning3DivTblmodalContentTableReasonTrrow1TdCell3).ChildElements.Add((MVCViewElement)this._spnspanRedYear);
            }

        }
        /// <summary>
        /// Builds the span that renders " *" with the RedText class next to the reason field. The
        /// leading space is part of the literal.
        /// </summary>
        public virtual void InitializespanRedYearElement()
        {
            if (this._spnspanRedYear == null)
            {
                StringValueWrapper _textspanRedYearLocal = new StringValueWrapper(" *");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _spnspanRedYearElementCtrl = this;
                MVCViewSpan _spnspanRedYearLocal = new MVCViewSpan("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.spnspanRedYear");
                ((MVCViewSpan)_spnspanRedYearLocal).Controller = this;
                ((MVCViewSpan)_spnspanRedYearLocal).Id = "spnspanRedYear";
                ((MVCViewSpan)_spnspanRedYearLocal).CssClass = "RedText";
                ((MVCViewSpan)_spnspanRedYearLocal).ParentElement = (MVCViewElement)this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3;
                ((MVCViewSpan)_spnspanRedYearLocal).HelpText = _textspanRedYearLocal;
                ((MVCViewSpan)_spnspanRedYearLocal).Title = _textspanRedYearLocal;
                ((MVCViewSpan)_spnspanRedYearLocal).Text = _textspanRedYearLocal;
                this._spnspanRedYear = _spnspanRedYearLocal;
                if (this._spnspanRedYear.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._spnspanRedYear.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewSpan)_spnspanRedYear).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                
            }

        }
        /// <summary>
        /// Builds the button line under the warning blocks, with the FenlalioButtonLine class. The
        /// buttons are added in the order hidden, Cancel, Confirm.
        /// </summary>
        public virtual void InitializeThereAreAcquisitionsForPAACurrentYearButtonsElement()
        {
            if (this._divThereAreAcquisitionsForPAACurrentYearButtons == null)
            {
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _divThereAreAcquisitionsForPAACurrentYearButtonsElementCtrl = this;
                MVCViewDiv _divThereAreAcquisitionsForPAACurrentYearButtonsLocal = new MVCViewDiv();
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtonsLocal).Controller = this;
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtonsLocal).Id = "divThereAreAcquisitionsForPAACurrentYearButtons";
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtonsLocal).CssClass = "FenlalioButtonLine";
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtonsLocal).ParentElement = this._frmMainFormTblmodalContentTableTrrow1Tdcell1;
                this._divThereAreAcquisitionsForPAACurrentYearButtons = _divThereAreAcquisitionsForPAACurrentYearButtonsLocal;
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtons).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHiddenGenElement();
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtons).ChildElements.Add((MVCViewElement)this._btnHiddenGen);
                this.InitializeCancelGenElement();
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtons).ChildElements.Add((MVCViewElement)this._btnCancelGen);
                this.InitializeConfirmThereAreAcquisitionsButonElement();
                ((MVCViewDiv)_divThereAreAcquisitionsForPAACurrentYearButtons).ChildElements.Add((MVCViewElement)this._btnConfirmThereAreAcquisitionsButon);
            }

        }
        /// <summary>
        /// Builds a button whose visibility delegate always yields false, so it is not shown. It
        /// still receives a postback trigger to HiddenAction and a service action configuration, so
        /// page script could click it programmatically.
        /// </summary>
        public virtual void InitializeHiddenGenElement()
        {
            if (this._btnHiddenGen == null)
            {
                StringValueWrapper _textbtnHiddenGenLocal = new StringValueWrapper("Hidden");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _btnHiddenGenElementCtrl = this;
                MVCViewButton _btnHiddenGenLocal = new MVCViewButton("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.btnHiddenGen");
                ((MVCViewButton)_btnHiddenGenLocal).Controller = this;
                ((MVCViewButton)_btnHiddenGenLocal).Id = "btnHiddenGen";
                ((MVCViewButton)_btnHiddenGenLocal).IsVisible = (IValueWrapper<bool?>)new DelegateValueWrapper<bool?>(()=>false);
                ((MVCViewButton)_btnHiddenGenLocal).ParentElement = (MVCViewElement)this._divThereAreAcquisitionsForPAACurrentYearButtons;
                ((MVCViewButton)_btnHiddenGenLocal).HelpText = _textbtnHiddenGenLocal;
                ((MVCViewButton)_btnHiddenGenLocal).Title = _textbtnHiddenGenLocal;
                ((MVCViewButton)_btnHiddenGenLocal).Text = _textbtnHiddenGenLocal;
                this._btnHiddenGen = _btnHiddenGenLocal;
                if (this._btnHiddenGen.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._btnHiddenGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewButton)_btnHiddenGen).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                ((MVCViewButton)_btnHiddenGen).OnClick.Add(new MVCViewElementPostBackTrigger{ AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "HiddenAction", UseAjax = true, BlockForm = true});
                GetServiceActionConfiguration(new string[] {@"ThereAreAcquisitionsForPAACurrentYearSupport.HiddenAction"}, _btnHiddenGen);
            }

        }
        /// <summary>
        /// Builds the Cancel button. Its click calls the page's CloseModalSupportView JavaScript
        /// method and makes no postback. It therefore has no GetServiceActionConfiguration call,
        /// and no action in this class runs when it is clicked.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
                StringValueWrapper _textbtnCancelGenLocal = new StringValueWrapper("Cancel");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _btnCancelGenElementCtrl = this;
                MVCViewButton _btnCancelGenLocal = new MVCViewButton("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.btnCancelGen");
                ((MVCViewButton)_btnCancelGenLocal).Controller = this;
                ((MVCViewButton)_btnCancelGenLocal).Id = "btnCancelGen";
                ((MVCViewButton)_btnCancelGenLocal).CssClass = "FenlalioBlueButton HeaderUnderline";
                ((MVCViewButton)_btnCancelGenLocal).ParentElement = (MVCViewElement)this._divThereAreAcquisitionsForPAACurrentYearButtons;
                ((MVCViewButton)_btnCancelGenLocal).HelpText = _textbtnCancelGenLocal;
                ((MVCViewButton)_btnCancelGenLocal).Title = _textbtnCancelGenLocal;
                ((MVCViewButton)_btnCancelGenLocal).Text = _textbtnCancelGenLocal;
                this._btnCancelGen = _btnCancelGenLocal;
                if (this._btnCancelGen.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._btnCancelGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewButton)_btnCancelGen).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                ((MVCViewButton)_btnCancelGen).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{ MethodName = "CloseModalSupportView" });
            }

        }
        /// <summary>
        /// Builds the Confirm button, with the ModalDialogBlueButton class, which posts the whole
        /// form by Ajax to ConfirmThereAreAcquisitionsForPAACurrentYear.
        /// </summary>
        public virtual void InitializeConfirmThereAreAcquisitionsButonElement()
        {
            if (this._btnConfirmThereAreAcquisitionsButon == null)
            {
                StringValueWrapper _textbtnConfirmThereAreAcquisitionsButonLocal = new StringValueWrapper("Confirm");
                ThereAreAcquisitionsForPAACurrentYearSupportControllerGenerated _btnConfirmThereAreAcquisitionsButonElementCtrl = this;
                MVCViewButton _btnConfirmThereAreAcquisitionsButonLocal = new MVCViewButton("BusinessLine.Tendering.ThereAreAcquisitionsForPAACurrentYear.btnConfirmThereAreAcquisitionsButon");
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).Controller = this;
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).Id = "btnConfirmThereAreAcquisitionsButon";
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).CssClass = "ModalDialogBlueButton";
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).ParentElement = (MVCViewElement)this._divThereAreAcquisitionsForPAACurrentYearButtons;
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).HelpText = _textbtnConfirmThereAreAcquisitionsButonLocal;
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).Title = _textbtnConfirmThereAreAcquisitionsButonLocal;
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButonLocal).Text = _textbtnConfirmThereAreAcquisitionsButonLocal;
                this._btnConfirmThereAreAcquisitionsButon = _btnConfirmThereAreAcquisitionsButonLocal;
                if (this._btnConfirmThereAreAcquisitionsButon.Text is StringFormatValueWrapper)
                {
                    List<object> _textItems=new List<object>();
                    StringFormatValueWrapper _textLocal=this._btnConfirmThereAreAcquisitionsButon.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> valWr in _textLocal.Values)
                    {
                        _textItems.Add(new
                                            {
                                                RenderMode = string.Empty,
                                                Value = valWr.HasValue?valWr.Value:string.Empty
                                            });
                    }
                    ((MVCViewButton)_btnConfirmThereAreAcquisitionsButon).Attributes["data-sentencevalues"]=Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_textItems);
                }
                ((MVCViewButton)_btnConfirmThereAreAcquisitionsButon).OnClick.Add(new MVCViewElementPostBackTrigger{ AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "ConfirmThereAreAcquisitionsForPAACurrentYear", UseAjax = true, BlockForm = true});
                // The key matches the one ConfirmThereAreAcquisitionsForPAACurrentYear passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new string[] {@"ThereAreAcquisitionsForPAACurrentYearSupport.ConfirmThereAreAcquisitionsForPAACurrentYear"}, _btnConfirmThereAreAcquisitionsButon);
            }

        }
        /// <summary>
        /// The base elements are initialized first, then this dialog's tree, and finally the
        /// OnAfterInitializeElements hook. A hook that adjusts elements therefore finds every field
        /// already built. Every action's render path goes through this method before returning the
        /// view.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Sets every element field back to null so that the next InitializeElements builds a fresh
        /// tree from the current model. It does not touch the ViewData entry or the NodeId values
        /// already written to model nodes; those stay until overwritten by the next build.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._frmMainFormTblmodalContentTable = null;
            this._frmMainFormTblmodalContentTableTrrow1 = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1 = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning1 = null;
            this._spnNoPAAPublishedCurrentYearSpan = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2 = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTable = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1 = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell1 = null;
            this._spnNoPAAPublishedCurrentYearContinueSpan = null;
            this._frmMainFormTblmodalContentTableTrrow1Tdcell1DivWarning2TblradiobuttonTableTrradioButtonTableRow1TdradioCell2 = null;
            this._rdbgDefineReasonSupportP2Gen = null;
            this._divWarning3Div = null;
            this._divWarning3DivTblmodalContentTableReason = null;
            this._divWarning3DivTblmodalContentTableReasonTrrow1 = null;
            this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell1 = null;
            this._lblAssociateAquisitionsWithProcedureReasonLabelGen = null;
            this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell2 = null;
            this._txaAssociateAquisitionsWithProcedureReason = null;
            this._divWarning3DivTblmodalContentTableReasonTrrow1TdCell3 = null;
            this._spnspanRedYear = null;
            this._divThereAreAcquisitionsForPAACurrentYearButtons = null;
            this._btnHiddenGen = null;
            this._btnCancelGen = null;
            this._btnConfirmThereAreAcquisitionsButon = null;
        }

        /// <summary>
        /// Fills each listed model value only when it is still unset, so values posted back or
        /// loaded earlier are kept. Several defaults depend on Model.InitAction. The
        /// AssociateAquisitionsWithProcedure default of true is what keeps the reason block hidden
        /// on first display.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if (!this.Model.IsOpened.HasValue)
            {
                this.Model.IsOpened.Value = false;
            }
            // DataSheetQuestionsAvailabilityMode is ModeEditable for Amendment and ModeReadOnly
            // for View and Create. For any other InitAction it stays unset. For example, an unset
            // mode with InitAction Create ends as ModeReadOnly.
            if (this.Model.InitAction.Equals(ProcedureEditInitActionEnum.Amendment)) {
                if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    this.Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.ModeEditable;
                }
            }
            else if (this.Model.InitAction.Equals(ProcedureEditInitActionEnum.View)) {
                if (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    this.Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.ModeReadOnly;
                }
            }
            else {
                // The Create test is folded into the condition, so an init action that is neither
                // Amendment, View nor Create skips the assignment entirely.
                if ((this.Model.InitAction.Equals(ProcedureEditInitActionEnum.Create)) && (!this.Model.DataSheetQuestionsAvailabilityMode.HasValue))
                {
                    this.Model.DataSheetQuestionsAvailabilityMode.Value = DataSheetQuestionsAvailabilityModeDataContract.ModeReadOnly;
                }
            }
            
            if (!this.Model.OnLotImport.HasValue)
            {
                this.Model.OnLotImport.Value = false;
            }
            if (!this.Model.UseDataSheetSummary.HasValue)
            {
                this.Model.UseDataSheetSummary.Value = true;
            }
            if (!this.Model.OnPostItEdition.HasValue)
            {
                this.Model.OnPostItEdition.Value = false;
            }
            if (!this.Model.BiddersGridListEndIndex.HasValue)
            {
                // Reads the page size from the DefaultGridPageSize application setting. If the
                // setting is missing, Int32.Parse receives null and throws ArgumentNullException;
                // a non-numeric value throws FormatException. Either way, setting defaults fails
                // whenever the end index is still unset.
                this.Model.BiddersGridListEndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.IsEditActionAvailable.HasValue)
            {
                this.Model.IsEditActionAvailable.Value = true;
            }
            if (!this.Model.ValidateProcedureTeam.HasValue)
            {
                this.Model.ValidateProcedureTeam.Value = false;
            }
            if (!this.Model.LotsEnabled.HasValue)
            {
                this.Model.LotsEnabled.Value = true;
            }
            if (!this.Model.IsRegisterToReplyAvailable.HasValue)
            {
                this.Model.IsRegisterToReplyAvailable.Value = false;
            }
            if (!this.Model.DataSheetIsInStepManager.HasValue)
            {
                this.Model.DataSheetIsInStepManager.Value = true;
            }
            if (!this.Model.HasAccessToManageTeam.HasValue)
            {
                this.Model.HasAccessToManageTeam.Value = false;
            }
            // FlatTreeSort ends true for Amendment, View and Create and false for every other
            // InitAction, in each case only if it was unset. For example, an unset value with an
            // init action other than those three reaches the inner else and becomes false.
            if (this.Model.InitAction.Equals(ProcedureEditInitActionEnum.Amendment)) {
                if (!this.Model.FlatTreeSort.HasValue)
                {
                    this.Model.FlatTreeSort.Value = true;
                }
            }
            else if (this.Model.InitAction.Equals(ProcedureEditInitActionEnum.View)) {
                if (!this.Model.FlatTreeSort.HasValue)
                {
                    this.Model.FlatTreeSort.Value = true;
                }
            }
            else {
                if ((this.Model.InitAction.Equals(ProcedureEditInitActionEnum.Create)) && (!this.Model.FlatTreeSort.HasValue))
                {
                    this.Model.FlatTreeSort.Value = true;
                }
                else {
                    if (!this.Model.FlatTreeSort.HasValue)
                    {
                        this.Model.FlatTreeSort.Value = false;
                    }
                }
            }
            
            // True by default, so the dialog opens with Yes selected and the reason block, which
            // shows only for false, stays hidden.
            if (!this.Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                this.Model.AssociateAquisitionsWithProcedure.Value = true;
            }
            if (!this.Model.HasPriceListQuestions.HasValue)
            {
                this.Model.HasPriceListQuestions.Value = true;
            }
            if (!this.Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                this.Model.IsViewAsSupplierActionAvailable.Value = true;
            }
            if (!this.Model.IsPrintPdfActionAvailable.HasValue)
            {
                this.Model.IsPrintPdfActionAvailable.Value = true;
            }
            if (!this.Model.CustomSupplierBusinessCardName.HasValue)
            {
                this.Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            if (!this.Model.IsCopyRequestActionAvailable.HasValue)
            {
                this.Model.IsCopyRequestActionAvailable.Value = false;
            }
            if (!this.Model.BiddersGridListPageNumber.HasValue)
            {
                // Paging defaults: page number 0, start index 1, and end index taken from the
                // configured page size.
                this.Model.BiddersGridListPageNumber.Value = 0;
            }
            if (!this.Model.SupplierBusinessCardLocation.HasValue)
            {
                this.Model.SupplierBusinessCardLocation.Value = CardLocationDataContract.TopRight;
            }
            if (!this.Model.SummaryMode.HasValue)
            {
                this.Model.SummaryMode.Value = DataSheetSummaryModeDataContract.Positive;
            }
            if (!this.Model.IsPublicityAmendment.HasValue)
            {
                this.Model.IsPublicityAmendment.Value = false;
            }
            if (!this.Model.SupplierBusinessCardType.HasValue)
            {
                this.Model.SupplierBusinessCardType.Value = CardTypeDataContract.Info;
            }
            if (!this.Model.ItemBoxVisible.HasValue)
            {
                this.Model.ItemBoxVisible.Value = false;
            }
            if (!this.Model.BiddersGridListStartIndex.HasValue)
            {
                this.Model.BiddersGridListStartIndex.Value = 1;
            }
            // Reaches through CurrentDossier.Value, which InitializeModelAttributes sets to a new
            // BuyerDossierModel. If CurrentDossier.Value is still null when this runs, the access
            // throws NullReferenceException.
            if (!this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                this.Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            if (!this.Model.IsOnPrintMode.HasValue)
            {
                this.Model.IsOnPrintMode.Value = false;
            }
            if (!this.Model.TaskOwnersValidation.HasValue)
            {
                this.Model.TaskOwnersValidation.Value = false;
            }
            if (!this.Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                this.Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }
            if (!this.Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                this.Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (!this.Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                this.Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }
            if (!this.Model.DataSheetSummaryDisplayed.HasValue)
            {
                this.Model.DataSheetSummaryDisplayed.Value = true;
            }
            if (!this.Model.IsExportableToExcel.HasValue)
            {
                this.Model.IsExportableToExcel.Value = false;
            }
            if (!this.Model.UseDataSheetManagerItemBox.HasValue)
            {
                this.Model.UseDataSheetManagerItemBox.Value = true;
            }
            if (!this.Model.SuggestDatesAvailable.HasValue)
            {
                this.Model.SuggestDatesAvailable.Value = false;
            }
            if (!this.Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                this.Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }
            if (!this.Model.IsTeamEditable.HasValue)
            {
                this.Model.IsTeamEditable.Value = false;
            }
            if (!this.Model.IsExportAllActionAvailable.HasValue)
            {
                this.Model.IsExportAllActionAvailable.Value = true;
            }
        }

        /// <summary>
        /// Unlike SetModelDefaultValues, this assigns every listed attribute unconditionally,
        /// replacing any existing value with a fresh empty model or collection. Some collections
        /// get InitializeChildNodes right after creation; the others are left as constructed.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            this.Model.CurrentDossier.Value = new BuyerDossierModel();
            this.Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
            this.Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            this.Model.FoundLocations.Value = new NodeBase<LocationModelValueNode>();
            this.Model.FoundLocations.Value.InitializeChildNodes();
            this.Model.OperationSearchCriteria.Value = new OperationSupportSearchQueryParametersModel();
            this.Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
            this.Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
            this.Model.DocumentsList.Value.InitializeChildNodes();
            this.Model.DisplayLanguageRefData.Value = new LanguageRefDataModel();
            this.Model.SelectedLanguageRefData.Value = new LanguageRefDataModel();
            this.Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
            this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            this.Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
            this.Model.PhasesInEdition.Value = new NodeBase<OpeningPhaseConfigModelValueNode>();
            this.Model.PhasesInEdition.Value.InitializeChildNodes();
            this.Model.FoundBuyerCatalogs.Value = new NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            this.Model.DeliveryConditions.Value = new NodeBase<DeliveryConditionsValueNode>();
            this.Model.DeliveryConditions.Value.InitializeChildNodes();
            this.Model.StandardDeliveryOptions.Value = new NodeBase<StandardDeliveryConditionsValueNode>();
            this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            this.Model.IncotermsDeliveryOptions.Value = new NodeBase<IncotermsValueNode>();
            this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            this.Model.PaymentMethods.Value = new NodeBase<PaymentMethodsValueNode>();
            this.Model.PaymentMethods.Value.InitializeChildNodes();
            this.Model.PaymentTerms.Value = new NodeBase<PaymentTermsValueNode>();
            this.Model.PaymentTerms.Value.InitializeChildNodes();
            this.Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
            this.Model.CurrentLots.Value.InitializeChildNodes();
            this.Model.EditingLot.Value = new LotModel();
            this.Model.CurrentRequestData.Value = new RequestDataModel();
            this.Model.QuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
            this.Model.QuestionsList.Value.InitializeChildNodes();
            this.Model.RequestAttestationDocs.Value = new NodeBase<RequestAttestationModelValueNode>();
            this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
            this.Model.CompaniesSearchResults.Value = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
            this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
            this.Model.FoundFrameworkAgreements.Value = new NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            this.Model.FinancialSettingsDoc.Value = new DocumentModel();
            this.Model.CountryRootCode.Value = new StringValueNode();
            this.Model.CurrentEAuctionRequest.Value = new EAuctionRequestModel();
            this.Model.CurrentUser.Value = new UserRefModel();
            this.Model.CurrentEAuctionCurrency.Value = new CurrencyRefDataModel();
            this.Model.WarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
            this.Model.WarrantyDocuments.Value.InitializeChildNodes();
            this.Model.AmendmentWarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
            this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        #region Actions
        /// <summary>
        /// Ajax postback from the Yes/No group. The model is created only when model storage is off
        /// and no model exists. The posted form is then bound into the model, and only after that
        /// are credits and hooks checked. On success the Internal body's result is returned and the
        /// view is credited. An Ajax request that fails a check gets an empty result, with the
        /// failure recorded as a message.
        /// </summary>
        public ActionResult SelectOptionAssociateAquisitions(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel();
            // Binding happens before the credit check, so the model holds the posted answer even
            // when the action is refused afterwards.
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            // Stays an EmptyResult on every refused Ajax request, because only the non-Ajax
            // failure branches replace it with the rendered view.
            ActionResult returnedValue = new EmptyResult();
            // The key is the "ControllerName.ActionName" string that the radio group's
            // configuration call also uses.
            if (HasCreditsToPerformAction("ThereAreAcquisitionsForPAACurrentYearSupport.SelectOptionAssociateAquisitions"))
            {
                if (ExecuteBeforeActionMetaAction("SelectOptionAssociateAquisitions"))
                {
                    returnedValue=SelectOptionAssociateAquisitionsInternal(frmData);
                    // The after-hook runs right after the Internal body, before the success check;
                    // the view is credited only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("SelectOptionAssociateAquisitions");
                    if(this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ThereAreAcquisitionsForPAACurrentYearSupport.SelectOptionAssociateAquisitions", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectOptionAssociateAquisitions");
                    // A non-Ajax request is answered with the fully rebuilt view, so the page
                    // shows the failure message added on the previous line.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnedValue = this.View(ViewName, this.Model);
                    }
                }
            } 
            else
            {
                // Trace for an Ajax click with too few credits: the message is added, the non-Ajax
                // branch is skipped, and the EmptyResult from above is returned. The Internal body
                // and both hooks never run.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnedValue = this.View(ViewName, this.Model);
                }
            }

            return returnedValue;
        }

        /// <summary>
        /// The default body rebuilds the element tree and renders the view. The reason block's
        /// visibility delegate then reflects the answer just bound. It changes no model value
        /// itself.
        /// </summary>
        protected virtual ActionResult SelectOptionAssociateAquisitionsInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(ViewName, this.Model);
        }

        /// <summary>
        /// Ajax postback from the Confirm button. It follows the same pipeline as
        /// SelectOptionAssociateAquisitions: optional model creation, form binding, credit check,
        /// before-hook, Internal body, after-hook, and crediting on success. Only the action name
        /// in the keys differs.
        /// </summary>
        public ActionResult ConfirmThereAreAcquisitionsForPAACurrentYear(FormCollection frmData)
        {
            if (!ModelStorageEnabled && this.Model == null)
                InitializeModel();
            this.UpdateValueNodes(frmData);

            this.MainFormUpdateReferenceDataVersionNorm();

            ActionResult returnedValue = new EmptyResult();
            // Uses the same key the Confirm button's service action configuration received.
            if (HasCreditsToPerformAction("ThereAreAcquisitionsForPAACurrentYearSupport.ConfirmThereAreAcquisitionsForPAACurrentYear"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmThereAreAcquisitionsForPAACurrentYear"))
                {
                    returnedValue=ConfirmThereAreAcquisitionsForPAACurrentYearInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmThereAreAcquisitionsForPAACurrentYear");
                    if(this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ThereAreAcquisitionsForPAACurrentYearSupport.ConfirmThereAreAcquisitionsForPAACurrentYear", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ConfirmThereAreAcquisitionsForPAACurrentYear");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnedValue = this.View(ViewName, this.Model);
                    }
                }
            } 
            else
            {
                // Refused for lack of credits: the message is added, and a non-Ajax request gets
                // the rebuilt view while an Ajax request gets the empty result.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnedValue = this.View(ViewName, this.Model);
                }
            }

            return returnedValue;
        }

        /// <summary>
        /// The default body only rebuilds and re-renders the view; it changes no model value.
        /// </summary>
        protected virtual ActionResult ConfirmThereAreAcquisitionsForPAACurrentYearInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return this.View(ViewName, this.Model);
        }

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {          
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {    
        }

        private void MainFormExtensibleAttributesUpdate()
        {    
        }
        
        /// <summary>
        /// GET entry point that opens the dialog. Unlike the postback actions, it never creates a
        /// model and binds no form data. A null model closes the modal at once, before any credit
        /// check or hook runs. Otherwise it runs the same credit and hook pipeline as the
        /// postbacks.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Returns before credits are checked, so opening the dialog without a model neither
            // uses nor needs credits.
            if(this.Model==null)
            {
                return this.CloseModal();
            }

            ActionResult returnedValue = new EmptyResult();
            if (HasCreditsToPerformAction("ThereAreAcquisitionsForPAACurrentYearSupport.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    returnedValue=IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if(this.IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ThereAreAcquisitionsForPAACurrentYearSupport.Index", CONTROLLER_NAME, "BusinessLine");
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnedValue = this.View(ViewName, this.Model);
                    }
                }
            } 
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnedValue = this.View(ViewName, this.Model);
                }
            }

            return returnedValue;
        }

        /// <summary>
        /// The default body differs from the postback bodies only in also calling
        /// InitializeViewActions after the element tree is built. Only the initial GET goes through
        /// that call.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(ViewName, this.Model);
        }
        #endregion Actions

        /// <summary>
        /// Reported as true so the base classes can treat this controller as a support dialog
        /// rather than a main screen.
        /// </summary>
        public override bool IsSupportController { get { return true; } }
        
        /// <summary>
        /// Resolves the only two element-bound model paths in this dialog to their nodes, following
        /// the "Model_" plus attribute-name form. Any other path, including null, falls through the
        /// switch and yields null. A matched node that does not implement INode also yields null,
        /// because of the check below.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object returnedValue = null;
            switch(modelAttributePath)
            {
                case "Model_AssociateAquisitionsWithProcedure":
                     
                    returnedValue = this.Model.AssociateAquisitionsWithProcedure;
                    break;

                case "Model_AssociateAquisitionsWithProcedureLastReason":
                     
                    returnedValue = this.Model.AssociateAquisitionsWithProcedureLastReason;
                    break;

            }
            
            // The result is cast only after the INode check, so a matched node that is not an
            // INode never causes an exception here.
            if (returnedValue is INode)
                return returnedValue as INode;

            return null;
        }
    }
}
