/*
 * Declares part of an abstract, partial controller for a bulk-action screen over evaluation
 * systems, bound to EvaluationSystemManagementBulkActionModel through its base class. It fixes the
 * screen's identity strings (release, area, controller, view and a dotted screen code) by
 * overriding members of the base class. It also declares fields for a page layout of tables, rows,
 * cells, two toolbars, a search widget and a result grid. Separate groups of nullable fields each
 * hold a full copy of the search parameters for one action. The one method maps the model's
 * current perspective to a toolbar folder, giving null for every perspective other than Activate,
 * Deactivate and Delete.
 */
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.Contracts;
    using global::System.Drawing;
    using global::System.Linq;
    using global::System.Threading;
    using global::AlneDex.EvaluationManagement.Mvc;
    using global::Fenlalio.CommonLibrary.Common;
    using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
    using global::Fenlalio.CommonLibrary.MvcLib.Extensions;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor.LayoutStyle;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor.LayoutStyle.SearchLayout;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor.LayoutStyle.TranslationLayout;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc.Settings;
    using global::Fenlalio.CommonLibrary.MvcLib.Support;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Enum.EntityTypeManagement;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Event;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Model;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidget;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ListGrid;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WebMethodWidget;
    using global::Fenlalio.CommonLibrary.Services.Contracts;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Attributes;
    using global::Fenlalio.CommonLibrary.Services.Contracts.BasicAttributes;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Types;
    using global::AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
    using global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.Generated;
    using global::AlneDex.Services.Marketplace.Contracts.DataContracts.Search;
    using global::AlneDex.Services.Marketplace.Contracts.DataContracts.TenderingSupport;
    using global::AlneDex.Services.Marketplace.Contracts.ServiceInterfaces;
    using global::AlneDex.Services.Marketplace.Contracts.ServiceInterfaces.TenderingSupport;
    using global::Fenlalio.CommonLibrary.Common.Attributes.File;
    using global::Fenlalio.CommonLibrary.Services.Common.Paging;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search.Filtering;
    using global::Fenlalio.BI.MvcLib;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Common.Logging;
    using global::Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using global::Fenlalio.CommonLibrary.MvcBase.Widget.HtmlProcessors;
    using global::Fenlalio.CommonLibrary.MvcBase.Widgets;
    using global::Fenlalio.CommonLibrary.MvcLib.Mvc.ModelProcessor.LayoutStyle.SearchLayout.WithTypeBulkActions;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Basic;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Event.ClientSide.WidgetDataSource;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Event.ClientSide.WidgetEventChaining;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataWidget.Toolbar;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget.Grid.Column;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget.Grid.Column.SubType;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget.Grid.Column.SubType.Cell;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.LogicalWidget.Grid.RowTypes;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.OrderingWidget;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.ResultListGridWidget;
    using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WebMethodWidget.Actions;
    using global::Fenlalio.Translator.Services.Contracts.DataContracts.Search;
    using global::Fenlalio.Translator.Services.Contracts.DataContracts.TokenTranslation;
    using global::Fenlalio.Translator.Services.Contracts.ServiceInterfaces.TokenTranslation;
    using global::Fenlalio.Translator.Services.Contracts.Types;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.ObjectTypeManagementDataContracts;
    using global::Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.ObjectTypeManagement;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.ObjectTypeManagementDataContracts.PaymentServices;
    using global::Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.ObjectTypeManagement.PaymentServices;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search.ContactTypeManagement;
    using global::Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.ContactTypeManagement;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.SimulationTypeManagementDataContracts;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Search.SimulationTypeManagement;
    using global::Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.SimulationTypeManagement;
    using global::AlneDex.EvaluationManagement.Services.Contracts.DataContracts.Search.TenderingSupport;
    using global::AlneDex.Services.Community.Contracts.ServiceInterfaces;
    using global::Fenlalio.CommonLibrary.Services.Contracts.DataContracts.CustomerObjectTypeManagementDataContracts;
    using global::Fenlalio.CommonLibrary.Services.Contracts.ServiceInterface.CustomerObjectTypeManagement;
    
    public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionModel>
    {
        /// <summary>
        /// Area text returned by AreaName. ScreenCode spells the same text as a literal of its own,
        /// so changing this constant does not change ScreenCode's middle segment; both must be
        /// edited together to stay in agreement.
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        /// <summary>
        /// Returned by ControllerName. It has the same text as VIEW_NAME but is a separate
        /// constant, so editing only one of them makes the controller and view names differ.
        /// ScreenCode's last segment repeats this text as a literal.
        /// </summary>
        private const string CONTROLLER_NAME = "EvaluationSystemManagementBulkAction";
        /// <summary>
        /// Returned by ViewName. It is kept apart from CONTROLLER_NAME, so the view name can change
        /// without touching the controller name.
        /// </summary>
        private const string VIEW_NAME = "EvaluationSystemManagementBulkAction";
        /// <summary>
        /// Nullable, so "no perspective chosen yet" is distinct from every enum value.
        /// GetPerpectiveFoldersSelectedItem reads Model.CurrentPerspective and not this field, so
        /// setting this field alone does not change the folder that method returns.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// Nullable init action; null stands for no init action and is distinct from every defined
        /// enum member.
        /// </summary>
        private System.Nullable<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemManagementBulkActionInitActionEnum> _currentInitAction;
        /// <summary>
        /// Root of the layout fields. Each element field below extends, by name, the field name of
        /// its container. For example, _tblMainTableTrRowTopTdCell1 extends _tblMainTableTrRowTop,
        /// which extends _tblMainTable. Only the names express that relation here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowTop;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowTopTdCell1;
        /// <summary>
        /// Top toolbar typed over PerpectiveFoldersEnum, the same enum
        /// GetPerpectiveFoldersSelectedItem returns, so that method's result can name one of this
        /// toolbar's folders.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;
        /// <summary>
        /// The three Top buttons share their suffixes with TopActivate, TopDeactivate and
        /// TopDelete, which are exactly the three non-null values GetPerpectiveFoldersSelectedItem
        /// can return.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete;
        /// <summary>
        /// No enum value in GetPerpectiveFoldersSelectedItem corresponds to the close-popup button
        /// or the back link, so no perspective selects them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1;
        /// <summary>
        /// The text boxes, selects, buttons and links declared after this widget have short names
        /// with no container prefix, unlike the layout fields around them.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// There are two all-words boxes, a plain one and an Advanced one, while each action group
        /// below keeps a single AllWords2Search value.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2Search;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAllWords2SearchAdvanced;
        /// <summary>
        /// The five filter controls from here to _selState correspond, by name, to the
        /// TemplateName, Description, TemplateSharingType, AssociatedMarketCode and State fields
        /// kept in each full action group below.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtTemplateName;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtDescription;
        /// <summary>
        /// A select rather than a text box, in line with the nullable
        /// TemplateSharingTypeDataContract value type that each group stores for this filter.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selTemplateSharingType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAssociatedMarketCode;
        /// <summary>
        /// A select, in line with the nullable BaseStateDataContract value type stored per group;
        /// null in a group means no state filter value was held.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selState;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnGoButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearchButton;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkCollapseFields;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkAdvancedSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
        /// <summary>
        /// The advanced-search and quick-search titles are separate spans in the same cell, next to
        /// the filtering and grid title spans.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpanEllipsis _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch;
        /// <summary>
        /// The save-search link shares its name with the saveSearchAjax parameter group, which is
        /// the only group that also carries a popup model key.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
        /// <summary>
        /// One paging-style link sits directly in the grid cell and another, declared two lines
        /// down, is named under the grid itself. Both pair by name with the changePagingStyle
        /// parameter group.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle;
        /// <summary>
        /// The result grid pairs by name with the resultListGoToPage parameter group, which keeps
        /// page number and start/end indexes like the other full groups.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblMainTableTrRowBottom;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblMainTableTrRowBottomTdCell1;
        /// <summary>
        /// The bottom toolbar repeats the top toolbar's enum type and its five controls. A folder
        /// added to one toolbar has no counterpart in the other unless it is declared there as
        /// well.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget<PerpectiveFoldersEnum> _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack;
        /// <summary>
        /// Activate group: thirteen fields holding one full set of search text, paging, ordering
        /// and filter values for the Activate action. It is kept apart from the other groups, so
        /// each action carries its own copy.
        /// </summary>
        private string _activateAllWords2Search;
        /// <summary>
        /// Nullable numbers let an absent page number be told apart from page 0.
        /// </summary>
        private System.Nullable<int> _activatePageNumber;
        /// <summary>
        /// StartIdx and EndIdx are long while PageNumber is int, so index ranges beyond
        /// int.MaxValue can be held even though page counts cannot.
        /// </summary>
        private System.Nullable<long> _activateStartIdx;
        private System.Nullable<long> _activateEndIdx;
        /// <summary>
        /// Paging style is stored as a nullable int rather than an enum, so any int value fits
        /// here.
        /// </summary>
        private System.Nullable<int> _activateCurrentPagingStyle;
        /// <summary>
        /// Nullable bools have three states: true, false, and null for a value not supplied.
        /// </summary>
        private System.Nullable<bool> _activateDisplayAdvancedParams;
        /// <summary>
        /// Wrapped in Nullable, so EvaluationSystemSearchOrderParamDataContract is a value type
        /// here; null means no ordering was held.
        /// </summary>
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _activateOrderParam;
        /// <summary>
        /// A three-state flag: null differs from false, so "unknown whether a search ran" can be
        /// held apart from "no search ran".
        /// </summary>
        private System.Nullable<bool> _activateSearchExecuted;
        private string _activateTemplateName;
        private string _activateDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _activateTemplateSharingType;
        private string _activateAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _activateState;
        /// <summary>
        /// Deactivate group: the same thirteen fields, with the same types and order, as the
        /// Activate group.
        /// </summary>
        private string _deactivateAllWords2Search;
        private System.Nullable<int> _deactivatePageNumber;
        private System.Nullable<long> _deactivateStartIdx;
        private System.Nullable<long> _deactivateEndIdx;
        private System.Nullable<int> _deactivateCurrentPagingStyle;
        private System.Nullable<bool> _deactivateDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _deactivateOrderParam;
        private System.Nullable<bool> _deactivateSearchExecuted;
        private string _deactivateTemplateName;
        private string _deactivateDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _deactivateTemplateSharingType;
        private string _deactivateAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deactivateState;
        /// <summary>
        /// Delete group: the same thirteen fields as the Activate and Deactivate groups.
        /// </summary>
        private string _deleteAllWords2Search;
        private System.Nullable<int> _deletePageNumber;
        private System.Nullable<long> _deleteStartIdx;
        private System.Nullable<long> _deleteEndIdx;
        private System.Nullable<int> _deleteCurrentPagingStyle;
        private System.Nullable<bool> _deleteDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _deleteOrderParam;
        private System.Nullable<bool> _deleteSearchExecuted;
        private string _deleteTemplateName;
        private string _deleteDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _deleteTemplateSharingType;
        private string _deleteAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _deleteState;
        /// <summary>
        /// Change-paging-style group: again the same thirteen fields, so a paging change can carry
        /// the full search state alongside it.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private System.Nullable<int> _changePagingStylePageNumber;
        private System.Nullable<long> _changePagingStyleStartIdx;
        private System.Nullable<long> _changePagingStyleEndIdx;
        private System.Nullable<int> _changePagingStyleCurrentPagingStyle;
        private System.Nullable<bool> _changePagingStyleDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _changePagingStyleOrderParam;
        private System.Nullable<bool> _changePagingStyleSearchExecuted;
        private string _changePagingStyleTemplateName;
        private string _changePagingStyleDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _changePagingStyleTemplateSharingType;
        private string _changePagingStyleAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _changePagingStyleState;
        /// <summary>
        /// Go-to-page group: the same thirteen fields; PageNumber, StartIdx and EndIdx each hold a
        /// separate value.
        /// </summary>
        private string _resultListGoToPageAllWords2Search;
        private System.Nullable<int> _resultListGoToPagePageNumber;
        private System.Nullable<long> _resultListGoToPageStartIdx;
        private System.Nullable<long> _resultListGoToPageEndIdx;
        private System.Nullable<int> _resultListGoToPageCurrentPagingStyle;
        private System.Nullable<bool> _resultListGoToPageDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _resultListGoToPageOrderParam;
        private System.Nullable<bool> _resultListGoToPageSearchExecuted;
        private string _resultListGoToPageTemplateName;
        private string _resultListGoToPageDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _resultListGoToPageTemplateSharingType;
        private string _resultListGoToPageAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _resultListGoToPageState;
        /// <summary>
        /// Save-search group: the thirteen shared fields plus this popup model key, fourteen in
        /// all, and the only group with a key string.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey;
        private string _saveSearchAjaxAllWords2Search;
        private System.Nullable<int> _saveSearchAjaxPageNumber;
        private System.Nullable<long> _saveSearchAjaxStartIdx;
        private System.Nullable<long> _saveSearchAjaxEndIdx;
        private System.Nullable<int> _saveSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _saveSearchAjaxDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _saveSearchAjaxOrderParam;
        private System.Nullable<bool> _saveSearchAjaxSearchExecuted;
        private string _saveSearchAjaxTemplateName;
        private string _saveSearchAjaxDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _saveSearchAjaxTemplateSharingType;
        private string _saveSearchAjaxAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _saveSearchAjaxState;
        /// <summary>
        /// Quick-search group keeps only two fields, the all-words text and the advanced-params
        /// flag, with no paging, ordering or filter values.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search;
        private System.Nullable<bool> _quickSearchAjaxDisplayAdvancedParams;
        /// <summary>
        /// Advanced-search group: the same thirteen fields as the full groups above, starting with
        /// the all-words text.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;
        private System.Nullable<int> _advancedSearchAjaxPageNumber;
        private System.Nullable<long> _advancedSearchAjaxStartIdx;
        private System.Nullable<long> _advancedSearchAjaxEndIdx;
        private System.Nullable<int> _advancedSearchAjaxCurrentPagingStyle;
        private System.Nullable<bool> _advancedSearchAjaxDisplayAdvancedParams;
        private System.Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract> _advancedSearchAjaxOrderParam;
        private System.Nullable<bool> _advancedSearchAjaxSearchExecuted;
        private string _advancedSearchAjaxTemplateName;
        private string _advancedSearchAjaxDescription;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract> _advancedSearchAjaxTemplateSharingType;
        private string _advancedSearchAjaxAssociatedMarketCode;
        private System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _advancedSearchAjaxState;
        /// <summary>
        /// Declared without an initializer, so it holds null until some code assigns it.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Virtual, so a derived controller can replace the whole mapping, for example to map
        /// further perspectives. The three checks compare against distinct enum values, so at most
        /// one can match.
        /// </summary>
        protected virtual System.Nullable<PerpectiveFoldersEnum> GetPerpectiveFoldersSelectedItem()
        {
            // Get the selected item of each type. If we are not in the state change functionality, return null to default to the main perspective
            if ((this.Model.CurrentPerspective == (EvaluationSystemManagementBulkActionPerspectiveEnum.Activate)))
            {
                // Example: with CurrentPerspective equal to Activate, the first test returns
                // TopActivate without reaching the other checks.
                return (PerpectiveFoldersEnum.TopActivate);
            }
            // Each check returns on its own, so the order of these tests does not change the
            // result.
            if ((this.Model.CurrentPerspective == (EvaluationSystemManagementBulkActionPerspectiveEnum.Deactivate)))
            {
                // Example: Deactivate fails the first test and passes this one, giving
                // TopDeactivate.
                return (PerpectiveFoldersEnum.TopDeactivate);
            }
            if ((this.Model.CurrentPerspective == (EvaluationSystemManagementBulkActionPerspectiveEnum.Delete)))
            {
                // Example: Delete fails the first two tests and passes this one, giving TopDelete.
                return (PerpectiveFoldersEnum.TopDelete);
            }
            // Reached for any other perspective, and also for null if CurrentPerspective is
            // nullable, since null compares unequal to each enum value. The result is a Nullable
            // with no value.
            return default(System.Nullable<PerpectiveFoldersEnum>);
        }
        
        /// <summary>
        /// Returns the same text as ScreenCode's first segment. Both are separate literals, so a
        /// rename must touch both.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement" +
                    "";
            }
        }
        
        /// <summary>
        /// Built from AREA_NAME, so changing that constant changes this value but not ScreenCode.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME +
                    "";
            }
        }
        
        /// <summary>
        /// Built from CONTROLLER_NAME; it has the same text as ViewName only as long as the two
        /// constants stay equal.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME +
                    "";
            }
        }
        
        /// <summary>
        /// Built from VIEW_NAME, independently of ControllerName.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME +
                    "";
            }
        }
        
        /// <summary>
        /// Dotted code of release, area and screen, built from literals rather than from
        /// ReleaseName, AREA_NAME or CONTROLLER_NAME.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Worked value: joining the pieces gives
                // "EvaluationManagement.Evaluation.EvaluationSystemManagementBulkAction", with two
                // dots and no leading or trailing separator.
                return "EvaluationManagement" +
                    "." +
                    "Evaluation" +
                    "." +
                    "EvaluationSystemManagementBulkAction" +
                    "";
            }
        }
    }
}
