// The part's own code that no file holds: the Tendering models adapter's transform of an auction description's user attribute to
// its create data contract, which the attribute model's persistence and the list transform of the piece
// TenderingModelsAdapter.TransformToCUDListCalvalioObjectModelValueNodeCollectionValueNode.cs call (the update transform of the
// piece TenderingModelsAdapter.AuctionDescriptionUserAttribute.cs copies the same fields).
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds the create contract field by field. A null model gives null, and each field is
        /// copied only when its node exists and has a value, so anything unset keeps the contract's
        /// default. For example, a model with only Name set yields a contract that carries
        /// InternalUID and Name and nothing else.
        /// </summary>
        public static AuctionDescriptionUserAttributeCreateDataContract TransformToCreate(AuctionDescriptionUserAttributeModel model)
        {
            AuctionDescriptionUserAttributeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AuctionDescriptionUserAttributeCreateDataContract();
                // InternalUID is copied unconditionally, unlike every other field.
                dc.InternalUID = model.InternalUID;
                // Id, MetaUserAttributeId, IsRequired, IsMultiSelection, EventLevel and Event read
                // a second Value from the node to unwrap what it holds, and the copy relies on the
                // node's HasValue test before that read.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Key != null && model.Key.HasValue) dc.Key = model.Key.Value;
                // A user attribute's value goes as its literal text.
                if (model.Value != null && model.Value.HasValue)
                    dc.Value = model.Value is UserAttributeValueNode ? (model.Value as UserAttributeValueNode).LiteralValue : model.Value.Value;
                // Text, like Name, Key, Type, LimitedValues, EventTarget and the three Assembly
                // fields, copies the node's Value as it is, with no second unwrap.
                if (model.Text != null && model.Text.HasValue) dc.Text = model.Text.Value;
                if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue) dc.MetaUserAttributeId = model.MetaUserAttributeId.Value.Value;
                if (model.Type != null && model.Type.HasValue) dc.Type = model.Type.Value;
                if (model.IsRequired != null && model.IsRequired.HasValue) dc.IsRequired = model.IsRequired.Value.Value;
                if (model.LimitedValues != null && model.LimitedValues.HasValue) dc.LimitedValues = model.LimitedValues.Value;
                if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue) dc.IsMultiSelection = model.IsMultiSelection.Value.Value;
                if (model.EventLevel != null && model.EventLevel.HasValue) dc.EventLevel = model.EventLevel.Value.Value;
                if (model.Event != null && model.Event.HasValue) dc.Event = model.Event.Value.Value;
                if (model.EventTarget != null && model.EventTarget.HasValue) dc.EventTarget = model.EventTarget.Value;
                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue) dc.AssemblyLocation = model.AssemblyLocation.Value;
                if (model.AssemblyClass != null && model.AssemblyClass.HasValue) dc.AssemblyClass = model.AssemblyClass.Value;
                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue) dc.AssemblyMethod = model.AssemblyMethod.Value;
                // AuctionDescriptionIdId also takes the node's Value as it is.
                if (model.AuctionDescriptionIdId != null && model.AuctionDescriptionIdId.HasValue) dc.AuctionDescriptionIdId = model.AuctionDescriptionIdId.Value;
            }
            // Callers get null back for a null model and must allow for it.
            return dc;
        }
    }
}
