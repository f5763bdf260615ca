// The part's own code that no file holds: the header details of an award detail, which the controller's
// GetEvaluationUniqueIdentifier piece copies into the award's row. No service operation of the repository gives them, so none are
// given.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using System.Collections.Generic;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    public partial class ContractNoticeViewController
    {
        private ValueWrapper<List<AwardHeaderDetailModel>> GetAwardDetail(long? awardDetailId)
        {
            return new ValueWrapper<List<AwardHeaderDetailModel>> { Value = new List<AwardHeaderDetailModel>() };
        }
    }
}
