using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.CommonBusiness.Common;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Structures;
using AlneDex.CommonBusiness.MetaModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// The controller that receives all the calls from the web server
    /// for the view using the model type AwardEditModel.
    /// </summary>
    /// This is an automatically generated class. Do not edit this class if you want the changes to be permanent.
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel> {

        public virtual void InitializeRowWarnigDueDateForObjectionsElement() {
            if (_trRowWarnigDueDateForObjections == null) {
                AwardEditControllerGenerated target = this;
                MVCViewTableRow tr = new MVCViewTableRow();
                tr.Controller = this;
                tr.Id = "trRowWarnigDueDateForObjections";
                tr.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return (Model.PreliminaryReports.HasValue && Model.PreliminaryReports.Value.ChildNodesCount > 0 && Model.DueDateForReceivingObjectionsReached.Value.Equals(false) && Model.CurrentAward.Value.State.Value.Equals("PreliminaryReportSent")); });
                tr.ParentElement = _frmMainFormTblMainTable;
                target._trRowWarnigDueDateForObjections = tr;
                _trRowWarnigDueDateForObjections.Cells = new MVCViewTableCellCollection();
                InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1Element();
                _trRowWarnigDueDateForObjections.Cells.Add(_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1);
                AddViewElementInstance("RowWarnigDueDateForObjections", _trRowWarnigDueDateForObjections);
            }
        }

        public virtual void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1Element() {
            if (_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1 == null) {
                AwardEditControllerGenerated target = this;
                var td = new MVCViewTableCell();
                td.Controller = this;
                td.Id = "trRowWarnigDueDateForObjections_tdRowWarnigDueDateForObjectionsCell1";
                td.ParentElement = _trRowWarnigDueDateForObjections;
                target._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1 = td;
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelElement();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1.ChildElements.Add(_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel);
                AddViewElementInstance("RowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1", _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1);
            }
        }

        public virtual void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelElement() {
            if (_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel == null) {
                AwardEditControllerGenerated target = this;
                var div = new MVCViewDiv();
                div.Controller = this;
                div.Id = "trRowWarnigDueDateForObjections_tdRowWarnigDueDateForObjectionsCell1_divObjectionsWarnigPanel";
                div.CssClass = "RequestCanceledPanel";
                div.ParentElement = _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1;
                target._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel = div;
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableElement();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel.ChildElements.Add(_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable);
                AddViewElementInstance("RowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanel", _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel);
            }
        }

        public virtual void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableElement() {
            if (_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable == null) {
                AwardEditControllerGenerated target = this;
                var table = new MVCViewTable();
                table.Controller = this;
                table.Id = "trRowWarnigDueDateForObjections_tdRowWarnigDueDateForObjectionsCell1_divObjectionsWarnigPanel_tblObjectionsWarnigTable";
                table.ParentElement = _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanel;
                target._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable = table;
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1Element();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable.ChildElements.Add(_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1);
                AddViewElementInstance("RowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTable", _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable);
            }
        }

        public virtual void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1Element() {
            if (_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1 == null) {
                AwardEditControllerGenerated target = this;
                var tr = new MVCViewTableRow();
                tr.Controller = this;
                tr.Id = "trRowWarnigDueDateForObjections_tdRowWarnigDueDateForObjectionsCell1_divObjectionsWarnigPanel_tblObjectionsWarnigTable_trObjectionsWarnigRow1";
                tr.ParentElement = _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTable;
                target._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1 = tr;
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1.Cells = new MVCViewTableCellCollection();
                InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1WarnigRow1Cell1Element();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1.Cells.Add(_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1);
                InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1ObjectionsWarnigRow1Cell2Element();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1.Cells.Add(_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2);
                AddViewElementInstance("RowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1", _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1);
            }
        }

        public virtual void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1WarnigRow1Cell1Element() {
            if (_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1 == null) {
                AwardEditControllerGenerated target = this;
                var td = new MVCViewTableCell();
                td.Controller = this;
                td.Id = "trRowWarnigDueDateForObjections_tdRowWarnigDueDateForObjectionsCell1_divObjectionsWarnigPanel_tblObjectionsWarnigTable_trObjectionsWarnigRow1_tdWarnigRow1Cell1";
                td.ParentElement = _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1;
                target._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1 = td;
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWaningObjectionsP2GenElement();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(_imgWaningObjectionsP2Gen);
                AddViewElementInstance("RowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1WarnigRow1Cell1", _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1);
            }
        }

        public virtual void InitializeWaningObjectionsP2GenElement() {
            if (_imgWaningObjectionsP2Gen == null) {
                var tooltipSB5 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award waiting for objections");
                AwardEditControllerGenerated target = this;
                var img = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgWaningObjectionsP2GenAlt");
                img.Controller = this;
                img.Id = "imgWaningObjectionsP2Gen";
                img.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Award waiting for objections");
                img.ParentElement = _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdWarnigRow1Cell1;
                img.HelpText = tooltipSB5;
                img.Title = tooltipSB5;
                img.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
                target._imgWaningObjectionsP2Gen = img;
                AddViewElementInstance("WaningObjectionsP2Gen", _imgWaningObjectionsP2Gen);
            }
        }

        public virtual void InitializeRowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1ObjectionsWarnigRow1Cell2Element() {
            if (_trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2 == null) {
                AwardEditControllerGenerated target = this;
                var td = new MVCViewTableCell();
                td.Controller = this;
                td.Id = "trRowWarnigDueDateForObjections_tdRowWarnigDueDateForObjectionsCell1_divObjectionsWarnigPanel_tblObjectionsWarnigTable_trObjectionsWarnigRow1_tdObjectionsWarnigRow1Cell2";
                td.CssClass = "RequestCanceledMessage";
                td.ParentElement = _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1;
                target._trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2 = td;
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeObjectionsWarnigMessage1Element();
                _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2.ChildElements.Add(_spnObjectionsWarnigMessage1);
                AddViewElementInstance("RowWarnigDueDateForObjectionsRowWarnigDueDateForObjectionsCell1ObjectionsWarnigPanelObjectionsWarnigTableObjectionsWarnigRow1ObjectionsWarnigRow1Cell2", _trRowWarnigDueDateForObjectionsTdRowWarnigDueDateForObjectionsCell1DivObjectionsWarnigPanelTblObjectionsWarnigTableTrObjectionsWarnigRow1TdObjectionsWarnigRow1Cell2);
            }
        }
    }
}
