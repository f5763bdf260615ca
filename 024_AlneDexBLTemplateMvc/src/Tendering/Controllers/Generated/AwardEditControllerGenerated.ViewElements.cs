#pragma warning disable CS1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using System;

    using System.Collections.Generic;



    using System.IO;




    using System.Web;

    using System.Web.Mvc;


    using Fenlalio.CommonLibrary.Common.Services;

    using Fenlalio.CommonLibrary.Common.Services.Contracts;





    using Fenlalio.CommonLibrary.MetaModels;

    using Fenlalio.CommonLibrary.MvcBase;

    using Fenlalio.CommonLibrary.MvcLib.Collections;

    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;





    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    using global::System.Collections;

    using global::System.Diagnostics;

    using global::System.Diagnostics.Eventing;

    using global::System.Security.AccessControl;


    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;



    using global::AlneDex.Mvc.Marketplace.Tendering.Models;

    using global::Fenlalio.CommonLibrary.Services.Contracts.Document;


    using global::Fenlalio.ReferenceData.Services.Contracts;

    #endregion

    /// <summary >
    /// Controller for the Tendering area and AwardEdit models
    /// </summary >
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase < AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel >
    {
        #region View Elements

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > AnnoucementAreaFinalReport</td></tr>
        ///     <tr ><td >Id:</td><td > rtxaAnnoucementAreaFinalReport</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >CurrentFinalReport.AnnouncementMessage</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.rtxaAnnoucementAreaFinalReport</td></tr>
        ///     <tr ><td >Node Id:</td><td >[AlneDex.Mvc.Marketplace.Tendering.Models.FinalReportModel].AnnouncementMessage</td></tr>
        ///     <tr ><td >Node Path:</td><td >CurrentFinalReport.AnnouncementMessage</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td >string</td></tr>
        ///     <tr ><td >Model:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'AnnoucementAreaFinalReport'.
        /// </summary >
        public virtual void InitializeAnnoucementAreaFinalReportElement()
        {
            // Each initializer builds its element only when the backing field is null, so calling
            // it again returns without rebuilding and without registering the element a second
            // time.
            if (_rtxaAnnoucementAreaFinalReport == null)
            {
                // The same empty wrapper instance is shared by HelpText and Title, so the editor
                // shows no help text or title of its own; the visible caption comes from the
                // associated label set below.
                var localId = new StringValueWrapper(string.Empty);
                var controller = this;
                // ValueNode is a lambda that reads the model each time it is called, while Value
                // is read once, here. If CurrentFinalReport is replaced after this method runs,
                // ValueNode follows the new report but Value still holds the message node taken at
                // build time.
                _rtxaAnnoucementAreaFinalReport = new MVCViewRichTextArea("BusinessLine.Tendering.AwardEdit.rtxaAnnoucementAreaFinalReport")
                {
                    Controller = this,
                    Id = @"rtxaAnnoucementAreaFinalReport",
                    Name = @"rtxaAnnoucementAreaFinalReport",
                    ValueNode = (() => this.Model.CurrentFinalReport.Value.AnnouncementMessage), 
                    CssClass = "TinyMCEFenlalioTextArea",
                    Width = new System.Web.UI.WebControls.Unit("100%"),
                    Height = new System.Web.UI.WebControls.Unit("200px"),
                    ParentElement = this._tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell2,
                    HelpText = localId,
                    Title = localId,
                    Value = this.Model.CurrentFinalReport.Value.AnnouncementMessage,
                    MaxLength = 10000,
                    Mode = MVCViewRichTextAreaModeEnum.Advanced
                };
                ((MVCViewInputBase)(_rtxaAnnoucementAreaFinalReport)).AssociatedLabel = _lblContentBodyFR;
                #pragma warning disable 0612, 0618
                // The node identifier is attached only when the final report exists, its
                // announcement message node is not null and that node is enabled. A disabled or
                // missing node therefore gets no name, label or sentence code, and anything that
                // looks the message up by its node id will not find it. The ValueNode and Value
                // set above still read CurrentFinalReport.Value without this check.
                if ((((this.Model.CurrentFinalReport.HasValue) && (this.Model.CurrentFinalReport.Value.AnnouncementMessage != (null))) && (this.Model.CurrentFinalReport.Value.AnnouncementMessage.IsEnabled)))
                #pragma warning restore 0612, 0618
                {
                    MVCViewElementNodeIdentifier localNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentFinalReport.Value.AnnouncementMessage);
                    localNodeId.Name = "rtxaAnnoucementAreaFinalReport";
                    // The label and sentence code given to the node reuse the lblContentBodyFR
                    // sentence, so the message node and the visible label share one translation
                    // key.
                    localNodeId.Label = new StringValueWrapper("Announcement Message:");
                    localNodeId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.AwardEdit.lblContentBodyFR");
                    this.Model.CurrentFinalReport.Value.AnnouncementMessage.NodeId = localNodeId;
                }
                // The element is registered under the key "AnnoucementAreaFinalReport", spelled as
                // in the element name. Lookups by this key have to use the same spelling.
                AddViewElementInstance("AnnoucementAreaFinalReport", _rtxaAnnoucementAreaFinalReport);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > FinalReportDocumentTableAnnouncementFinalReportCell3</td></tr>
        ///     <tr ><td >Id:</td><td > tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell3</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell3</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportDocumentTableAnnouncementFinalReportCell3'.
        /// </summary >
        public virtual void InitializeFinalReportDocumentTableAnnouncementFinalReportCell3Element()
        {
            if (_tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell3 == null)
            {
                var controller = this;
                // The cell in the third column of the announcement row is left empty and carries
                // the "Validation" CSS class.
                _tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblFinalReportDocumentTable_trAnnouncementFinalReport_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._tblFinalReportDocumentTableTrAnnouncementFinalReport
                };
                AddViewElementInstance("FinalReportDocumentTableAnnouncementFinalReportCell3", _tblFinalReportDocumentTableTrAnnouncementFinalReportTdCell3);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > FinalReportDocumentTableActionsRow</td></tr>
        ///     <tr ><td >Id:</td><td > tblFinalReportDocumentTable_trActionsRow</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.tblFinalReportDocumentTable_trActionsRow</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportDocumentTableActionsRow'.
        /// </summary >
        public virtual void InitializeFinalReportDocumentTableActionsRowElement()
        {
            if (_tblFinalReportDocumentTableTrActionsRow == null)
            {
                var controller = this;
                _tblFinalReportDocumentTableTrActionsRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblFinalReportDocumentTable_trActionsRow",
                    ParentElement = this._tblFinalReportDocumentTable
                };
                // The cell collection is created before the cells are initialized and added, and
                // the Add calls fix the order of the cells in the row as cell0, Cell1, cell2.
                // Reordering these calls reorders the rendered cells.
                _tblFinalReportDocumentTableTrActionsRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer sets its ParentElement from
                // _tblFinalReportDocumentTableTrActionsRow, so the row field has to be assigned
                // before these calls. Moving them above the object initializer would leave the
                // cells with a null parent.
                InitializeFinalReportDocumentTableActionsRowcell0Element();
                _tblFinalReportDocumentTableTrActionsRow.Cells.Add(_tblFinalReportDocumentTableTrActionsRowTdcell0);
                // Cell1 builds the send button. The button reads Cell1's field as its parent, and
                // that field is assigned before InitializeSendFinalReportElement runs.
                InitializeFinalReportDocumentTableActionsRowCell1Element();
                _tblFinalReportDocumentTableTrActionsRow.Cells.Add(_tblFinalReportDocumentTableTrActionsRowTdCell1);
                InitializeFinalReportDocumentTableActionsRowcell2Element();
                _tblFinalReportDocumentTableTrActionsRow.Cells.Add(_tblFinalReportDocumentTableTrActionsRowTdcell2);
                AddViewElementInstance("FinalReportDocumentTableActionsRow", _tblFinalReportDocumentTableTrActionsRow);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td >FinalReportDocumentTableActionsRowcell0</td></tr>
        ///     <tr ><td >Id:</td><td >tblFinalReportDocumentTable_trActionsRow_tdcell0</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.tblFinalReportDocumentTable_trActionsRow_tdcell0</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportDocumentTableActionsRowcell0'.
        /// </summary >
        public virtual void InitializeFinalReportDocumentTableActionsRowcell0Element()
        {
            if (_tblFinalReportDocumentTableTrActionsRowTdcell0 == null)
            {
                var controller = this;
                _tblFinalReportDocumentTableTrActionsRowTdcell0 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblFinalReportDocumentTable_trActionsRow_tdcell0",
                    ParentElement = this._tblFinalReportDocumentTableTrActionsRow
                };
                AddViewElementInstance("FinalReportDocumentTableActionsRowcell0", _tblFinalReportDocumentTableTrActionsRowTdcell0);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > FinalReportDocumentTableActionsRowCell1</td></tr>
        ///     <tr ><td >Id:</td><td > tblFinalReportDocumentTable_trActionsRow_tdCell1</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.tblFinalReportDocumentTable_trActionsRow_tdCell1</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportDocumentTableActionsRowCell1'.
        /// </summary >
        public virtual void InitializeFinalReportDocumentTableActionsRowCell1Element()
        {
            if (_tblFinalReportDocumentTableTrActionsRowTdCell1 == null)
            {
                var controller = this;
                _tblFinalReportDocumentTableTrActionsRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblFinalReportDocumentTable_trActionsRow_tdCell1",
                    CssClass = "Label pull-right",
                    ParentElement = this._tblFinalReportDocumentTableTrActionsRow
                };
                // The child collection is created before the button is initialized, so the Add
                // call that follows always has a collection to add to.
                _tblFinalReportDocumentTableTrActionsRowTdCell1.ChildElements = new MVCViewElementCollection < MVCViewElement >();
                // The button's initializer returns early if _btnSendFinalReport is already set. If
                // the button was built elsewhere first, this call keeps that instance, and the
                // parent recorded on it is whatever the Cell1 field held at that time.
                InitializeSendFinalReportElement();
                _tblFinalReportDocumentTableTrActionsRowTdCell1.ChildElements.Add(_btnSendFinalReport);
                AddViewElementInstance("FinalReportDocumentTableActionsRowCell1", _tblFinalReportDocumentTableTrActionsRowTdCell1);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > SendFinalReport</td></tr>
        ///     <tr ><td >Id:</td><td > btnSendFinalReport</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.btnSendFinalReport</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'SendFinalReport'.
        /// </summary >
        public virtual void InitializeSendFinalReportElement()
        {
            if (_btnSendFinalReport == null)
            {
                var localText_6f753d7e70e04b928dd907518ca0f526 = new StringValueWrapper("Send");
                var controller = this;
                _btnSendFinalReport = new MVCViewButton("BusinessLine.Tendering.AwardEdit.btnSendFinalReport")
                {
                    Controller = this, 
                    Id = @"btnSendFinalReport", 
                    CssClass = "btn btn-secondary btn-sm btn-main",
                    ParentElement = this._tblFinalReportDocumentTableTrActionsRowTdCell1,
                    HelpText = localText_6f753d7e70e04b928dd907518ca0f526,
                    Title = localText_6f753d7e70e04b928dd907518ca0f526,
                    Text = localText_6f753d7e70e04b928dd907518ca0f526
                };
                #region Editor tags: Attributes

                // This branch only runs when the button text is a StringFormatValueWrapper. The
                // text assigned above is a plain StringValueWrapper, so as written the block is
                // skipped and no data-sentencevalues attribute is written.
                if (_btnSendFinalReport.Text is StringFormatValueWrapper stringFormatWrapper_b0deeec2c7254f5d934d932532ca0d51)
                {
                    var possibleReplacements_b0deeec2c7254f5d934d932532ca0d51 = new List < object >();
                    var stringFormatWrapper2 = _btnSendFinalReport.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Language, and a wrapper
                    // with no value becomes an empty string rather than being left out. The list
                    // therefore keeps the same count and order as the format's Values, so the
                    // placeholders stay aligned.
                    foreach (var valueWrapper in stringFormatWrapper2.Values)
                    {
                        possibleReplacements_b0deeec2c7254f5d934d932532ca0d51.Add(new
                        {Language = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // The replacements are serialized for use inside an HTML attribute, so the
                    // client side can read data-sentencevalues straight from the button element.
                    _btnSendFinalReport.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(possibleReplacements_b0deeec2c7254f5d934d932532ca0d51);
                }

                #endregion
                #pragma warning disable 0612, 0618
                // The click posts back to the "SendFinalReport" action of this same area and
                // controller over AJAX, with BypassFormSubmit false so the form values go with it
                // and BlockForm true so the form is blocked while the request runs. Changing the
                // action name here without renaming the server action breaks the button silently,
                // since the name is only a string.
                _btnSendFinalReport.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SendFinalReport", UseAjax = true, BlockForm = true });
                #pragma warning restore 0612, 0618
                // Service action configuration is looked up under "AwardEdit.SendFinalReport"
                // after the click trigger has been added, so whatever that configuration sets on
                // the button is applied on top of the trigger and the properties above.
                GetServiceActionConfiguration(new string[] { "AwardEdit.SendFinalReport" }, _btnSendFinalReport); 
                AddViewElementInstance("SendFinalReport", _btnSendFinalReport);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td >FinalReportDocumentTableActionsRowcell2</td></tr>
        ///     <tr ><td >Id:</td><td >tblFinalReportDocumentTable_trActionsRow_tdcell2</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.tblFinalReportDocumentTable_trActionsRow_tdcell2</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportDocumentTableActionsRowcell2'.
        /// </summary >
        public virtual void InitializeFinalReportDocumentTableActionsRowcell2Element()
        {
            if (_tblFinalReportDocumentTableTrActionsRowTdcell2 == null)
            {
                var controller = this;
                _tblFinalReportDocumentTableTrActionsRowTdcell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblFinalReportDocumentTable_trActionsRow_tdcell2",
                    ParentElement = this._tblFinalReportDocumentTableTrActionsRow
                };
                AddViewElementInstance("FinalReportDocumentTableActionsRowcell2", _tblFinalReportDocumentTableTrActionsRowTdcell2);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > FinalReportSectionBReak3</td></tr>
        ///     <tr ><td >Id:</td><td > fdsFinalReportSection_brkBReak3</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.fdsFinalReportSection_brkBReak3</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportSectionBReak3'.
        /// </summary >
        public virtual void InitializeFinalReportSectionBReak3Element()
        {
            if (_fdsFinalReportSectionBrkBReak3 == null)
            {
                var controller = this;
                // The break line's parent is the final report fieldset. It is only created and
                // registered here; where it appears depends on where the caller adds it among the
                // fieldset's children.
                _fdsFinalReportSectionBrkBReak3 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = @"fdsFinalReportSection_brkBReak3",
                    ParentElement = this._fdsFinalReportSection
                };
                AddViewElementInstance("FinalReportSectionBReak3", _fdsFinalReportSectionBrkBReak3);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > sentDocumentsLabel</td></tr>
        ///     <tr ><td >Id:</td><td > lblsentDocumentsLabel</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.lblsentDocumentsLabel</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'sentDocumentsLabel'.
        /// </summary >
        public virtual void InitializesentDocumentsLabelElement()
        {
            if (_lblsentDocumentsLabel == null)
            {
                var localText_9e57705ebd2d4140ab8c0b750df90bd1 = new StringValueWrapper("Sent Documents:");
                var controller = this;
                _lblsentDocumentsLabel = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblsentDocumentsLabel")
                {
                    Controller = this,
                    Id = @"lblsentDocumentsLabel", 
                    CssClass = "Bold",
                    IsVisible = new DelegateValueWrapper <bool?>(() => this.Model.FinalReports.HasValue && this.Model.FinalReports.Value.ChildNodesCount > 0), 
                    ParentElement = this._fdsFinalReportSection,
                    HelpText = localText_9e57705ebd2d4140ab8c0b750df90bd1,
                    Title = localText_9e57705ebd2d4140ab8c0b750df90bd1,
                    Text = localText_9e57705ebd2d4140ab8c0b750df90bd1
                };
                #region Editor tags: Attributes

                // This is the same pattern used for the send button: it is skipped because the
                // text above is a plain StringValueWrapper.
                if (_lblsentDocumentsLabel.Text is StringFormatValueWrapper stringFormatWrapper_0aa1c2f10c434b21a9bc9b3692e21c72)
                {
                    var possibleReplacements_0aa1c2f10c434b21a9bc9b3692e21c72 = new List < object >();
                    var stringFormatWrapper2 = _lblsentDocumentsLabel.Text as StringFormatValueWrapper;
                    foreach (var valueWrapper in stringFormatWrapper2.Values)
                    {
                        possibleReplacements_0aa1c2f10c434b21a9bc9b3692e21c72.Add(new
                        {Language = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    _lblsentDocumentsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(possibleReplacements_0aa1c2f10c434b21a9bc9b3692e21c72);
                }

                #endregion
                AddViewElementInstance("sentDocumentsLabel", _lblsentDocumentsLabel);
            }
        }

        /// <summary >
        /// All instances of View Elements used on this controller
        ///     <br />
        /// <br />
        /// </summary >
        /// <remarks >
        /// Element details:
        ///     <br />
        /// <br />
        ///     <table >
        ///     <tr ><td >Name:</td><td > FinalReportSectionBreakFinalDocs</td></tr>
        ///     <tr ><td >Id:</td><td > fdsFinalReportSection_brkBreakFinalDocs</td></tr>
        ///     <tr ><td >Controller:</td><td >AwardEdit</td></tr>
        ///     <tr ><td >Area:</td><td >Tendering</td></tr>
        ///     <tr ><td >Type Of:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Property:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Path:</td><td >BusinessLine.Tendering.AwardEdit.fdsFinalReportSection_brkBreakFinalDocs</td></tr>
        ///     <tr ><td >Node Id:</td><td ></td></tr>
        ///     <tr ><td >Node Path:</td><td >NULL</td></tr>
        ///     <tr ><td >Object Model Path:</td><td >BusinessLine.Tendering.AwardEdit</td></tr>
        ///     <tr ><td >Data Source:</td><td >AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel</td></tr>
        ///     <tr ><td >Tag:</td><td ></td></tr>
        ///     </table >
        ///     <br />
        /// <br />
        /// </remarks >
        /// <summary >
        /// Initializes the element 'FinalReportSectionBreakFinalDocs'.
        /// </summary >
        public virtual void InitializeFinalReportSectionBreakFinalDocsElement()
        {
            if (_fdsFinalReportSectionBrkBreakFinalDocs == null)
            {
                var controller = this;
                // This is a second break line under the same fieldset, with its own id and key, so
                // the two breaks can be placed and found separately.
                _fdsFinalReportSectionBrkBreakFinalDocs = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = @"fdsFinalReportSection_brkBreakFinalDocs",
                    ParentElement = this._fdsFinalReportSection
                };
                AddViewElementInstance("FinalReportSectionBreakFinalDocs", _fdsFinalReportSectionBrkBreakFinalDocs);
            }
        }


        #endregion
    }
}
