/*
 * Builds and caches, per controller instance, a tree of view elements for a screen that edits an
 * amendment's schedule. The tree is a main form holding a scheduling fieldset, an amendment
 * fieldset and a button div. Each Initialize...Element method creates its element only while its
 * field is still null. It sets controller, id, parent and styling, and calls the child
 * initializers before adding the children in display order. It then registers the element under a
 * short key with AddViewElementInstance. Children read their ParentElement from the parent's
 * field, so the tree has to be built top-down from InitializeMainFormElement.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Visitors;
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// The area, controller and view path are returned by the overridden properties below, so
        /// routing and view lookup for this screen depend on these literals.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeRequestScheduleForAmendmentSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/ChangeRequestScheduleForAmendmentSupportView.aspx";

        public override string ReleaseName
        {
            get { return "BusinessLine"; }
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
        /// This code is also the prefix of every sentence code given to elements in this class,
        /// such as the fieldset and label codes below, so changing it means changing those literals
        /// too.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ChangeRequestScheduleForAmendment";
            }
        }

        // MVCViewForm
        protected MVCViewForm _frmMainForm;
        // MVCViewFieldSet
        protected MVCViewFieldSet _fdsScheduling;
        // MVCViewTable
        protected MVCViewTable _fdsSchedulingTblSchedulingTable;
        // MVCViewTableRow
        protected MVCViewTableRow _trtimezoneRow;
        // MVCViewTableCell
        protected MVCViewTableCell _tdtzLabelcell;
        // MVCViewLabel
        protected MVCViewLabel _lbltzLabel;
        // MVCViewTableCell
        protected MVCViewTableCell _tdUniqueTimeCell2;
        // MVCViewSelect
        protected MVCViewSelect _selListTimeZones;
        // MVCViewTableCell
        protected MVCViewTableCell _trtimezoneRowTdCell3;
        // MVCViewImage
        protected MVCViewImage _trtimezoneRowTdCell3ImgAmendmentMessage;
        // MVCViewRepeater
        protected MVCViewRepeater _fdsSchedulingTblSchedulingTableRptRequestSchedule;
        // MVCViewTable
        protected MVCViewTable _fdsSchedulingTblBidsMaintenanceTable;
        // MVCViewTableRow
        protected MVCViewTableRow _trBidMaintenanceTermRow;
        // MVCViewTableCell
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell1;
        // MVCViewLabel
        protected MVCViewLabel _lblBidsMaintenanceTermGen;
        // MVCViewHidden
        protected MVCViewHidden _trBidMaintenanceTermRowTdCell1HdnHdnBidMaintenanceTermMinValue;
        // MVCViewTableCell
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell2;
        // MVCViewTable
        protected MVCViewTable _trBidMaintenanceTermRowTdCell2TblMaintenanceRow;
        // MVCViewTableRow
        protected MVCViewTableRow _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1;
        // MVCViewTableCell
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1;
        // MvcViewNumericBox
        protected MvcViewNumericBox _nbxBidMaintenanceTermBox;
        // MVCViewTableCell
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2;
        // MVCViewLabel
        protected MVCViewLabel _lblBidMaintenanceTerm2;
        // MVCViewSelect
        protected MVCViewSelect _selBidMaintenanceTermTypeP2Gen;
        // MVCViewTableCell
        protected MVCViewTableCell _trBidMaintenanceTermRowTdCell3;
        // MVCViewTable
        protected MVCViewTable _fdsSchedulingTblRenewableContractTable;
        // MVCViewTableRow
        protected MVCViewTableRow _trRowRenewableContract;
        // MVCViewTableCell
        protected MVCViewTableCell _trRowRenewableContractTdCell1;
        // MVCViewLabel
        protected MVCViewLabel _lblRenewableContractLabel;
        // MVCViewTableCell
        protected MVCViewTableCell _trRowRenewableContractTdCell2;
        // MVCViewRadioButtonGroup
        protected MVCViewRadioButtonGroup _rdbgRenewableContractRadio;
        // MVCViewTableCell
        protected MVCViewTableCell _trRowRenewableContractTdCell3;
        // MVCViewTableRow
        protected MVCViewTableRow _trDueDateRenewingContract;
        // MVCViewTableCell
        protected MVCViewTableCell _trDueDateRenewingContractTdCell1;
        // MVCViewLabel
        protected MVCViewLabel _lblDueDateRenewingContractLabel;
        // MVCViewTableCell
        protected MVCViewTableCell _trDueDateRenewingContractTdCell2;
        // MVCViewDateTimeBox
        protected MVCViewDateTimeBox _dtmbDueDateRenewingContractDateBox;
        // MVCViewTableCell
        protected MVCViewTableCell _trDueDateRenewingContractTdCell3;
        // MVCViewFieldSet
        protected MVCViewFieldSet _fdsAmendmentMipyme;
        // MVCViewTable
        protected MVCViewTable _fdsAmendmentMipymeTblAmendmentMipymeTable;
        // MVCViewTableRow
        protected MVCViewTableRow _trAmendmentMipymeTableRow;
        // MVCViewTableCell
        protected MVCViewTableCell _trAmendmentMipymeTableRowTdCell1;
        // MVCViewLabel
        protected MVCViewLabel _lblAmendmentMipymeTableRowLabel;
        // MVCViewTableCell
        protected MVCViewTableCell _trAmendmentMipymeTableRowTdCell2;
        // MVCViewRadioButtonGroup
        protected MVCViewRadioButtonGroup _rdbgAmendmentMipymeTableRowRadioButton;
        // MVCViewTableCell
        protected MVCViewTableCell _trAmendmentMipymeTableRowTdCell3;
        // MVCViewDiv
        protected MVCViewDiv _frmMainFormDivButtons;
        // MVCViewButton
        protected MVCViewButton _btnConfirmGen;
        // MVCViewButton
        protected MVCViewButton _btnCancel2Gen;
        /// <summary>
        /// Nullable on purpose: null means no value has been set, which differs from an explicit
        /// true or false; nothing in this class reads or writes it apart from the property.
        /// </summary>
        private bool? _renewableContractChangedSupportValue = null;

        public bool? RenewableContractChangedSupportValue
        {
            get
            {
                return _renewableContractChangedSupportValue;
            }
            set
            {
                _renewableContractChangedSupportValue = value;
            }
        }

        private List<string> availableScreenCodes;
        /// <summary>
        /// Builds the list on the first call only and then returns that same instance every time,
        /// so anything a caller adds or removes stays for the rest of this controller's life. Each
        /// call after the first skips the five Add calls.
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
        /// Entry point for the whole tree; calling it twice is harmless because the null check
        /// skips everything after the first build.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The field must be assigned before the child initializers run, because
                // InitializeSchedulingElement copies this._frmMainForm into its ParentElement;
                // called in the other order, that parent would stay null.
                this._frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = ("frmMainForm");
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child is initialized immediately before it is added, so the collection
                // never receives a null field; the three Add calls fix the order in which the
                // sections appear in the form.
                InitializeSchedulingElement();
                _frmMainForm.ChildElements.Add(_fdsScheduling);
                InitializeAmendmentMipymeElement();
                _frmMainForm.ChildElements.Add(_fdsAmendmentMipyme);
                InitializeMainFormButtonsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);
                // Publishes the form under the key "frmMainForm", so the view can fetch the same
                // instance that the controller built.
                ViewData["frmMainForm"] = this._frmMainForm;
                // Pressing Enter inside the form fires the element whose id GetId returns for
                // "btnConfirmGen", so the keyboard submit matches the confirm button rather than
                // cancel.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnConfirmGen")));
                AddViewElementInstance("MainForm", _frmMainForm);
            }
        }

        /// <summary>
        /// Creates the scheduling fieldset with three tables in a fixed order: the schedule table,
        /// bid maintenance, then renewable contract.
        /// </summary>
        public virtual void InitializeSchedulingElement()
        {
            if (_fdsScheduling == null)
            {
                // The legend is a plain literal in a wrapper; the same sentence code is passed
                // both to the constructor and to SentenceCode.
                StringValueWrapper _fdsSchedulingLegendVar_ = new StringValueWrapper("Scheduling");
                this._fdsScheduling = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.fdsScheduling");
                _fdsScheduling.Controller = this;
                _fdsScheduling.Id = ("fdsScheduling");
                // The lambda is stored and not run here, so visibility is decided each time
                // IsVisible is read. The whole scheduling section is hidden whenever the model has
                // no current amendment, for example before one is chosen.
                _fdsScheduling.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentAmendment != null; });
                _fdsScheduling.ParentElement = this._frmMainForm;
                _fdsScheduling.SentenceCode = "BusinessLine.Tendering.ChangeRequestScheduleForAmendment.fdsScheduling";
                _fdsScheduling.Legend = _fdsSchedulingLegendVar_;
                _fdsScheduling.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSchedulingSchedulingTableElement();
                _fdsScheduling.ChildElements.Add(_fdsSchedulingTblSchedulingTable);
                InitializeSchedulingBidsMaintenanceTableElement();
                _fdsScheduling.ChildElements.Add(_fdsSchedulingTblBidsMaintenanceTable);
                InitializeSchedulingRenewableContractTableElement();
                _fdsScheduling.ChildElements.Add(_fdsSchedulingTblRenewableContractTable);
                AddViewElementInstance("Scheduling", _fdsScheduling);
            }
        }

        /// <summary>
        /// The schedule table holds the time-zone row first and then the request-schedule repeater.
        /// Its CssClass "Form" is set here, while the cells inside use "Label" and "Field".
        /// </summary>
        public virtual void InitializeSchedulingSchedulingTableElement()
        {
            if (_fdsSchedulingTblSchedulingTable == null)
            {
                this._fdsSchedulingTblSchedulingTable = new MVCViewTable();
                _fdsSchedulingTblSchedulingTable.Controller = this;
                _fdsSchedulingTblSchedulingTable.Id = ("fdsScheduling_tblSchedulingTable");
                _fdsSchedulingTblSchedulingTable.CssClass = "Form";
                // Parent is read from _fdsScheduling, which is already set because
                // InitializeSchedulingElement assigns its field before calling this method.
                _fdsSchedulingTblSchedulingTable.ParentElement = _fdsScheduling;
                _fdsSchedulingTblSchedulingTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializetimezoneRowElement();
                _fdsSchedulingTblSchedulingTable.ChildElements.Add(_trtimezoneRow);
                InitializeSchedulingSchedulingTableRequestScheduleElement();
                _fdsSchedulingTblSchedulingTable.ChildElements.Add(_fdsSchedulingTblSchedulingTableRptRequestSchedule);
                AddViewElementInstance("SchedulingSchedulingTable", _fdsSchedulingTblSchedulingTable);
            }
        }

        /// <summary>
        /// Creates the row that shows the time zone as three cells in order: the label cell, the
        /// select cell and a third cell for the amendment image.
        /// </summary>
        public virtual void InitializetimezoneRowElement()
        {
            if (_trtimezoneRow == null)
            {
                this._trtimezoneRow = new MVCViewTableRow();
                _trtimezoneRow.Controller = this;
                _trtimezoneRow.Id = ("trtimezoneRow");
                // Also evaluated lazily. It reads CurrentAmendment.Value.TimeZoneCode.IsVisible
                // from the model, so the row follows the visibility flag that the model carries
                // for the time-zone field rather than a rule in this class.
                _trtimezoneRow.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.CurrentAmendment.Value.TimeZoneCode.IsVisible; });
                _trtimezoneRow.ParentElement = _fdsSchedulingTblSchedulingTable;
                _trtimezoneRow.Cells = new MVCViewTableCellCollection();
                InitializetzLabelcellElement();
                _trtimezoneRow.Cells.Add(_tdtzLabelcell);
                InitializeUniqueTimeCell2Element();
                _trtimezoneRow.Cells.Add(_tdUniqueTimeCell2);
                InitializetimezoneRowCell3Element();
                _trtimezoneRow.Cells.Add(_trtimezoneRowTdCell3);
                AddViewElementInstance("timezoneRow", _trtimezoneRow);
            }
        }

        /// <summary>
        /// Label column of the time-zone row; CssClass "Label" sets it apart from the "Field" cell
        /// created next.
        /// </summary>
        public virtual void InitializetzLabelcellElement()
        {
            if (_tdtzLabelcell == null)
            {
                this._tdtzLabelcell = new MVCViewTableCell();
                _tdtzLabelcell.Controller = this;
                _tdtzLabelcell.Id = ("tdtzLabelcell");
                _tdtzLabelcell.CssClass = "Label";
                _tdtzLabelcell.ParentElement = _trtimezoneRow;
                _tdtzLabelcell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializetzLabelElement();
                _tdtzLabelcell.ChildElements.Add(_lbltzLabel);
                AddViewElementInstance("tzLabelcell", _tdtzLabelcell);
            }
        }

        /// <summary>
        /// Builds the "Time Zone" label. Help text, title and display text are three separate
        /// wrappers, even though all three start with the same literal.
        /// </summary>
        public virtual void InitializetzLabelElement()
        {
            if (_lbltzLabel == null)
            {
                StringValueWrapper _lbltzLabelHelpTextVar_ = new StringValueWrapper("Time Zone");
                StringValueWrapper _lbltzLabelTitleVar_ = new StringValueWrapper("Time Zone");
                StringValueWrapper _lbltzLabelTextVar_ = new StringValueWrapper("Time Zone");
                this._lbltzLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lbltzLabel");
                _lbltzLabel.Controller = this;
                _lbltzLabel.Id = ("lbltzLabel");
                _lbltzLabel.ParentElement = _tdtzLabelcell;
                _lbltzLabel.HelpText = _lbltzLabelHelpTextVar_;
                _lbltzLabel.Title = _lbltzLabelTitleVar_;
                _lbltzLabel.Text = _lbltzLabelTextVar_;
                // Ties the label to the element id "selListTimeZones", which is the select stored
                // in _selListTimeZones and placed in the neighbouring cell.
                _lbltzLabel.AssociatedElementId = "selListTimeZones";
                // Runs only when Text is a StringFormatValueWrapper. It copies each format value
                // into the attribute below so the page receives the values that belong to the
                // sentence.
                if (_lbltzLabel.Text is StringFormatValueWrapper)
                {
                    List<object> parameters = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lbltzLabel.Text as StringFormatValueWrapper;
                    // Every format value becomes one entry with an empty Code. A value that has
                    // none becomes an empty string, so two values where the second is unset give a
                    // two-entry list whose second Value is "".
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper.Values)
                    {
                        parameters.Add(new
                        {
                            Code = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The list is stored as a serialized HTML attribute named data-sentencevalues,
                    // so any page code that reads it gets the entries in the same order as Values.
                    _lbltzLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(parameters);
                }
                // Registered only after all attributes are set, so the stored instance is complete
                // when it is looked up under "tzLabel".
                AddViewElementInstance("tzLabel", _lbltzLabel);
            }
        }

        /// <summary>
        /// Creates the middle cell of the time-zone row with CssClass "Field". Its single child is
        /// the time-zone select, built by InitializeListTimeZonesElement before it is added.
        /// </summary>
        public virtual void InitializeUniqueTimeCell2Element()
        {
            if (_tdUniqueTimeCell2 == null)
            {
                this._tdUniqueTimeCell2 = new MVCViewTableCell();
                _tdUniqueTimeCell2.Controller = this;
                _tdUniqueTimeCell2.Id = ("tdUniqueTimeCell2");
                _tdUniqueTimeCell2.CssClass = "Field";
                // Its parent is the time-zone row, which InitializetimezoneRowElement assigns to
                // its field before calling this method.
                _tdUniqueTimeCell2.ParentElement = _trtimezoneRow;
                _tdUniqueTimeCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeListTimeZonesElement();
                _tdUniqueTimeCell2.ChildElements.Add(_selListTimeZones);
                AddViewElementInstance("UniqueTimeCell2", _tdUniqueTimeCell2);
            }
        }
    }
}
