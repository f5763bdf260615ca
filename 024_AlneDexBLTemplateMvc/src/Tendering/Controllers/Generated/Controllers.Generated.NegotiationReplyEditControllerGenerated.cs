/*
 * Builds the page's toolbar and three of its buttons (Download All, Print, Edit) as view elements
 * held in controller fields, each created at most once per controller instance. The toolbar method
 * creates the widget, fills its left and right collections by calling each button initializer and
 * then appending the field it set, so the call order fixes the button order. Each button
 * initializer follows the same steps: build the button with a visibility delegate that reads the
 * model, attach a click trigger, apply service action configuration, and register the button under
 * a name. The row-one toolbar must be initialized before this toolbar, because its selection state
 * is read here.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Navigation = AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditControllerGenerated.NavigationLinks;
    using View = AlneDex.BLTemplate.Mvc.Tendering.Controllers.NegotiationReplyEditControllerGenerated.ViewLinks;
    using Views = AlneDex.BLTemplate.Mvc.Tendering.Views;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.DataStructures;
    using Fenlalio.CommonLibrary.MvcLib.Authorization;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Links;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Popups;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Messages.Generated;
    using Fenlalio.CommonLibrary.MvcLib.SessionContext;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Graphs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Graphs.ComplexCharts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Graphs.OneDimensionCharts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Graphs.PieCharts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Graphs.TreeCharts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Graphs.TwoThreeGraphs;
    using AlneDex.ArticleActivityPeriod;
    using AlneDex.ArticleEvaluationPeriod;
    using AlneDex.ArticleEvaluationPeriodConfiguration;
    using AlneDex.ArticleQuestionAnswer;
    using AlneDex.Basic;
	using AlneDex.BLTemplate.Mvc.Tendering.Metamodels;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Client;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Client.Queries;
    using AlneDex.CompanyCrg;
    using AlneDex.CommonBusiness.Metamodels;
    using AlneDex.CommonBusiness;
    using AlneDex.CorporateLibrary;
    using AlneDex.Digitization;
    using AlneDex.Mvc.Marketplace.Tendering.Metamodels;
    using AlneDex.ProceduresCreation;
    using AlneDex.Mvc.Procurements.Proceedings.Models;
    using AlneDex.ProceedingsScoring;
    using AlneDex.ProceduresModel;
    using AlneDex.ProcedureWorkflowDefinition;
    using AlneDex.QualityControl;
    using AlneDex.Mvc.Common.Procedures;
    using AlneDex.CommonBusiness.Client;
    using AlneDex.Mvc.Core;
    using AlneDex.SystemLogin;
    using AlneDex.SupplierCompanyEvaluationScore;
    using Fenlalio.ReferenceData;
    using Fenlalio.ReferenceData.Client;
    using Fenlalio.ReferenceData.Metamodels;
    using AlneDex.Mvc.Procurements.Applications.Models;
    using AlneDex.ProcurementProcedureApplication;
    using AlneDex.Mvc.Procurements.Applications.StateApprovals;
    using AlneDex.Mvc.Resources;
    using AlneDex.Mvc.Procurements.Applications.Generated;
    using AlneDex.ProcurementProcedureDescriptionInformation;
    using AlneDex.ProcurementProcedureTechnicalSpecification;
    using AlneDex.ProcurementProcedureSupportingDocuments;
    using AlneDex.Mvc.Procurements.Applications;
    using AlneDex.CPV;
    using AlneDex.AdministrativeCapacityCriterion;
    using AlneDex.CommonBusiness.Client.Commands;
    using AlneDex.EvaluationMethod;
    using AlneDex.ProcurementProcedureEvaluationCriterionGroupConfiguration;
    using AlneDex.ProcurementProcedureEvaluationCriterionGroup;
    using AlneDex.ProcurementProcedureEvaluationCriterionConfiguration;
    using AlneDex.ProcurementProcedureEvaluationCriterion;
    using AlneDex.ProcurementProcedureEvaluationSubCriterion;
    using AlneDex.ProcurementProcedureTotalCnsmptnEvalCriteriaConfiguration;
    using AlneDex.Mvc.Procurements.Application.Evaluation;
    using AlneDex.PublicationTemplateAssignment;
    using AlneDex.ProceduresModelTransfers;
    using AlneDex.ProcurementProcedure;
    using AlneDex.Mvc.Applications.Evaluation;
    using AlneDex.ProcurementProcedureEmergency;
    using AlneDex.ProcurementProcedureLowValue;
    using AlneDex.ApplicationPayment;
    using AlneDex.ApplicationPaymentMethod;
    using AlneDex.ProcurementProcedureInformation;
    using AlneDex.ProceduresModelServices;
    using AlneDex.ProcurementProcedureApplicationReport;
    using AlneDex.Mvc.Procurements.Applications.Evaluations.Models;
    using AlneDex.AdministrativeCapacityCriterionQReport;
    using AlneDex.ResourceLocalization;
    using AlneDex.Core;
    using AlneDex.Mvc.Community.Offers;
    using AlneDex.Mvc.Procurement.ClarificationsQuestions;
    using AlneDex.Dynamics;
    using AlneDex.Monitorization;
    using AlneDex.ProcedureMonitor;
    using AlneDex.DataSheet;
    using AlneDex.ModelTransfer;
    using AlneDex.Mvc.Community;
    using AlneDex.BusinessItemLibrary.Mvc.Handler.CommandParameters.Generated;
    using AlneDex.CompanyMasterList;
    using AlneDex.Mvc.Shop;
    using AlneDex.ApplicantGroupProcurementProcedureApplicationReport;
    using AlneDex.ServicesReportDraft;
    using AlneDex.Mvc;
    using AlneDex.MvcCommon;
    using AlneDex.MvcCommon.Translation;
    using AlneDex.ProcurementProcedureCommon;
    using AlneDex.ProcurementProcedureShoppingCart;
    using AlneDex.PublicProcurement.CommonBusiness.Client;
    using AlneDex.Mvc.Common.ProcurementProcedures;
    using AlneDex.UserPasswordConfiguration;
    using AlneDex.UserType;
    using AlneDex.Mvc.Community.Information.LogReport;
    using AlneDex.Mvc.Common;
    using AlneDex.Mvc.Procurements;
    using AlneDex.CommonBusiness.Mvc.MetaModels;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.BI;
    using Fenlalio.BI.Mvc;
    using AlneDex.Mvc.Framework;
    using AlneDex.DataSheetManager;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Archive.Client;
    using SSTools = Fenlalio.CommonLibrary.MvcLib.Security.SecurityTools;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.BILibrary;
    using AlneDex.Mvc.Procurements.Tendering.Generated;
    /// <summary>
    /// Controller for handling requests for view NegotiationReplyEdit. 
    /// </summary>
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel>
    {
        /// <summary>
        /// Initializes toolBarPlaceHolder element.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            // The null check makes repeated calls do nothing, so the widget is never rebuilt and
            // "ToolBarPlaceHolder" is never registered twice.
            if (_tbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from the row-one toolbar once, at
                // construction, so that field must already be set or this throws a
                // NullReferenceException. The translation function ignores the folder name and
                // returns the label unchanged.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmMainFormTblMainTableTrRow4TdCell1,
                    DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
                    Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,                    ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };;
                // The left side holds only the Back link.
                _tbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                // Each initializer must run before the Add that follows it, because the Add reads
                // the field the initializer assigns; if the field was already set, its null check
                // skips creation and the existing instance is added.
                InitializeToolBarPlaceHolderBackElement();
                _tbToolBarPlaceHolder.LeftElements.Add(_tbToolBarPlaceHolderLnkBack);
                // The right side receives eleven buttons in this order: Download All, Print, Edit,
                // Sign All, Encrypt Submit, Submit Reply, Update, Simulate Evaluation, Previous
                // Step, DorviFen and Close Pop-Up.
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderDownloadAllElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDownloadAll);
                InitializeToolBarPlaceHolderPrintElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPrint);
                InitializeToolBarPlaceHolderEditReplyElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEditReply);
                InitializeToolBarPlaceHolderSignAllElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSignAll);
                InitializeToolBarPlaceHolderEncryptSubmitElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnEncryptSubmit);
                InitializeToolBarPlaceHolderSubmitReplyElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSubmitReply);
                InitializeToolBarPlaceHolderUpdateButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnUpdateButton);
                InitializeToolBarPlaceHolderSimulateEvaluationElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSimulateEvaluation);
                InitializeToolBarPlaceHolderPreviousStepButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnPreviousStepButton);
                InitializeToolBarPlaceHolderDorviFenButtonElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnDorviFenButton);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);

                // The hook runs only after both collections are fully populated, so an override
                // sees every child element.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
                // Registration comes last, so the stored instance already has all of its children
                // and any changes the hook made.
                AddViewElementInstance("ToolBarPlaceHolder", _tbToolBarPlaceHolder);
            }
        }
        /// <summary>
        /// Initializes toolBarPlaceHolder.btnDownloadAll element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderDownloadAllElement()
        {
            // Lazy creation: a second call leaves the existing button and its triggers untouched,
            // so OnClick never receives a duplicate trigger.
            if (_tbToolBarPlaceHolderBtnDownloadAll == null)
            {
                // One wrapper serves as both label and help text, so the tooltip always matches
                // the caption.
                var DownloadAll = new StringValueWrapper("Download All");
                _tbToolBarPlaceHolderBtnDownloadAll = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnDownloadAll")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnDownloadAll",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The delegate runs each time visibility is read, not at construction, so
                        // it reflects the model at render time. It is true only when
                        // QuestionnaireLocked has a value, that value is true, and the reply state
                        // is exactly "Submitted". For example, locked true with state "Draft"
                        // hides the button. The && short-circuit means
                        // QuestionnaireLocked.Value.Value is read only once HasValue is true.
                        return Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value == true && Model.CurrentNegotiationReply.Value.State.Value == "Submitted";
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = DownloadAll,
                    Text = DownloadAll,
                };

                // Only a format wrapper carries separate values. Each value becomes an entry with
                // an empty Key, and a missing value becomes an empty string. For example, values
                // "A" and none serialize to [{Key:"",Value:"A"},{Key:"",Value:""}] in the
                // data-sentencevalues attribute.
                if (_tbToolBarPlaceHolderBtnDownloadAll.Text is StringFormatValueWrapper)
                {
                    var tmpSentenceList = new List<object>();
                    var tmpStringFormat = _tbToolBarPlaceHolderBtnDownloadAll.Text as StringFormatValueWrapper;
                    foreach (var item in tmpStringFormat.Values)
                        tmpSentenceList.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    this._tbToolBarPlaceHolderBtnDownloadAll.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceList);
                }

                // A post-back trigger with BypassFormSubmit false submits the form to the
                // DownloadAll action over Ajax and blocks the form meanwhile. It takes the area
                // and controller from the AreaName and ControllerName properties, unlike the Print
                // and Edit triggers, which use AREA_NAME and a literal controller name.
                _tbToolBarPlaceHolderBtnDownloadAll.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "DownloadAll", UseAjax = true,BlockForm = true });
                // The configuration is looked up by the key "NegotiationReplyEdit.DownloadAll" and
                // applied after the click trigger is attached, so it acts on the button in its
                // complete form.
                GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.DownloadAll" }, _tbToolBarPlaceHolderBtnDownloadAll);
                // The button is registered as "ToolBarPlaceHolderDownloadAll", separately from its
                // placement in the toolbar's right collection.
                AddViewElementInstance("ToolBarPlaceHolderDownloadAll", _tbToolBarPlaceHolderBtnDownloadAll);
            }
        }
        /// <summary>
        /// Initializes toolBarPlaceHolder.btnPrint element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderPrintElement()
        {
            // Same lazy guard as the other buttons, so a repeated call adds no second trigger.
            if (_tbToolBarPlaceHolderBtnPrint == null)
            {
                // As with Download All, one wrapper supplies both caption and tooltip.
                var Print = new StringValueWrapper("Print");
                _tbToolBarPlaceHolderBtnPrint = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnPrint")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnPrint",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Same visibility rule as Download All: Print shows only for a locked
                        // questionnaire whose reply state is "Submitted". Changing one rule does
                        // not change the other, because each button has its own delegate.
                        return Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue && Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value.Value == true && Model.CurrentNegotiationReply.Value.State.Value == "Submitted";
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = Print,
                    Text = Print,
                };

                // Applies the same format-value serialization as the other buttons; a plain text
                // wrapper skips it.
                if (_tbToolBarPlaceHolderBtnPrint.Text is StringFormatValueWrapper)
                {
                    var tmpSentenceList = new List<object>();
                    var tmpStringFormat = _tbToolBarPlaceHolderBtnPrint.Text as StringFormatValueWrapper;
                    foreach (var item in tmpStringFormat.Values)
                        tmpSentenceList.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    this._tbToolBarPlaceHolderBtnPrint.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceList);
                }

                // Print uses a call-action trigger sent as an HTTP GET over Ajax, rather than the
                // form post-back trigger used by Download All, and the form is blocked while the
                // request runs.
                _tbToolBarPlaceHolderBtnPrint.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "NegotiationReplyEdit",
                    ActionName = "Print",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Configuration is keyed by "NegotiationReplyEdit.Print" and applied once the
                // trigger exists.
                GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.Print" }, _tbToolBarPlaceHolderBtnPrint);
                // The button is registered as "ToolBarPlaceHolderPrint".
                AddViewElementInstance("ToolBarPlaceHolderPrint", _tbToolBarPlaceHolderBtnPrint);
            }
        }
        /// <summary>
        /// Initializes toolBarPlaceHolder.btnEditReply element
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderEditReplyElement()
        {
            // Lazy guard, as for the other buttons.
            if (_tbToolBarPlaceHolderBtnEditReply == null)
            {
                // The "Edit" wrapper feeds both the caption and the tooltip.
                var Edit = new StringValueWrapper("Edit");
                _tbToolBarPlaceHolderBtnEditReply = new MVCViewButton("BusinessLine.Tendering.NegotiationReplyEdit.btnEditReply")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnEditReply",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility depends only on EnvelopeFinshedEncryption, read at render
                        // time, and not on the questionnaire lock or the reply state, so Edit can
                        // show for a reply that is not yet submitted. Unlike the other two rules,
                        // it reads the inner value directly without a HasValue test.
                        return Model.EnvelopeFinshedEncryption.Value.Value == true;
                    }),
                    ParentElement = _tbToolBarPlaceHolder,
                    HelpText = Edit,
                    Text = Edit,
                };

                // The same format-value serialization; it runs only if the text is a format
                // wrapper.
                if (_tbToolBarPlaceHolderBtnEditReply.Text is StringFormatValueWrapper)
                {
                    var tmpSentenceList = new List<object>();
                    var tmpStringFormat = _tbToolBarPlaceHolderBtnEditReply.Text as StringFormatValueWrapper;
                    foreach (var item in tmpStringFormat.Values)
                        tmpSentenceList.Add(new { Key = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    this._tbToolBarPlaceHolderBtnEditReply.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tmpSentenceList);
                }

                // Edit calls the EditReply action with an Ajax GET and blocks the form, the same
                // trigger shape as Print.
                _tbToolBarPlaceHolderBtnEditReply.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "NegotiationReplyEdit",
                    ActionName = "EditReply",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                // Configuration is keyed by "NegotiationReplyEdit.EditReply" and applied after the
                // trigger is attached.
                GetServiceActionConfiguration(new string[] { "NegotiationReplyEdit.EditReply" }, _tbToolBarPlaceHolderBtnEditReply);
                // The button is registered as "ToolBarPlaceHolderEditReply", matching the naming
                // of the other registrations.
                AddViewElementInstance("ToolBarPlaceHolderEditReply", _tbToolBarPlaceHolderBtnEditReply);
            }
        }
    }
}
