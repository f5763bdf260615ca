/*
 * Builds, on demand, part of the evaluations table for the reply analysis edit page: a Create
 * button that opens the evaluation editor in a modal dialog, a row with a warning image and
 * message shown when the model has no evaluation configuration, and a row shown when a
 * configuration exists but no evaluations do. Each method creates its element only while the
 * backing field is null, sets its controller, id, parent and display properties, stores it in the
 * field, builds and attaches its children, and then registers it under a key with
 * AddViewElementInstance. Row methods store themselves before calling their cell initializers, and
 * each cell does the same before building its contents, so every child reads a non-null parent
 * field. Visibility delegates read the Model when they are evaluated, while the button's dialog
 * arguments are read once, when the button is built.
 */
using AlneDex.BLTemplate.Services.Contracts.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Managers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.DataTypes;
using System;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        /// <summary>
        /// Builds the Create button once, while _btnCreateGen is null, and reuses the field on
        /// every later call.
        /// </summary>
        public virtual void InitializeCreateGenElement()
        {
            // The null check is the only guard against building the button twice, so clearing the
            // field causes a new instance and a second registration.
            if (_btnCreateGen == null)
            {
                // A single wrapper is shared by HelpText, Title and Text below, so all three show
                // the same string.
                StringValueWrapper createGenText = new StringValueWrapper("Create");
                MVCViewButton newbtnCreateGen = new MVCViewButton("BusinessLine.Tendering.ReplyAnalysisEdit.btnCreateGen");
                newbtnCreateGen.Controller = this;
                newbtnCreateGen.Id = "btnCreateGen";
                // The delegate re-reads the model state each time it is evaluated; for example, a
                // null state or CreationInProcess hides the button, and any other state shows it.
                newbtnCreateGen.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.ProcedureRequestState.HasValue && !Object.Equals(this.Model.ProcedureRequestState.Value, ProcedureRequestStateDataContract.CreationInProcess));
                // The parent is read from the buttons container field at this moment, so that
                // container must already be initialized for the link to be set.
                newbtnCreateGen.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons;
                newbtnCreateGen.HelpText = createGenText;
                newbtnCreateGen.Title = createGenText;
                newbtnCreateGen.Text = createGenText;

                // Stored before the format check so that the code below works on the field itself.
                this._btnCreateGen = newbtnCreateGen;

                // Only a format wrapper carries a Values list; for other wrappers no
                // data-sentencevalues attribute is written.
                if (this._btnCreateGen.Text is StringFormatValueWrapper)
                {
                    var sentencevaluesOfbtnCreateGen = new List<object>();

                    var wrapper = this._btnCreateGen.Text as StringFormatValueWrapper;
                    foreach (var itemvalue in wrapper.Values)
                    {
                        // Each value becomes an entry with an empty Field, and a value with
                        // nothing set becomes an empty string, so the JSON list keeps one entry
                        // per value in the same order.
                        sentencevaluesOfbtnCreateGen.Add(new { Field = String.Empty, Value = (itemvalue.HasValue ? itemvalue.Value : string.Empty) });
                    }
                    this._btnCreateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesOfbtnCreateGen);
                }
                // The replyAnalysisId and evaluationConfigId arguments and the callback URL are
                // computed now, not on click, so Model.CurrentReply.Value and ModelKey.Value must
                // be loaded before this method runs. The click opens ReplyEvaluationEdit/Create in
                // the ReplyEvaluationEditCreate dialog, and the callback points at RefreshEvalGrid
                // on this controller so the grid can be refreshed.
                this._btnCreateGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger(){ ModalDialogId = "ReplyEvaluationEditCreate", ScrollBar = false, EscClose = false, ModalClose = true, ShowTitle = true, IframeScrollBar = true, AreaName = AREA_NAME, ControllerName = "ReplyEvaluationEdit", ActionName = "Create", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "replyAnalysisId", Value = this.Model.CurrentReply.Value.Id }, new MVCViewArgument() { Name = "evaluationConfigId", Value = this.Model.EvaluationConfigId } }), CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ReplyAnalysisEdit", "RefreshEvalGrid", false) });
                // Passes the button together with the ReplyEvaluationEdit.Create service action
                // key, matching the action the click opens.
                GetServiceActionConfiguration(new List<String>() { "ReplyEvaluationEdit.Create" }, this._btnCreateGen);
                // Registers the finished button under the key CreateGen; this runs only on the
                // call that created it.
                AddViewElementInstance("CreateGen", this._btnCreateGen);
            }
        }

        /// <summary>
        /// Builds the table row shown when the model has no evaluation configuration, with a
        /// warning cell followed by a message cell.
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationElement()
        {
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation == null)
            {
                MVCViewTableRow newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation = new MVCViewTableRow(null);
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.Controller = this;
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowNoEvaluation";
                // The row is visible only when HasEvaluationConfig holds false; when it holds true
                // this row is hidden and the evaluation create row may show instead.
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.HasEvaluationConfig.Value.Value, false));
                // Attaches to the evaluations table field, which must already hold the table for
                // the parent link to be set.
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTable;

                // Stored before the cells are built so that each cell initializer reads this row
                // as its parent.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation = newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation;
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.Cells = new MVCViewTableCellCollection();
                // The cells are added in call order, so the warning icon cell renders before the
                // message cell.
                InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationReqCancelRow1Cell1Element();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.Cells.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1);
                InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationCell1Element();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation.Cells.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1);

                AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRowNoEvaluation", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation);
            }
        }

        /// <summary>
        /// Builds the first cell of the no-configuration row, which holds only the warning image.
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationReqCancelRow1Cell1Element()
        {
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1 == null)
            {
                MVCViewTableCell newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1 = new MVCViewTableCell(null);
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1.Controller = this;
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1.Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowNoEvaluation_tdReqCancelRow1Cell1";
                // Reads the row field, which
                // InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationElement sets before
                // calling this method.
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation;

                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1 = newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1;
                // The child collection is created here, before the image is added, because the
                // cell is constructed without one.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeWaningP2GenElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1.ChildElements.Add(this._imgWaningP2Gen);

                AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRowNoEvaluationReqCancelRow1Cell1", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1);
            }
        }

        /// <summary>
        /// Builds the warning image once, with its alt text, help text and title all set to the
        /// same missing-configuration message.
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if (_imgWaningP2Gen == null)
            {
                StringValueWrapper waningP2GenHelpText = new StringValueWrapper("No evaluaton configuration found!");
                MVCViewImage newimgWaningP2Gen = new MVCViewImage("BusinessLine.Tendering.ReplyAnalysisEdit.imgWaningP2GenAlt");
                newimgWaningP2Gen.Controller = this;
                newimgWaningP2Gen.Id = "imgWaningP2Gen";
                // Alt gets its own wrapper holding the same text as the help text and title
                // wrapper.
                newimgWaningP2Gen.Alt = new StringValueWrapper("No evaluaton configuration found!");
                newimgWaningP2Gen.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdReqCancelRow1Cell1;
                newimgWaningP2Gen.HelpText = waningP2GenHelpText;
                newimgWaningP2Gen.Title = waningP2GenHelpText;
                // The image URL is resolved through GenerateContentUrl at build time from the
                // relative content path.
                newimgWaningP2Gen.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));

                this._imgWaningP2Gen = newimgWaningP2Gen;

                AddViewElementInstance("WaningP2Gen", this._imgWaningP2Gen);
            }
        }

        /// <summary>
        /// Builds the second cell of the no-configuration row, which holds the explanatory message
        /// span.
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationCell1Element()
        {
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1 == null)
            {
                MVCViewTableCell newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1 = new MVCViewTableCell(null);
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1.Controller = this;
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1.Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowNoEvaluation_tdCell1";
                // Styled with the RequestCanceledMessage class, the same class name used for
                // request-cancelled messages.
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1.CssClass = "RequestCanceledMessage";
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation;

                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1 = newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1;
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeNoEvaluationConfigurationWasDeGenElement();
                // The span is added after its initializer has set
                // _spnNoEvaluationConfigurationWasDeGen; if the field was already set, the
                // existing span is added again.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1.ChildElements.Add(this._spnNoEvaluationConfigurationWasDeGen);

                AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRowNoEvaluationCell1", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1);
            }
        }

        /// <summary>
        /// Builds the message span explaining that an evaluation configuration must be defined
        /// before the Request is published.
        /// </summary>
        public virtual void InitializeNoEvaluationConfigurationWasDeGenElement()
        {
            if (_spnNoEvaluationConfigurationWasDeGen == null)
            {
                // HelpText, Title and Text share this one wrapper instance.
                StringValueWrapper noEvaluationConfigurationWasDeGenText = new StringValueWrapper("No evaluation configuration was defined for the Request. In order to be able to create a single evaluation for this reply you should have defined it before publishing the Request.");
                MVCViewSpan newspnNoEvaluationConfigurationWasDeGen = new MVCViewSpan("BusinessLine.Tendering.ReplyAnalysisEdit.spnNoEvaluationConfigurationWasDeGen");
                newspnNoEvaluationConfigurationWasDeGen.Controller = this;
                newspnNoEvaluationConfigurationWasDeGen.Id = "spnNoEvaluationConfigurationWasDeGen";
                newspnNoEvaluationConfigurationWasDeGen.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluationTdCell1;
                newspnNoEvaluationConfigurationWasDeGen.HelpText = noEvaluationConfigurationWasDeGenText;
                newspnNoEvaluationConfigurationWasDeGen.Title = noEvaluationConfigurationWasDeGenText;
                newspnNoEvaluationConfigurationWasDeGen.Text = noEvaluationConfigurationWasDeGenText;

                this._spnNoEvaluationConfigurationWasDeGen = newspnNoEvaluationConfigurationWasDeGen;

                // Same pattern as the button: only a format wrapper produces the
                // data-sentencevalues JSON attribute, with one entry per value.
                if (this._spnNoEvaluationConfigurationWasDeGen.Text is StringFormatValueWrapper)
                {
                    var sentencevaluesOfspnNoEvaluationConfigurationWasDeGen = new List<object>();

                    var wrapper = this._spnNoEvaluationConfigurationWasDeGen.Text as StringFormatValueWrapper;
                    foreach (var itemvalue in wrapper.Values)
                    {
                        sentencevaluesOfspnNoEvaluationConfigurationWasDeGen.Add(new { Field = String.Empty, Value = (itemvalue.HasValue ? itemvalue.Value : string.Empty) });
                    }
                    this._spnNoEvaluationConfigurationWasDeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevaluesOfspnNoEvaluationConfigurationWasDeGen);
                }

                AddViewElementInstance("NoEvaluationConfigurationWasDeGen", this._spnNoEvaluationConfigurationWasDeGen);
            }
        }

        /// <summary>
        /// Builds the row that invites the user to create an evaluation when a configuration exists
        /// but no evaluations are present.
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRowEvaluationCreateElement()
        {
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate == null)
            {
                MVCViewTableRow newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate = new MVCViewTableRow(null);
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate.Controller = this;
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate.Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowEvaluationCreate";
                // Visible only when HasEvaluationConfig holds true and Evaluations is either unset
                // or has zero child nodes; for example, a configuration with two evaluations hides
                // the row, while a configuration with none shows it.
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate.IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.HasEvaluationConfig.Value.Value, true) && ((!this.Model.Evaluations.HasValue) || Object.Equals(this.Model.Evaluations.Value.ChildNodesCount, 0)));
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTable;

                // Stored before the cell is built so that the cell reads this row as its parent.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate = newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate;
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate.Cells = new MVCViewTableCellCollection();
                InitializeReplyEvaluationP2GenEvaluationsTableRowEvaluationCreateCell1Element();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate.Cells.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1);

                AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRowEvaluationCreate", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate);
            }
        }

        /// <summary>
        /// Builds the single cell of the create row, holding a message label followed by a create
        /// button container.
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRowEvaluationCreateCell1Element()
        {
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1 == null)
            {
                MVCViewTableCell newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1 = new MVCViewTableCell(null);
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1.Controller = this;
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1.Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowEvaluationCreate_tdCell1";
                newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1.ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate;

                // Stored before the children are built so that each child initializer can read
                // this cell as its parent.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1 = newfdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1;
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Children render in the order they are added, so the message label appears before
                // the button container.
                InitializeReqNoResultsCreateEvaluationMessageLabelElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1.ChildElements.Add(this._divReqNoResultsCreateEvaluationMessageLabel);
                InitializeReqNoResultsCreateEvaluationButtonElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1.ChildElements.Add(this._divReqNoResultsCreateEvaluationButton);

                AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRowEvaluationCreateCell1", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreateTdCell1);
            }
        }
    }
}
