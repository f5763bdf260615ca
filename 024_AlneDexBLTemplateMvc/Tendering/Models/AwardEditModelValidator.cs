// Stand-in for the product's own code (not in the first commit): the award edit model's validator, which its generated constructor
// sets; it adds nothing to its generated base.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    [Serializable]
    public class AwardEditModelValidator : Generated.AwardEditModelValidatorGenerated
    {
    }
}
