/*
 * Converts date event configuration models into service data contracts and back again. The
 * model-to-contract methods copy each field that is set into a plain, create or update contract,
 * and their list overloads walk a node's child nodes, calling the single-item overload of the same
 * name once per node. The contract-to-model methods fill an existing or new model, setting each
 * field's value and original value. The list overload merges the contracts into a node tree by
 * InternalUID. Only the two Transform paths pass their objects to an audit helper; the create and
 * update variants do not.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.Translator.Services.Contracts.Common;
using AlneDex.CategorizationSystem.MetaModel.ServiceContracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// Static class containing methods used for transforming models into contracts and contracts into models.
	/// </summary>
	public static partial class EventsModelsAdapter
	{
		#region Model to DataContract
		/// <summary>
		/// Transforms the model from the parameter into a DataContact object.
		/// </summary>
		/// <param name="model">Model to transform.</param>
		public static DateEventConfigurationDataContract Transform(DateEventConfigurationModel model)
		{
			// Stays null when the model is null, so callers get null back rather than an empty
			// contract.
			DateEventConfigurationDataContract result = null;
			if (model != null)
			{
				result = new DateEventConfigurationDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				// Each field is read only when its wrapper exists and reports HasValue, so an
				// unset field leaves the contract property at its default instead of throwing on
				// the nested Value.
				if (model.EventRecipient != null && model.EventRecipient.HasValue)
					result.EventRecipient = model.EventRecipient.Value.Value;
				if (model.WhenToTrigger != null && model.WhenToTrigger.HasValue)
					result.WhenToTrigger = model.WhenToTrigger.Value.Value;
				if (model.EventDateType != null && model.EventDateType.HasValue)
					result.EventDateType = model.EventDateType.Value.Value;
				if (model.NumberOfDays != null && model.NumberOfDays.HasValue)
					result.NumberOfDays = model.NumberOfDays.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				// Unlike the other fields, this one assigns the wrapper's Value directly rather
				// than going one level deeper.
				if (model.EventSubscriptionDateEventConfigurationsId != null && model.EventSubscriptionDateEventConfigurationsId.HasValue)
					result.EventSubscriptionDateEventConfigurationsId = model.EventSubscriptionDateEventConfigurationsId.Value;

				// Runs after every field is copied and hands both the finished contract and the
				// source model to ModelHelper.FillAuditData.
				ModelHelper.FillAuditData(result, model);
			}
			return result;
		}

		/// <summary>
		/// Transforms all of the models in the list passed in as parameter into a custom list of DataContracts.
		/// </summary>
		/// <param name="models">List of models to convert to DataContracts.</param>
		public static CustomListDataContract<DateEventConfigurationDataContract> Transform(NodeBase<DateEventConfigurationModelValueNode> models)
		{
			CustomListDataContract<DateEventConfigurationDataContract> result = null;
			// A null node and a node with no children both give null, not an empty list, so
			// callers must null-check the result before reading Items.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<DateEventConfigurationDataContract>();
				result.Items = new CustomList<DateEventConfigurationDataContract>();
				// Items keep the order of ChildNodes; a child whose Value is null adds a null
				// entry, because the single-item Transform returns null for it.
				foreach (DateEventConfigurationModelValueNode current in models.ChildNodes)
					result.Items.Add(Transform(current.Value));
			}
			return result;
		}

		/// <summary>
		/// Transforms a model into a DataContract for Create operations.
		/// </summary>
		/// <param name="model">Model to transform.</param>
		public static DateEventConfigurationCreateDataContract TransformToCreate(DateEventConfigurationModel model)
		{
			// Same field copying as Transform, but no audit helper is called for the create
			// contract.
			DateEventConfigurationCreateDataContract result = null;
			if (model != null)
			{
				result = new DateEventConfigurationCreateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.EventRecipient != null && model.EventRecipient.HasValue)
					result.EventRecipient = model.EventRecipient.Value.Value;
				if (model.WhenToTrigger != null && model.WhenToTrigger.HasValue)
					result.WhenToTrigger = model.WhenToTrigger.Value.Value;
				if (model.EventDateType != null && model.EventDateType.HasValue)
					result.EventDateType = model.EventDateType.Value.Value;
				if (model.NumberOfDays != null && model.NumberOfDays.HasValue)
					result.NumberOfDays = model.NumberOfDays.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				if (model.EventSubscriptionDateEventConfigurationsId != null && model.EventSubscriptionDateEventConfigurationsId.HasValue)
					result.EventSubscriptionDateEventConfigurationsId = model.EventSubscriptionDateEventConfigurationsId.Value;
			}
			return result;
		}

		/// <summary>
		/// Transforms a list of models into a custom list of DataContracts for Create operations.
		/// </summary>
		/// <param name="models">List of models to transform.</param>
		public static CustomListDataContract<DateEventConfigurationCreateDataContract> TransformToCreate(NodeBase<DateEventConfigurationModelValueNode> models)
		{
			CustomListDataContract<DateEventConfigurationCreateDataContract> result = null;
			// Same null-on-empty rule as the other list overloads: no children means no list
			// object.
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<DateEventConfigurationCreateDataContract>();
				result.Items = new CustomList<DateEventConfigurationCreateDataContract>();
				foreach (DateEventConfigurationModelValueNode current in models.ChildNodes)
					result.Items.Add(TransformToCreate(current.Value));
			}
			return result;
		}

		/// <summary>
		/// Transforms a model into a DataContract for Update operations.
		/// </summary>
		/// <param name="model">Model to transform.</param>
		public static DateEventConfigurationUpdateDataContract TransformToUpdate(DateEventConfigurationModel model)
		{
			// Copies the same fields as TransformToCreate plus VersionNumber, which appears only
			// in this update path.
			DateEventConfigurationUpdateDataContract result = null;
			if (model != null)
			{
				result = new DateEventConfigurationUpdateDataContract();
				if (model != null)
					result.InternalUID = model.InternalUID;
				if (model.EventRecipient != null && model.EventRecipient.HasValue)
					result.EventRecipient = model.EventRecipient.Value.Value;
				if (model.WhenToTrigger != null && model.WhenToTrigger.HasValue)
					result.WhenToTrigger = model.WhenToTrigger.Value.Value;
				if (model.EventDateType != null && model.EventDateType.HasValue)
					result.EventDateType = model.EventDateType.Value.Value;
				if (model.NumberOfDays != null && model.NumberOfDays.HasValue)
					result.NumberOfDays = model.NumberOfDays.Value.Value;
				if (model.Id != null && model.Id.HasValue)
					result.Id = model.Id.Value.Value;
				if (model.EventSubscriptionDateEventConfigurationsId != null && model.EventSubscriptionDateEventConfigurationsId.HasValue)
					result.EventSubscriptionDateEventConfigurationsId = model.EventSubscriptionDateEventConfigurationsId.Value;
				// VersionNumber follows the same wrapper-and-HasValue guard, so a model without it
				// produces an update contract with the default version number.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
					result.VersionNumber = model.VersionNumber.Value.Value;
			}
			return result;
		}

		/// <summary>
		/// Transforms a list of models into a custom list of DataContracts for Update operations.
		/// </summary>
		/// <param name="models">List of models to transform.</param>
		public static CustomListDataContract<DateEventConfigurationUpdateDataContract> TransformToUpdate(NodeBase<DateEventConfigurationModelValueNode> models)
		{
			CustomListDataContract<DateEventConfigurationUpdateDataContract> result = null;
			if (models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<DateEventConfigurationUpdateDataContract>();
				result.Items = new CustomList<DateEventConfigurationUpdateDataContract>();
				foreach (DateEventConfigurationModelValueNode current in models.ChildNodes)
					result.Items.Add(TransformToUpdate(current.Value));
			}
			return result;
		}
		#endregion Model to DataContract

		#region DataContract to Model
		/// <summary>
		/// Transforms the DataContract from the parameter into a model object.
		/// </summary>
		/// <param name="model">Model.</param>
		/// <param name="dc">DataContract to transform.</param>
		public static DateEventConfigurationModel Transform(DateEventConfigurationModel model, DateEventConfigurationDataContract dc)
		{
			// With a null contract, the model passed in is returned untouched, which may itself be
			// null.
			if (dc != null)
			{
				if (model == null)
					model = new DateEventConfigurationModel();
				model.InternalUID = dc.InternalUID;
				// The wrapper objects on the model are assumed to exist; setting OriginalValue
				// right after Value leaves both equal for every copied field.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.EventRecipient.Value = dc.EventRecipient;
				model.EventRecipient.OriginalValue = model.EventRecipient.Value;
				model.WhenToTrigger.Value = dc.WhenToTrigger;
				model.WhenToTrigger.OriginalValue = model.WhenToTrigger.Value;
				model.EventDateType.Value = dc.EventDateType;
				model.EventDateType.OriginalValue = model.EventDateType.Value;
				model.NumberOfDays.Value = dc.NumberOfDays;
				model.NumberOfDays.OriginalValue = model.NumberOfDays.Value;
				// Copied only when the contract holds a value, so updating an existing model from
				// a contract without it keeps the model's earlier value.
				if (dc.EventSubscriptionDateEventConfigurationsId.HasValue)
				{
					model.EventSubscriptionDateEventConfigurationsId.Value = dc.EventSubscriptionDateEventConfigurationsId;
					model.EventSubscriptionDateEventConfigurationsId.OriginalValue = model.EventSubscriptionDateEventConfigurationsId.Value;
				}

				// Audit data goes to ModelAdapterHelper.FillModelAudit once the field values are
				// in place.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// Transforms all of the DataContracts in the list passed in as parameter into a node model of models.
		/// </summary>
		/// <param name="list">NodeModel to transform.</param>
		/// <param name="dcs">DataContracts to transform.</param>
		public static NodeBase<DateEventConfigurationModelValueNode> Transform(NodeBase<DateEventConfigurationModelValueNode> list, CustomListDataContract<DateEventConfigurationDataContract> dcs)
		{
			// A null or empty contract list returns the node unchanged, possibly null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
					list = new NodeBase<DateEventConfigurationModelValueNode>();
				// The paging flag is copied from the contract list before merging, whether or not
				// any contract turns out to be new.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Indexes the models already in the tree by InternalUID; LINQ ToDictionary throws
				// if two existing nodes share a UID.
				Dictionary<Guid, DateEventConfigurationModel> modelByUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				foreach (DateEventConfigurationDataContract result in dcs.Items)
				{
					// Merges rather than replaces. For example, if the tree holds A and the
					// contracts are A then B, A is updated in place and B is appended, giving A,
					// B.
					if (!modelByUid.ContainsKey(result.InternalUID))
					{
						DateEventConfigurationModel dataTuple = Transform(null, result);
						list.AddChildNode(new DateEventConfigurationModelValueNode(dataTuple));
						// Registering the new model means a later contract with the same UID in
						// this batch updates it instead of appending a second node.
						modelByUid.Add(result.InternalUID, dataTuple);
					}
					else
					{
						// The return value is not needed here, because the indexed model is filled
						// in place and already sits in the tree.
						Transform(modelByUid[result.InternalUID], result);
					}
				}
			}
			return list;
		}
		#endregion DataContract to Model

	}
}
