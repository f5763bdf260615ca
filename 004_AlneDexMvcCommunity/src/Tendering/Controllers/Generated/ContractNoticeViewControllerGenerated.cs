#pragma warning disable

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Newtonsoft.Json;
    using System.Web.Mvc;
    
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> {
        /// <summary>
        /// Private const, so only this class can read it, and its value is copied into each use
        /// site at build time. A derived class that needs the area name cannot reach this field and
        /// must hold its own string.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        /// <summary>
        /// Has the same text as VIEW_NAME but is a separate constant, so the controller name and
        /// the view name can change independently. Editing one leaves the other at
        /// ContractNoticeView, and code matching on either will not notice the split.
        /// </summary>
        private const string CONTROLLER_NAME = "ContractNoticeView";
        private const string VIEW_NAME = "ContractNoticeView";
        
        /// <summary>
        /// A nullable enum starts as null when the controller is created. Readers must test
        /// HasValue or compare with null first, because reading Value while it is unset throws
        /// InvalidOperationException, and a null here means no perspective has been assigned yet.
        /// </summary>
        private System.Nullable<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewPerspectiveEnum> _currentPerspective;
        
        /// <summary>
        /// Root of the naming chain: every long element name below begins with frmMainForm. Being
        /// protected, this field and every node under it can be read or replaced by a derived
        /// class, so a replaced node keeps its name but no longer matches the tree the names
        /// describe.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// The container table has two rows. Cell 1 of TrRow1 wraps TblSubMenu, and cell 1 of
        /// TrRow2 wraps TblForm plus the buttons div, so nearly every other field's name runs
        /// through TrRow2.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainer;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        
        /// <summary>
        /// The sub-menu table has one row of two cells, and no field is declared after either cell,
        /// so any content they render is not reachable through a field of this class.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        
        /// <summary>
        /// Main layout table. Its numbered rows appear in declaration order as 1, 2, 9, 3, 6, 7, 8,
        /// 10, 11, interleaved with named rows such as TrRowBiddersRepliesList and
        /// TrBudgetSettingsRow, so a row's number says nothing about which rows are declared next
        /// to it.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;
        
        /// <summary>
        /// The page title span is the only element declared under the first TblForm row, ahead of
        /// any summary widget.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1;
        
        /// <summary>
        /// The first summary widget owns one TblDetail table. Each row of that table pairs a label
        /// in TdCell1 with a value element in TdCell2, the two-cell pattern that most widget rows
        /// below repeat.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail;
        
        /// <summary>
        /// Row names in this table run Trrow0, TrRow1, TrRow6, TrRow2, TrRow4, TrRow5 in
        /// declaration order. The lowercase r in Trrow0 is part of the identifier, and C# names are
        /// case-sensitive, so a search for TrRow0 will not find it.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell1;
        
        /// <summary>
        /// Short names such as this one break the path scheme. The long-named cell declared just
        /// above gives its place in the depth-first order, which is the only clue to where it sits
        /// in the tree.
        /// </summary>
        protected MVCViewLabel _lblBuyerLabel;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrrow0TdCell2;
        
        protected MVCViewSpan _spnBuyerNameField;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1;
        
        /// <summary>
        /// Label and value fields in this widget mix both naming styles. This label is short while
        /// its value span keeps the full path, but both are ordinary elements whose type, not name
        /// length, decides what they can do.
        /// </summary>
        protected MVCViewLabel _lblRequestReferenceGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2;
        
        /// <summary>
        /// Ends in SpnRequestUniqueIdentifier after the full path, whereas the buyer name and
        /// request title spans use short names. All are MVCViewSpan, so name length carries no
        /// behaviour.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier;
        
        /// <summary>
        /// Declared between TrRow1 and TrRow2 despite its number, so renumbering rows to match
        /// declaration order would change names that other code may refer to.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell1;
        
        protected MVCViewLabel _lblRequestTitleLabel;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell2;
        
        protected MVCViewSpan _spnRequestTitleField;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1;
        
        protected MVCViewLabel _lblDescriptionGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2;
        
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1;
        
        protected MVCViewLabel _lblLegalFrameWorkNameLabel;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2;
        
        protected MVCViewSpan _spnLegalFrameWorkName;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1;
        
        protected MVCViewLabel _lblProcedureTypeLabel;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2;
        
        protected MVCViewSpan _spnProcedureType;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1;
        
        /// <summary>
        /// This bidders widget's detail table has a publish-date row with label and date-time box,
        /// then a second row that declares only one cell before the grid. A cell in that second row
        /// has no label or value column partner.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1;
        
        protected MVCViewLabel _lblPublishDateLabelP2Gen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2;
        
        /// <summary>
        /// The date in this widget uses MVCViewDateTimeBox, while the published-interested widget
        /// holds its publish date in a plain span named SpnPublishDate. Code that handles dates by
        /// element type reaches one and not the other.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublishDateDateTime;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1;
        
        /// <summary>
        /// One of five MVCViewGrid fields. This grid, the published-interested grid, the
        /// document-list grid and the award-document grid each follow a single table cell, while
        /// _grdGridAwards follows its summary widget directly with no row or cell between.
        /// </summary>
        protected MVCViewGrid _grdBiddersList;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedList;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1;
        
        /// <summary>
        /// This widget's detail table has three rows: a publish-date label and span, a
        /// realized-lottery label and span, and a single-cell row holding
        /// _grdPublishedInterestedList.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfo;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetail;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell1;
        
        protected MVCViewLabel _lblPublishedInterestedDateLabel;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2;
        
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow1TdCell2SpnPublishDate;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell1;
        
        protected MVCViewLabel _lblRealizedLotteryLabel;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2;
        
        /// <summary>
        /// Value cells in this widget hold spans, not date-time or currency boxes, so what they
        /// show is whatever text is placed in them, with no typed value of their own.
        /// </summary>
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow2TdCell2SpnRealizedLottery;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowPublishedInterestedListTdCell1SumPublishedInterestedSummaryinfoTblDetailTrRow3TdCell1;
        
        protected MVCViewGrid _grdPublishedInterestedList;
        
        /// <summary>
        /// TrRow9 is declared between the published-interested branch and TrRow3. Its only cell
        /// holds a div that carries two links, unlike the widget rows around it.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow9TdCell1;
        
        protected MVCViewDiv _divDivShowHideItens;
        
        /// <summary>
        /// The more and less links are separate fields, each with its own state, so text,
        /// visibility or other settings given to one are not mirrored on the other.
        /// </summary>
        protected MVCViewLink _lnkMoreDetails;
        
        protected MVCViewLink _lnkLessDetails;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1;
        
        /// <summary>
        /// The contract-object widget's detail table interleaves long-named rows (TrRow1, TrRow9,
        /// TrRow14) with short-named ones for justification, end date and categorization. The short
        /// rows are still declared in the same depth-first sequence between the long ones.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContract;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetail;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell1;
        
        protected MVCViewLabel _lblTypeOfContractGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2;
        
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow1TdCell2SpnTypeOfContract;
        
        /// <summary>
        /// Rows named with a _trRow prefix and a topic have cell names built from the row name,
        /// such as TdCell1 and TdCell2, rather than from the full path. Renaming such a row without
        /// its cells breaks the pattern that ties them together by name.
        /// </summary>
        protected MVCViewTableRow _trRowJustificationTypeOfContract;
        
        protected MVCViewTableCell _trRowJustificationTypeOfContractTdCell1;
        
        protected MVCViewLabel _lblJustificationTypeOfContractGen;
        
        protected MVCViewTableCell _trRowJustificationTypeOfContractTdCell2;
        
        protected MVCViewSpan _trRowJustificationTypeOfContractTdCell2SpnJustificationTypeOfContract;
        
        protected MVCViewTableRow _trRowContractEndDate;
        
        protected MVCViewTableCell _trRowContractEndDateTdCell1;
        
        protected MVCViewLabel _lblContractEndDateLabelGen;
        
        protected MVCViewTableCell _trRowContractEndDateTdCell2;
        
        /// <summary>
        /// The contract end date is held in a date-time box, while the type-of-contract and
        /// justification values beside it are spans, so this row's value has a different element
        /// type from its neighbours.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbContractEndDateBoxGen;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell1;
        
        protected MVCViewLabel _lblMainSiteOrLocationOfWorksPlaceGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2;
        
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow9TdCell2SpnLocation;
        
        /// <summary>
        /// This row declares only one cell, and that cell holds an include instead of a label and
        /// value pair.
        /// </summary>
        protected MVCViewTableRow _trRowCategorization;
        
        protected MVCViewTableCell _trRowCategorizationTdCell1;
        
        /// <summary>
        /// The three type arguments fix at build time which controller and model pair is embedded
        /// and that the host model is ContractNoticeViewModel, the same type the base class is
        /// closed over. Changing the page's model type means changing this third argument too.
        /// </summary>
        protected MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> _trRowCategorizationTdCell1IncDossierCategorization;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell1;
        
        protected MVCViewLabel _lblBasePriceGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow3TdCell1SumObjectOfTheContractTblDetailTrRow14TdCell2;
        
        /// <summary>
        /// The type name starts with Mvc, not MVC as in the other element types. C# type names are
        /// case-sensitive, so the two prefixes name different types, and a search on MVCView skips
        /// this field and _cbxPrice.
        /// </summary>
        protected MvcViewCurrencyBox _cbxBasePrice;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClass;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1;
        
        /// <summary>
        /// This widget's table is named TblDocumentsTypeClass instead of TblDetail. Its two rows
        /// use three cells each, with short row and cell names such as _trHasDocumentsTypeClassRow
        /// and _tdHasDocumentsTypeClassLabelCell.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClass;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass;
        
        protected MVCViewTableRow _trHasDocumentsTypeClassRow;
        
        protected MVCViewTableCell _tdHasDocumentsTypeClassLabelCell;
        
        protected MVCViewLabel _lblHasDocumentsTypeClassLabel;
        
        protected MVCViewTableCell _tdHasDocumentsTypeClassFieldCell;
        
        /// <summary>
        /// Paired with the False span declared next as two independent fields in the same cell.
        /// Settings given to one, such as text or visibility, do not carry to the other, so both
        /// must be handled wherever either is.
        /// </summary>
        protected MVCViewSpan _spnHasDocumentsTypeClassFieldTrue;
        
        protected MVCViewSpan _spnHasDocumentsTypeClassFieldFalse;
        
        /// <summary>
        /// The help text span is declared in the field cell alongside the True and False spans, not
        /// in the third cell that follows.
        /// </summary>
        protected MVCViewSpan _spnDocumentTypeClassHelpTextSpan;
        
        /// <summary>
        /// The third cell of this row has no child field declared after it, so nothing inside it
        /// can be reached by name from this class.
        /// </summary>
        protected MVCViewTableCell _trHasDocumentsTypeClassRowTdCell3;
        
        protected MVCViewTableRow _trDocumentsTypeClassRow;
        
        protected MVCViewTableCell _tdDocumentsTypeClassLabelCell;
        
        protected MVCViewLabel _lblDocumentsTypeClassLabel;
        
        protected MVCViewTableCell _tdDocumentsTypeClassFieldCell;
        
        /// <summary>
        /// Unlike the row above, this value is a single span rather than a True and False pair, so
        /// one field carries the whole displayed value.
        /// </summary>
        protected MVCViewSpan _spnDocumentsTypeClassField;
        
        protected MVCViewTableCell _trDocumentsTypeClassRowTdCell3;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1;
        
        /// <summary>
        /// This widget's table holds two three-cell rows. The comply-with-minimal-purchase row has
        /// True, False and help spans, while the has-items-not-related row has only the True and
        /// False pair.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchase;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1SumComplyWithMinimalPurchaseTblComplyWithMinimalPurchaseTable;
        
        protected MVCViewTableRow _trComplyWithMinimalPurchaseRow;
        
        protected MVCViewTableCell _tdComplyWithMinimalPurchaseLabelCell;
        
        protected MVCViewLabel _lblComplyWithMinimalPurchaseLabel;
        
        protected MVCViewTableCell _tdComplyWithMinimalPurchaseFieldCell;
        
        protected MVCViewSpan _spnComplyWithMinimalPurchaseFieldTrue;
        
        protected MVCViewSpan _spnComplyWithMinimalPurchaseFieldFalse;
        
        protected MVCViewSpan _spnComplyWithMinimalPurchaseHelpTextSpan;
        
        protected MVCViewTableCell _trComplyWithMinimalPurchaseRowTdCell3;
        
        protected MVCViewTableRow _trHasItemsNotRelatedRow;
        
        protected MVCViewTableCell _tdHasItemsNotRelatedLabelCell;
        
        protected MVCViewLabel _lblHasItemsNotRelatedLabel;
        
        protected MVCViewTableCell _tdHasItemsNotRelatedFieldCell;
        
        /// <summary>
        /// Unlike the comply and documents-type rows, this row declares no help text span. Code
        /// that sets help text on every boolean row by name pattern finds no field here.
        /// </summary>
        protected MVCViewSpan _spnHasItemsNotRelatedFieldTrue;
        
        protected MVCViewSpan _spnHasItemsNotRelatedFieldFalse;
        
        protected MVCViewTableCell _trHasItemsNotRelatedRowTdCell3;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowProcessAssociatedWithSentenceT302TdCell1;
        
        /// <summary>
        /// A field set, not a summary widget, wraps this single boolean row. The two are distinct
        /// element types, so code written against MVCViewSummaryWidget does not cover this group,
        /// and the same holds for _fdsMipyme.
        /// </summary>
        protected MVCViewFieldSet _fdsProcessAssociatedWithSentenceT302;
        
        protected MVCViewTable _fdsProcessAssociatedWithSentenceT302TblProcessAssociatedWithSentenceT302Table;
        
        protected MVCViewTableRow _trProcessAssociatedWithSentenceT302Row;
        
        protected MVCViewTableCell _tdProcessAssociatedWithSentenceT302LabelCell;
        
        protected MVCViewLabel _lblProcessAssociatedWithSentenceT302Label;
        
        protected MVCViewTableCell _tdProcessAssociatedWithSentenceT302FieldCell;
        
        protected MVCViewSpan _spnProcessAssociatedWithSentenceT302FieldTrue;
        
        protected MVCViewSpan _spnProcessAssociatedWithSentenceT302FieldFalse;
        
        protected MVCViewSpan _spnProcessAssociatedWithSentenceT302HelpTextSpan;
        
        protected MVCViewTableCell _trProcessAssociatedWithSentenceT302RowTdCell3;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1;
        
        /// <summary>
        /// Scheduling widget with the largest detail table. Four long-named rows (TrRow2 to TrRow5)
        /// have two cells each, a label and a date-time box. Forty-one short-named rows each add an
        /// empty third cell after the label cell and the date-time box cell.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumScheduling;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell1;
        
        protected MVCViewLabel _lblRequestOnlinePublishingDateGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow2TdCell2;
        
        /// <summary>
        /// Date boxes in the long-named rows end in 1Gen, while the short-named rows end in Box,
        /// Date or no suffix. To find a date box, search by its topic word rather than by a common
        /// suffix.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbRequestOnlinePublishingDate1Gen;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell1;
        
        protected MVCViewLabel _lblNationalOfficialPublishingDateGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow3TdCell2;
        
        protected MVCViewDateTimeBox _dtmbNationalOfficialPublishingDate1Gen;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell1;
        
        protected MVCViewLabel _lblInternationalOfficialPublishinGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow4TdCell2;
        
        protected MVCViewDateTimeBox _dtmbInternationalOfficialPublishin1Gen;
        
        /// <summary>
        /// The first of the short-named date rows, each built as a row field, three cell fields,
        /// one label and one date-time box. Adding a date to this table means declaring all six
        /// fields in the same shape to keep the depth-first layout.
        /// </summary>
        protected MVCViewTableRow _trColombiaPublicAnnouncementPublishingDateRow;
        
        protected MVCViewTableCell _trColombiaPublicAnnouncementPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblColombiaPublicAnnouncementPublishingDateLabel;
        
        protected MVCViewTableCell _trColombiaPublicAnnouncementPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbColombiaPublicAnnouncementPublishingDateBox;
        
        protected MVCViewTableCell _trColombiaPublicAnnouncementPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trPublicAnnouncementForPreQualificationPublishingDateRow;
        
        protected MVCViewTableCell _trPublicAnnouncementForPreQualificationPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblPublicAnnouncementForPreQualificationPublishingDateLabel;
        
        protected MVCViewTableCell _trPublicAnnouncementForPreQualificationPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbPublicAnnouncementForPreQualificationPublishingDateBox;
        
        protected MVCViewTableCell _trPublicAnnouncementForPreQualificationPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trColombiaLegalAnnouncementPublishingDateRow;
        
        protected MVCViewTableCell _trColombiaLegalAnnouncementPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblColombiaLegalAnnouncementPublishingDateLabel;
        
        protected MVCViewTableCell _trColombiaLegalAnnouncementPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbColombiaLegalAnnouncementPublishingDateBox;
        
        protected MVCViewTableCell _trColombiaLegalAnnouncementPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trDraftDocumentsPublishingDateRow;
        
        protected MVCViewTableCell _trDraftDocumentsPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblDraftDocumentsPublishingDateLabel;
        
        protected MVCViewTableCell _trDraftDocumentsPublishingDateRowTdCell2;
        
        /// <summary>
        /// This box has no Box suffix, unlike the one above it, which is one of several spots where
        /// the suffix differs within the same row shape.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbDraftDocumentsPublishingDate;
        
        protected MVCViewTableCell _trDraftDocumentsPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trDueDateForReceivingObservationsRow;
        
        protected MVCViewTableCell _trDueDateForReceivingObservationsRowTdCell1;
        
        protected MVCViewLabel _lblDueDateForReceivingObservationsLabel;
        
        protected MVCViewTableCell _trDueDateForReceivingObservationsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDueDateForReceivingObservations;
        
        protected MVCViewTableCell _trDueDateForReceivingObservationsRowTdCell3;
        
        protected MVCViewTableRow _trInvitationPublishingDateRow;
        
        protected MVCViewTableCell _trInvitationPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblInvitationPublishingDateLabel;
        
        protected MVCViewTableCell _trInvitationPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbInvitationPublishingDateBox;
        
        protected MVCViewTableCell _trInvitationPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToShowInterestRow;
        
        protected MVCViewTableCell _trDeadlineToShowInterestRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToShowInterestLabel;
        
        protected MVCViewTableCell _trDeadlineToShowInterestRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToShowInterestBox;
        
        protected MVCViewTableCell _trDeadlineToShowInterestRowTdCell3;
        
        protected MVCViewTableRow _trLotteryDateRow;
        
        protected MVCViewTableCell _trLotteryDateRowTdCell1;
        
        protected MVCViewLabel _lblLotteryDateLabel;
        
        protected MVCViewTableCell _trLotteryDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbLotteryDateBox;
        
        protected MVCViewTableCell _trLotteryDateRowTdCell3;
        
        protected MVCViewTableRow _trLotteryPublicationRow;
        
        protected MVCViewTableCell _trLotteryPublicationRowTdCell1;
        
        protected MVCViewLabel _lblLotteryPublicationLabel;
        
        protected MVCViewTableCell _trLotteryPublicationRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbLotteryPublicationBox;
        
        protected MVCViewTableCell _trLotteryPublicationRowTdCell3;
        
        protected MVCViewTableRow _trTargetDateForReplyRegistrationRow;
        
        protected MVCViewTableCell _trTargetDateForReplyRegistrationRowTdCell1;
        
        protected MVCViewLabel _lblTargetDateForReplyRegistrationLabel;
        
        protected MVCViewTableCell _trTargetDateForReplyRegistrationRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbTargetDateForReplyRegistrationBox;
        
        protected MVCViewTableCell _trTargetDateForReplyRegistrationRowTdCell3;
        
        /// <summary>
        /// The long-named TrRow5 is declared between the reply-registration row and the SME
        /// limitation row, so long and short row names interleave within one table.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell1;
        
        protected MVCViewLabel _lblDueDateForReceivingRepliesGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetailTrRow5TdCell2;
        
        protected MVCViewDateTimeBox _dtmbDueDateForReceivingReplies1Gen;
        
        /// <summary>
        /// Declared after TrRow5, and its cell names come from the row name rather than the full
        /// path, like every other short-named row in this table.
        /// </summary>
        protected MVCViewTableRow _trDeadlineToRequireSMELimitationRow;
        
        protected MVCViewTableCell _trDeadlineToRequireSMELimitationRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToRequireSMELimitationLabel;
        
        protected MVCViewTableCell _trDeadlineToRequireSMELimitationRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToRequireSMELimitationBox;
        
        protected MVCViewTableCell _trDeadlineToRequireSMELimitationRowTdCell3;
        
        protected MVCViewTableRow _trDueDateForReplyObservationsRow;
        
        protected MVCViewTableCell _trDueDateForReplyObservationsRowTdCell1;
        
        protected MVCViewLabel _lblDueDateForReplyObservationsLabel;
        
        protected MVCViewTableCell _trDueDateForReplyObservationsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDueDateForReplyObservations;
        
        protected MVCViewTableCell _trDueDateForReplyObservationsRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToPublicateSMELimitationNoticeRow;
        
        protected MVCViewTableCell _trDeadlineToPublicateSMELimitationNoticeRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToPublicateSMELimitationNoticeLabel;
        
        protected MVCViewTableCell _trDeadlineToPublicateSMELimitationNoticeRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToPublicateSMELimitationNotice;
        
        protected MVCViewTableCell _trDeadlineToPublicateSMELimitationNoticeRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToSubmitClarificationsAboutRepliesRow;
        
        protected MVCViewTableCell _trDeadlineToSubmitClarificationsAboutRepliesRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToSubmitClarificationsAboutRepliesLabel;
        
        protected MVCViewTableCell _trDeadlineToSubmitClarificationsAboutRepliesRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitClarificationsAboutRepliesBox;
        
        protected MVCViewTableCell _trDeadlineToSubmitClarificationsAboutRepliesRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToReplyClarificationsAboutDraftSpecificationsRow;
        
        protected MVCViewTableCell _trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToReplyClarificationsAboutDraftSpecificationsLabel;
        
        protected MVCViewTableCell _trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToReplyClarificationsAboutDraftSpecificationsBox;
        
        protected MVCViewTableCell _trDeadlineToReplyClarificationsAboutDraftSpecificationsRowTdCell3;
        
        protected MVCViewTableRow _trRiskAssessmentMeetingDateRow;
        
        protected MVCViewTableCell _trRiskAssessmentMeetingDateRowTdCell1;
        
        protected MVCViewLabel _lblRiskAssessmentMeetingDateLabel;
        
        protected MVCViewTableCell _trRiskAssessmentMeetingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbRiskAssessmentMeetingDateBox;
        
        protected MVCViewTableCell _trRiskAssessmentMeetingDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToMakeAmendmentsRow;
        
        protected MVCViewTableCell _trDeadlineToMakeAmendmentsRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToMakeAmendmentsLabel;
        
        protected MVCViewTableCell _trDeadlineToMakeAmendmentsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToMakeAmendmentsBox;
        
        protected MVCViewTableCell _trDeadlineToMakeAmendmentsRowTdCell3;
        
        protected MVCViewTableRow _trOfficialStartDateForSelectionProcessRow;
        
        protected MVCViewTableCell _trOfficialStartDateForSelectionProcessRowTdCell1;
        
        protected MVCViewLabel _lblOfficialStartDateForSelectionProcessLabel;
        
        protected MVCViewTableCell _trOfficialStartDateForSelectionProcessRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbOfficialStartDateForSelectionProcess;
        
        protected MVCViewTableCell _trOfficialStartDateForSelectionProcessRowTdCell3;
        
        protected MVCViewTableRow _trRepliesListPublishingDateRow;
        
        protected MVCViewTableCell _trRepliesListPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblRepliesListPublishingDateLabel;
        
        protected MVCViewTableCell _trRepliesListPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbRepliesListPublishingDateBox;
        
        protected MVCViewTableCell _trRepliesListPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trEvaluationReportPublishingDateRow;
        
        protected MVCViewTableCell _trEvaluationReportPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblEvaluationReportPublishingDateLabel;
        
        protected MVCViewTableCell _trEvaluationReportPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbEvaluationReportPublishingDateBox;
        
        protected MVCViewTableCell _trEvaluationReportPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToSubmitObjectionsToEvaluationReportRow;
        
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToSubmitObjectionsToEvaluationReportLabel;
        
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitObjectionsToEvaluationReportBox;
        
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToEvaluationReportRowTdCell3;
        
        protected MVCViewTableRow _trOfferAcceptancePublishingDateRow;
        
        protected MVCViewTableCell _trOfferAcceptancePublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblOfferAcceptancePublishingDateLabel;
        
        protected MVCViewTableCell _trOfferAcceptancePublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbOfferAcceptancePublishingDateBox;
        
        protected MVCViewTableCell _trOfferAcceptancePublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trAwardDecisionMeetingDateRow;
        
        protected MVCViewTableCell _trAwardDecisionMeetingDateRowTdCell1;
        
        protected MVCViewLabel _lblAwardDecisionMeetingDateLabel;
        
        protected MVCViewTableCell _trAwardDecisionMeetingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbAwardDecisionMeetingDateBox;
        
        protected MVCViewTableCell _trAwardDecisionMeetingDateRowTdCell3;
        
        protected MVCViewTableRow _trAwardDecisioPublishingDateRow;
        
        protected MVCViewTableCell _trAwardDecisioPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblAwardDecisioPublishingDateLabel;
        
        protected MVCViewTableCell _trAwardDecisioPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbAwardDecisioPublishingDateBox;
        
        protected MVCViewTableCell _trAwardDecisioPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trAwardExpeditionDateRow;
        
        protected MVCViewTableCell _trAwardExpeditionDateRowTdCell1;
        
        protected MVCViewLabel _lblAwardExpeditionDateLabel;
        
        protected MVCViewTableCell _trAwardExpeditionDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbAwardExpeditionDateBox;
        
        protected MVCViewTableCell _trAwardExpeditionDateRowTdCell3;
        
        protected MVCViewTableRow _trContractSignatureDateRow;
        
        protected MVCViewTableCell _trContractSignatureDateRowTdCell1;
        
        protected MVCViewLabel _lblContractSignatureDateLabel;
        
        protected MVCViewTableCell _trContractSignatureDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbContractSignatureDateBox;
        
        protected MVCViewTableCell _trContractSignatureDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineForContractSubscriptionRow;
        
        protected MVCViewTableCell _trDeadlineForContractSubscriptionRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineForContractSubscriptionLabel;
        
        protected MVCViewTableCell _trDeadlineForContractSubscriptionRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineForContractSubscriptionBox;
        
        protected MVCViewTableCell _trDeadlineForContractSubscriptionRowTdCell3;
        
        protected MVCViewTableRow _trContractWarrantyDeliveryDateRow;
        
        protected MVCViewTableCell _trContractWarrantyDeliveryDateRowTdCell1;
        
        protected MVCViewLabel _lblContractWarrantyDeliveryDateLabel;
        
        protected MVCViewTableCell _trContractWarrantyDeliveryDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbContractWarrantyDeliveryDateBox;
        
        protected MVCViewTableCell _trContractWarrantyDeliveryDateRowTdCell3;
        
        protected MVCViewTableRow _trContractWarrantyApprovalDateAndContractExecutionStartDateRow;
        
        protected MVCViewTableCell _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell1;
        
        protected MVCViewLabel _lblContractWarrantyApprovalDateAndContractExecutionStartDateLabel;
        
        protected MVCViewTableCell _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbContractWarrantyApprovalDateAndContractExecutionStartDateBox;
        
        protected MVCViewTableCell _trContractWarrantyApprovalDateAndContractExecutionStartDateRowTdCell3;
        
        /// <summary>
        /// The digit 2 in names such as Deadline2SubmitClarificationsAboutFinalSpecs is part of the
        /// identifier, so it must be typed exactly to find the row, its cells and its box.
        /// </summary>
        protected MVCViewTableRow _trDeadline2SubmitClarificationsAboutFinalSpecsRow;
        
        protected MVCViewTableCell _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell1;
        
        protected MVCViewLabel _lblDeadline2SubmitClarificationsAboutFinalSpecsLabel;
        
        protected MVCViewTableCell _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadline2SubmitClarificationsAboutFinalSpecs;
        
        protected MVCViewTableCell _trDeadline2SubmitClarificationsAboutFinalSpecsRowTdCell3;
        
        protected MVCViewTableRow _trDeadline2ReplyClarificationsAboutFinalSpecsRow;
        
        protected MVCViewTableCell _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell1;
        
        protected MVCViewLabel _lblDeadline2ReplyClarificationsAboutFinalSpecsLabel;
        
        protected MVCViewTableCell _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadline2ReplyClarificationsAboutFinalSpecs;
        
        protected MVCViewTableCell _trDeadline2ReplyClarificationsAboutFinalSpecsRowTdCell3;
        
        protected MVCViewTableRow _trStartDateExecutionOfContractRow;
        
        protected MVCViewTableCell _trStartDateExecutionOfContractRowTdCell1;
        
        protected MVCViewLabel _lblStartDateExecutionOfContractLabel;
        
        protected MVCViewTableCell _trStartDateExecutionOfContractRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbStartDateExecutionOfContractBox;
        
        protected MVCViewTableCell _trStartDateExecutionOfContractRowTdCell3;
        
        protected MVCViewTableRow _trExecutionOfContractTermRow;
        
        protected MVCViewTableCell _trExecutionOfContractTermRowTdCell1;
        
        protected MVCViewLabel _lblExecutionOfContractTermLabel;
        
        protected MVCViewTableCell _trExecutionOfContractTermRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbExecutionOfContractTermBox;
        
        protected MVCViewTableCell _trExecutionOfContractTermRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToSubmitDocumentsRow;
        
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToSubmitDocumentsLabel;
        
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitDocumentsBox;
        
        protected MVCViewTableCell _trDeadlineToSubmitDocumentsRowTdCell3;
        
        protected MVCViewTableRow _trQualifyingRequirmentsReportPublishingDateRow;
        
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblQualifyingRequirmentsReportPublishingDateLabel;
        
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbQualifyingRequirmentsReportPublishingDateBox;
        
        protected MVCViewTableCell _trQualifyingRequirmentsReportPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToSubmitObjectionsToTheAccreditationReportRow;
        
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel;
        
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox;
        
        protected MVCViewTableCell _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3;
        
        protected MVCViewTableRow _trEligibilityDateRow;
        
        protected MVCViewTableCell _trEligibilityDateRowTdCell1;
        
        protected MVCViewLabel _lblEligibilityDateLabel;
        
        protected MVCViewTableCell _trEligibilityDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbEligibilityDateBox;
        
        protected MVCViewTableCell _trEligibilityDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToEvaluateInterestedSuppliersRow;
        
        protected MVCViewTableCell _trDeadlineToEvaluateInterestedSuppliersRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToEvaluateInterestedSuppliersLabel;
        
        protected MVCViewTableCell _trDeadlineToEvaluateInterestedSuppliersRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToEvaluateInterestedSuppliersBox;
        
        protected MVCViewTableCell _trDeadlineToEvaluateInterestedSuppliersRowTdCell3;
        
        protected MVCViewTableRow _trShortlistReportPublishingDateRow;
        
        protected MVCViewTableCell _trShortlistReportPublishingDateRowTdCell1;
        
        protected MVCViewLabel _lblShortlistReportPublishingDateLabel;
        
        protected MVCViewTableCell _trShortlistReportPublishingDateRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbShortlistReportPublishingDateBox;
        
        protected MVCViewTableCell _trShortlistReportPublishingDateRowTdCell3;
        
        protected MVCViewTableRow _trDeadlineToSubmitShortlistReportObjectionsRow;
        
        protected MVCViewTableCell _trDeadlineToSubmitShortlistReportObjectionsRowTdCell1;
        
        protected MVCViewLabel _lblDeadlineToSubmitShortlistReportObjectionsLabel;
        
        protected MVCViewTableCell _trDeadlineToSubmitShortlistReportObjectionsRowTdCell2;
        
        protected MVCViewDateTimeBox _dtmbDeadlineToSubmitShortlistReportObjectionsBox;
        
        protected MVCViewTableCell _trDeadlineToSubmitShortlistReportObjectionsRowTdCell3;
        
        protected MVCViewTableRow _trShortlistApprovalDateRow;
        
        protected MVCViewTableCell _trShortlistApprovalDateRowTdCell1;
        
        protected MVCViewLabel _lblShortlistApprovalDateLabel;
        
        protected MVCViewTableCell _trShortlistApprovalDateRowTdCell2;
        
        /// <summary>
        /// The last date box of the scheduling table. The budget settings row declared next belongs
        /// to TblForm again, as its long name shows.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbShortlistApprovalDateBox;
        
        protected MVCViewTableCell _trShortlistApprovalDateRowTdCell3;
        
        /// <summary>
        /// This row declares three sibling cells, named FromArchive, FromBlob and ErrorMessage, and
        /// gives each its own children, so any of them can be shown or hidden without touching the
        /// others.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRow;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromArchive;
        
        /// <summary>
        /// The archive cell holds a literal, a different element type from the script and div in
        /// the blob cell, so the two cells hold their budget markup in different ways.
        /// </summary>
        protected MVCViewLiteral _litBudgetSettingsHTMLLiteral;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlob;
        
        /// <summary>
        /// The script and the div below share the FromBlob cell, and the div's long name continues
        /// that cell's path.
        /// </summary>
        protected MVCViewScript _scrBudgetSettingsHTMLScript;
        
        protected MVCViewDiv _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellFromBlobDivBudgetSettingsHTML;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrBudgetSettingsRowTdCellErrorMessage;
        
        /// <summary>
        /// The error span sits in its own cell, apart from both content cells, so hiding the
        /// content cells leaves it in place.
        /// </summary>
        protected MVCViewSpan _spnBudgetSettingsHTMLErrorMessage;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1;
        
        /// <summary>
        /// TrRow8 also holds a widget ending in SumRequestDocumentation. The full names differ by
        /// row number, so they are two separate fields, and a change to one widget does not reach
        /// the other.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentation;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetail;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell1;
        
        protected MVCViewLabel _lblAccessToDocumentsRequiresPaymeGen;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2;
        
        protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow1TdCell2SpnIsPaid;
        
        /// <summary>
        /// The payment details button is declared in the same value cell as the IsPaid span, after
        /// it, so that cell holds two children instead of one value.
        /// </summary>
        protected MVCViewButton _btnPaymentDetailsGen;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow7TdCell1SumRequestDocumentationTblDetailTrRow2TdCell1;
        
        protected MVCViewLabel _lblPriceGen;
        
        /// <summary>
        /// A short cell name in the middle of a long-named table. It follows TrRow2TdCell1 in the
        /// declarations and comes before the currency box that holds the price.
        /// </summary>
        protected MVCViewTableCell _tdDetailTableR2Cell2;
        
        /// <summary>
        /// Second currency box, separate from _cbxBasePrice in the contract-object widget, so each
        /// keeps its own value and settings.
        /// </summary>
        protected MvcViewCurrencyBox _cbxPrice;
        
        /// <summary>
        /// The row name does not carry its widget. This Row3 follows the request documentation
        /// detail table, and _trtableDetailsRow1 follows the award documentation detail table, so
        /// the numbers restart per table and cannot be matched across them.
        /// </summary>
        protected MVCViewTableRow _trtableDetailsRow3;
        
        protected MVCViewTableCell _trtableDetailsRow3TdCell1;
        
        protected MVCViewGrid _grdGridDocumentList;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1;
        
        /// <summary>
        /// This widget has no table of its own declared after it. The awards grid follows it
        /// directly, unlike the other widgets, which wrap their content in a detail table.
        /// </summary>
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow8TdCell1SumRequestDocumentation;
        
        protected MVCViewGrid _grdGridAwards;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1;
        
        protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation;
        
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail;
        
        protected MVCViewTableRow _trtableDetailsRow1;
        
        protected MVCViewTableCell _trtableDetailsRow1TdCell1;
        
        protected MVCViewGrid _grdGridAwardDocumentList;
        
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11;
        
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow11TdCell1;
        
        /// <summary>
        /// A field set with one three-cell row, a label, a radio button group and an empty third
        /// cell. It is the only radio group in the tree.
        /// </summary>
        protected MVCViewFieldSet _fdsMipyme;
        
        protected MVCViewTable _fdsMipymeTblDetail;
        
        protected MVCViewTableRow _fdsMipymeTblDetailTrRow1;
        
        protected MVCViewTableCell _fdsMipymeTblDetailTrRow1TdCell1;
        
        protected MVCViewLabel _lblMipymeLabel;
        
        protected MVCViewTableCell _fdsMipymeTblDetailTrRow1TdCell2;
        
        protected MVCViewRadioButtonGroup _rdbgMipymeRadioButton;
        
        protected MVCViewTableCell _fdsMipymeTblDetailTrRow1TdCell3;
        
        /// <summary>
        /// The buttons div's name ends at TrRow2TdCell1 and does not pass through TblForm, so it
        /// sits beside the form table rather than in one of its rows, and it holds the close
        /// button.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTrRow2TdCell1DivContractNoticeButtons;
        
        protected MVCViewButton _btnCloseGen;
        
        /// <summary>
        /// A nullable long that stays null until assigned, so code using it must check HasValue.
        /// Being private, only this class can set or read it.
        /// </summary>
        private System.Nullable<long> _indexNotice;
        
        /// <summary>
        /// Like the field below, this nullable long is null until set. A zero and a null are
        /// different states here, so code must test HasValue rather than compare with 0 to learn
        /// whether a value was given.
        /// </summary>
        private System.Nullable<long> _downloadDocumentsDocumentFileId;
        
        private System.Nullable<long> _downloadReplyDocumentReplyListId;
        
        /// <summary>
        /// No initializer, so the reference is null until assigned, and calling Add, Contains or
        /// Count on it before then throws NullReferenceException. Each controller instance has its
        /// own list.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Static, so one delegate serves every instance of this class and of its derived classes,
        /// across all requests in the process. It is null until assigned, and invoking it while
        /// null throws NullReferenceException. A delegate that captured one instance's state would
        /// keep serving that state to every later instance.
        /// </summary>
        private static System.Func<bool> _cachedCondition1;
        
        private static System.Func<bool> _cachedCondition2;
        
        /// <summary>
        /// Returns a three-valued bool where null is distinct from false. The result cannot be used
        /// directly in an if, so callers must choose how null is treated, for example with == true
        /// or GetValueOrDefault(), and the two choices differ on null.
        /// </summary>
        private static System.Func<System.Nullable<bool>> _cachedNullableCondition1;
        
        private static System.Func<bool> _cachedCondition3;
        
        private static System.Func<bool> _cachedCondition4;
        
        /// <summary>
        /// Like _cachedNullableCondition1, a null result here is neither true nor false. Being
        /// static, it is shared by all instances, so it should be read only after it has been
        /// assigned.
        /// </summary>
        private static System.Func<System.Nullable<bool>> _cachedNullableCondition2;
        
        /// <summary>
        /// The last of the seven static delegates, five returning bool and two returning bool?.
        /// Each is a separate field, so assigning one leaves the others null.
        /// </summary>
        private static System.Func<bool> _cachedCondition5;
    }
}
