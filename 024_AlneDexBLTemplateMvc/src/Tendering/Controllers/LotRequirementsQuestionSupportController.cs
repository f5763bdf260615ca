/*
 * Adds nothing to its generated base class, so all behavior comes from
 * LotRequirementsQuestionSupportControllerGenerated.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class LotRequirementsQuestionSupportController : LotRequirementsQuestionSupportControllerGenerated
    {
    }
}
