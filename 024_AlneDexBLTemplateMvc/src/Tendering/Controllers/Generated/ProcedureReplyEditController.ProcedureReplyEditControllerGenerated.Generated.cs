/*
 * Builds, on first request, part of the view-element tree for the "ProcedureReplyEdit" view: a
 * toolbar close button, a back link, and a table row that holds an auto-refreshing warning panel
 * while the reply's price list import is ongoing. Each Initialize method returns at once if its
 * backing field is already set; otherwise it creates the element, builds and attaches its children
 * by calling further Initialize methods, and registers the element under a string key with
 * AddViewElementInstance. Each child takes its ParentElement from the parent's field, so the
 * parent's field must be assigned before the child's Initialize method runs, or the child's parent
 * is null. Visibility and redirect values are lambdas over Model, so they are read only when the
 * wrappers invoke them, not when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constraints;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Factories;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constraints;
using Fenlalio.CommonLibrary.Authentication;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.Translator;
using Fenlalio.ReferenceData;
using Fenlalio.BI;
using AlneDex.Mvc.Community.Services;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Archive.Client;
using AlneDex.Archive.Azure.Storage;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ReferenceData.Mvc;
using AlneDex.Archive.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using Newtonsoft.Json;
using System.Web.Mvc.Html;
using System.Net.Mail;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controlador base para actuar sobre el modelo de la vista "ProcedureReplyEdit" ("ProcedureReplyEdit" en el controlador "ProcedureReplyEditController").
    /// </summary>
    public abstract partial class ProcedureReplyEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureReplyEditModel>
    {
        /// <summary>
        /// Inicializa el elemento de vista "MainFormMainTableRow1Cell1ToolBarClosePopUp".
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            // Propiedad "NullElement".
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "Close" string.
                var srTextoValueWrapper = new StringValueWrapper("Close");
                // The button is visible when the model's DisplayViewAsPopup inner value is true or
                // when this controller is a support controller; otherwise it is hidden.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.Tendering.ProcedureReplyEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = srTextoValueWrapper,
                    Title = srTextoValueWrapper,
                    Text = srTextoValueWrapper
                };
                // Propiedad "Texto".
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // This branch runs only when Text is a StringFormatValueWrapper. It builds one
                    // anonymous entry per format value for the client side.
                    var lstSentenceValues = new List<object>();
                    var fmtTextoValueWrapper = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    // A value that has no content becomes an empty string. For example, format
                    // values ["A", unset] become [{Description:"", Value:"A"}, {Description:"",
                    // Value:""}].
                    foreach (var idxValue in fmtTextoValueWrapper.Values)
                    {
                        lstSentenceValues.Add(
                            new
                            {
                                Description = String.Empty,
                                Value = idxValue.HasValue ? idxValue.Value : String.Empty
                            }
                        );
                    }

                    // The list is serialized into the "data-sentencevalues" HTML attribute, so the
                    // rendered button carries its format arguments.
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                // Eventos.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    { MethodName = "CloseModalSupportView" }
                );

                // The element is registered only after its OnClick trigger is attached. That
                // trigger calls the JavaScript method "CloseModalSupportView". Because of the null
                // check above, later calls neither rebuild nor register it again.
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarClosePopUp", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "MainFormMainTableRow1Cell1ToolBarBack".
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            // Propiedad "NullElement".
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                // The link text, title and help text all share the literal "Back to Dossier Work
                // Area".
                var srTextoValueWrapper = new StringValueWrapper("Back to Dossier Work Area");
                // OpenInNewWindow is a delegate that always returns false, so the link opens in
                // the same window. The link is parented to the same toolbar field as the close
                // button.
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureReplyEdit.nullCancel")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = srTextoValueWrapper,
                    Title = srTextoValueWrapper,
                    Text = srTextoValueWrapper,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Propiedad "Texto".
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // The StringFormatValueWrapper branch repeats the close-button handling,
                    // giving one entry per format value with an empty string for an unset value.
                    var lstSentenceValues = new List<object>();
                    var fmtTextoValueWrapper = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                    foreach (var idxValue in fmtTextoValueWrapper.Values)
                    {
                        lstSentenceValues.Add(
                            new
                            {
                                Description = String.Empty,
                                Value = idxValue.HasValue ? idxValue.Value : String.Empty
                            }
                        );
                    }

                    // The serialized entries go into the link's "data-sentencevalues" attribute.
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                // Eventos.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    }
                );

                // Registration follows the click trigger. The trigger redirects to
                // Model.PreviousContextUrl and reads it through a lambda, so it uses the URL the
                // model holds when the trigger evaluates it.
                this.AddViewElementInstance("MainFormMainTableRow1Cell1ToolBarBack", _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "RowOngoingImport".
        /// </summary>
        public virtual void InitializeRowOngoingImportElement()
        {
            // Propiedad "NullElement".
            if (_trRowOngoingImport == null)
            {
                // The row is visible only while the current reply's PriceListImportState equals
                // Ongoing. object.Equals returns false when the state value is null, so the row
                // stays hidden in that case.
                this._trRowOngoingImport = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trRowOngoingImport",
                    IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentReply.Value.PriceListImportState.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyPriceListImportStateDataContract.Ongoing)),
                    ParentElement = this._frmMainFormTblMainTable
                };
                // The Cells collection must exist before the cell is added below.
                // _trRowOngoingImport is already assigned here, so the cell built next takes this
                // row as its ParentElement.
                this._trRowOngoingImport.Cells = new MVCViewTableCellCollection();

                // Propiedad "Cells".
                InitializeRowOngoingImportCell1Element();
                // The row has a single cell, holding the auto-refresh element.
                _trRowOngoingImport.Cells.Add(_trRowOngoingImportTdCell1);

                // The row is registered after its whole subtree, including the auto-refresh and
                // warning panel, has been built and attached.
                this.AddViewElementInstance("RowOngoingImport", _trRowOngoingImport);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "RowOngoingImportCell1".
        /// </summary>
        public virtual void InitializeRowOngoingImportCell1Element()
        {
            // Propiedad "NullElement".
            if (_trRowOngoingImportTdCell1 == null)
            {
                // The cell's parent is the row field assigned by
                // InitializeRowOngoingImportElement, so building the cell on its own leaves
                // ParentElement null.
                this._trRowOngoingImportTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trRowOngoingImport_tdCell1",
                    ParentElement = this._trRowOngoingImport
                };
                // ChildElements is created before the auto-refresh element is added to it.
                this._trRowOngoingImportTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Hijos.
                InitializeOngoingImportAutoRefreshElement();
                // The cell's only child is the auto-refresh element.
                _trRowOngoingImportTdCell1.ChildElements.Add(_arfOngoingImportAutoRefresh);

                this.AddViewElementInstance("RowOngoingImportCell1", _trRowOngoingImportTdCell1);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "OngoingImportAutoRefresh".
        /// </summary>
        public virtual void InitializeOngoingImportAutoRefreshElement()
        {
            // Propiedad "NullElement".
            if (_arfOngoingImportAutoRefresh == null)
            {
                // OnAutoRefresh starts as false. The auto-refresh element is parented to the cell
                // field set just before this method is called.
                this._arfOngoingImportAutoRefresh = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoRefresh()
                {
                    Controller = this,
                    Id = "arfOngoingImportAutoRefresh",
                    ParentElement = this._trRowOngoingImportTdCell1,
                    OnAutoRefresh = false
                };
                // The instruction polls the "CheckPriceListImportState" action of this
                // controller's own area and controller. It passes Model.ModelKey so the action can
                // address this model instance, and uses an Interval of 5000.
                _arfOngoingImportAutoRefresh.AutoRefreshInstruction = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions.MVCViewAutoRefreshInstruction()
                {
                    Controller = this,
                    ActionName = new StringValueWrapper("CheckPriceListImportState"),
                    AreaName = new StringValueWrapper(this.AreaName),
                    ControllerName = new StringValueWrapper(this.ControllerName),
                    ModelKey = Model.ModelKey,
                    Interval = 5000,
                    AutoRefreshElement = _arfOngoingImportAutoRefresh,
                    JSMethodName = new StringValueWrapper("CheckPriceListImportStateMethod_" + _arfOngoingImportAutoRefresh.Id)
                };
                // InitialElements holds what the auto-refresh element contains before any polling
                // result; here that is the warning panel built next.
                _arfOngoingImportAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();

                // Propiedad "InitialElements".
                InitializeWarnigPanelElement();
                // The warning panel takes _arfOngoingImportAutoRefresh as its parent, which is
                // already assigned at this point.
                _arfOngoingImportAutoRefresh.InitialElements.Add(_divWarnigPanel);
                // SuccessElements is a separate collection holding _divWarnigPanel2, built by
                // InitializeWarnigPanel2Element.
                _arfOngoingImportAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();

                // Propiedad "SuccessElements".
                InitializeWarnigPanel2Element();
                _arfOngoingImportAutoRefresh.SuccessElements.Add(_divWarnigPanel2);

                // The element is registered only after both its initial and success collections
                // are filled.
                this.AddViewElementInstance("OngoingImportAutoRefresh", _arfOngoingImportAutoRefresh);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "WarnigPanel".
        /// </summary>
        public virtual void InitializeWarnigPanelElement()
        {
            // Propiedad "NullElement".
            if (_divWarnigPanel == null)
            {
                // The panel uses the "RequestCanceledPanel" CSS class for its styling.
                this._divWarnigPanel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv()
                {
                    Controller = this,
                    Id = "divWarnigPanel",
                    CssClass = "RequestCanceledPanel",
                    ParentElement = this._arfOngoingImportAutoRefresh
                };
                // ChildElements is created before the warning table is added to it.
                this._divWarnigPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Hijos.
                InitializeWarnigPanelWarnigTableElement();
                // The panel's only child is the table holding the warning image.
                _divWarnigPanel.ChildElements.Add(_divWarnigPanelTblWarnigTable);

                this.AddViewElementInstance("WarnigPanel", _divWarnigPanel);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "WarnigPanelWarnigTable".
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableElement()
        {
            // Propiedad "NullElement".
            if (_divWarnigPanelTblWarnigTable == null)
            {
                // The table is parented to the panel field assigned in
                // InitializeWarnigPanelElement.
                this._divWarnigPanelTblWarnigTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable",
                    ParentElement = this._divWarnigPanel
                };
                // The table's rows go into ChildElements rather than a Cells collection.
                this._divWarnigPanelTblWarnigTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Hijos.
                InitializeWarnigPanelWarnigTableWarnigRow1Element();
                // The table contains a single row.
                _divWarnigPanelTblWarnigTable.ChildElements.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1);

                this.AddViewElementInstance("WarnigPanelWarnigTable", _divWarnigPanelTblWarnigTable);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "WarnigPanelWarnigTableWarnigRow1".
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1Element()
        {
            // Propiedad "NullElement".
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1 == null)
            {
                // The row is parented to the table field set by the caller.
                this._divWarnigPanelTblWarnigTableTrWarnigRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1",
                    ParentElement = this._divWarnigPanelTblWarnigTable
                };
                // The Cells collection is created first, so both cells below can be added to it.
                this._divWarnigPanelTblWarnigTableTrWarnigRow1.Cells = new MVCViewTableCellCollection();

                // Propiedad "Cells".
                InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element();
                // Cell 1 is built and added before cell 2, so the collection keeps that order:
                // image cell first.
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
                // Cell 2 is built by
                // InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element and appended
                // after cell 1.
                InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell2Element();
                _divWarnigPanelTblWarnigTableTrWarnigRow1.Cells.Add(_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell2);

                // The row is registered after both cells are attached.
                this.AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1", _divWarnigPanelTblWarnigTableTrWarnigRow1);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1".
        /// </summary>
        public virtual void InitializeWarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1Element()
        {
            // Propiedad "NullElement".
            if (_divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 == null)
            {
                // The cell is parented to the warning row field assigned by its caller.
                this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "divWarnigPanel_tblWarnigTable_trWarnigRow1_tdWarnigRow1Cell1",
                    ParentElement = this._divWarnigPanelTblWarnigTableTrWarnigRow1
                };
                // ChildElements is created before the image is added to it.
                this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Hijos.
                InitializeWaningP2GenElement();
                // The cell's only child is the warning image.
                _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1.ChildElements.Add(_imgWaningP2Gen);

                // The cell is registered under its own key once its image is attached.
                this.AddViewElementInstance("WarnigPanelWarnigTableWarnigRow1WarnigRow1Cell1", _divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1);
            }
        }

        /// <summary>
        /// Inicializa el elemento de vista "WaningP2Gen".
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            // Propiedad "NullElement".
            if (_imgWaningP2Gen == null)
            {
                // srAltValueWrapper is shared by HelpText and Title. Alt gets its own wrapper
                // holding the same text, so all three read "PriceList under import process".
                var srAltValueWrapper = new StringValueWrapper("PriceList under import process");
                // The image's parent is the first cell of the warning row, and its Source is the
                // content URL that GenerateContentUrl builds from "images/warning_small.png".
                this._imgWaningP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.ProcedureReplyEdit.imgWaningP2GenAlt")
                {
                    Controller = this,
                    Id = "imgWaningP2Gen",
                    Alt = new StringValueWrapper("PriceList under import process"),
                    ParentElement = this._divWarnigPanelTblWarnigTableTrWarnigRow1TdWarnigRow1Cell1,
                    HelpText = srAltValueWrapper,
                    Title = srAltValueWrapper,
                    Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"))
                };

                // The image is the deepest element in the subtree and is registered last among the
                // elements this method chain builds.
                this.AddViewElementInstance("WaningP2Gen", _imgWaningP2Gen);
            }
        }
    }
}
