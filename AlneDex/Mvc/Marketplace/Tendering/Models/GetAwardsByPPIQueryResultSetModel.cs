// Stand-in for the product's own code: an award of a PPI as the buyer dossier work area's awards widget lists it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds one award of a PPI as child value nodes. Each node is made and registered with
    /// AddChildNode in the constructor, so a property and its registered child are one instance.
    /// </summary>
    [Serializable]
    public class GetAwardsByPPIQueryResultSetModel : MVCEntityModelBase
    {
        public GetAwardsByPPIQueryResultSetModel()
        {
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            CreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(CreateDate);
            // BaseState uses the project's AwardStateValueNode, while State and StateLabel are
            // plain string nodes set on their own; this class derives none of them from another.
            BaseState = new AwardStateValueNode();
            AddChildNode(BaseState);
            State = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(State);
            StateLabel = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(StateLabel);
            ProfileDocUniqueName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(ProfileDocUniqueName);
        }

        /// <summary>
        /// The setters are public but register nothing, so a node assigned after construction is
        /// not added as a child by this class.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDate { get; set; }

        public AwardStateValueNode BaseState { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode State { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StateLabel { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProfileDocUniqueName { get; set; }
    }
}
