/*
 * Builds part of the ContractNoticeView element tree on demand: a summary anchor row, a
 * process-information row that holds an identifiers widget, and a summary-info row that holds a
 * "Request Info" field set with a detail table. Each Initialize method does nothing if its backing
 * field is already set. Otherwise it creates one element, gives it this controller, an Id and a
 * ParentElement read from the parent's field, and stores it in its own field. Containers then
 * create a fresh child collection, call each child's initializer and add that child's field.
 * Because a parent stores itself before calling its children, each child can read a non-null
 * parent field when it sets ParentElement.
 */
using System.Web.Routing;
using System.Xml;
using Fenlalio.CommonLibrary.MetaModels.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Utility;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Model;
using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts.Models;
using Fenlalio.CommonLibrary.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for ContractNoticeView controller. Holds Root element and data for all ContractNoticeView.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds the summary anchor row under the form table and gives it a single cell. The row
        /// must be stored in its field before the cell initializer runs. The cell reads that field
        /// for its ParentElement, so calling the cell first on a fresh controller would leave the
        /// cell with a null parent.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormSummaryAnchorRowElement()
        {
            // The null check makes repeated calls no-ops. An existing row keeps its cells, so
            // calling this method twice never adds the same cell twice.
            if (_tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRow == null)
            {
                // _Parent is just this, so the assignment through it is the same as writing the
                // field directly.
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTableRow _NewElement = new MVCViewTableRow();
                _NewElement.Controller = this;
                _NewElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trSummaryAnchorRow";
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblForm;

                _Parent._tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRow = _NewElement;

                // The collection starts empty. The Add below adds whatever the cell field holds
                // after its initializer returns. If the cell was built earlier by a direct call,
                // that older cell is added with the ParentElement it read at that time.
                _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeContainerRow2Cell1FormSummaryAnchorRowCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRow.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1); 
            }
        }
        
        /// <summary>
        /// Builds the single cell of the summary anchor row and places the anchor bar in it,
        /// following the same store-then-build-children order as the row.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormSummaryAnchorRowCell1Element()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1 == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTableCell _NewElement = new MVCViewTableCell();
                _NewElement.Controller = this;
                _NewElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trSummaryAnchorRow_tdCell1";
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRow;

                _Parent._tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1 = _NewElement;

                // ChildElements is created before the anchor bar initializer runs. The Add that
                // follows needs a non-null collection, and the bar's field is only set once its
                // initializer finishes.
                _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeContainerRow2Cell1FormSummaryAnchorRowCell1ContractNoticeSummaryAnchorBarElement();
                _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1.ChildElements.Add(_tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1AncbarContractNoticeSummaryAnchorBar); 
            }
        }

        /// <summary>
        /// Builds the anchor bar, which is a leaf: it has no child collection. Instead it carries
        /// two sub-elements set inline, a go-to-top link and a named anchor.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormSummaryAnchorRowCell1ContractNoticeSummaryAnchorBarElement()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1AncbarContractNoticeSummaryAnchorBar == null)
            {
                // One wrapper instance is assigned to both HelpText and Title below, so the two
                // properties share one object and both start as "Back To Top".
                StringValueWrapper _titleHelpWrapper = new StringValueWrapper("Back To Top");
                ContractNoticeViewControllerGenerated _Parent = this;
                // The same key string is passed to this bar's constructor and to the MVCViewAnchor
                // built on the line marked 85. It is the bar's Id with a
                // "BusinessLine.Tendering.ContractNoticeView." prefix and an anchor suffix, the
                // same pattern the field set uses for its SentenceCode.
                MVCViewAnchorBar _NewElement = new MVCViewAnchorBar("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trSummaryAnchorRow_tdCell1_ancbarContractNoticeSummaryAnchorBarContractNoticeSummaryAnchor");
                _NewElement.Controller = this;
                _NewElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trSummaryAnchorRow_tdCell1_ancbarContractNoticeSummaryAnchorBar";
                _NewElement.CssClass = "AnchorContainer";
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1;
                _NewElement.HelpText = _titleHelpWrapper;
                _NewElement.Title = _titleHelpWrapper;
 // The link text is looked up once, through GetGlobalSentenceValue with a default value supplied,
 // and stored as a plain Value. It is therefore fixed when the bar is built, not re-read at render
 // time. The link points to "#Top". The anchor gets the literal label "Contract Summary Info" and
 // the Name "ContractNoticeSummary".
 _NewElement.GoToTop = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink {Id = "GoToTop",  CssClass = "AnchorLink",  Text = new StringValueWrapper(){ Value = this.GetGlobalSentenceValue( Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop , Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue)},  Href = new StringValueWrapper(){ Value = "#Top"}}; _NewElement.Anchor = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAnchor("BusinessLine.Tendering.ContractNoticeView.tblContainer_trRow2_tdCell1_tblForm_trSummaryAnchorRow_tdCell1_ancbarContractNoticeSummaryAnchorBarContractNoticeSummaryAnchor") {Id = "ContractNoticeSummaryAnchor",  CssClass = "AnchorLabel",  Text = new StringValueWrapper("Contract Summary Info"),  Name = new StringValueWrapper(){ Value = "ContractNoticeSummary"}}; 

                // The bar is stored only after every property is set. Since it has no children,
                // nothing earlier in this method needs to read the field.
                _Parent._tblContainerTrRow2TdCell1TblFormTrSummaryAnchorRowTdCell1AncbarContractNoticeSummaryAnchorBar = _NewElement;

            }
        }

        /// <summary>
        /// Builds the process-information row. It shares the form table as parent with the summary
        /// rows, but it has its own Id without the container path, and its visibility is
        /// conditional.
        /// </summary>
        public virtual void InitializeProcessInformationRowElement()
        {
            if (_trProcessInformationRow == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTableRow _NewElement = new MVCViewTableRow();
                _NewElement.Controller = this;
                _NewElement.Id = "trProcessInformationRow";
 // Visibility is a delegate, not a stored value. The model path is read each time the wrapper is
 // evaluated, so later changes to CurrentNotice are seen. If Model, CurrentNotice.Value or
 // RequestUniqueIdentifier is null at that moment, evaluation throws a NullReferenceException
 // rather than hiding the row.
 _NewElement.IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.CurrentNotice.Value.RequestUniqueIdentifier.IsVisible);
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblForm;

                _Parent._trProcessInformationRow = _NewElement;

                _trProcessInformationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeProcessInformationCellElement();
                _trProcessInformationRow.Cells.Add(_tdProcessInformationCell); 
            }
        }
        
        /// <summary>
        /// Builds the process-information cell and puts the identifiers widget in it. The cell's
        /// ParentElement is read from _trProcessInformationRow, which the row stores before calling
        /// this method.
        /// </summary>
        public virtual void InitializeProcessInformationCellElement()
        {
            if (_tdProcessInformationCell == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTableCell _NewElement = new MVCViewTableCell();
                _NewElement.Controller = this;
                _NewElement.Id = "tdProcessInformationCell";
                _NewElement.ParentElement = _trProcessInformationRow;

                _Parent._tdProcessInformationCell = _NewElement;

                _tdProcessInformationCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeIdentifiersSummaryWidgetElement();
                _tdProcessInformationCell.ChildElements.Add(_incIdentifiersSummaryWidget); 
            }
        }

        /// <summary>
        /// Builds an include element for IdentifiersSummaryWidget, typed by its controller, its
        /// model and this view's model. The include has no child collection. Its content is
        /// supplied through the ModelCreator set at the end of this method.
        /// </summary>
        public virtual void InitializeIdentifiersSummaryWidgetElement()
        {
            if (_incIdentifiersSummaryWidget == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                // The include is constructed with an empty string argument. Its Id and Name are
                // both "incIdentifiersSummaryWidget", while RenderElementId is set separately to
                // "SummaryInfo".
                MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController, AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> _NewElement = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.IdentifiersSummaryWidgetController, AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>("");
                _NewElement.Controller = this;
                _NewElement.Id = "incIdentifiersSummaryWidget";
                _NewElement.Name = "incIdentifiersSummaryWidget";
                _NewElement.ParentElement = _tdProcessInformationCell;
                _NewElement.RenderElementId = "SummaryInfo";

                _Parent._incIdentifiersSummaryWidget = _NewElement;

                // The model creator receives base.Model as it stands when this method runs. This
                // differs from the row's IsVisible delegate, which reads the model only when
                // evaluated. The include must therefore be built after the model is available.
                _incIdentifiersSummaryWidget.ModelCreator = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeViewIdentifiersSummaryWidgetModelCreator(base.Model);
            }
        }

        /// <summary>
        /// Builds the summary-info row under the form table, with one cell that hosts the "Request
        /// Info" field set.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowSummaryInfoElement()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowSummaryInfo == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTableRow _NewElement = new MVCViewTableRow();
                _NewElement.Controller = this;
                _NewElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowSummaryInfo";
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblForm;

                _Parent._tblContainerTrRow2TdCell1TblFormTrRowSummaryInfo = _NewElement;

                _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfo.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeContainerRow2Cell1FormRowSummaryInfoCell1Element();
                _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfo.Cells.Add(_tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1); 
            }
        }
        
        /// <summary>
        /// Builds the summary-info cell. The field set added below is the first element in this
        /// branch that carries a sentence code and a legend.
        /// </summary>
        public virtual void InitializeContainerRow2Cell1FormRowSummaryInfoCell1Element()
        {
            if (_tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1 == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTableCell _NewElement = new MVCViewTableCell();
                _NewElement.Controller = this;
                _NewElement.Id = "tblContainer_trRow2_tdCell1_tblForm_trRowSummaryInfo_tdCell1";
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfo;

                _Parent._tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1 = _NewElement;

                _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRequestSummaryInfoP2GenElement();
                _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1.ChildElements.Add(_fdsRequestSummaryInfoP2Gen); 
            }
        }
        
        /// <summary>
        /// Builds the "Request Info" field set. The constructor argument and SentenceCode are the
        /// same string. The legend wrapper holds the literal text, which is kept as the value, with
        /// the sentence code alongside it.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenElement()
        {
            if (_fdsRequestSummaryInfoP2Gen == null)
            {
                StringValueWrapper _legendWrapper = new StringValueWrapper("Request Info");
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewFieldSet _NewElement = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsRequestSummaryInfoP2Gen");
                _NewElement.Controller = this;
                _NewElement.Id = "fdsRequestSummaryInfoP2Gen";
                _NewElement.ParentElement = _tblContainerTrRow2TdCell1TblFormTrRowSummaryInfoTdCell1;
                _NewElement.SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsRequestSummaryInfoP2Gen";
                _NewElement.Legend = _legendWrapper;

                _Parent._fdsRequestSummaryInfoP2Gen = _NewElement;

                // The field set holds exactly one child, the detail table, which the next
                // initializer creates and stores.
                _fdsRequestSummaryInfoP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRequestSummaryInfoP2GenDetailElement();
                _fdsRequestSummaryInfoP2Gen.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetail); 
            }
        }

        /// <summary>
        /// Builds the detail table with CSS class "Form" and fills it with ten rows. Rows are added
        /// in the order of the calls: Ref, Name, State, 41, 5, 10, 6, 7, 8, 9. The collection keeps
        /// that order rather than the numeric order of the names, so moving a pair of lines
        /// reorders the rows.
        /// </summary>
        public virtual void InitializeRequestSummaryInfoP2GenDetailElement()
        {
            if (_fdsRequestSummaryInfoP2GenTblDetail == null)
            {
                ContractNoticeViewControllerGenerated _Parent = this;
                MVCViewTable _NewElement = new MVCViewTable();
                _NewElement.Controller = this;
                _NewElement.Id = "fdsRequestSummaryInfoP2Gen_tblDetail";
                _NewElement.CssClass = "Form";
                _NewElement.ParentElement = _fdsRequestSummaryInfoP2Gen;

                _Parent._fdsRequestSummaryInfoP2GenTblDetail = _NewElement;

                // Each row initializer is paired with the Add of its field, and the row must set
                // that field before returning. If a pair's call were dropped on a fresh
                // controller, the Add would put null into the collection.
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRequestSummaryInfoP2GenDetailRowRefElement();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowRef);
                InitializeRequestSummaryInfoP2GenDetailRowNameElement();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowName);
                InitializeRequestSummaryInfoP2GenDetailRowStateElement();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRowState);
                InitializeRequestSummaryInfoP2GenDetailRow41Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow41);
                InitializeRequestSummaryInfoP2GenDetailRow5Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow5);
                InitializeRequestSummaryInfoP2GenDetailRow10Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow10);
                InitializeRequestSummaryInfoP2GenDetailRow6Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow6);
                InitializeRequestSummaryInfoP2GenDetailRow7Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow7);
                InitializeRequestSummaryInfoP2GenDetailRow8Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow8);
                InitializeRequestSummaryInfoP2GenDetailRow9Element();
                _fdsRequestSummaryInfoP2GenTblDetail.ChildElements.Add(_fdsRequestSummaryInfoP2GenTblDetailTrRow9);
            }
        }
    }
}
