// Stand-in for the product's own generated code: the piece of the generated lot edit controller that the first commit's pieces call
// but do not hold: its names, the fields of its elements, the main form with its table and top toolbar, the toolbar's enumeration,
// and the filling of the init request and of the model from the business-line Tendering service's answer.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class LotEditControllerGenerated
    {
        /// <summary>
        /// AreaName, ControllerName and ViewName return these constants. The Cancel trigger uses
        /// the first two constants directly, while the OK trigger reads the AreaName and
        /// ControllerName properties, so an override of those properties changes OK's target and
        /// leaves Cancel's alone.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "LotEdit";
        private const string VIEW_NAME = "LotEdit";

        private LotEditPerspectiveEnum? _currentPerspective = null;
        private LotEditInitActionEnum? _currentInitAction = null;
        private string _createCategorizationSystemUniqueName;
        /// <summary>
        /// FillInitModelRequestMessage sends _updateLotId as LotId for the Update init action and
        /// _viewLotId for View. For any other init action LotId is left unset.
        /// </summary>
        private long? _updateLotId;
        private string _updateCategorizationSystemUniqueName;
        private long? _viewLotId;

        /// <summary>
        /// Element fields stay null until their Initialize method builds them. Each initializer
        /// checks its own field first, so a second call keeps the existing element and does not
        /// rebuild it or add it again.
        /// </summary>
        protected MVCViewForm _frmMain;
        protected MVCViewTable _frmMainTblMainTable;
        protected MVCViewTableRow _frmMainTblMainTableTrRowToolbar;
        protected MVCViewTableCell _frmMainTblMainTableTrRowToolbarTdCell1;
        /// <summary>
        /// Both toolbars, this one and _tbToolBarPlaceholder, are keyed by ToolbarEnum.
        /// </summary>
        protected MVCViewToolBarWidget<ToolbarEnum> _tbToolbar;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewButton _btnOKGen;
        protected MVCViewButton _tbToolbarBtnClosePopUp;
        protected MVCViewTableRow _frmMainTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainTblMainTableTrRow1TdCell1;
        protected MVCViewFieldSet _fdsLotInfo;
        protected MVCViewTableCell _trLotUniqueIdentifierRowTdCell1;
        protected MVCViewLabel _lblLotIdentifierGen;
        protected MVCViewTextArea _txaLotDescriptionTextAreaGen;
        protected MVCViewTableRow _fdsLotInfoTblLotInfoTableTrRow4;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow4TdCell1;
        protected MVCViewLabel _lblLotContentTypeGen;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow4TdCell2;
        protected MVCViewSelect _selLotContentTypeSelect;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow4TdCell3;
        protected MVCViewTableRow _fdsLotInfoTblLotInfoTableTrRow5;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow5TdCell1;
        protected MVCViewLabel _lblCategorizationGen;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow5TdCell2;
        protected MVCViewRadioButtonGroup _rdbgLotCategorizationRBGroupP2Gen;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow5TdCell3;
        protected MVCViewTableRow _fdsLotInfoTblLotInfoTableTrRow6;
        protected MVCViewTableCell _fdsLotInfoTblLotInfoTableTrRow6TdCell1;
        /// <summary>
        /// The include's three type arguments are the categorization editor's controller and model,
        /// with LotEditModel as parent. LotEditDossierCategorizationModelCreator implements its
        /// interface with the same three.
        /// </summary>
        protected MVCViewInclude<AlneDex.CommonBusiness.Mvc.Categories.Controllers.CategorizationEditController, AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationEditModel, LotEditModel> _fdsLotInfoTblLotInfoTableTrRow6TdCell1IncDossierCategorization;
        protected MVCViewTableRow _frmMainTblMainTableTrRow3;
        protected MVCViewTableCell _frmMainTblMainTableTrRow3TdCell1;
        protected MVCViewToolBarWidget<ToolbarEnum> _tbToolBarPlaceholder;
        protected MVCViewButton _tbToolBarPlaceholderBtnCancel;
        protected MVCViewButton _tbToolBarPlaceholderBtnOK;
        protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;

        /// <summary>
        /// There are three items, one for each button a toolbar here holds: Cancel, OK and the
        /// pop-up close button.
        /// </summary>
        public enum ToolbarEnum
        {
            Cancel,
            OK,
            ClosePopUp
        }

        /// <summary>
        /// The same release name is given to the top toolbar, and it opens ScreenCode.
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
        /// Release, area and controller joined by dots. Each button's key extends this code with
        /// the button id: BusinessLine.Tendering.LotEdit plus .btnOKGen gives the OK button's key.
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.LotEdit"; }
        }

        // The form of the page: its main table holds the top toolbar, the lot's fieldset and the toolbar placeholder.
        public virtual void InitializeMainElement()
        {
            // The form is stored under ViewData key frmMain only on the first call, after its
            // table and every row are built. Later calls leave both the tree and the ViewData
            // entry as they are.
            if (_frmMain == null)
            {
                // The form must be assigned before the table is built, because the table takes
                // _frmMain as its ParentElement. Built in the other order, the table would get a
                // null parent.
                _frmMain = new MVCViewForm { Controller = this, Id = "frmMain" };
                _frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainMainTableElement();
                _frmMain.ChildElements.Add(_frmMainTblMainTable);
                ViewData["frmMain"] = _frmMain;
            }
        }

        public virtual void InitializeMainMainTableElement()
        {
            if (_frmMainTblMainTable == null)
            {
                _frmMainTblMainTable = new MVCViewTable { Controller = this, Id = "frmMain_tblMainTable", ParentElement = _frmMain };
                _frmMainTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in this order: toolbar row, lot row, placeholder row. That is
                // their order in the table's ChildElements.
                InitializeMainMainTableRowToolbarElement();
                _frmMainTblMainTable.ChildElements.Add(_frmMainTblMainTableTrRowToolbar);
                InitializeMainMainTableRow1Element();
                _frmMainTblMainTable.ChildElements.Add(_frmMainTblMainTableTrRow1);
                InitializeMainMainTableRow3Element();
                _frmMainTblMainTable.ChildElements.Add(_frmMainTblMainTableTrRow3);
                // The table is stored under the key tblMainTable, which is not its element id
                // frmMain_tblMainTable.
                ViewData["tblMainTable"] = _frmMainTblMainTable;
            }
        }

        public virtual void InitializeMainMainTableRowToolbarElement()
        {
            if (_frmMainTblMainTableTrRowToolbar == null)
            {
                _frmMainTblMainTableTrRowToolbar = new MVCViewTableRow { Controller = this, Id = "frmMain_tblMainTable_trRowToolbar", ParentElement = _frmMainTblMainTable };
                // A row keeps its cells in Cells, not in ChildElements. The cell is created before
                // InitializeToolbarElement runs so that the toolbar can take it as ParentElement.
                _frmMainTblMainTableTrRowToolbar.Cells = new MVCViewTableCellCollection();
                _frmMainTblMainTableTrRowToolbarTdCell1 = new MVCViewTableCell { Controller = this, Id = "frmMain_tblMainTable_trRowToolbar_tdCell1", ParentElement = _frmMainTblMainTableTrRowToolbar };
                _frmMainTblMainTableTrRowToolbarTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolbarElement();
                _frmMainTblMainTableTrRowToolbarTdCell1.ChildElements.Add(_tbToolbar);
                _frmMainTblMainTableTrRowToolbar.Cells.Add(_frmMainTblMainTableTrRowToolbarTdCell1);
            }
        }

        // The top toolbar: Cancel, OK (not in the view perspective) and Close, calling the same actions as the placeholder's buttons.
        public virtual void InitializeToolbarElement()
        {
            if (_tbToolbar == null)
            {
                // The toolbar is given only a RightElements collection; no left-side collection is
                // created here.
                _tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>("") { Controller = this, Id = "tbToolbar", ParentElement = _frmMainTblMainTableTrRowToolbarTdCell1, ReleaseName = "BusinessLine" };
                _tbToolbar.RightElements = new MVCViewElementCollection();
                // One wrapper serves as both help text and caption, so both read Cancel. The OK
                // button below does the same with its own text.
                var cancelText = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.LotEdit.btnCancelGen") { Controller = this, Id = "btnCancelGen", ParentElement = _tbToolbar, HelpText = cancelText, Text = cancelText, IsVisible = BooleanValueWrapper.TRUE };
                // Cancel calls its action with an ajax GET and not with a postback, while OK below
                // posts the form back. Both triggers block the form while their request runs.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get });
                // Each button is passed along with its service action name: LotEdit.Cancel here,
                // LotEdit.SetLotDataAndReturnToCaller for OK.
                GetServiceActionConfiguration(new[] { "LotEdit.Cancel" }, _btnCancelGen);
                _tbToolbar.RightElements.Add(_btnCancelGen);
                var okText = new StringValueWrapper("OK");
                // OK's visibility is a delegate that is read whenever it is asked for, so it
                // follows Model.CurrentPerspective at that moment. ViewLot gives false and hides
                // OK; any other value gives true. Cancel's visibility is the fixed TRUE.
                _btnOKGen = new MVCViewButton("BusinessLine.Tendering.LotEdit.btnOKGen")
                {
                    Controller = this,
                    Id = "btnOKGen",
                    ParentElement = _tbToolbar,
                    HelpText = okText,
                    Text = okText,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentPerspective != LotEditPerspectiveEnum.ViewLot)
                };
                // BypassFormSubmit set to false keeps the form submission, so
                // SetLotDataAndReturnToCaller receives the edited field values with the postback.
                _btnOKGen.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName, ActionName = "SetLotDataAndReturnToCaller", BypassFormSubmit = false, UseAjax = true, BlockForm = true });
                GetServiceActionConfiguration(new[] { "LotEdit.SetLotDataAndReturnToCaller" }, _btnOKGen);
                _tbToolbar.RightElements.Add(_btnOKGen);
                // The close button is added last, so the right elements read Cancel, OK, Close.
                InitializeToolbarClosePopUpElement();
                _tbToolbar.RightElements.Add(_tbToolbarBtnClosePopUp);
            }
        }

        protected virtual void FillInitModelRequestMessage(InitLotEditModelRequestMessage request)
        {
            // The init action travels as text: LotEditInitActionEnum.Update becomes "Update".
            request.ControllerInitActionName = Model.InitAction.ToString();
            // This is read on every call, so the model's CategorizationSystemUniqueName wrapper
            // must exist. Its value, null included, is copied as it is.
            request.CategorizationSystemUniqueName = Model.CategorizationSystemUniqueName.Value;
            // Only Update and View pick a lot id, each from its own field. Every other init action
            // leaves the request's LotId at its default.
            if (Model.InitAction == LotEditInitActionEnum.Update)
                request.LotId = _updateLotId;
            else if (Model.InitAction == LotEditInitActionEnum.View)
                request.LotId = _viewLotId;
        }

        // Only what the answer holds overwrites the model: a lot read for an update or a view, the categorization system and option,
        // and the content types offered.
        protected virtual void FillModel(InitLotEditModelResponseMessage response)
        {
            if (response.CurrentLot != null)
            {
                LotDataContract lot = response.CurrentLot;
                // An existing lot model is reused, so members the contract does not carry, such as
                // VirtualCategory, which the categorization creator reads, keep their values. A
                // new LotModel is made only when CurrentLot holds none.
                LotModel model = Model.CurrentLot.Value ?? new LotModel();
                model.Identifier.Value = lot.Identifier;
                model.Name.Value = lot.Name;
                model.Description.Value = lot.Description;
                model.ContentType.Value = lot.ContentType;
                model.IsCategoryInherited.Value = lot.IsCategoryInherited;
                model.CategoryId.Value = lot.CategoryId;
                model.SelectedMainCategory.Value = lot.SelectedMainCategory;
                // This store is needed when a new LotModel was made above. For a reused model it
                // stores the same instance again.
                Model.CurrentLot.Value = model;
            }
            // A null name or a CategorizationOption without a value leaves the model's current
            // value in place and does not clear it.
            if (response.CategorizationSystemUniqueName != null)
                Model.CategorizationSystemUniqueName.Value = response.CategorizationSystemUniqueName;
            if (response.CategorizationOption.HasValue)
                Model.CategorizationOption.Value = response.CategorizationOption;
            if (response.ContentTypes != null)
            {
                // One LotContentTypeValueNode is added per contract, in the response's order,
                // after any nodes ContentTypes already holds.
                foreach (LotContentTypeDataContract contentType in response.ContentTypes)
                    Model.ContentTypes.AddChildNode(new LotContentTypeValueNode(contentType));
            }
            // The hook runs after all copies, so it sees the filled model, including when the
            // response carried none of the optional parts.
            OnAfterFillModel();
        }
    }
}
