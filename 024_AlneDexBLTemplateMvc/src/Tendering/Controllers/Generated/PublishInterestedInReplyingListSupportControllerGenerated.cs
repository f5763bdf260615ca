/*
 * Builds, on demand, the element tree for one screen: a form holding a container table, whose rows
 * hold cells, and one cell holds a toolbar with action buttons. InitializeMainFormElement is the
 * entry point. Each Initialize method creates its element only while its field is still null, sets
 * the Controller, Id and parent link, then runs the child initializers and adds their results in a
 * fixed order. Because a child reads its parent link from the parent's field, parents must be
 * assigned before their children are initialized. The finished root goes into ViewData under
 * "frmMainForm". The overridden identity properties give the area and controller names that the
 * buttons copy into their Ajax postback triggers.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Routing;
using System.ServiceModel;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Routes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Request;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.Translator.Services.Contracts;


using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;

using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Resource;

using g = System.Collections.Generic.KeyValuePair<string, string>;
using ges = System.Collections.Generic.KeyValuePair<string, string[]>;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublishInterestedInReplyingListSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerWorkAreaModel>
    {
        /// <summary>
        /// Returned by AreaName. The button triggers copy AreaName, so changing this value changes
        /// the area that every postback targets.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Returned by ControllerName. The button triggers use it to post back to this controller,
        /// so it must match the routed controller name.
        /// </summary>
        private const string CONTROLLER_NAME = "PublishInterestedInReplyingListSupport";

        /// <summary>
        /// App-relative path to the view page, returned by ViewName.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerWorkArea/PublishInterestedInReplyingListSupportView.aspx";

        /// <summary>
        /// The MvcController Element frmMainForm.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrTopRow;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.tdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrTopRowTdCell1;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.tdCell1.tbToolBar.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.tdCell1.tbToolBar.btnSave.
        /// </summary>
        protected MVCViewButton _btnSave;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.tdCell1.tbToolBar.btnPrintPDF.
        /// </summary>
        protected MVCViewButton _btnPrintPDF;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.tdCell1.tbToolBar.btnPublish.
        /// </summary>
        protected MVCViewButton _btnPublish;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTopRow.tdCell1.tbToolBar.tbToolBarBtnClosePopUp.
        /// </summary>
        protected MVCViewButton _tbToolBarBtnClosePopUp;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTitleRow.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrTitleRow;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTitleRow.tdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrTitleRowTdCell1;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trTitleRow.tdCell1.spnPageTitle.
        /// </summary>
        protected MVCViewPageTitle _spnPageTitle;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trRowListView.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRowListView;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trRowListView.tdCell1View.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRowListViewTdCell1View;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trRowListView.tdCell1View.grdInterestedListView.
        /// </summary>
        protected MVCViewGrid _grdInterestedListView;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trRowForm.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRowForm;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trRowForm.tdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRowFormTdCell1;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trRowForm.tdCell1.fdsListEdit.
        /// </summary>
        protected MVCViewFieldSet _fdsListEdit;

        /// <summary>
        /// The MvcController Element tblContentTable.
        /// </summary>
        protected MVCViewTable _tblContentTable;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowListVersion.
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRowListVersion;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowListVersion.tdCell1.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowListVersionTdCell1;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowListVersion.tdCell1.lblListVersionLabel.
        /// </summary>
        protected MVCViewLabel _lblListVersionLabel;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowListVersion.tdCell2.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowListVersionTdCell2;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowListVersion.tdCell2.spnListVersion.
        /// </summary>
        protected MVCViewSpan _spnListVersion;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowListVersion.tdCell3.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowListVersionTdCell3;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowState.
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRowState;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowState.tdCell1.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowStateTdCell1;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowState.tdCell1.lblStateLabel.
        /// </summary>
        protected MVCViewLabel _lblStateLabel;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowState.tdCell2.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowStateTdCell2;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowState.tdCell2.spnState.
        /// </summary>
        protected MVCViewSpan _spnState;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowState.tdCell3.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowStateTdCell3;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowRealizedLottery.
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRowRealizedLottery;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowRealizedLottery.tdCell1.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowRealizedLotteryTdCell1;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowRealizedLottery.tdCell1.lblRealizedLotteryLabel.
        /// </summary>
        protected MVCViewLabel _lblRealizedLotteryLabel;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowRealizedLottery.tdCell2.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowRealizedLotteryTdCell2;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowRealizedLottery.tdCell2.rdbgRealizedLottery.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgRealizedLottery;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowRealizedLottery.tdCell3.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowRealizedLotteryTdCell3;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowList.
        /// </summary>
        protected MVCViewTableRow _tblContentTableTrRowList;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowList.tdCell1.
        /// </summary>
        protected MVCViewTableCell _tblContentTableTrRowListTdCell1;

        /// <summary>
        /// The MvcController Element tblContentTable.trRowList.tdCell1.grdInterestedList.
        /// </summary>
        protected MVCViewGrid _grdInterestedList;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrBottomRow;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.tdCell1.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrBottomRowTdCell1;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.tdCell1.tbToolBarPlaceHolder.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.tdCell1.tbToolBarPlaceHolder.btnSave.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnSave;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.tdCell1.tbToolBarPlaceHolder.btnPrintPDF.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnPrintPDF;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.tdCell1.tbToolBarPlaceHolder.btnPublish.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnPublish;

        /// <summary>
        /// The MvcController Element frmMainForm.tblContainerTable.trBottomRow.tdCell1.tbToolBarPlaceHolder.tbToolBarBtnClosePopUp.
        /// </summary>
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

        #region Methods

        /// <summary>
        /// The toolbar's Selected delegate calls this each time it is evaluated, and the base
        /// version returns null. A subclass can override it to pick a toolbar item per request; the
        /// toolbar also has DefaultSelected set to Publish.
        /// </summary>
        protected virtual Nullable<ToolBarEnum> GetToolBarSelectedItem()
        {
            return default(Nullable<ToolBarEnum>);
        }

        #endregion Methods

        #region Base Class Overrides

        /// <summary>
        /// This literal is separate from the ReleaseName given to the toolbar in
        /// InitializeToolBarElement, so changing one does not change the other.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }


        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Button keys in InitializeSaveElement and InitializePrintPDFElement repeat this prefix as
        /// separate literals (for example
        /// "BusinessLine.Tendering.PublishInterestedInReplyingList.btnSave"), so renaming the
        /// screen code means editing those strings too.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return @"BusinessLine.Tendering.PublishInterestedInReplyingList";
            }
        }

        #endregion Base Class Overrides

        #region Fields and Properties

        /// <summary>
        /// Nullable backing field with three states: true, false, or null when no value has been
        /// assigned. It starts as null.
        /// </summary>
        private Nullable<bool> _realizedLotteryChangedValue;

        /// <summary>
        /// Plain pass-through property with no validation or side effects.
        /// </summary>
        public Nullable<bool> RealizedLotteryChangedValue
        {
            get
            {
                return _realizedLotteryChangedValue;
            }
            set
            {
                _realizedLotteryChangedValue = value;
            }
        }

        #endregion Fields and Properties

        #region Bredcrumbs

        /// <summary>
        /// Cache for the breadcrumb screen codes. It stays null until the first call of
        /// BreadCrumbAvailabledScreenCodes fills it.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Fills the list on the first call and returns the same list instance on every later call.
        /// A caller that adds or removes entries changes what all later callers on this controller
        /// instance see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check makes the four Add calls run once per controller instance, so
            // repeated calls never duplicate entries.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            }
            return availableScreenCodes;
        }

        #endregion Bredcrumbs

        /// <summary>
        /// Entry point for the whole tree. Once _frmMainForm is set, a repeated call does nothing,
        /// so the ViewData entry is written only on the first call.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The field is assigned before the container table initializer runs, because that
                // initializer reads _frmMainForm as its ParentElement; swapping the order would
                // leave the table with a null parent.
                _frmMainForm = new MVCViewForm(null);
                _frmMainForm.Controller = this;
                _frmMainForm.Id = @"frmMainForm";

                // The child collection must exist before the Add below. Only the container table
                // is added, so it is the single direct child of the form.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // Publishes the root under the key "frmMainForm" so the view can render the tree
                // from ViewData; renaming the key requires the same change wherever the view reads
                // it.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// The order of the Add calls fixes the row order: top toolbar row, title row, list-view
        /// row, form row, bottom row. Each row's initializer runs just before its Add, so the field
        /// being added is already built.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null);
                _frmMainFormTblContainerTable.Controller = this;
                _frmMainFormTblContainerTable.Id = @"frmMainForm_tblContainerTable";
                _frmMainFormTblContainerTable.CssClass = @"FormContainer";
                // Reads _frmMainForm at this moment. If this method runs before
                // InitializeMainFormElement has assigned the form, ParentElement stays null, and
                // the null guard stops it from being set later.
                _frmMainFormTblContainerTable.ParentElement = _frmMainForm;

                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerTableTopRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTopRow);
                InitializeMainFormContainerTableTitleRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTitleRow);
                InitializeMainFormContainerTableRowListViewElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRowListView);
                InitializeMainFormContainerTableRowFormElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRowForm);
                InitializeMainFormContainerTableBottomRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrBottomRow);
            }
        }

        /// <summary>
        /// Rows keep their cells in a Cells collection rather than ChildElements, so cells are
        /// added through that collection.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrTopRow = new MVCViewTableRow(null);
                _frmMainFormTblContainerTableTrTopRow.Controller = this;
                _frmMainFormTblContainerTableTrTopRow.Id = @"frmMainForm_tblContainerTable_trTopRow";
                // The parent is the container table field, which is already set when this runs
                // during the normal call chain from InitializeMainFormContainerTableElement.
                _frmMainFormTblContainerTableTrTopRow.ParentElement = _frmMainFormTblContainerTable;

                _frmMainFormTblContainerTableTrTopRow.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrTopRowTdCell1);
            }
        }

        /// <summary>
        /// This cell's only child is the page toolbar; the toolbar is initialized inside this call
        /// so that its parent link sees this cell's field already assigned.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrTopRowTdCell1 = new MVCViewTableCell(null);
                _frmMainFormTblContainerTableTrTopRowTdCell1.Controller = this;
                _frmMainFormTblContainerTableTrTopRowTdCell1.Id = @"frmMainForm_tblContainerTable_trTopRow_tdCell1";
                _frmMainFormTblContainerTableTrTopRowTdCell1.ParentElement = _frmMainFormTblContainerTableTrTopRow;

                _frmMainFormTblContainerTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarElement();
                _frmMainFormTblContainerTableTrTopRowTdCell1.ChildElements.Add(_tbToolBar);
            }
        }

        /// <summary>
        /// Builds the top toolbar and its four right-side buttons. The guard means a subclass that
        /// assigns _tbToolBar before this runs keeps its own toolbar, and the cell still adds that
        /// instance.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {

            if (_tbToolBar == null)
            {
                // Constructed with an empty string, whereas each button receives a key built from
                // the screen code.
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                _tbToolBar.Controller = this;
                _tbToolBar.Id = @"tbToolBar";
                _tbToolBar.ParentElement = _frmMainFormTblContainerTableTrTopRowTdCell1;
                _tbToolBar.DefaultSelected = ToolBarEnum.Publish;
                // A lambda rather than a stored value, so GetToolBarSelectedItem, including any
                // override, is re-evaluated each time the toolbar reads Selected.
                _tbToolBar.Selected = () => GetToolBarSelectedItem();
                _tbToolBar.ReleaseName = "BusinessLine";
                // The folderName argument is ignored and the label is wrapped unchanged: called
                // with ("anyFolder", "Publish") it yields a wrapper around "Publish", with no
                // lookup.
                _tbToolBar.TranslatedTextFunction = (string folderName, string folderLabel) => { return new StringValueWrapper(folderLabel); };

                // Buttons are added in the order Save, Print PDF, Publish, Close pop-up; each
                // initializer runs before its Add so the field is not null when added.
                _tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeSaveElement();
                _tbToolBar.RightElements.Add(_btnSave);
                InitializePrintPDFElement();
                _tbToolBar.RightElements.Add(_btnPrintPDF);
                InitializePublishElement();
                _tbToolBar.RightElements.Add(_btnPublish);
                InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);

                // Hook called after all four buttons are attached, so an override sees and can
                // change the complete toolbar. It runs only when the toolbar is first created.
                OnPageToolBarInitialize(_tbToolBar);
            }
        }

        /// <summary>
        /// Builds the Save button, whose click posts the form by Ajax to this controller's Save
        /// action. Its visibility depends on the model's perspective.
        /// </summary>
        public virtual void InitializeSaveElement()
        {

            if (_btnSave == null)
            {
                // One wrapper instance serves as help text, title and caption, so all three show
                // the same "Save" text.
                StringValueWrapper toolTipHelpText = new StringValueWrapper("Save");
                _btnSave = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.btnSave");
                _btnSave.Controller = this;
                _btnSave.Id = @"btnSave";
                _btnSave.CssClass = "btn btn-secondary btn-sm";
                // Evaluated through a delegate against Model rather than once here, so visibility
                // follows the current perspective. The button is hidden only when the perspective
                // equals View; any other value, including null, makes object.Equals return false
                // and leaves it visible.
                _btnSave.IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective_PublishInterestedInReplyingList, BuyerWorkAreaPublishInterestedInReplyingListPerspectiveEnum.View));
                _btnSave.ParentElement = _tbToolBar;
                _btnSave.HelpText = toolTipHelpText;
                _btnSave.Title = toolTipHelpText;
                _btnSave.Text = toolTipHelpText;
                // Runs only when the caption wrapper is a StringFormatValueWrapper. Each format
                // value becomes a pair with an empty key, using the value if set and an empty
                // string if not. For example, values "3" and unset become ["" → "3", "" → ""],
                // serialized into the data-sentencevalues attribute.
                if (_btnSave.Text is StringFormatValueWrapper)
                {
                    List<object> valuesWrapper = new List<object>();
                    var sentenceWrapper = _btnSave.Text as StringFormatValueWrapper;
                    foreach (var wrapper in sentenceWrapper.Values)
                    {
                        valuesWrapper.Add(new g(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesWrapper);
                }
                // Postback trigger: it targets the Save action on this area and controller, uses
                // Ajax, does not bypass form submission, and sets BlockForm. Because AreaName and
                // ControllerName are read from the properties, an override of those properties
                // redirects the postback.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                // Passes the button along with a single key built as controller name, a dot and
                // the action name. That key must stay in step with ActionName above if either is
                // renamed.
                GetServiceActionConfiguration(new string[] { @"PublishInterestedInReplyingListSupport.Save" }, _btnSave);
            }
        }

        /// <summary>
        /// Same construction pattern as the Save button, but it sets no IsVisible delegate, so its
        /// visibility does not depend on the model's perspective.
        /// </summary>
        public virtual void InitializePrintPDFElement()
        {

            if (_btnPrintPDF == null)
            {
                // A single wrapper shared by help text, title and caption, exactly as for Save.
                StringValueWrapper toolTipHelpText = new StringValueWrapper("Print PDF");
                _btnPrintPDF = new MVCViewButton("BusinessLine.Tendering.PublishInterestedInReplyingList.btnPrintPDF");
                _btnPrintPDF.Controller = this;
                _btnPrintPDF.Id = @"btnPrintPDF";
                _btnPrintPDF.CssClass = "btn btn-secondary btn-sm";
                _btnPrintPDF.ParentElement = _tbToolBar;
                _btnPrintPDF.HelpText = toolTipHelpText;
                _btnPrintPDF.Title = toolTipHelpText;
                _btnPrintPDF.Text = toolTipHelpText;
                // Same format-value handling as the Save button: unset values become empty strings
                // in the serialized data-sentencevalues attribute.
                if (_btnPrintPDF.Text is StringFormatValueWrapper)
                {
                    List<object> valuesWrapper = new List<object>();
                    var sentenceWrapper = _btnPrintPDF.Text as StringFormatValueWrapper;
                    foreach (var wrapper in sentenceWrapper.Values)
                    {
                        valuesWrapper.Add(new g(string.Empty, wrapper.HasValue ? wrapper.Value : string.Empty));
                    }
                    _btnPrintPDF.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(valuesWrapper);
                }
                // Posts the form by Ajax to the PrintPDF action of this controller, with the same
                // submit and blocking settings as Save.
                _btnPrintPDF.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "PrintPDF",
                    UseAjax = true,
                    BlockForm = true
                });
                // The key "PublishInterestedInReplyingListSupport.PrintPDF" pairs the controller
                // name with the PrintPDF action, matching the trigger above; keep both in step
                // when renaming.
                GetServiceActionConfiguration(new string[] { @"PublishInterestedInReplyingListSupport.PrintPDF" }, _btnPrintPDF);
            }
        }
    }
}
