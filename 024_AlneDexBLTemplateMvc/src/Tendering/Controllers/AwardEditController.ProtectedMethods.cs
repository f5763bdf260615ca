/*
 * Handles the preliminary-report actions of the award edit page: updating the report's document
 * from a popup, removing one or several report documents, and turning a certificate qualification
 * type into a signature code. The popup handler rebuilds Model.PreliminaryReportFinalDocuments
 * from the popup's current document, saves only when a document was reset or uploaded, then
 * re-renders the preliminary report section through CreateHtmlTextWriter. Both removal actions
 * match document ids against the current preliminary report and pass them to
 * RemoveSelectedPreliminaryReports. Every action returns an EmptyResult.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// This class shall contain the AwardEditController class implementation.
    /// </summary>
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {

        #region Protected Methods

        protected override ActionResult ChangedPreliminarReportInternal()
        {
            bool rerender = true;

            List<string> filters = new List<string>();
            filters.Add(Model.CurrentAward.Value.UniqueIdentifier.Value);
            filters.Add(CurrentUserContext.CurrentCompanyCode);
            List<string> associationPaths = new List<string>();
            associationPaths.Add("Award");
            associationPaths.Add("Company");

            // The popup's state is read from the model stored under
            // ChangedPreliminarReportPopupModelKey, and its ResetDocument and UploadedDocument
            // flags choose the branch below.
            PreliminaryReportEditModel model = GetModelInstance<PreliminaryReportEditModel>(ChangedPreliminarReportPopupModelKey);

            // The document list is replaced by an empty node before any branch runs, so after a
            // reset it stays empty and otherwise holds only the popup's current document.
            Model.PreliminaryReportFinalDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            // Reset wins over upload when both flags are true, and a flag that has no value counts
            // as false.
            if (model.ResetDocument.HasValue && model.ResetDocument.Value.Value)
            {

                Model.PreliminaryReportAvailable.Value = false;
                Model.CurrentAward.Value.PreliminarReportFinalDocumentId.Value = null;
                Model.CurrentAward.Value.PreliminarReportUri.Value = null;

            }
            else if (model.UploadedDocument.HasValue && model.UploadedDocument.Value.Value)
            {
                Model.PreliminaryReportFinalDocuments.Value.AddChildNode(model.CurrentDocument);
                Model.PreliminaryReportAvailable.Value = true;
                Model.CurrentPreliminaryReport.Value.PreliminarReportUri.Value = null;
                // Because the list was cleared above, this appends exactly one id, the popup
                // document's, to the report's id list, and ids already stored there are kept.
                Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.AddRange(Model.PreliminaryReportFinalDocuments.Value.Select(o => o.Value.Id).ToList());
            }
            else
            {
                // With neither flag set, the document is listed but the report is not marked
                // available and nothing is saved.
                Model.PreliminaryReportFinalDocuments.Value.AddChildNode(model.CurrentDocument);
                rerender = false;
            }

            if (rerender)
            {
                // Only a reset or an upload reaches this save.
                Save(false, null, true);
            }

            // The section element is rebuilt after the model change and the save, so the rendered
            // markup shows the new document state.
            InitializePreliminaryReportSectionElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _fdsPreliminaryReportSection.Render(writer);
            }
            return new EmptyResult();
        }

        protected override string GetSignatureType(object parameter0)
        {
            // Yields "Q" for a qualified certificate, "R" for an advanced one, and an empty string
            // for null input, a node without a value or any other qualification type.
            string signatureType = "";
            if(parameter0 != null)
            {
                // A non-null argument of any other type makes this cast throw
                // InvalidCastException.
                CertificateQualificationTypeValueNode certificateQualificationType = (CertificateQualificationTypeValueNode)parameter0;
                if(certificateQualificationType.HasValue)
                {
                    if (certificateQualificationType.Value.Value == CertificateQualificationTypeDataContract.Qualifed)
                        signatureType = "Q";
                    else if(certificateQualificationType.Value.Value == CertificateQualificationTypeDataContract.Advanced)
                        signatureType = "R";
                }
            }

            return signatureType;
        }

        protected override ActionResult RemoveDocumentInternal()
        {
            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode selectedPreliminary = null;
            if (RemoveDocumentId.HasValue && RemoveDocumentId != null)
            {
                if(Model.PreliminaryReportFinalDocuments.HasValue)
                {
                    // The id is matched first against the listed final documents and then against
                    // the report's stored id list; if either lookup finds nothing, the action does
                    // nothing and shows no message.
                    Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode docNode = Model.PreliminaryReportFinalDocuments.Value.FirstOrDefault(o => o.Value.Id.Value.Value == RemoveDocumentId.Value);               
                    if(docNode != null && docNode.HasValue)
                    {
                        selectedPreliminary = Model.CurrentPreliminaryReport.Value.PreliminarReportFinalDocumentIds.Value.FirstOrDefault(o => o.Value.Value == docNode.Value.Id.Value.Value);
                        if (selectedPreliminary != null)
                            RemoveSelectedPreliminaryReports(new Fenlalio.CommonLibrary.Collections.CustomList<long>() { selectedPreliminary.Value.Value });
                    }
                }
            }
            return new EmptyResult(); 
        }

        protected override ActionResult RemovePRDocInternal()
        {
            // Removal needs at least one selected document id and a current preliminary report
            // with a unique identifier; otherwise the selection validation error is added to the
            // message panel.
            if(Model.SelectedPRDocumentsIds != null && Model.SelectedPRDocumentsIds.HasValue && Model.SelectedPRDocumentsIds.Value.ChildNodes.Any() && Model.CurrentPreliminaryReport.HasValue && Model.CurrentPreliminaryReport.Value.UniqueIdentifier.HasValue)
            {
                Fenlalio.CommonLibrary.Collections.CustomList<long> ids = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                // All selected ids go into one call, so selections 5 and 9 become the list [5, 9].
                ids.AddRange(Model.SelectedPRDocumentsIds.Value.Select(o => o.Value.Value));
                RemoveSelectedPreliminaryReports(ids);
            }
            else
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.AwardDocumentsSelectionValidation.Value);
            }
            return new EmptyResult();
        }



        #endregion Protected Methods



    }
}
