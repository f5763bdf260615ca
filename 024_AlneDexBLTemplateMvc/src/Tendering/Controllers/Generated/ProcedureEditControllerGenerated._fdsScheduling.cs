/*
 * Builds the view-element tree for the Scheduling fieldset of the procedure edit screen, one
 * element per method, each created only on the first call. The fieldset holds a scheduling table,
 * a bids maintenance table and a renewable contract table. The scheduling table holds a time-zone
 * row and a request-schedule element, and the row holds a label cell, a select cell and a third
 * cell. Each method here checks its field for null, creates the element, links it to the
 * controller and its parent, runs the initializers of its children, adds them in order and
 * registers the element by name with AddViewElementInstance. The time-zone select is bound to
 * Model.CurrentRequest.Value.TimeZoneCode, and its options come from Model.GetTimeZones.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Common;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// Root fieldset of the Scheduling section, assigned by InitializeSchedulingElement; the
        /// child initializers read it as their parent.
        /// </summary>
        protected MVCViewFieldSet _fdsScheduling;
        
        protected MVCViewTableCell _tdtzLabelcell;
        
        protected MVCViewLabel _lbltzLabel;
        
        protected MVCViewTableCell _tdUniqueTimeCell2;
        
        /// <summary>
        /// Time-zone drop-down, built by InitializeListTimeZonesElement and placed in
        /// _tdUniqueTimeCell2.
        /// </summary>
        protected MVCViewSelect _selListTimeZones;
        
        /// <summary>
        /// Assigned by InitializeSchedulingBidsMaintenanceTableElement and added as the second
        /// child of the fieldset.
        /// </summary>
        protected MVCViewTable _fdsSchedulingTblBidsMaintenanceTable;
        
        /// <summary>
        /// Assigned by InitializeSchedulingRenewableContractTableElement and added as the third
        /// child of the fieldset.
        /// </summary>
        protected MVCViewTable _fdsSchedulingTblRenewableContractTable;
        
        /// <summary>
        /// Initializes elements for screen identified by Scheduling
        /// </summary>
        public virtual void InitializeSchedulingElement()
        {
            // Repeat calls do nothing, so the whole subtree is built and registered once per
            // controller instance.
            if (_fdsScheduling == null)
            {
                StringValueWrapper sentenceWrapper = new StringValueWrapper("Scheduling");
                this._fdsScheduling = new MVCViewFieldSet("BusinessLine.Tendering.ProcedureEdit.fdsScheduling");
                this._fdsScheduling.Controller = this;
                this._fdsScheduling.Id = "fdsScheduling";
                // Visible when there is a current request, or when there is an e-auction request
                // whose start or end date is visible. For example, with no current request and an
                // e-auction request whose start date is hidden and end date is shown, the fieldset
                // is visible. The delegate is evaluated when the wrapper is read, not now.
                this._fdsScheduling.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentRequest != null) || ((this.Model.CurrentEAuctionRequest != null) && ((this.Model.CurrentEAuctionRequest.Value.EAuctionStartDate.IsVisible) || (this.Model.CurrentEAuctionRequest.Value.EAuctionEndDate.IsVisible)))));
                // Reads the field's value at this moment, so the parent link is only set if
                // _divRequestSettingsWrapper was initialized first.
                this._fdsScheduling.ParentElement = this._divRequestSettingsWrapper;
                this._fdsScheduling.SentenceCode = "BusinessLine.Tendering.ProcedureEdit.fdsScheduling";
                _fdsScheduling.Legend = new StringValueWrapper("Scheduling");
                _fdsScheduling.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initializer must run before its Add, because Add passes the field that the
                // initializer assigns. The children receive _fdsScheduling as their parent, which
                // is already assigned at this point.
                InitializeSchedulingSchedulingTableElement();
                _fdsScheduling.ChildElements.Add(_fdsSchedulingTblSchedulingTable);
                InitializeSchedulingBidsMaintenanceTableElement();
                _fdsScheduling.ChildElements.Add(_fdsSchedulingTblBidsMaintenanceTable);
                InitializeSchedulingRenewableContractTableElement();
                _fdsScheduling.ChildElements.Add(_fdsSchedulingTblRenewableContractTable);
                // Registration happens after the children's initializers, so every child is
                // registered before its parent.
                this.AddViewElementInstance("Scheduling", _fdsScheduling);
            }
        }
        
        /// <summary>
        /// Initializes elements for screen identified by SchedulingSchedulingTable
        /// </summary>
        public virtual void InitializeSchedulingSchedulingTableElement()
        {
            if (_fdsSchedulingTblSchedulingTable == null)
            {
                this._fdsSchedulingTblSchedulingTable = new MVCViewTable(null);
                this._fdsSchedulingTblSchedulingTable.Controller = this;
                this._fdsSchedulingTblSchedulingTable.Id = "fdsScheduling_tblSchedulingTable";
                this._fdsSchedulingTblSchedulingTable.CssClass = "Form";
                this._fdsSchedulingTblSchedulingTable.ParentElement = _fdsScheduling;
                _fdsSchedulingTblSchedulingTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The time-zone row is added before the request-schedule element.
                InitializetimezoneRowElement();
                _fdsSchedulingTblSchedulingTable.ChildElements.Add(_trtimezoneRow);
                InitializeSchedulingSchedulingTableRequestScheduleElement();
                _fdsSchedulingTblSchedulingTable.ChildElements.Add(_fdsSchedulingTblSchedulingTableRptRequestSchedule);
                this.AddViewElementInstance("SchedulingSchedulingTable", _fdsSchedulingTblSchedulingTable);
            }
        }
        
        /// <summary>
        /// Initializes elements for screen identified by timezoneRow
        /// </summary>
        public virtual void InitializetimezoneRowElement()
        {
            if (_trtimezoneRow == null)
            {
                this._trtimezoneRow = new MVCViewTableRow(null);
                this._trtimezoneRow.Controller = this;
                this._trtimezoneRow.Id = "trtimezoneRow";
                // Evaluated on each read, so the row follows the current visibility of the
                // request's TimeZoneCode node.
                this._trtimezoneRow.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequest.Value.TimeZoneCode.IsVisible);
                this._trtimezoneRow.ParentElement = this._fdsSchedulingTblSchedulingTable;
                _trtimezoneRow.Cells = new MVCViewTableCellCollection();
                InitializetzLabelcellElement();
                _trtimezoneRow.Cells.Add(_tdtzLabelcell);
                InitializeUniqueTimeCell2Element();
                _trtimezoneRow.Cells.Add(_tdUniqueTimeCell2);
                // The cells are added in the order label, field, then the third cell.
                InitializetimezoneRowCell3Element();
                _trtimezoneRow.Cells.Add(_trtimezoneRowTdCell3);
                this.AddViewElementInstance("timezoneRow", _trtimezoneRow);
            }
        }
        
        /// <summary>
        /// Initializes elements for screen identified by tzLabelcell
        /// </summary>
        public virtual void InitializetzLabelcellElement()
        {
            if (_tdtzLabelcell == null)
            {
                this._tdtzLabelcell = new MVCViewTableCell(null);
                this._tdtzLabelcell.Controller = this;
                this._tdtzLabelcell.Id = "tdtzLabelcell";
                this._tdtzLabelcell.CssClass = "Label";
                this._tdtzLabelcell.ParentElement = _trtimezoneRow;
                _tdtzLabelcell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializetzLabelElement();
                _tdtzLabelcell.ChildElements.Add(_lbltzLabel);
                this.AddViewElementInstance("tzLabelcell", _tdtzLabelcell);
            }
        }
        
        /// <summary>
        /// Initializes elements for screen identified by tzLabel
        /// </summary>
        public virtual void InitializetzLabelElement()
        {
            if (_lbltzLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // "Time Zone".
                StringValueWrapper sentenceWrapper = new StringValueWrapper("Time Zone");
                this._lbltzLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lbltzLabel");
                this._lbltzLabel.Controller = this;
                this._lbltzLabel.Id = "lbltzLabel";
                this._lbltzLabel.ParentElement = _tdtzLabelcell;
                this._lbltzLabel.HelpText = sentenceWrapper;
                this._lbltzLabel.Title = sentenceWrapper;
                _lbltzLabel.Text = sentenceWrapper;
                // Matches the Id given to the select in InitializeListTimeZonesElement, which
                // links this label to the drop-down.
                this._lbltzLabel.AssociatedElementId = "selListTimeZones";
                // When the text is a format wrapper, its values are serialized into the
                // data-sentencevalues attribute, each with an empty culture, and a value that has
                // none becomes an empty string.
                if (this._lbltzLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesBlua = new List<object>();
                    var tempStringFormatVw = (_lbltzLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in tempStringFormatVw.Values)
                    {
                        sentenceValuesBlua.Add(new { Culture = "", Value = item.HasValue ? item.Value : string.Empty });
                    }
                    _lbltzLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesBlua);
                }
                this.AddViewElementInstance("tzLabel", _lbltzLabel);
            }
        }
        
        /// <summary>
        /// Initializes elements for screen identified by UniqueTimeCell2
        /// </summary>
        public virtual void InitializeUniqueTimeCell2Element()
        {
            if (_tdUniqueTimeCell2 == null)
            {
                this._tdUniqueTimeCell2 = new MVCViewTableCell(null);
                this._tdUniqueTimeCell2.Controller = this;
                this._tdUniqueTimeCell2.Id = "tdUniqueTimeCell2";
                this._tdUniqueTimeCell2.CssClass = "Field";
                this._tdUniqueTimeCell2.ParentElement = _trtimezoneRow;
                _tdUniqueTimeCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeListTimeZonesElement();
                _tdUniqueTimeCell2.ChildElements.Add(_selListTimeZones);
                this.AddViewElementInstance("UniqueTimeCell2", _tdUniqueTimeCell2);
            }
        }
        
        /// <summary>
        /// Initializes elements for screen identified by ListTimeZones
        /// </summary>
        public virtual void InitializeListTimeZonesElement()
        {
            if (_selListTimeZones == null)
            {
                // The same wrapper is used for both the help text and the title of the select.
                StringValueWrapper sentenceWrapper = new StringValueWrapper("");
                this._selListTimeZones = new MVCViewSelect("BusinessLine.Tendering.ProcedureEdit.selListTimeZones");
                this._selListTimeZones.Controller = this;
                this._selListTimeZones.Id = "selListTimeZones";
                this._selListTimeZones.Name = "selListTimeZones";
                // A delegate, so the bound node is looked up each time it is read rather than
                // captured now.
                this._selListTimeZones.ValueNode = () =>this.Model.CurrentRequest.Value.TimeZoneCode;
                this._selListTimeZones.ParentElement = _tdUniqueTimeCell2;
                this._selListTimeZones.HelpText = sentenceWrapper;
                this._selListTimeZones.Title = sentenceWrapper;
                _selListTimeZones.LoadMSDropdownScript = false;
                _selListTimeZones.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.AutoDetect;
                // The time-zone list is fetched once, during the first initialization of the
                // select.
                var timeZonesList = this.Model.GetTimeZones();
                // Each option takes its text from the time zone's Description and its value from
                // its Code. An option is selected only when the request's TimeZoneCode has a value
                // equal to that option's code. With no TimeZoneCode value, no option is selected,
                // and with two entries sharing the stored code, both are marked.
                this._selListTimeZones.ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>(timeZonesList, new MVCViewOptionValueNodeCreator<TimeZoneRefDataModelValueNode, TimeZoneRefDataModel>((item) => new MVCViewOption(null) { Text = item.Value.Description, Value = item.Value.Code, Selected = this.Model.CurrentRequest.Value.TimeZoneCode.HasValue && this.Model.CurrentRequest.Value.TimeZoneCode.Value.Equals(item.Value.Code.Value) }));
                // The identifier is named like the select and attached to the TimeZoneCode node,
                // which ties that model node to the select's form name.
                var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentRequest.Value.TimeZoneCode);
                nodeId.Name = "selListTimeZones";
                this.Model.CurrentRequest.Value.TimeZoneCode.NodeId = nodeId;
                // The node label reads "Timezone", while the visible label cell built by
                // InitializetzLabelElement reads "Time Zone".
                nodeId.Label = new StringValueWrapper("Timezone");
                // A separate label object that reuses the select's sentence code and shares the
                // node label wrapper as its text. It is attached only as AssociatedLabel, with no
                // parent and no registration of its own.
                MVCViewLabel viewLabel = new MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.selListTimeZones");
                viewLabel.Id = "ListTimeZonesLabel";
                viewLabel.Controller = this;
                viewLabel.Text = nodeId.Label;
                _selListTimeZones.AssociatedLabel = viewLabel;
                // The select is registered under "ListTimeZones" after its options, binding and
                // label are set up.
                this.AddViewElementInstance("ListTimeZones", _selListTimeZones);
            }
        }
    }
}
