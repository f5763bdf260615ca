/*
 * Builds, on first request, part of the view-element tree for the negotiation request edit page:
 * the two cells of row 3 of the negotiation schedule table, holding the replies-opening-date label
 * and date-time box, plus the main form, its table and that table's first row and cell, which
 * holds a toolbar. Each Initialize method runs only while its backing field is null. It creates
 * the element, sets its controller, id and parent, stores it in the field, then runs the
 * initializers of its children and adds them. Last, it registers the element through
 * AddViewElementInstance under a fixed name. A parent is stored in its field before its children
 * are built, because each child reads its ParentElement from that field. The date box reads its
 * value and time zone from Model.CurrentNegotiationRequest, so the model must be in place before
 * it is built.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Controllers;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Generated;
using AlneDex.Mvc.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using G = System.Collections.Generic.KeyValuePair<string, string>;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Base class for controller "NegotiationRequestEdit".
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationRequestEditModel> {
        
        
        
        /// <summary>
        /// Replies-opening-date label. It stays null until
        /// InitializeNegotiationRepliesOpeningDateGenElement fills it, and the date box links to it
        /// as its associated label.
        /// </summary>
        protected MVCViewLabel _lblNegotiationRepliesOpeningDateGen;
        
        
        /// <summary>
        /// Date-time box bound to the current negotiation request's reply open date, filled by
        /// InitializeNegotiationReplyOpenDateGenElement.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbNegotiationReplyOpenDateGen;
        
        /// <summary>
        /// Root form of this tree. It is also exposed to the view through ViewData under
        /// "frmMainForm".
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTblMainTable;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        
        /// <summary>
        /// Toolbar in the first cell of the main table. The cell initializer fills it through
        /// InitializeMainFormMainTableRow1Cell1ToolBarElement before adding it.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        
        /// <summary>
        /// Second and third rows of the main table, appended after row 1 by
        /// InitializeMainFormMainTableMainTable's table initializer.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        
        /// <summary>
        /// Builds the "Label"-styled cell that holds the replies-opening-date label. Its parent is
        /// read from the row-3 field, so the parent stays null if that row has not been built yet.
        /// </summary>
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow3Cell1Element() {
            if ((this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1 == null)) {
                MVCViewTableCell value = new MVCViewTableCell(null);
                value.Controller = this;
                value.Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow3_tdCell1";
                value.CssClass = "Label";
                value.ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3;
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1 = value;
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label takes its ParentElement from this cell's field, so the cell has to be
                // stored first. Otherwise the label would get a null parent.
                this.InitializeNegotiationRepliesOpeningDateGenElement();
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1.ChildElements.Add(this._lblNegotiationRepliesOpeningDateGen);
                this.AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow3Cell1", this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the label, with its text, title and help text all sharing one wrapper. The
        /// label's constructor argument is the sentence code that the date box also uses for its
        /// node identifier.
        /// </summary>
        public virtual void InitializeNegotiationRepliesOpeningDateGenElement() {
            if ((this._lblNegotiationRepliesOpeningDateGen == null)) {
                StringValueWrapper helpText = new StringValueWrapper("Negotiation Replies Opening Date");
                MVCViewLabel value = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRepliesOpeningDateGen");
                value.Controller = this;
                value.Id = "lblNegotiationRepliesOpeningDateGen";
                value.ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell1;
                value.HelpText = helpText;
                value.Title = helpText;
                value.Text = helpText;
                // Points the label at the date box by its element id,
                // "dtmbNegotiationReplyOpenDateGen", rather than by reference. This works even
                // before the box exists.
                value.AssociatedElementId = "dtmbNegotiationReplyOpenDateGen";
                this._lblNegotiationRepliesOpeningDateGen = value;
                // Runs only when the text is a format wrapper. Each format value becomes a pair
                // with an empty key, and a value that has none becomes an empty string. For
                // example, values "A" and an unset one give [("", "A"), ("", "")], serialized as
                // JSON into the data-sentencevalues attribute.
                if ((this._lblNegotiationRepliesOpeningDateGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceMap = new List<object>();
                    StringFormatValueWrapper text = this._lblNegotiationRepliesOpeningDateGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value_1 in text.Values) {
                        sentenceMap.Add(new G(string.Empty, ((IValueWrapper)(value_1)).HasValue ? value_1.Value : string.Empty));
                    }
                    this._lblNegotiationRepliesOpeningDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceMap);
                }
                this.AddViewElementInstance("NegotiationRepliesOpeningDateGen", this._lblNegotiationRepliesOpeningDateGen);
            }
        }
        
        /// <summary>
        /// Builds the cell that holds the date box. Unlike the label cell, it gets no CSS class.
        /// </summary>
        public virtual void InitializeNegotiationScheduleP2GenTableNegotiationScheduleRow3Cell2Element() {
            if ((this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2 == null)) {
                MVCViewTableCell value = new MVCViewTableCell(null);
                value.Controller = this;
                value.Id = "fdsNegotiationScheduleP2Gen_tblTableNegotiationSchedule_trRow3_tdCell2";
                value.ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3;
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2 = value;
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeNegotiationReplyOpenDateGenElement();
                this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2.ChildElements.Add(this._dtmbNegotiationReplyOpenDateGen);
                this.AddViewElementInstance("NegotiationScheduleP2GenTableNegotiationScheduleRow3Cell2", this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the date-time box for the reply open date. Its help text and title are an empty
        /// wrapper.
        /// </summary>
        public virtual void InitializeNegotiationReplyOpenDateGenElement() {
            if ((this._dtmbNegotiationReplyOpenDateGen == null)) {
                StringValueWrapper helpText = new StringValueWrapper("");
                MVCViewDateTimeBox value = new MVCViewDateTimeBox("BusinessLine.Tendering.NegotiationRequestEdit.dtmbNegotiationReplyOpenDateGen");
                value.Controller = this;
                value.Id = "dtmbNegotiationReplyOpenDateGen";
                value.Name = "dtmbNegotiationReplyOpenDateGen";
                // ValueNode reads the date node again on each call, while Value below is taken
                // once when the box is built.
                value.ValueNode = () => {
                    return this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate;
                };
                value.ParentElement = this._fdsNegotiationScheduleP2GenTblTableNegotiationScheduleTrRow3TdCell2;
                value.HelpText = helpText;
                value.Title = helpText;
                value.Value = this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate;
                // The box carries the request's time-zone reference code, so the date is shown and
                // read in that zone.
                value.TimeZoneCode = this.Model.CurrentNegotiationRequest.Value.TimeZoneRefDataCode;
                this._dtmbNegotiationReplyOpenDateGen = value;
                // Takes the label field as it stands at this moment, so it is null if the label
                // has not been initialized yet.
                this._dtmbNegotiationReplyOpenDateGen.AssociatedLabel = this._lblNegotiationRepliesOpeningDateGen;
                // The working-hours flag is computed once here from the box and the model path
                // "Model_CurrentNegotiationRequest_NegotiationReplyOpenDate", then wrapped as a
                // fixed boolean.
                this._dtmbNegotiationReplyOpenDateGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbNegotiationReplyOpenDateGen, "Model_CurrentNegotiationRequest_NegotiationReplyOpenDate"));
                // A node identifier is attached only when the request exists, the date node is not
                // null and the node is enabled. A disabled or absent date gets no identifier.
                if (((this.Model.CurrentNegotiationRequest.HasValue == true) 
                            && (!(this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate == null) 
                            && this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.IsEnabled))) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate);
                    // The "_txt" suffix names the box's text input. The label and sentence code
                    // repeat those of the label element.
                    identifier.Name = "dtmbNegotiationReplyOpenDateGen_txt";
                    identifier.Label = new StringValueWrapper("Negotiation Replies Opening Date");
                    identifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.NegotiationRequestEdit.lblNegotiationRepliesOpeningDateGen");
                    this.Model.CurrentNegotiationRequest.Value.NegotiationReplyOpenDate.NodeId = identifier;
                }
                this.AddViewElementInstance("NegotiationReplyOpenDateGen", this._dtmbNegotiationReplyOpenDateGen);
            }
        }
        
        /// <summary>
        /// Builds the root form and, through its table initializer, the whole main table beneath
        /// it.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((this._frmMainForm == null)) {
                MVCViewForm value = new MVCViewForm(null);
                value.Controller = this;
                value.Id = "frmMainForm";
                this._frmMainForm = value;
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainTable);
                // The form is put into ViewData as well as registered, so the view can reach it by
                // key.
                this.ViewData["frmMainForm"] = this._frmMainForm;
                this.AddViewElementInstance("MainForm", this._frmMainForm);
            }
        }
        
        /// <summary>
        /// Builds the "FormContainer" table and appends rows 1, 2 and 3 in that order. Each row is
        /// initialized just before it is added, so none is added while still null.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement() {
            if ((this._frmMainFormTblMainTable == null)) {
                MVCViewTable value = new MVCViewTable(null);
                value.Controller = this;
                value.Id = "frmMainForm_tblMainTable";
                value.CssClass = "FormContainer";
                value.ParentElement = this._frmMainForm;
                this._frmMainFormTblMainTable = value;
                this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow1Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow1);
                this.InitializeMainFormMainTableRow2Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow2);
                this.InitializeMainFormMainTableRow3Element();
                this._frmMainFormTblMainTable.ChildElements.Add(this._frmMainFormTblMainTableTrRow3);
                this.AddViewElementInstance("MainFormMainTable", this._frmMainFormTblMainTable);
            }
        }
        
        /// <summary>
        /// Builds the first row. Rows keep their cells in a Cells collection rather than in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element() {
            if ((this._frmMainFormTblMainTableTrRow1 == null)) {
                MVCViewTableRow value = new MVCViewTableRow(null);
                value.Controller = this;
                value.Id = "frmMainForm_tblMainTable_trRow1";
                value.ParentElement = this._frmMainFormTblMainTable;
                this._frmMainFormTblMainTableTrRow1 = value;
                this._frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow1TdCell1);
                this.AddViewElementInstance("MainFormMainTableRow1", this._frmMainFormTblMainTableTrRow1);
            }
        }
        
        /// <summary>
        /// Builds the first cell of row 1. The toolbar widget is initialized after the cell is
        /// stored and then added as the cell's only child.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element() {
            if ((this._frmMainFormTblMainTableTrRow1TdCell1 == null)) {
                MVCViewTableCell value = new MVCViewTableCell(null);
                value.Controller = this;
                value.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                value.ParentElement = this._frmMainFormTblMainTableTrRow1;
                this._frmMainFormTblMainTableTrRow1TdCell1 = value;
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                this.AddViewElementInstance("MainFormMainTableRow1Cell1", this._frmMainFormTblMainTableTrRow1TdCell1);
            }
        }
    }
}
