// Stand-in for the product's own generated code (not in the first commit): the RideDisplay model's validator, which its generated
// constructor sets; the screen is read-only (its controller disables the model) and holds no rule.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class RideDisplayModelValidator : NodeValidator<RideDisplayModel>
    {
        protected override bool OnValidate(RideDisplayModel node)
        {
            return true;
        }
    }
}
