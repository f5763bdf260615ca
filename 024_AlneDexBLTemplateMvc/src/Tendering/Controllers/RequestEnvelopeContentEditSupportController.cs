/*
 * Backs the modal that adds content to a request envelope. Create and Update both build an
 * envelope model from the id and index passed in, then load the content, either new or by id. Both
 * also fetch the request's restriction options before the base action runs. When the content type
 * changes, four dependent rows are rebuilt and written straight to the response. Confirm sends the
 * content to the tendering service and closes the modal through the opener's OnContentAdded.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller support class, that was generated, based on ControllerSupport_Template.cs.txt 
    /// The main point of this support class is to provide all general behaviour of backing model. 
    /// </summary>
    public partial class RequestEnvelopeContentEditSupportController 
        : RequestEnvelopeContentEditSupportControllerGenerated
    {
      protected override ActionResult CreateInternal()
        {
            // Only the envelope's id and index are filled; Confirm later reads the id back from
            // here.
            Model.ContentInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModel();
            Model.EnvelopeInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModel();
            Model.EnvelopeInEdition.Value.Id.Value = CreateEnvelopeId.Value;
            Model.EnvelopeInEdition.Value.Index.Value = CreateEnvelopeIndex.Value;

            GetRestrictionOptions();

            return base.CreateInternal();
        }

      

      protected override ActionResult UpdateInternal()
      {
          
          // Unlike the content, which is loaded by id, the envelope is still rebuilt from the
          // passed id and index rather than loaded.
          Model.ContentInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeContentModel .GetById(UpdateContentId.Value);
          Model.EnvelopeInEdition.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestEnvelopeModel();
          Model.EnvelopeInEdition.Value.Id.Value = UpdateEnvelopeId.Value;
          Model.EnvelopeInEdition.Value.Index.Value = UpdateEnvelopeIndex.Value;

          GetRestrictionOptions();

          return base.UpdateInternal();
          
      }
     
        
      protected override ActionResult ContentTypeChangedInternal(FormCollection frmData)
      {

          // The action returns an EmptyResult, so its only output is the HTML written here. Each
          // row is initialized and then written, in the order restricted, division, attestation,
          // lot.
          using (var writer = CreateHtmlTextWriter())
          {
              InitializeRowRestrictedElement();
              WriteRow(writer, _trRowRestricted);

              InitializeRowDivisionElement();
              WriteRow(writer, _trRowDivision);

              InitializeRowAttestationElement();
              WriteRow(writer, _trRowAttestation);

              InitializeRowLotElement();
              WriteRow(writer, _trRowLot);
          }
          
          return new EmptyResult();
      }


      protected override ActionResult ConfirmInternal(FormCollection frmData)
      {
          using (var service = new TenderingServiceClient())
          {
              // The envelope id set in Create or Update and the request id are read through .Value
              // and must hold a value here.
              var request = new AddContentToRequestEnvelopeRequestMessage(CurrentUserContext)
              {
                  Content = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.ContentInEdition.Value),
                  EnvelopeId = Model.EnvelopeInEdition.Value.Id.Value.Value,
                  RequestId = Model.RequestId.Value.Value
              };

              var response = service.AddContentToRequestEnvelope(request);


              // Any returned content goes onto the envelope model's Content rather than back into
              // ContentInEdition. If no content comes back, the envelope is left unchanged.
              if (response.Content != null)
              {
                  Model.EnvelopeInEdition.Value.Content.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, response.Content);
              }
          }

          return CloseModalAndCallOpenerAction("Tendering", nameof(ProcedureRequestEnvelopeConfigController).Replace(nameof(Controller), string.Empty), nameof(ProcedureRequestEnvelopeConfigController.OnContentAdded));
      }
        


      /// <summary>
      /// Loads the divisions, attestation documents, instruction documents and lots for the current
      /// request. Model.RequestId must hold a value.
      /// </summary>
      private void GetRestrictionOptions()
      {
          using (var service = new TenderingServiceClient())
          {
              var request = new GetRequestEnvelopeContentRestrictionsRequestMessage(CurrentUserContext) { RequestId = Model.RequestId.Value.Value };
              var response = service.GetRequestEnvelopeContentRestrictions(request);

              // Only Divisions is checked. When it is null, none of the four lists is assigned and
              // they keep their previous values. When it is set, the other three are transformed
              // even if they are null.
              if (response.Divisions != null)
              {
                  Model.Divisions.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(null, response.Divisions);
                  Model.AttestationDocs.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(null, response.AttestationDocs);
                  Model.InstructionDocs.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(null, response.InstructionDocs);
                  Model.Lots.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(null, response.Lots);
              }
          }

      }
    }
}
