// Stand-in for the product's own generated code: the layout piece of the generated ride edit controller, which the first commit's
// pieces name and no file holds: its release and view names, the fields of its elements (in the order its clean-up names them) and
// of its actions' arguments, the main form and its main table (published in the view data under the keys its view reads), the
// table's tool bar row (its back link, save and close buttons, as the pieces build them), the requests grid's paging step and the
// init's request and answer (the ride, its authorization types, the request statuses and the requests' paging, copied into the
// model as the part's other generated controllers copy theirs).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Community.Rides.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class RideEditControllerGenerated
    {
        private const string AREA_NAME = "Tendering";

        // The tool bar's items (its save button is the default).
        protected enum ToolBarEnum
        {
            Save,
        }

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string ViewName { get { return "RideEdit"; } }

        // The actions' arguments.
        protected RideEditPerspectiveEnum? _currentPerspective;
        protected RideEditInitActionEnum? _currentInitAction;
        protected long? _updateId;
        protected long? _viewId;

        // The elements.
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow0;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow0TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow0TdCell1TbToolBar;
        protected MVCViewButton _btnTopSaveButton;
        protected MVCViewButton _frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewFieldSet _fdsRideIdentidication;
        protected MVCViewTable _tblHeaderTable;
        protected MVCViewTableRow _trRideNameRow;
        protected MVCViewTableCell _trRideNameRowTdCell1;
        protected MVCViewLabel _lblNameGen;
        protected MVCViewTableCell _trRideNameRowTdCell2;
        protected MVCViewSpan _trRideNameRowTdCell2SpnRideName;
        protected MVCViewTableCell _trRideNameRowTdCell3;
        protected MVCViewTableRow _trRideDescriptionRow;
        protected MVCViewTableCell _trRideDescriptionRowTdCell1;
        protected MVCViewLabel _lblDescriptionGen;
        protected MVCViewTableCell _trRideDescriptionRowTdCell2;
        protected MVCViewTextArea _txaRideDescriptionGen;
        protected MVCViewTableCell _trRideDescriptionRowTdCell3;
        protected MVCViewTableCell _trRideAuthorizationTypeRowTdRideAuthorizationTypeLabelCell;
        protected MVCViewLabel _lblAuthorizationTypeGen;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDiv;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _frmMainFormTblMainTableTrRow3TdCell1DivButtonsDivBtnSave;

        // The main form: its main table.
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        // The main table: the tool bar row, the ride's row (its information and its requests) and the buttons' row.
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm
                };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow0Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow0);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
                ViewData["tblMainTable"] = _frmMainFormTblMainTable;
            }
        }

        public virtual void InitializeMainFormMainTableRow0Element()
        {
            if (_frmMainFormTblMainTableTrRow0 == null)
            {
                _frmMainFormTblMainTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0",
                    ParentElement = _frmMainFormTblMainTable
                };
                _frmMainFormTblMainTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow0Cell1Element();
                _frmMainFormTblMainTableTrRow0.Cells.Add(_frmMainFormTblMainTableTrRow0TdCell1);
            }
        }

        public virtual void InitializeMainFormMainTableRow0Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1",
                    ParentElement = _frmMainFormTblMainTableTrRow0
                };
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow0Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow0TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBar);
            }
        }

        // The tool bar: the back link on its left; the save button and the close button (a popup's) on its right.
        public virtual void InitializeMainFormMainTableRow0Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow0TdCell1TbToolBar == null)
            {
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow0_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow0TdCell1,
                    DefaultSelected = ToolBarEnum.Save,
                    ReleaseName = ReleaseName
                };
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow0Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarLnkBack);
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeTopSaveButtonElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_btnTopSaveButton);
                InitializeMainFormMainTableRow0Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow0TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow0TdCell1TbToolBarBtnClosePopUp);
            }
        }

        // Redraws the requests grid at the page asked for (its paging kept in the model).
        protected virtual ActionResult grdRideRequestsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.RideRequestsStartIndex.Value = startIdx;
            Model.RideRequestsEndIndex.Value = endIdx;
            Model.RideRequestsPageNumber.Value = pageNumber;
            InitializegrdRideRequestsElement();
            if (_grdgrdRideRequests.ActivePaginator != null)
                _grdgrdRideRequests.ActivePaginator.CurrentPage = pageNumber;
            using (var writer = CreateHtmlTextWriter())
            {
                _grdgrdRideRequests.Render(writer);
            }
            return new EmptyResult();
        }

        // The init's request: the ride asked for by the action that opened the screen.
        protected virtual void FillInitModelRequestMessage(InitRideEditModelRequestMessage req)
        {
            if (Model.InitAction == RideEditInitActionEnum.Update)
            {
                req.Id = _updateId;
                req.ControllerInitActionName = RideEditInitActionEnum.Update.ToString();
            }
            if (Model.InitAction == RideEditInitActionEnum.View)
            {
                req.Id = _viewId;
                req.ControllerInitActionName = RideEditInitActionEnum.View.ToString();
            }
            req.RidesStartIndex = Model.RideRequestsStartIndex.Value.GetValueOrDefault();
            req.RidesEndIndex = Model.RideRequestsEndIndex.Value.GetValueOrDefault();
        }

        // The init's answer: each value given is copied into the model and kept as its original value.
        protected virtual void FillModel(InitRideEditModelResponseMessage resp)
        {
            if (resp.RideToEdit != null)
            {
                Model.RideToEdit.Value = RidesModelsAdapter.Transform(new RideModel(), resp.RideToEdit);
                Model.RideToEdit.OriginalValue = Model.RideToEdit.Value;
            }
            if (resp.RideAuthorizationTypes != null && resp.RideAuthorizationTypes.Count > 0)
            {
                Model.RideAuthorizationTypes.Value = RidesModelsAdapter.Transform(Model.RideAuthorizationTypes.Value, resp.RideAuthorizationTypes);
                Model.RideAuthorizationTypes.OriginalValue = Model.RideAuthorizationTypes.Value;
            }
            if (resp.RideRequestStatus != null && resp.RideRequestStatus.Count > 0)
            {
                Model.RideRequestStatus.Value = RidesModelsAdapter.Transform(Model.RideRequestStatus.Value, resp.RideRequestStatus);
                Model.RideRequestStatus.OriginalValue = Model.RideRequestStatus.Value;
            }
            if (resp.RideRequestsStartNumber != null)
            {
                Model.RideRequestsStartNumber.Value = resp.RideRequestsStartNumber;
                Model.RideRequestsStartNumber.OriginalValue = Model.RideRequestsStartNumber.Value;
            }
            if (resp.RideRequestsStartIndex != null)
            {
                Model.RideRequestsStartIndex.Value = resp.RideRequestsStartIndex;
                Model.RideRequestsStartIndex.OriginalValue = Model.RideRequestsStartIndex.Value;
            }
            if (resp.RideRequestsEndIndex != null)
            {
                Model.RideRequestsEndIndex.Value = resp.RideRequestsEndIndex;
                Model.RideRequestsEndIndex.OriginalValue = Model.RideRequestsEndIndex.Value;
            }
            if (resp.RideRequestsPageNumber != null)
            {
                Model.RideRequestsPageNumber.Value = resp.RideRequestsPageNumber;
                Model.RideRequestsPageNumber.OriginalValue = Model.RideRequestsPageNumber.Value;
            }
        }
    }
}
