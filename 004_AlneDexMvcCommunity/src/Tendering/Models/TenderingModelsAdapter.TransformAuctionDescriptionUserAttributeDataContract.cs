/*
 * Maps auction description user attribute service contracts onto MVC models and onto tree nodes
 * that hold those models. The two list overloads merge a page of contracts into an existing
 * NodeBase by InternalUID. Contracts with an unseen ID get a fresh model node appended, and
 * contracts with a known ID update the existing model in place through a single-item Transform.
 * The single-item overload for create contracts copies each field into the model's Value and
 * mirrors it into OriginalValue. It skips optional fields the contract leaves null, so an update
 * keeps the model's earlier values for those fields.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// transform from contract to model
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionUserAttributeDataContract> dcs)
        {
            // A null or empty page leaves the list untouched, including HasMoreChildNodes, and
            // returns null when the list passed in was null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode>();

                // The paging flag is overwritten by every non-empty page, so the list reflects
                // only the most recent page's HasMoreEntities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child nodes by InternalUID so incoming contracts can be
                // matched to them; ToDictionary throws if two existing nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                Tendering.Models.AuctionDescriptionUserAttributeModel model;
                foreach (AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionUserAttributeDataContract dc in dcs.Items)
                {
                    // For example, with existing UIDs A and B and a page holding B and C, B's
                    // model is updated in place, a node for C is appended, and A stays as it was.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        // Starts from a null model, so the single-item overload for this contract
                        // type has to create the model.
                        model = Transform(null, dc);
                        list.AddChildNode(new AuctionDescriptionUserAttributeModelValueNode(model));
                        // Registering the new model keeps a repeated UID later in the same page
                        // from adding a second node; that repeat updates this model instead.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }

		/// <summary>
		/// transform from create dataContract to model
		/// </summary>
		public static Tendering.Models.AuctionDescriptionUserAttributeModel Transform(Tendering.Models.AuctionDescriptionUserAttributeModel model, AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionUserAttributeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new Tendering.Models.AuctionDescriptionUserAttributeModel();
                // InternalUID is the key the list overloads match on, so it is copied
                // unconditionally.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue to the freshly assigned Value leaves each copied field
                // with Value and OriginalValue equal.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;
                if (dc.Value != null)
                {
	                // When the value node is a UserAttributeValueNode, the contract value goes
	                // through LiteralValue. OriginalValue is then read back from Value, so it
	                // records whatever Value holds after that assignment.
	                if (model.Value is Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.UserAttributeValueNode)
		                ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.UserAttributeValueNode)model.Value).LiteralValue = dc.Value;
	                else
		                model.Value.Value = dc.Value;
	                model.Value.OriginalValue = model.Value.Value;
                }
                // A null Text leaves both Text and its OriginalValue as they were on the model.
                if (dc.Text != null)
                {
                    model.Text.Value = dc.Text;
                    model.Text.OriginalValue = model.Text.Value;
                }
                model.MetaUserAttributeId.Value = dc.MetaUserAttributeId;
                model.MetaUserAttributeId.OriginalValue = model.MetaUserAttributeId.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                model.IsRequired.Value = dc.IsRequired;
                model.IsRequired.OriginalValue = model.IsRequired.Value;
                model.LimitedValues.Value = dc.LimitedValues;
                model.LimitedValues.OriginalValue = model.LimitedValues.Value;
                model.IsMultiSelection.Value = dc.IsMultiSelection;
                model.IsMultiSelection.OriginalValue = model.IsMultiSelection.Value;
                // The optional fields below are copied only when the contract supplies them, so an
                // existing model keeps its earlier value and OriginalValue for any field the
                // contract leaves null.
                if (dc.EventLevel.HasValue)
                {
                    model.EventLevel.Value = dc.EventLevel;
                    model.EventLevel.OriginalValue = model.EventLevel.Value;
                }
                if (dc.Event.HasValue)
                {
                    model.Event.Value = dc.Event;
                    model.Event.OriginalValue = model.Event.Value;
                }
                if (dc.EventTarget != null)
                {
                    model.EventTarget.Value = dc.EventTarget;
                    model.EventTarget.OriginalValue = model.EventTarget.Value;
                }
                if (dc.AssemblyLocation != null)
                {
                    model.AssemblyLocation.Value = dc.AssemblyLocation;
                    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
                }
                if (dc.AssemblyClass != null)
                {
                    model.AssemblyClass.Value = dc.AssemblyClass;
                    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
                }
                if (dc.AssemblyMethod != null)
                {
                    model.AssemblyMethod.Value = dc.AssemblyMethod;
                    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
                }
                if (dc.AuctionDescriptionIdId.HasValue)
                {
                    model.AuctionDescriptionIdId.Value = dc.AuctionDescriptionIdId;
                    model.AuctionDescriptionIdId.OriginalValue = model.AuctionDescriptionIdId.Value;
                }
            }
            // Returns the model unchanged when dc is null, which is null if no model was passed
            // in.
            return model;
        }

		/// <summary>
		/// transform from create dataContract to model
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionUserAttributeCreateDataContract> dcs)
        {
            // This is the same merge as the first list overload, except that each item is mapped
            // through the create-contract overload above.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AuctionDescriptionUserAttributeModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                Tendering.Models.AuctionDescriptionUserAttributeModel model;
                foreach (AlneDex.Services.Community.Contracts.Tendering.AuctionDescriptionUserAttributeCreateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new AuctionDescriptionUserAttributeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }
    }
}
