using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MetaModels.Extensions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataSources;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using static Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Charts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.BI;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Security;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Activity;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Extensions;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Operations;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class is a generated controller for the ContractNoticeView view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
    {

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAwardAnchorRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar _trAwardAnchorRowTdCell1AncbarAwardAnchorBar;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAwardInformationRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trAwardInformationRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsAwardInformationFieldset;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltAwardDetailFT;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trContractsAnchorRow;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trContractsAnchorRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar _trContractsAnchorRowTdCell1AncbarContractAnchorBar;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdContractsGrid;

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeAwardAnchorRowCell1AwardAnchorBarElement()
        {
            // The null check makes the method idempotent. A repeat call keeps the first instance,
            // and an override that fills the field beforehand stops this default bar from being
            // created.
            if (_trAwardAnchorRowTdCell1AncbarAwardAnchorBar == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both show the same
                // text.
                var sentenceGoToTop = new StringValueWrapper("Back To Top");

                // The anchor bar and its Anchor child are built with the same sentence code.
                var trAwardAnchorRowCell1AncbarAwardAnchorBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar(@"BusinessLine.Tendering.ContractNoticeView.trAwardAnchorRow_tdCell1_ancbarAwardAnchorBarAwardAnchor")
                {
                    Controller = this,
                    Id = "trAwardAnchorRow_tdCell1_ancbarAwardAnchorBar",
                    ParentElement = _trAwardAnchorRowTdCell1,
                    CssClass = "AnchorContainer",
                    
                    HelpText = sentenceGoToTop,
                    
                    // Title option is used in the anchor bar to present the title of the anchor bar.
                    Title = sentenceGoToTop,
                };


                #region ContainerRelations
                // The link points at the fragment "#Top", so it needs an element named Top
                // somewhere on the page. Both anchor bars use the same Href. The text comes from
                // the global GoToTop sentence, with its default value as the fallback.
                trAwardAnchorRowCell1AncbarAwardAnchorBar.GoToTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
                {
                    Id = "GoToTop",
                    CssClass = "AnchorLink",
                    Text = new StringValueWrapper { Value = this.GetGlobalSentenceValue(MvcLibCommonMessages.GoToTop, MvcLibCommonMessages.GoToTop_DefaultValue) },
                    Href = new StringValueWrapper { Value = "#Top" }
                };

                // Creating this child element container in advance.
                trAwardAnchorRowCell1AncbarAwardAnchorBar.Anchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor(@"BusinessLine.Tendering.ContractNoticeView.trAwardAnchorRow_tdCell1_ancbarAwardAnchorBarAwardAnchor")
                {
                    Id = "AwardAnchor",
                    CssClass = "AnchorLabel",
                    Text = new StringValueWrapper("Award"),
                    Name = new StringValueWrapper { Value = "Award" }
                };
                #endregion
                // Unlike the container elements, this field is stored only after GoToTop and
                // Anchor are attached. Its children have no ParentElement that points back to it.
                // Until this line, other code sees the field as null.
                _trAwardAnchorRowTdCell1AncbarAwardAnchorBar = trAwardAnchorRowCell1AncbarAwardAnchorBar;
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeAwardInformationRowElement()
        {
            // The row is built only once. A later call does not create a new row or rebuild its
            // cells.
            if (_trAwardInformationRow == null)
            {
                // The row is attached to the form table as its parent. It is not added to the
                // table's rows collection here.
                var trAwardInformationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trAwardInformationRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.WorkflowAccess.Equals(Model.OpportunityDossierInterestState.Value) || (Model.DisplayAwardInformation.Value ?? false)),
                    ParentElement = _tblContainerTrRow2TdCell1TblForm,
                    
                };

                // The field is set before the cell is built because the cell takes
                // `_trAwardInformationRow` as its ParentElement. If this moved below the
                // Initialize call, the cell would get a null parent.
                _trAwardInformationRow = trAwardInformationRow;
                #region ContainerRelations
                trAwardInformationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is initialized before it is added, because Add takes the field that
                // this call fills.
                InitializeAwardInformationRowCell1Element();
                // If an override of InitializeAwardInformationRowCell1Element leaves the field
                // null, whatever the collection does with a null is what gets added.
                trAwardInformationRow.Cells.Add(_trAwardInformationRowTdCell1);
                #endregion
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeAwardInformationRowCell1Element()
        {
            if (_trAwardInformationRowTdCell1 == null)
            {
                // The cell has no visibility of its own, so it shows whenever its row does.
                var trAwardInformationRowCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trAwardInformationRow_tdCell1",
                    ParentElement = _trAwardInformationRow,
                };

                // This must come before InitializeAwardInformationFieldsetElement, because the
                // fieldset reads `_trAwardInformationRowTdCell1` as its parent.
                _trAwardInformationRowTdCell1 = trAwardInformationRowCell1;
                #region ContainerRelations
                trAwardInformationRowCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeAwardInformationFieldsetElement();
                trAwardInformationRowCell1.ChildElements.Add(_fdsAwardInformationFieldset);
                #endregion
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeAwardInformationFieldsetElement()
        {
            // If the field is already set, no new fieldset is built, and the legend and children
            // stay as they were first set.
            if (_fdsAwardInformationFieldset == null)
            {
                var sentenceAwardInformationLegend = new StringValueWrapper("Award and Contract Information");

                var fdsAwardInformationFieldset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(@"BusinessLine.Tendering.ContractNoticeView.fdsAwardInformationFieldset")
                {
                    Controller = this,
                    Id = "fdsAwardInformationFieldset",
                    ParentElement = _trAwardInformationRowTdCell1,
                    SentenceCode = @"BusinessLine.Tendering.ContractNoticeView.fdsAwardInformationFieldset",
                };

                // This is set before building the flat tree, which takes
                // `_fdsAwardInformationFieldset` as its parent.
                _fdsAwardInformationFieldset = fdsAwardInformationFieldset;
                #region ContainerRelations
                // The legend is a fixed English string. SentenceCode is set separately, on the
                // fieldset itself.
                fdsAwardInformationFieldset.Legend = sentenceAwardInformationLegend;
                fdsAwardInformationFieldset.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The tree is created first so the field is filled before it goes into the
                // fieldset's children.
                InitializeAwardDetailFTElement();
                fdsAwardInformationFieldset.ChildElements.Add(_fltAwardDetailFT);
                #endregion
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeAwardDetailFTElement()
        {
            // When the field is already set, construction is skipped and the after-initialized
            // hook is not called again.
            if (_fltAwardDetailFT == null)
            {
                // The flat tree gets no children or data here. Anything it shows has to come
                // through OnAfterAwardDetailFTElementHasInitialized or later.
                var fltAwardDetailFT = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree(null)
                {
                    Controller = this,
                    Id = "fltAwardDetailFT",
                    ParentElement = _fdsAwardInformationFieldset,
                };

                _fltAwardDetailFT = fltAwardDetailFT;
                // The hook runs after the field is assigned, so code in the hook can reach the
                // tree through `_fltAwardDetailFT` as well as through the argument. It runs only
                // on the first call, while the field is still null.
                OnAfterAwardDetailFTElementHasInitialized(_fltAwardDetailFT);
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeContractsAnchorRowElement()
        {
            if (_trContractsAnchorRow == null)
            {
                // As with the award row, only ParentElement links this row to the form table.
                var trContractsAnchorRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trContractsAnchorRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CanManuallyCreatedContracts.Value ?? false),
                    ParentElement = _tblContainerTrRow2TdCell1TblForm,
                    
                };

                // This is set before building the cell, which uses `_trContractsAnchorRow` as its
                // parent.
                _trContractsAnchorRow = trContractsAnchorRow;
                #region ContainerRelations
                trContractsAnchorRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The initialize call fills `_trContractsAnchorRowTdCell1`, which is then added as
                // the row's only cell.
                InitializeContractsAnchorRowCell1Element();
                trContractsAnchorRow.Cells.Add(_trContractsAnchorRowTdCell1);
                #endregion
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeContractsAnchorRowCell1Element()
        {
            if (_trContractsAnchorRowTdCell1 == null)
            {
                // The cell has no visibility setting of its own, so the row's condition decides
                // whether the anchor bar and grid show.
                var trContractsAnchorRowCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trContractsAnchorRow_tdCell1",
                    ParentElement = _trContractsAnchorRow,
                };

                // The anchor bar and the grid both read this field as their parent, so it has to
                // be assigned before either Initialize call below.
                _trContractsAnchorRowTdCell1 = trContractsAnchorRowCell1;
                #region ContainerRelations
                trContractsAnchorRowCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeContractsAnchorRowCell1ContractAnchorBarElement();
                trContractsAnchorRowCell1.ChildElements.Add(_trContractsAnchorRowTdCell1AncbarContractAnchorBar);
                // The grid sits in the same cell as the contracts anchor bar, so the row's
                // CanManuallyCreatedContracts check hides both together. The anchor bar is added
                // first, so it comes before the grid in ChildElements.
                InitializeContractsGridElement();
                trContractsAnchorRowCell1.ChildElements.Add(_grdContractsGrid);
                #endregion
            }
        }

        /// <summary>
        /// This method recursively inits the Views Elements that have no conditional loading or are created on the Server side.
        ///  <BR> This method can be overridden to specify custom class instantiation to the View Elements.
        /// </summary>
        public virtual void InitializeContractsAnchorRowCell1ContractAnchorBarElement()
        {
            if (_trContractsAnchorRowTdCell1AncbarContractAnchorBar == null)
            {
                // A single "Back To Top" wrapper serves as both HelpText and Title for this bar.
                var sentenceGoToTop = new StringValueWrapper("Back To Top");

                var trContractsAnchorRowCell1ContractAnchorBar = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorBar(@"BusinessLine.Tendering.ContractNoticeView.trContractsAnchorRow_tdCell1_ancbarContractAnchorBarContractsAnchor")
                {
                    Controller = this,
                    Id = "trContractsAnchorRow_tdCell1_ancbarContractAnchorBar",
                    ParentElement = _trContractsAnchorRowTdCell1,
                    CssClass = "AnchorContainer",
                    
                    HelpText = sentenceGoToTop,
                    
                    // Title option is used in the anchor bar to present the title of the anchor bar.
                    Title = sentenceGoToTop,
                };


                #region ContainerRelations
                // This is the same back-to-top link as in the award bar, with the same Id
                // "GoToTop" and the same "#Top" target.
                trContractsAnchorRowCell1ContractAnchorBar.GoToTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink(null)
                {
                    Id = "GoToTop",
                    CssClass = "AnchorLink",
                    Text = new StringValueWrapper { Value = this.GetGlobalSentenceValue(MvcLibCommonMessages.GoToTop, MvcLibCommonMessages.GoToTop_DefaultValue) },
                    Href = new StringValueWrapper { Value = "#Top" }
                };

                // Creating this child element container in advance.
                trContractsAnchorRowCell1ContractAnchorBar.Anchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor(@"BusinessLine.Tendering.ContractNoticeView.trContractsAnchorRow_tdCell1_ancbarContractAnchorBarContractsAnchor")
                {
                    Id = "ContractsAnchor",
                    CssClass = "AnchorLabel",
                    Text = new StringValueWrapper("Contracts"),
                    Name = new StringValueWrapper { Value = "Contracts" }
                };
                #endregion
                // This is stored last, after the GoToTop link and anchor are set. Nothing built
                // here reads this field as a parent.
                _trContractsAnchorRowTdCell1AncbarContractAnchorBar = trContractsAnchorRowCell1ContractAnchorBar;
            }
        }
    }
}
