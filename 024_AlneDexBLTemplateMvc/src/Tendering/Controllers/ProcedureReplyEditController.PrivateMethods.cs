/*
 * Saves a reply form and returns the refreshed envelopes table. Nothing is saved unless envelope
 * encryption counts as finished. Otherwise the posted business-item and pricelist values are
 * stored, a send-encrypted action is recorded, the document is saved with a success message, and
 * the reply is validated if that save succeeds.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Newtonsoft.Json.Linq;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        #region Private methods
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // A null flag counts as finished, so only an explicit false skips the save.
            if (!Model.EnvelopeFinshedEncryption.Value.GetValueOrDefault(true))
            {
                return new EmptyResult();
            }
            if (SaveViewModel(
                    SaveViewModelsDataJSONStringBusinessItemValues,
                    SaveViewModelsDataJSONPricelistLineValues))
            {

                // Recorded before Save runs, so it happens even if Save later returns false.
                OnDocumentExecutedAction(ActionTypeName.SendEncrypted);

                if (Save(false, new MVCViewMessage()
                {
                    Text = BuildEntitiesSuccessMessages("Marketplace.Tendering.ProcedureReply", "Reply", 5),
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.SUCCESS
                })) ValidadeReply();
            }
            // Rebuilt and rendered whether or not saving succeeded.
            InitializeTblEnvelopesMainElement();

            using (var t = CreateHtmlTextWriter())
            {
                _tblTblEnvelopesMain.Render(t);
                // The table HTML goes straight to the writer, so no further view result is needed.
                return new EmptyResult();
            }
        }
        #endregion Private methods
    }
}
