/*
 * Lets a user of a comparative analysis start a supplier evaluation, save edited analysis and line
 * values, sync version data, print to PDF and redraw the toolbar after a step change.
 * OpenSupplierEvaluationCreate checks the identifiers held by the comparison map model and asks
 * the questionnaire service for a new evaluation instance. When that succeeds, it hands the new id
 * to OpenSupplierEvaluationEdit, which writes an inline script that opens the instance in a modal
 * dialog. SaveAllValuesFromViewModel first applies the analysis header values to Model, then sends
 * the parsed line values to the tendering service. Several methods write their output to the
 * writer returned by CreateHtmlTextWriter.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Using Directives

    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Models;
    using AlneDex.BLTemplate.Mvc.Tendering;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Helpers;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Company;
    using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Core;
    using Fenlalio.CommonLibrary.DocumentsManager.Converters;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Organization;
    using Fenlalio.BI.MvcLib.Controllers;
    #endregion

    public partial class ComparativeAnalysisEditController : ComparativeAnalysisEditControllerGenerated
    {
        /// <summary>
        /// Creates an evaluation instance for the given supplier and, on success, opens it for
        /// editing. Each failure puts the same generic error in the panel, except when the service
        /// returns its own error text.
        /// </summary>
        private void OpenSupplierEvaluationCreate(string evaluationQuestUniqueIdentifier, string supplierCode)
        {

            // The map model is fetched by the key in ComparisonMapModelKey and supplies the
            // analysis identifiers. The request reference and market code come from Model instead.
            BusinessItemLineMapModel businessItemLineMapModel = GetModelInstance<BusinessItemLineMapModel>(Model.ComparisonMapModelKey.Value);

            // Without a current analysis and a request identifier there is nothing to evaluate
            // against, so the outer else branch reports the generic error.
            if
              (
                   businessItemLineMapModel.CurrentAnalysis != null &&
                   businessItemLineMapModel.CurrentAnalysis.HasValue &&
                   Model.CurrentAnalysis.Value != null &&
                   businessItemLineMapModel.CurrentAnalysis.Value.RequestUniqueIdentifier != null &&
                   businessItemLineMapModel.CurrentAnalysis.Value.RequestUniqueIdentifier.HasValue
               )
            {

                // Stays null if the service is never reached, which the null check after the call
                // turns into the generic error.
                CreateCompanyEvaluationInstanceResponseMessage msg = null;
                //Request to create the company evaluation instance
                if
                    (
                         string.IsNullOrEmpty(Model.RequestReference.Value) ||
                         businessItemLineMapModel.CurrentAnalysis.Value.UniqueIdentifier == null ||
                         !businessItemLineMapModel.CurrentAnalysis.Value.UniqueIdentifier.HasValue ||
                         businessItemLineMapModel.CurrentAnalysis.Value.Reference == null ||
                         !businessItemLineMapModel.CurrentAnalysis.Value.Reference.HasValue ||
                         !Model.MarketCode.HasValue ||
                         string.IsNullOrEmpty(Model.MarketCode.Value)
                     )
                {
                    // Returning here skips the service call whenever any value the request needs
                    // is missing or empty.
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                    return;
                }
                else
                    using (SimpleQuestionnaireServiceClient c = new SimpleQuestionnaireServiceClient())
                    {
                        // The evaluator is the current user's company and the evaluated party is
                        // supplierCode. The document type ties the instance to a business item
                        // line analysis, identified by the analysis id and reference.
                        CreateCompanyEvaluationInstanceRequestMessage m =
                            new CreateCompanyEvaluationInstanceRequestMessage(CurrentUserContext);
                        m.EvaluatorCompanyCode = CurrentUserContext.GetCompanyCode();
                        m.EvaluatedCompanyCode = supplierCode;
                        m.EvaluationDocument = QuestionnaireEvaluationDocumentDataContract.BusinessItemLineAnalysis;
                        m.EvaluationQuestionnaireUniqueIdentifier = evaluationQuestUniqueIdentifier;
                        m.DocumentUniqueIdentifier = businessItemLineMapModel.CurrentAnalysis.Value.UniqueIdentifier;
                        m.DocumentReference = businessItemLineMapModel.CurrentAnalysis.Value.Reference;
                        m.RequestReference = Model.RequestReference.Value;
                        m.Market = Model.MarketCode.Value;
                        // The client is disposed when the using block ends, so only the response
                        // message is used afterwards.
                        msg = c.CreateCompanyEvaluationInstance(m);
                    }
                if (msg != null)
                {
                    if (msg.Success)
                    {
                        // Passing true makes the dialog open the EditSupplier action for the
                        // instance just created.
                        OpenSupplierEvaluationEdit(true, msg.CompanyEvaluationInstanceUniqueIdentifier);
                    }
                    else
                    {
                        // Shows the service's own error text when it has one and falls back to the
                        // generic message otherwise.
                        if (string.IsNullOrEmpty(msg.ErrorMessage))
                            AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
                        else
                            AddMessageToPanel(MessageType.Error, msg.ErrorMessage);
                    }
                }
                else
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
            }
            else
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.ErrorCreatingCompanyEvaluationInstance.Value);
        }

        /// <summary>
        /// editMode chooses between the EditSupplier and ViewSupplier actions. A null or empty id
        /// writes nothing and adds no panel message.
        /// </summary>
        private void OpenSupplierEvaluationEdit(bool editMode, string evaluationUniqueIdentifier)
        {

            if (!string.IsNullOrEmpty(evaluationUniqueIdentifier))
            {
                // The trigger needs an element to render for; this bare button is given only the
                // controller and has no other settings.
                MVCViewElement openModalDialog = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null)
                {
                    Controller = this
                };
                MVCViewElementOpenPageInModalDialogBoxTrigger openModalDialogTrigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "SimpleQuestionnaire",
                    ControllerName = "CompanyEvaluationInstanceEdit",
                    ActionName = editMode ? "EditSupplier" : "ViewSupplier",

                    ModalDialogId = "CompanyEvaluationInstanceEditModal",
                    IframeScrollBar = true,
                    ModalClose = true,
                    ShowTitle = true,
                    Arguments = new MVCViewArgumentCollection()
                    {
                              new MVCViewArgument()
                              {
                                  // The target action receives the evaluation instance id under
                                  // the argument name InstUniqueIdentifier.
                                  Name = "InstUniqueIdentifier",
                                  Value = new StringValueWrapper(evaluationUniqueIdentifier)
                              }
                    }
                };

                //Render Control
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    // The trigger's rendered output is placed inside a script element, so it is
                    // emitted as JavaScript rather than markup.
                    w.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                    openModalDialogTrigger.Render(openModalDialog, w, null);
                    w.Write("</script>");
                }
            }
        }

        /// <summary>
        /// Copies the map model's version number into the current analysis on Model. The first
        /// child id is copied only when the map has one, so an absent value leaves the existing id
        /// in place. Returns an empty result with no content.
        /// </summary>
        public ActionResult UpdateAnalysisValues()
        {
           BusinessItemLineMapModel businessItemLineMapModel = GetModelInstance<BusinessItemLineMapModel>(Model.ComparisonMapModelKey.Value);

           Model.CurrentAnalysis.Value.VersionNumber.Value = businessItemLineMapModel.ComparativeAnalysisVersionNumber.Value;
           if (businessItemLineMapModel.ComparativeAnalysisFirstChild.HasValue)
               Model.CurrentAnalysis.Value.FirstChildIdentifier.Value = businessItemLineMapModel.ComparativeAnalysisFirstChild.Value;

           return new EmptyResult();


        }

        /// <summary>
        /// Analysis header values are applied first, then line values. The line save and the clear
        /// instruction run only when businessItemLineValues is non-empty. If the save throws, the
        /// clear instruction is never written and the editor keeps its view models.
        /// </summary>
        private void SaveAllValuesFromViewModel(string analysisValues, string businessItemLineValues)
        {

            SaveAnalysisValuesFromViewModel(analysisValues);

            if (!string.IsNullOrEmpty(businessItemLineValues))
            {
                CustomList<BusinessItemLineValuesViewModel> businessItemLinesValuesModels = GetViewModels<BusinessItemLineValuesViewModel>(businessItemLineValues);
                // The current analysis PPI travels with the request as its process code.
                SaveBusinessItemLineValuesFromViewModel(businessItemLinesValuesModels, CurrentUserContext, Model.CurrentAnalysis.Value.PPI.Value);

                //Limpar ViewModels do Editor
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    WriteClearViewModelsInstruction(w);
                }

            }

        }

        /// <summary>
        /// Only the first parsed view model is used, and each field is overwritten only when
        /// supplied. Reference and name are applied when non-null, comments only when non-empty,
        /// and the export flag only when it has a value. For example, {AnalysisName:"",
        /// AnalysisComments:""} sets the name to an empty string but leaves the comments unchanged.
        /// </summary>
        private void SaveAnalysisValuesFromViewModel(string stringJSON)
        {
            if (!string.IsNullOrEmpty(stringJSON))
            {
                CustomList<AnalysisValuesViewModel> analysisValueModels = GetViewModels<AnalysisValuesViewModel>(stringJSON);

                if (analysisValueModels != null && analysisValueModels.Count > 0)
                {

                    AnalysisValuesViewModel analysisValueModel = analysisValueModels.First();

                    if (analysisValueModel.AnalysisReference != null)
                    {
                        Model.CurrentAnalysis.Value.Reference.Value = analysisValueModel.AnalysisReference;
                    }

                    if (analysisValueModel.AnalysisName != null)
                    {
                        Model.CurrentAnalysis.Value.Name.Value = analysisValueModel.AnalysisName;
                    }

                    if (analysisValueModel.AnalysisComments != null && !string.IsNullOrEmpty(analysisValueModel.AnalysisComments))
                    {
                        Model.CurrentAnalysis.Value.Comments.Value = analysisValueModel.AnalysisComments;
                    }

                    if (analysisValueModel.AnalysisExportConnect != null && analysisValueModel.AnalysisExportConnect.HasValue)
                    {

                        if (analysisValueModel.AnalysisExportConnect.HasValue)
                        {
                            Model.CurrentAnalysis.Value.ExportableOnConnect.Value = new bool?(analysisValueModel.AnalysisExportConnect.Value);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Static, so it depends only on its arguments. It merges every view model's dictionary
        /// into one dictionary keyed by long row id; for example, key "42" becomes 42. A
        /// non-numeric key makes Convert.ToInt64 throw. A row id repeated across view models makes
        /// Add throw before the service is called. Null models send nothing and do not throw.
        /// </summary>
        public static void SaveBusinessItemLineValuesFromViewModel(CustomList<BusinessItemLineValuesViewModel> models, UserContext userContext, string ppiNumber)
        {
            if (models != null)
            {
                Dictionary<long, string> dictBusinessItemLineValues = new Dictionary<long, string>();

                if (models != null)
                {
                    foreach (BusinessItemLineValuesViewModel businessItemLineValuesViewModel in models)
                    {
                        foreach (string strRowId in businessItemLineValuesViewModel.DictionaryBusinessItemLineValues.Keys)
                        {
                            dictBusinessItemLineValues.Add(Convert.ToInt64(strRowId), businessItemLineValuesViewModel.DictionaryBusinessItemLineValues[strRowId]);
                        }
                    }
                }
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    var saveRequest = new UpdateBusinessItemLineValuesRequestMessage(userContext);

                    saveRequest.BusinessItemLineValues = dictBusinessItemLineValues;
                    // ppiNumber is sent as the ProcessCode on the request's Info.
                    saveRequest.Info.ProcessCode = ppiNumber;

                    // A failed save throws, so the caller does not carry on as if it had been
                    // saved.
                    var saveResult = tenderingServiceClient.UpdateBusinessItemLineValues(saveRequest);

                    bool sucess = saveResult.Sucess;
                    if (!sucess)
                        throw new InvalidOperationException("The business item line values could not be saved.");
                }
            }
        }

        /// <summary>
        /// Each element of PrintElements is added to the PDF body in enumeration order. The bytes
        /// are then produced with the translations at this controller's resource path, before the
        /// converter is disposed.
        /// </summary>
        protected override byte[] PrintVersion()
        {
            byte[] a = null;
            using (Html2PdfConverter documentConverter = new Html2PdfConverter(Request, ControllerContext, ViewData))
            {
                foreach(var element in PrintElements)
                {
                    documentConverter.AddToBody(element);
                }
                a = documentConverter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath());
            }
            return a;
        }


        /// <summary>
        /// Re-creates the comments element, the toolbar and the toolbar placeholder, then calls
        /// ShowHideActions before anything is rendered. Only the toolbar and the placeholder are
        /// written out.
        /// </summary>
        private void OnChangeStep()
        {
            this.InitializeCommentsGenElement();
            this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
            this.InitializeToolBarPlaceHolderElement();
            this.ShowHideActions();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                this._tbToolBarPlaceHolder.Render(writer);
            }
        }

    }
}
