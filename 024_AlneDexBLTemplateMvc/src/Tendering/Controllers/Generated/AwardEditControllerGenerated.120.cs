using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.StackTrace;
using Fenlalio.CommonLibrary.MvcLib.Structures.Controls;
using Fenlalio.CommonLibrary.MvcLib.Structures.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Structures.Tables;
using Fenlalio.CommonLibrary.MvcLib.Translations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AnchorVisibility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CultureSettingMVCElements;
using Fenlalio.CommonLibrary.MvcLib.ViewStateInformation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Json.JsonReader;
using Fenlalio.CommonLibrary.MvcLib.Structures.FormElements;
using Fenlalio.CommonLibrary.EnumMetaModels;
using Fenlalio.ReferenceData.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Impersonation;
using Fenlalio.Translator.Services.Contracts.Structures.Language;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.ReferenceData.MvcLib.Services.Proxy;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client.Services.Proxy;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.DomainEngine.Mvc;
using AlneDex.ProcurementProcedureProfile.Services.Contracts;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Styles;
using AlneDex.CommonBusiness.Services.Contracts.Proxy.Generated;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.CommonBusiness.Common;
using AlneDex.DataSheetManager.Common.Utils;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Services.Proxy;
using AlneDex.CommonBusiness.Constants;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Structures;
using AlneDex.Mvc.Marketplace.Tender.Models.EpsModels;
using AlneDex.BusinessItemLibrary.Mvc.Controllers;
using AlneDex.BusinessItemLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Models.CompanyModels;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.BusinessItemLibrary.Mvc.ViewElements;
using AlneDex.BusinessItemLibrary.Mvc.Models.DynamicLayout;
using Fenlalio.BI.MvcLib;
using AlneDex.Services.Community.Contracts.Proxy.Generated;
using Fenlalio.CommonLibrary.Services.DQL.Base.Filters;
using Fenlalio.CommonLibrary.Services.DQL.Base.Generic;
using Fenlalio.CommonLibrary.Services.DQL;
using AlneDex.CommonBusiness.MineralSectorItems;
using AlneDex.CommonBusiness.Services.Contracts.Proxy;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Render.Document;
using AlneDex.ProcurementProcedureProfile.SecurityGroups;
using AlneDex.CommonBusiness.Common.WorkflowValidation;
using AlneDex.CommonBusiness.Mvc.ViewElements.EventsForArchive;
using AlneDex.CommonBusiness.Mvc.ViewElements.EventsForProcurementProcedure;
using AlneDex.CommonBusiness.Mvc.Components.Notifications;
using AlneDex.ProcurementProcedureProfile.SecurityGroups.DataAccess;
using AlneDex.UserAccount.SecurityGroups;
using AlneDex.CommonBusiness.Mvc.ViewElements.EventsForForum;
using AlneDex.BLTemplate.DataAccess.Element;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Tendering.Award;
using AlneDex.CommonBusiness.MetaModel.Constructor;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Parts;
using AlneDex.BLTemplate.Mvc.WorkflowControllerBase;
using AlneDex.BLTemplate.Mvc.Validation.ProxyReferences;
using AlneDex.BLTemplate.Mvc.Validation.DataAccess;
using AlneDex.ProcurementProcedureProfile.Constructor;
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
