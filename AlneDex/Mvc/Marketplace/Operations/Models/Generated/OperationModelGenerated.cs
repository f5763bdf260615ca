// Stand-in for the product's own code: the generated base of a business operation, holding the members that part 024's buyer
// dossier creation reads through this type (its name and location) and its reference.
namespace AlneDex.Mvc.Marketplace.Operations.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class OperationModelGenerated : MVCEntityModelBase
    {
        protected OperationModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            LocationUniqueIdentifier = new StringValueNode();
            AddChildNode(LocationUniqueIdentifier);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
        }

        public StringValueNode Name { get; set; }

        // The unique identifier of the operation's location.
        public StringValueNode LocationUniqueIdentifier { get; set; }

        // The operation's unique identifier (part 024's business operation selection passes it on with the chosen operation).
        public StringValueNode UniqueIdentifier { get; set; }

        // The operation's reference (part 024's opportunity dossier creation lists it in its dialog's grid of operations).
        public StringValueNode Reference { get; set; }
    }
}
