// Stand-in for the product's own code: a reference of an award's details to an entity (the requirement of its procedure, the
// award detail an award's node refers to), holding the entity's model.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardHeaderDetailReference
    {
        public MVCEntityModelBase Object { get; set; }
    }
}
