/*
 * Extends a generated report-parameters controller by putting the report path, label and
 * description from the Index members into both the init request and the model. Printing checks the
 * parameters, asks the common service to export the report and sends the browser to the archived
 * file. PrintInternal reads back the ReportPath and ReportLabel that FillModel stored in the
 * model.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Controllers
{
    using AlneDex.CommonBusiness.Mvc.Common.Models;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.Messages;

    public partial class ReportingParametersEditController : Generated.ReportingParametersEditControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitReportingParametersEditModelRequestMessage req)
        {
            // The base call runs first, so the generated fields are filled before path and label
            // are set.
            base.FillInitModelRequestMessage(req);

            req.ReportPath = IndexReportPath;
            req.ReportLabel = IndexReportLabel;
        }

        protected override ActionResult PrintInternal(FormCollection frmData)
        {
            using (CommonServiceClient client = new CommonServiceClient())
            {
                ExportReportRequestMessage req = new ExportReportRequestMessage(CurrentUserContext);
                req.Info.CompanyCode = CurrentUserContext.CurrentCompanyCode;

                // The parameter tree is converted into the service contract form, and the loop
                // below checks that converted list.
                req.ReportParameters = CommonModelsAdapter.Transform(Model.ReportingParameters.Value);
                req.ReportPath = Model.ReportPath.Value;
                req.ReportLabel = Model.ReportLabel.Value;
                req.SkinCode = CurrentUserContext.OriginalSkinCode;

                foreach (ReportParameterDataContract param in req.ReportParameters.Items)
                {
                    // The type match is exact and case-sensitive. The first DateTime parameter
                    // with an empty or whitespace-only value ends the print, so only one warning
                    // is shown and no export is requested.
                    if(param.Type.Equals("DateTime") && string.IsNullOrWhiteSpace(param.Value))
                    {
                        AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.ReportingParametersEditPrintDateValidation.Value,param.Name));
                        return new EmptyResult();
                    }
                }

                if (Model.SelectedExportType.Value == null)
                {
                    AddMessageToPanel(MessageType.Warning, CommonLibrarySentences.CommonMessages.ReportingParametersEditPrintTypeSelection.Value);
                    return new EmptyResult();
                }
                // After the null check the nullable selection holds a value, and its text form
                // becomes the export format.
                req.ExportFormat = Model.SelectedExportType.Value.Value.ToString();

                ExportReportResponseMessage resp = client.ExportReport(req);

                using (HtmlTextWriter hWriter = CreateHtmlTextWriter())
                {
                    // The report document id from the response builds the retrieval URL that the
                    // browser is redirected to.
                    WriteRedirectToUrl(hWriter, ArchiveHelper.GetRetrieveFileURL(resp.ReportDocId, false, false), true);
                }
            }

            return new EmptyResult();
        }

        protected override void FillModel(InitReportingParametersEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            Model.ReportPath.Value = IndexReportPath;
            Model.ReportLabel.Value = IndexReportLabel;
            Model.ReportDescription.Value = IndexReportDescription;
        }

        public ActionResult MainFormMetaUserEventRaiser(FormCollection frmData)
        {
            // Posted form values are written into the model first, so the raised event sees them.
            UpdateValueNodes(frmData);
            return EventRaiser();
        }
    }
}
