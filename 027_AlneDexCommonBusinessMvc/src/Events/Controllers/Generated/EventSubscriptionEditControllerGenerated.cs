namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.OptionListProviders.Contracts;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using System.Linq;
using AlneDex.CommonBusiness.Mvc.Events.Controllers.Enums;
using MenuItem = Fenlalio.CommonLibrary.MvcBase.DataContracts.MenuItem;
using AlneDex.CommonBusiness.Mvc.Events.Calculations;
using AlneDex.CommonBusiness.Mvc.Events.Calculations.Contracts;
using AlneDex.CommonBusiness.Mvc.Events.Models.InputTypes;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.CommonBusiness.Integration.Contracts;
using AlneDex.CommonBusiness.Mvc.ViewElements.Controllers;
using AlneDex.CommonBusiness.Mvc.Referencedata.Calculations;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Users;
using AlneDex.CommonBusiness.Mvc.Agriculture.Models;
using AlneDex.CommonBusiness.Services.Contracts.Agriculture;
using AlneDex.CommonBusiness.Services;
using AlneDex.CommonBusiness.Mvc.Messages;
using AlneDex.CommonBusiness.Mvc.Messages.Contracts;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Messaging;

public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
	{
	/// <summary>
	/// Matches the Events segment of this class's namespace. It is a private const, so the text is
	/// fixed at compile time and can only be read from inside this class.
	/// </summary>
	private const string AREA_NAME = "Events";

    /// <summary>
    /// Holds the same text as VIEW_NAME, but the two are independent constants. Editing one does
    /// not change the other, so a rename has to update both when they must stay equal.
    /// </summary>
    private const string CONTROLLER_NAME = "EventSubscriptionEdit";

    /// <summary>
    /// Same text as CONTROLLER_NAME. Keep the two in step by hand if the view is renamed along with
    /// the controller.
    /// </summary>
    private const string VIEW_NAME = "EventSubscriptionEdit";

	/// <summary>
	/// Nullable enum. It is null until a perspective is assigned, so a switch or comparison on it
	/// must handle the null case. Casting it to the enum while it is null throws
	/// InvalidOperationException.
	/// </summary>
	private EventSubscriptionEditPerspectiveEnum? _currentPerspective;

	/// <summary>
	/// Same rule as the perspective field: null until set. Read it through HasValue or a null-aware
	/// comparison.
	/// </summary>
	private EventSubscriptionEditInitActionEnum? _currentInitAction;

	/// <summary>
    /// ViewElement <c>frmMainForm</c>.
    /// <para>Java Type: Form</para>
    /// </summary>
protected MVCViewForm _frmMainForm;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainer</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _frmMainFormTblContainer;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar</c>.
    /// <para>Java Type: ToolbarWidget</para>
    /// </summary>
protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbar;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSaveAndBack;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnTopSave;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow1TdCell1TbTableHeaderToolbarBtnClosePopUp;

    /// <summary>
    /// ViewElement <c>btnCancelP3Gen</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _btnCancelP3Gen;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow2;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblForm</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle</c>.
    /// <para>Java Type: Span</para>
    /// </summary>
protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow1TdCell1SpnPageTitle;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsHeaderP2Gen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>lblNameGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblNameGen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>txtName1Gen</c>.
    /// <para>Java Type: TextBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.NameDataContract.Text </para>
    /// </summary>
protected MVCViewTextBox _txtName1Gen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow2</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow2TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1;

    /// <summary>
    /// ViewElement <c>lblDescriptionGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblDescriptionGen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow2TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2;

    /// <summary>
    /// ViewElement <c>txtDescription1Gen</c>.
    /// <para>Java Type: TextBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.DescriptionDataContract.Text </para>
    /// </summary>
protected MVCViewTextBox _txtDescription1Gen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow2TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell3;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow3</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow3;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow3TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell1;

    /// <summary>
    /// ViewElement <c>lblBeginDateGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblBeginDateGen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow3TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell2;

    /// <summary>
    /// ViewElement <c>dtmbBeginDate1Gen</c>.
    /// <para>Java Type: DateTimeBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.BeginDateDataContract.Text </para>
    /// </summary>
protected MVCViewDateTimeBox _dtmbBeginDate1Gen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow3TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow3TdCell3;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow4</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow4;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow4TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell1;

    /// <summary>
    /// ViewElement <c>lblEndDateGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblEndDateGen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow4TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell2;

    /// <summary>
    /// ViewElement <c>dtmbEndDate1Gen</c>.
    /// <para>Java Type: DateTimeBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EndDateDataContract.Text </para>
    /// </summary>
protected MVCViewDateTimeBox _dtmbEndDate1Gen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow4TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow4TdCell3;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow5</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow5;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow5TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell1;

    /// <summary>
    /// ViewElement <c>lblEventGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblEventGen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow5TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell2;

    /// <summary>
    /// ViewElement <c>lkpEventSelection</c>.
    /// <para>Java Type: Lookup</para>
    /// <para>Method bindings:</para>
    /// <para>getItems=GetEventCatalogInputText </para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EventDataContract.Value </para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EventDataContract.Text </para>
    /// </summary>
protected MVCViewLookup _lkpEventSelection;

    /// <summary>
    /// ViewElement <c>hdnEventSelectionHidden</c>.
    /// <para>Java Type: Hidden</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EventDataContract.Value </para>
    /// </summary>
protected MVCViewHidden _hdnEventSelectionHidden;

    /// <summary>
    /// ViewElement <c>txtEventSelectionText</c>.
    /// <para>Java Type: TextBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EventDataContract.Text </para>
    /// </summary>
protected MVCViewTextBox _txtEventSelectionText;

    /// <summary>
    /// ViewElement <c>btnEventSelectionButton</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _btnEventSelectionButton;

    /// <summary>
    /// ViewElement <c>lkpEventSelectionAcplautoSpnItemName</c>.
    /// <para>Java Type: Span</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EventDataContract.Text </para>
    /// </summary>
protected MVCViewSpan _lkpEventSelectionAcplautoSpnItemName;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow5TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow6</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow6;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow6TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1;

    /// <summary>
    /// ViewElement <c>lblJobGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblJobGen;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow6TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2;

    /// <summary>
    /// ViewElement <c>selJobType</c>.
    /// <para>Java Type: Select</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.JobTypeDataContract.Code </para>
    /// </summary>
protected MVCViewSelect _selJobType;

    /// <summary>
    /// ViewElement <c>fdsHeaderP2GenTblHeaderTableTrRow6TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3;

    /// <summary>
    /// ViewElement <c>divRecipientsDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divRecipientsDIV;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsRecipientsP2Gen;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsRecipientsP2GenTblRecipientsTable;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsRecipientsP2GenTblRecipientsTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTable;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsList;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRecipientsListTdCell1;

    /// <summary>
    /// ViewElement <c>grdRecipientsList</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.SubscriptionSourcesInformationDataContracts </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdRecipientsList;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtons;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons</c>.
    /// <para>Java Type: Div</para>
    /// </summary>
protected MVCViewDiv _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell2TblRecipientsTableTrRowButtonsTdCell1DivButtons;

    /// <summary>
    /// ViewElement <c>btnRemoveSelectedRecipient</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _btnRemoveSelectedRecipient;

    /// <summary>
    /// ViewElement <c>btnAddMailRecipient</c>.
    /// <para>Java Type: Button</para>
    /// <para>Method bindings:</para>
    /// <para>onclick=OnAddMailRecipient </para>
    /// </summary>
protected MVCViewButton _btnAddMailRecipient;

    /// <summary>
    /// ViewElement <c>btnAddSmsRecipient</c>.
    /// <para>Java Type: Button</para>
    /// <para>Method bindings:</para>
    /// <para>onclick=OnAddHomeAlertRecipient </para>
    /// </summary>
protected MVCViewButton _btnAddSmsRecipient;

    /// <summary>
    /// ViewElement <c>btnAddInternalRecipient</c>.
    /// <para>Java Type: Button</para>
    /// <para>Method bindings:</para>
    /// <para>onclick=OnAddInternalRecipient </para>
    /// </summary>
protected MVCViewButton _btnAddInternalRecipient;

    /// <summary>
    /// ViewElement <c>fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsRecipientsP2GenTblRecipientsTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>divMarketsDefenitionDiv</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divMarketsDefenitionDiv;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldset</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsMarketsFieldset;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMarketsFieldsetTblMarketsTable;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMarketsFieldsetTblMarketsTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTable;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsList;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell2TblMarketsTableTrMarketsListTdCell1;

    /// <summary>
    /// ViewElement <c>grdMarketsList</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.MarketConfigurationDataContracts </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdMarketsList;

    /// <summary>
    /// ViewElement <c>fdsMarketsFieldsetTblMarketsTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMarketsFieldsetTblMarketsTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>divConditionsDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divConditionsDIV;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsConditionsP2Gen;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsConditionsP2GenTblConditionsTable;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTable;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsList;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell2TblConditionsTableTrConditionsListTdCell1;

    /// <summary>
    /// ViewElement <c>grdConditionsList</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.ConditionsConfigurationDataContracts </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdConditionsList;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRowButtons</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsConditionsP2GenTblConditionsTableTrRowButtons;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell2;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1;

    /// <summary>
    /// ViewElement <c>fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons</c>.
    /// <para>Java Type: Div</para>
    /// </summary>
protected MVCViewDiv _fdsConditionsP2GenTblConditionsTableTrRowButtonsTdCell1DivButtons;

    /// <summary>
    /// ViewElement <c>btnRemoveSelectedMarkets</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _btnRemoveSelectedMarkets;

    /// <summary>
    /// ViewElement <c>btnAddMarkets</c>.
    /// <para>Java Type: Button</para>
    /// <para>Method bindings:</para>
    /// <para>onclick=OnCreateMarket </para>
    /// </summary>
protected MVCViewButton _btnAddMarkets;

    /// <summary>
    /// ViewElement <c>divConfigurationsDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divConfigurationsDIV;

    /// <summary>
    /// ViewElement <c>fdsConfigurationGen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsConfigurationGen;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _tblEventConfigurationTable;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _tblEventConfigurationTableTrRow1;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTable;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationList;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell2TblEventConfigurationTableTrEventConfigurationListTdCell1;

    /// <summary>
    /// ViewElement <c>grdEventConfigurationList</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.ConfigurationDataContracts </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdEventConfigurationList;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _tblEventConfigurationTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRowButtons</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _tblEventConfigurationTableTrRowButtons;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRowButtonsTdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _tblEventConfigurationTableTrRowButtonsTdCell2;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRowButtonsTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _tblEventConfigurationTableTrRowButtonsTdCell1;

    /// <summary>
    /// ViewElement <c>tblEventConfigurationTableTrRowButtonsTdCell1DivButtons</c>.
    /// <para>Java Type: Div</para>
    /// </summary>
protected MVCViewDiv _tblEventConfigurationTableTrRowButtonsTdCell1DivButtons;

    /// <summary>
    /// ViewElement <c>btnRemoveSelectedConfigurations</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _btnRemoveSelectedConfigurations;

    /// <summary>
    /// ViewElement <c>btnAddConfigurations</c>.
    /// <para>Java Type: Button</para>
    /// <para>Method bindings:</para>
    /// <para>onclick=OnNewEventCreationTypeInvokeModal </para>
    /// </summary>
protected MVCViewButton _btnAddConfigurations;

    /// <summary>
    /// ViewElement <c>divTypeSendEmailDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divTypeSendEmailDIV;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsMessageEmailP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageEmailP2GenTblSendMessageTable;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageEmailP2GenTblSendMessageTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>lblPriorityGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblPriorityGen;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>selEmailDestinationP2Gen</c>.
    /// <para>Java Type: Select</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EmailTemplateConfigurationDataContract.PriorityCode </para>
    /// </summary>
protected MVCViewSelect _selEmailDestinationP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageEmailP2GenTblSendMessageTableTrRow4;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell1;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTable;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTableTrRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTableTrRow;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTableTrRowTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell2TblTableTrRowTdCell1;

    /// <summary>
    /// ViewElement <c>grdListFunctionsGridEmailP2Gen</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EmailTemplateConfigurationDataContract.Functions </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdListFunctionsGridEmailP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrRow4TdCell3;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrContentRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageEmailP2GenTblSendMessageTableTrContentRow;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell1;

    /// <summary>
    /// ViewElement <c>lblEmailContentLabel</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblEmailContentLabel;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell2;

    /// <summary>
    /// ViewElement <c>selEmailContentSelect</c>.
    /// <para>Java Type: Select</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.EmailTemplateConfigurationDataContract.TemplateCode </para>
    /// </summary>
protected MVCViewSelect _selEmailContentSelect;

    /// <summary>
    /// ViewElement <c>fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageEmailP2GenTblSendMessageTableTrContentRowTdCell3;

    /// <summary>
    /// ViewElement <c>divTypeSendSMSDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divTypeSendSMSDIV;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsMessageSMSP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageSMSP2GenTblSendMessageTable;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageSMSP2GenTblSendMessageTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>lblMessageGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblMessageGen;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>txaMessageBody1Gen</c>.
    /// <para>Java Type: TextArea</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.SMSConfigurationDataContract.SMSContent </para>
    /// </summary>
protected MVCViewTextArea _txaMessageBody1Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageSMSP2GenTblSendMessageTableTrRow2;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell1;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTable;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1;

    /// <summary>
    /// ViewElement <c>grdListVarNamesGridP2Gen</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.SMSConfigurationDataContract.Variables </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdListVarNamesGridP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell2;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell3;

    /// <summary>
    /// ViewElement <c>grdListFunctionsGridSMSP2Gen</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.SMSConfigurationDataContract.Functions </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdListFunctionsGridSMSP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageSMSP2GenTblSendMessageTableTrRow2TdCell3;

    /// <summary>
    /// ViewElement <c>divTypeSendHomeAlertDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divTypeSendHomeAlertDIV;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsMessageHomeAlertP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageHomeAlertP2GenTblSendMessageTable;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell1;

    /// <summary>
    /// ViewElement <c>lblContentBody2Gen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblContentBody2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell2;

    /// <summary>
    /// ViewElement <c>rtxaMessageBody2Gen</c>.
    /// <para>Java Type: RichTextArea</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.HomeCompassConfigurationDataContract.MessageContent </para>
    /// </summary>
protected MVCViewRichTextArea _rtxaMessageBody2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow1TdCell3;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell1;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTable;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRow;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell2TblTableTrRowTdCell1;

    /// <summary>
    /// ViewElement <c>grdListFunctionsGridHomeAlertP2Gen</c>.
    /// <para>Java Type: Grid</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.HomeCompassConfigurationDataContract.Functions </para>
    /// <para> </para>
    /// </summary>
protected MVCViewGrid _grdListFunctionsGridHomeAlertP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell3</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageHomeAlertP2GenTblSendMessageTableTrRow2TdCell3;

    /// <summary>
    /// ViewElement <c>divTypeCreateTaskDIV</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewDiv _divTypeCreateTaskDIV;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2Gen</c>.
    /// <para>Java Type: FieldSet</para>
    /// </summary>
protected MVCViewFieldSet _fdsMessageCreateTaskP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTable</c>.
    /// <para>Java Type: FormTable</para>
    /// </summary>
protected MVCViewTable _fdsMessageCreateTaskP2GenTblSendMessageTable;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRow;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectLabelCell;

    /// <summary>
    /// ViewElement <c>lblSubject1Gen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblSubject1Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdSubjectCell;

    /// <summary>
    /// ViewElement <c>txtSubject2Gen</c>.
    /// <para>Java Type: TextBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.Subject </para>
    /// </summary>
protected MVCViewTextBox _txtSubject2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrSubjectRowTdValidation;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRow;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateLabelCell;

    /// <summary>
    /// ViewElement <c>lblDaysUntilDueDateGen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblDaysUntilDueDateGen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdDueDateCell;

    /// <summary>
    /// ViewElement <c>nbxLimitDateGen</c>.
    /// <para>Java Type: NumericBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.LimitDate </para>
    /// </summary>
protected MvcViewNumericBox _nbxLimitDateGen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDueDateRowTdValidation;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRow;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionLabelCell;

    /// <summary>
    /// ViewElement <c>lblDescription2Gen</c>.
    /// <para>Java Type: Label</para>
    /// </summary>
protected MVCViewLabel _lblDescription2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdDescriptionCell;

    /// <summary>
    /// ViewElement <c>txaDescription3Gen</c>.
    /// <para>Java Type: TextArea</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.Description </para>
    /// </summary>
protected MVCViewTextArea _txaDescription3Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrDescriptionRowTdValidation;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRow;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToLabelCell;

    /// <summary>
    /// ViewElement <c>spnRelatedToGen</c>.
    /// <para>Java Type: Span</para>
    /// </summary>
protected MVCViewSpan _spnRelatedToGen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdRelatedToCell;

    /// <summary>
    /// ViewElement <c>selRelatedTo</c>.
    /// <para>Java Type: Select</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.RelatedTo </para>
    /// </summary>
protected MVCViewSelect _selRelatedTo;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrRelatedToRowTdValidation;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRow;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeLabelCell;

    /// <summary>
    /// ViewElement <c>spnTypeGen</c>.
    /// <para>Java Type: Span</para>
    /// </summary>
protected MVCViewSpan _spnTypeGen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdTypeCell;

    /// <summary>
    /// ViewElement <c>selTypeP2Gen</c>.
    /// <para>Java Type: Select</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.Type </para>
    /// </summary>
protected MVCViewSelect _selTypeP2Gen;

    /// <summary>
    /// ViewElement <c>fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _fdsMessageCreateTaskP2GenTblSendMessageTableTrTypeRowTdValidation;

    /// <summary>
    /// ViewElement <c>trUrlRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _trUrlRow;

    /// <summary>
    /// ViewElement <c>trUrlRowTdUrlLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _trUrlRowTdUrlLabelCell;

    /// <summary>
    /// ViewElement <c>spnUrlGen</c>.
    /// <para>Java Type: Span</para>
    /// </summary>
protected MVCViewSpan _spnUrlGen;

    /// <summary>
    /// ViewElement <c>trUrlRowTdUrlCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _trUrlRowTdUrlCell;

    /// <summary>
    /// ViewElement <c>txtUrl1Gen</c>.
    /// <para>Java Type: TextBox</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.Url </para>
    /// </summary>
protected MVCViewTextBox _txtUrl1Gen;

    /// <summary>
    /// ViewElement <c>trUrlRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _trUrlRowTdValidation;

    /// <summary>
    /// ViewElement <c>trPriorityRow</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _trPriorityRow;

    /// <summary>
    /// ViewElement <c>trPriorityRowTdPriorityLabelCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _trPriorityRowTdPriorityLabelCell;

    /// <summary>
    /// ViewElement <c>spnPriority1Gen</c>.
    /// <para>Java Type: Span</para>
    /// </summary>
protected MVCViewSpan _spnPriority1Gen;

    /// <summary>
    /// ViewElement <c>trPriorityRowTdPriorityCell</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _trPriorityRowTdPriorityCell;

    /// <summary>
    /// ViewElement <c>selPriorityP2Gen</c>.
    /// <para>Java Type: Select</para>
    /// <para>Binds to MvcModel property: ViewModel.EventSubscriptionView.TaskConfigurationDataContract.PriorityCode </para>
    /// </summary>
protected MVCViewSelect _selPriorityP2Gen;

    /// <summary>
    /// ViewElement <c>trPriorityRowTdValidation</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _trPriorityRowTdValidation;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow5TdCell1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3</c>.
    /// <para>Java Type: FormTableTr</para>
    /// </summary>
protected MVCViewTableRow _frmMainFormTblContainerTrRow3;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3TdCell1</c>.
    /// <para>Java Type: FormTableTd</para>
    /// </summary>
protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder</c>.
    /// <para>Java Type: ToolbarWidget</para>
    /// </summary>
protected MVCViewToolBarWidget<TableHeaderToolbarEnum> _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolder;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSaveAndBack;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnTopSave;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnClosePopUp;

    /// <summary>
    /// ViewElement <c>frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton</c>.
    /// <para>Java Type: Button</para>
    /// </summary>
protected MVCViewButton _frmMainFormTblContainerTrRow3TdCell1TbToolBarPlaceHolderBtnBackButton;

	/// <summary>
	/// Each create or update path has its own company and user code fields. Values given for one
	/// path therefore never leak into another that happens to run on the same instance. Like all
	/// String fields here, it starts as null.
	/// </summary>
	private String _createAdministrativeModeSelectedCompanyCode;

	/// <summary>
	/// User code for the plain create path. It is paired with the company code above it; the
	/// for-interest paths have no field like this one.
	/// </summary>
	private String _createAdministrativeModeSelectedUserCode;

	/// <summary>
	/// The id is nullable so that "no id given" stays separate from an id of 0. If it is read with
	/// .Value or cast to long while null, it throws InvalidOperationException. Use HasValue or
	/// GetValueOrDefault when absence is possible.
	/// </summary>
	private long? _updateId;

	/// <summary>
	/// Company code for the plain update path. It is separate from the create path's field of the
	/// same meaning.
	/// </summary>
	private String _updateAdministrativeModeSelectedCompanyCode;

	/// <summary>
	/// User code for the plain update path. It is paired with the update company code above it.
	/// </summary>
	private String _updateAdministrativeModeSelectedUserCode;

	/// <summary>
	/// One of three fields for the for-interest create path. Unlike the plain create pair below it,
	/// this path keeps an event type and a company code but no user code.
	/// </summary>
	private String _createForInterestEventType;

	/// <summary>
	/// Company code for the for-interest create path. It has no matching user-code field, unlike
	/// the plain create and update paths.
	/// </summary>
	private String _createForInterestAdministrativeModeSelectedCompanyCode;

	/// <summary>
	/// Event type for the for-interest update path. It is stored separately from the create path's
	/// event type, so the two paths do not overwrite each other.
	/// </summary>
	private String _updateForInterestEventType;

	/// <summary>
	/// Kept apart from _updateId, so the for-interest update and the plain update each hold their
	/// own id, and setting one never changes the other. Null means no id was given, as distinct
	/// from 0.
	/// </summary>
	private long? _updateForInterestId;

	/// <summary>
	/// Company code for the for-interest update path. Like its create counterpart, it has no
	/// user-code partner.
	/// </summary>
	private String _updateForInterestAdministrativeModeSelectedCompanyCode;

	/// <summary>
	/// The name pairs with the getItems binding GetEventCatalogInputText that is declared on the
	/// lkpEventSelection lookup. Like every string field here, it starts as null rather than an
	/// empty string. Code that reads it must accept null.
	/// </summary>
	private String _getEventCatalogInputText;

	/// <summary>
	/// In C# 7 on .NET Framework 4.7, the ? suffix is only legal on value types. So
	/// EventSubscriptionJobTypeDataContract is a struct or an enum, and this field is a
	/// System.Nullable of it. Null means no job type has been passed in. That is different from the
	/// type's default value, so test HasValue rather than comparing with default.
	/// </summary>
	private EventSubscriptionJobTypeDataContract? _changeJobTypeAreaJobType;

	/// <summary>
	/// Starts as null. A string field with no assigned value is null, not an empty string.
	/// </summary>
	private String _changeSelectedEventSelectedEvent;

	/// <summary>
	/// Declared without an initializer, so this list is null until something assigns it. Calling
	/// Add, Contains or a foreach on it before then throws NullReferenceException. Assign it before
	/// the first read, or guard against null.
	/// </summary>
	private List<String> availableScreenCodes;
}
}
