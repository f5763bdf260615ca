/*
 * Before the base update runs, sets the current reply to the reply analysis entry whose unique
 * identifier matches the stored current identifier.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Linq;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.EntitiesBase;
    
    public class ReplyAssessmentSupportController : ReplyAssessmentSupportControllerGenerated
    {
        protected override ActionResult UpdateInternal()
        {
            // If several entries share the identifier, FirstOrDefault takes the first in list
            // order.
            Model.CurrentReply.Value = base.Model.ReplyAnalysis.Value.Where(o => o.Value.UniqueIdentifier.Value == Model.CurrentReplyUniqueIdentifier.Value).FirstOrDefault().Value;
            return base.UpdateInternal();
        }
    }

}
