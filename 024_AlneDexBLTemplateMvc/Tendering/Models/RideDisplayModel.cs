// Stand-in for the product's own generated code (not in the first commit): the model of the RideDisplay screen; its generated base
// (src/Tendering/Models/Generated/RideDisplayModelGenerated.cs) holds its nodes, init action and perspective.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    [Serializable]
    public class RideDisplayModel : Generated.RideDisplayModelGenerated
    {
        public RideDisplayModel(RideDisplayInitActionEnum? initAction, RideDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
