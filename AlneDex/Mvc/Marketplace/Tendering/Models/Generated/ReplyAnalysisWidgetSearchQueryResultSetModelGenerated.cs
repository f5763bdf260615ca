// Stand-in for the product's own code: the generated base of a reply of a request as the buyer dossier work area's replies widget lists it (part 024's work area reads it through this type).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// The attribute is not inherited, so serializable subclasses must declare it themselves.
    /// </summary>
    [Serializable]
    public abstract class ReplyAnalysisWidgetSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Every node is created through its fully qualified type name. These are the same
        /// StringValueNode and BooleanValueNode types that the using directive already brings in,
        /// and each is registered with AddChildNode right after its property is assigned.
        /// </summary>
        protected ReplyAnalysisWidgetSearchQueryResultSetModelGenerated()
        {
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(Name);
            CommercialName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(CommercialName);
            StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(StateLabel);
            // StateIsCreating, IsProcedureReply and InvalidatedByAmendment are three separate
            // BooleanValueNode children registered after the four text nodes.
            StateIsCreating = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(StateIsCreating);
            IsProcedureReply = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsProcedureReply);
            InvalidatedByAmendment = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
        }

        /// <summary>
        /// The property types are written out in full, matching the constructor. Setting a property
        /// later does not call AddChildNode for the new node.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CommercialName { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel { get; set; }

        /// <summary>
        /// StateIsCreating is kept apart from StateLabel, and nothing in this class derives one
        /// from the other.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode StateIsCreating { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsProcedureReply { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode InvalidatedByAmendment { get; set; }
    }
}
