/*
 * Converts between the editable auction description user attribute model, whose fields are value
 * nodes with a current and an original value, and the service data contracts. TransformToUpdate
 * builds an update contract from one model, or a list of them from the children of a node tree,
 * copying a field only when its node exists and has a value. Transform fills a given or new model
 * from a read contract, makes each loaded node's original value equal its new value, and then
 * applies audit data. The Value field is special-cased: when its node is a UserAttributeValueNode,
 * both directions go through LiteralValue instead of Value.
 */
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Transforms data between the Model below and its corresponding Data Contracts [DCs]
	/// </summary>
	public static partial class TenderingModelsAdapter
	{

		#region AuctionDescriptionUserAttribute

		/// <summary>
		/// Returns null for a null model. Otherwise each contract field is set only when the
		/// matching node is non-null and HasValue is true, so a missing or empty node leaves the
		/// contract field at its default. A double .Value read takes the node's value and then its
		/// inner value, which the HasValue check guards.
		/// </summary>
		public static AuctionDescriptionUserAttributeUpdateDataContract TransformToUpdate(AuctionDescriptionUserAttributeModel model)
		{
			AuctionDescriptionUserAttributeUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new AuctionDescriptionUserAttributeUpdateDataContract();

				// The model was already checked above, so InternalUID is always copied whenever a
				// contract is built.
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
                if(model.Id != null && model.Id.HasValue)
                {
				    dc.Id = model.Id.Value.Value;
				}
                if(model.Name != null && model.Name.HasValue)
                {
				    dc.Name = model.Name.Value;
				}
                if(model.Key != null && model.Key.HasValue)
                {
				    dc.Key = model.Key.Value;
				}
                if(model.Value != null && model.Value.HasValue)
                {
				    // A UserAttributeValueNode sends its LiteralValue rather than Value, the same
				    // property Transform writes back into.
				    if (model.Value is UserAttributeValueNode)
				    {
				        dc.Value = (model.Value as UserAttributeValueNode).LiteralValue;
				    }
				    else
				    {
				        dc.Value = model.Value.Value;
				    }
				}
                if(model.Text != null && model.Text.HasValue)
                {
				    dc.Text = model.Text.Value;
				}
                if(model.MetaUserAttributeId != null && model.MetaUserAttributeId.HasValue)
                {
				    dc.MetaUserAttributeId = model.MetaUserAttributeId.Value.Value;
				}
                if(model.Type != null && model.Type.HasValue)
                {
				    dc.Type = model.Type.Value;
				}
                if(model.IsRequired != null && model.IsRequired.HasValue)
                {
				    dc.IsRequired = model.IsRequired.Value.Value;
				}
                if(model.LimitedValues != null && model.LimitedValues.HasValue)
                {
				    dc.LimitedValues = model.LimitedValues.Value;
				}
                if(model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
                {
				    dc.IsMultiSelection = model.IsMultiSelection.Value.Value;
				}
                if(model.EventLevel != null && model.EventLevel.HasValue)
                {
				    dc.EventLevel = model.EventLevel.Value.Value;
				}
                if(model.Event != null && model.Event.HasValue)
                {
				    dc.Event = model.Event.Value.Value;
				}
                if(model.EventTarget != null && model.EventTarget.HasValue)
                {
				    dc.EventTarget = model.EventTarget.Value;
				}
                if(model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
                {
				    dc.AssemblyLocation = model.AssemblyLocation.Value;
				}
                if(model.AssemblyClass != null && model.AssemblyClass.HasValue)
                {
				    dc.AssemblyClass = model.AssemblyClass.Value;
				}
                if(model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
                {
				    dc.AssemblyMethod = model.AssemblyMethod.Value;
				}
                if(model.AuctionDescriptionIdId != null && model.AuctionDescriptionIdId.HasValue)
                {
				    dc.AuctionDescriptionIdId = model.AuctionDescriptionIdId.Value;
				}
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
				    dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}

			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
		/// it adds one update contract per child, in child order. A child whose Value is null adds
		/// a null entry, because the single-model overload returns null for a null model.
		/// </summary>
		public static CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract> TransformToUpdate(NodeBase<AuctionDescriptionUserAttributeModelValueNode> models)
		{
			CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract> dc = null;

			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<AuctionDescriptionUserAttributeUpdateDataContract>();
				dc.Items = new CustomList<AuctionDescriptionUserAttributeUpdateDataContract>();

				foreach (AuctionDescriptionUserAttributeModelValueNode node in models.ChildNodes)
				{
					dc.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dc;
		}

		/// <summary>
		/// When dc is null the model passed in is returned untouched, which may be null. Otherwise
		/// it fills that model or a new one. After each field is copied, OriginalValue is set from
		/// the node's new Value, so current and original values match once loading is done.
		/// </summary>
		public static AuctionDescriptionUserAttributeModel Transform(AuctionDescriptionUserAttributeModel model, AuctionDescriptionUserAttributeDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
				{
					model = new AuctionDescriptionUserAttributeModel();
				}

				model.InternalUID = dc.InternalUID;

				// Id, Name, Key, MetaUserAttributeId, Type, IsRequired, LimitedValues and
				// IsMultiSelection are copied even when the contract holds a null or default.
				// Every node assigned here must already be non-null on the model.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;

				model.Key.Value = dc.Key;
				model.Key.OriginalValue = model.Key.Value;

                // Value, Text and the event and assembly fields are copied only when the contract
                // value is non-null. When a null arrives, an existing model keeps the value and
                // original value it already had for that field.
                if(dc.Value != null)
                {
				    if (model.Value is UserAttributeValueNode)
				    {
				        (model.Value as UserAttributeValueNode).LiteralValue = dc.Value;
				    }
				    else
				    {
				        model.Value.Value = dc.Value;
				    }
				    // OriginalValue is read back from Value even on the LiteralValue path, so it
				    // reflects whatever the node exposes as Value after the literal is set.
				    model.Value.OriginalValue = model.Value.Value;
				}
                if(dc.Text != null)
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

                if(dc.EventLevel != null)
                {
				    model.EventLevel.Value = dc.EventLevel;
				    model.EventLevel.OriginalValue = model.EventLevel.Value;
				}
                if(dc.Event != null)
                {
				    model.Event.Value = dc.Event;
				    model.Event.OriginalValue = model.Event.Value;
				}
                if(dc.EventTarget != null)
                {
				    model.EventTarget.Value = dc.EventTarget;
				    model.EventTarget.OriginalValue = model.EventTarget.Value;
				}
                if(dc.AssemblyLocation != null)
                {
				    model.AssemblyLocation.Value = dc.AssemblyLocation;
				    model.AssemblyLocation.OriginalValue = model.AssemblyLocation.Value;
				}
                if(dc.AssemblyClass != null)
                {
				    model.AssemblyClass.Value = dc.AssemblyClass;
				    model.AssemblyClass.OriginalValue = model.AssemblyClass.Value;
				}
                if(dc.AssemblyMethod != null)
                {
				    model.AssemblyMethod.Value = dc.AssemblyMethod;
				    model.AssemblyMethod.OriginalValue = model.AssemblyMethod.Value;
				}
                if(dc.AuctionDescriptionIdId != null)
                {
				    model.AuctionDescriptionIdId.Value = dc.AuctionDescriptionIdId;
				    model.AuctionDescriptionIdId.OriginalValue = model.AuctionDescriptionIdId.Value;
				}
				
				// Audit data comes from the same contract and is applied only after all attribute
				// fields are copied.
				model.FillModelAudit(dc);
			}

			return model;
		}

		#endregion

	}
}
