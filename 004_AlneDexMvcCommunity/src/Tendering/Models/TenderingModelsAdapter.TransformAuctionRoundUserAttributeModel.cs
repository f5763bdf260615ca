/*
 * Converts AuctionRoundUserAttribute tree models into service data contracts, either a create/read
 * contract or an update contract, for one model or for a list of them. Each field is copied only
 * when its value node is non-null and reports HasValue, so unset fields keep the contract's
 * default values. The list overloads walk the child nodes of a NodeBase and pass each child's
 * Value to the matching single-model overload. The create/read path fills audit data through
 * ModelHelper at the end, while the update path copies VersionNumber instead and fills no audit
 * data.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    #region Using

    using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Tendering;

    #endregion

    /// <summary>Transforming Model to data contract class(AuctionRoundUserAttribute)</summary>
	public static partial class TenderingModelsAdapter
    {

        /// <summary>

        ///  Static model transform method to transform AuctionRoundUserAttributeModel to AuctionRoundUserAttributeDataContract
        /// </summary>
        /// <param name="model">Filled with data AuctionRoundUserAttributeModel model object</param>
        /// <returns>
        ///  transformed AuctionRoundUserAttributeDataContract object
        /// </returns>
        public static AuctionRoundUserAttributeDataContract Transform(AuctionRoundUserAttributeModel model)
        {
            // The result stays null for a null model, so callers must handle a null contract
            // rather than an empty one.
            AuctionRoundUserAttributeDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AuctionRoundUserAttributeDataContract();
                if (model != null)
                {
                    // InternalUID is copied as is, with no HasValue check, unlike every
                    // node-backed field below.
                    dataContract.InternalUID = model.InternalUID;
                }
                // Id, MetaUserAttributeId, IsRequired, IsMultiSelection, EventLevel and Event read
                // .Value.Value, unwrapping a second layer that the node's value carries; the other
                // fields take the node's Value directly.
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value; 
                if (model.Name != null && model.Name.HasValue) dataContract.Name = model.Name.Value; 
                if (model.Key != null && model.Key.HasValue) dataContract.Key = model.Key.Value; 
                // When the Value node is a UserAttributeValueNode, its LiteralValue is sent
                // instead of its Value. The type test comes before the cast, so other node types
                // fall through to the plain Value.
                if (model.Value != null && model.Value.HasValue) { if ((model.Value) is UserAttributeValueNode) dataContract.Value = ((UserAttributeValueNode)model.Value).LiteralValue; else dataContract.Value = model.Value.Value; }
                if (model.Text != null && model.Text.HasValue) dataContract.Text = model.Text.Value; 
                if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue) dataContract.MetaUserAttributeId = model.MetaUserAttributeId.Value.Value; 
                if (model.Type != null && model.Type.HasValue) dataContract.Type = model.Type.Value; 
                if (model.IsRequired != null && model.IsRequired.HasValue) dataContract.IsRequired = model.IsRequired.Value.Value; 
                if (model.LimitedValues != null && model.LimitedValues.HasValue) dataContract.LimitedValues = model.LimitedValues.Value; 
                if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue) dataContract.IsMultiSelection = model.IsMultiSelection.Value.Value; 
                if (model.EventLevel != null && model.EventLevel.HasValue) dataContract.EventLevel = model.EventLevel.Value.Value; 
                if (model.Event != null && model.Event.HasValue) dataContract.Event = model.Event.Value.Value; 
                if (model.EventTarget != null && model.EventTarget.HasValue) dataContract.EventTarget = model.EventTarget.Value; 
                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue) dataContract.AssemblyLocation = model.AssemblyLocation.Value; 
                if (model.AssemblyClass != null && model.AssemblyClass.HasValue) dataContract.AssemblyClass = model.AssemblyClass.Value; 
                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue) dataContract.AssemblyMethod = model.AssemblyMethod.Value; 
                // AuctionRoundIdId is taken from a single .Value, unlike Id, which is unwrapped
                // twice.
                if (model.AuctionRoundIdId != null && model.AuctionRoundIdId.HasValue) dataContract.AuctionRoundIdId = model.AuctionRoundIdId.Value; 

                // Audit data is filled last, from the model into the already populated contract.
                // Only this create/read transform does this; TransformToUpdate has no such call.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
            }
            // A model whose nodes all lack values still yields a non-null contract, holding only
            // InternalUID and whatever FillAuditData set.
            return dataContract;
        }

        /// <summary>
        /// Transform all list models to data contracts for AuctionRoundUserAttribute
        /// </summary>
        /// <param name="models">collection of models for AuctionRoundUserAttribute</param>
        /// <returns>transformed models as collection of data contracts</returns>
        public static CustomListDataContract<AuctionRoundUserAttributeDataContract> Transform(NodeBase<AuctionRoundUserAttributeModelValueNode> models)
        {
            CustomListDataContract<AuctionRoundUserAttributeDataContract> dataContract = null;
            // A null tree and a tree with no child nodes both return null, not an empty list. For
            // example, a NodeBase with zero children gives null, and one child gives a list with
            // one item.
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AuctionRoundUserAttributeDataContract>();
                dataContract.Items = new CustomList<AuctionRoundUserAttributeDataContract>();
                // Children are converted in enumeration order. A child whose Value is null makes
                // Transform return null, and that null is what Add receives.
                foreach (var model in models.ChildNodes)
                    dataContract.Items.Add(Transform(model.Value));
            }
            return dataContract;
        }


        /// <summary>

        ///  Static model transform method to transform AuctionRoundUserAttributeModel to AuctionRoundUserAttributeUpdateDataContract
        /// </summary>
        /// <param name="model">Filled with data AuctionRoundUserAttributeModel model object used to update</param>
        /// <returns>
        ///  transformed AuctionRoundUserAttributeUpdateDataContract object
        /// </returns>
        public static AuctionRoundUserAttributeUpdateDataContract TransformToUpdate(AuctionRoundUserAttributeModel model)
        {
            // As in Transform, a null model gives a null result.
            AuctionRoundUserAttributeUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AuctionRoundUserAttributeUpdateDataContract();
                if (model != null)
                {
                    // InternalUID is again copied without a HasValue check.
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value; 
                if (model.Name != null && model.Name.HasValue) dataContract.Name = model.Name.Value; 
                if (model.Key != null && model.Key.HasValue) dataContract.Key = model.Key.Value; 
                // This uses the same UserAttributeValueNode rule as the create path: LiteralValue
                // is used for that node type and Value for all others.
                if (model.Value != null && model.Value.HasValue) { if ((model.Value) is UserAttributeValueNode) dataContract.Value = ((UserAttributeValueNode)model.Value).LiteralValue; else dataContract.Value = model.Value.Value; }
                if (model.Text != null && model.Text.HasValue) dataContract.Text = model.Text.Value; 
                if (model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue) dataContract.MetaUserAttributeId = model.MetaUserAttributeId.Value.Value; 
                if (model.Type != null && model.Type.HasValue) dataContract.Type = model.Type.Value; 
                if (model.IsRequired != null && model.IsRequired.HasValue) dataContract.IsRequired = model.IsRequired.Value.Value; 
                if (model.LimitedValues != null && model.LimitedValues.HasValue) dataContract.LimitedValues = model.LimitedValues.Value; 
                if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue) dataContract.IsMultiSelection = model.IsMultiSelection.Value.Value; 
                if (model.EventLevel != null && model.EventLevel.HasValue) dataContract.EventLevel = model.EventLevel.Value.Value; 
                if (model.Event != null && model.Event.HasValue) dataContract.Event = model.Event.Value.Value; 
                if (model.EventTarget != null && model.EventTarget.HasValue) dataContract.EventTarget = model.EventTarget.Value; 
                if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue) dataContract.AssemblyLocation = model.AssemblyLocation.Value; 
                if (model.AssemblyClass != null && model.AssemblyClass.HasValue) dataContract.AssemblyClass = model.AssemblyClass.Value; 
                if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue) dataContract.AssemblyMethod = model.AssemblyMethod.Value; 
                if (model.AuctionRoundIdId != null && model.AuctionRoundIdId.HasValue) dataContract.AuctionRoundIdId = model.AuctionRoundIdId.Value; 
                // VersionNumber is copied only into the update contract. It is unwrapped twice
                // like Id, and it is skipped when its node is missing or has no value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value; 
            }
            // Unlike Transform, this path returns without calling FillAuditData, so the update
            // contract carries no audit fields from the model.
            return dataContract;
        }

        /// <summary>
        /// Transform all list models to data contracts(AuctionRoundUserAttributeUpdateDataContract) for AuctionRoundUserAttribute
        /// </summary>
        /// <param name="models">collection of models(AuctionRoundUserAttributeUpdateDataContract) used to update AuctionRoundUserAttribute</param>
        /// <returns>transformed models as collection of data contracts(AuctionRoundUserAttributeUpdateDataContract)</returns>
        public static CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract> TransformToUpdate(NodeBase<AuctionRoundUserAttributeModelValueNode> models)
        {
            CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract> dataContract = null;
            // The same empty rule applies here: a null tree or a tree with no children gives null
            // instead of an empty update list.
            if (models != null && models.HasChildNodes)
            {
                dataContract = new CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract>();
                dataContract.Items = new CustomList<AuctionRoundUserAttributeUpdateDataContract>();
                // Each child's Value goes through the single-model TransformToUpdate, so items
                // keep the tree's order, and a null child Value gives a null entry.
                foreach (var model in models.ChildNodes)
                    dataContract.Items.Add(TransformToUpdate(model.Value));
            }
            return dataContract;
        }
	}
}
