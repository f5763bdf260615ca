// Stand-in for the product's own generated code (not in the first commit): the model of the RideEdit screen; its generated base
// (Tendering/Models/Generated/RideEditModelGenerated.cs) holds its nodes, init action and perspective.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;

    [Serializable]
    public class RideEditModel : Generated.RideEditModelGenerated
    {
        public RideEditModel(RideEditInitActionEnum? initAction, RideEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
