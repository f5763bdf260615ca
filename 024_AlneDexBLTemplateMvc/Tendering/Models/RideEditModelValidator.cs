// Stand-in for the product's own generated code (not in the first commit): the RideEdit model's validator, which its generated
// base sets; the screen's model holds no rule of its own (the ride's rules are its own model's, part 004's).
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class RideEditModelValidator : NodeValidator<RideEditModel>
    {
        protected override bool OnValidate(RideEditModel node)
        {
            return true;
        }
    }
}
