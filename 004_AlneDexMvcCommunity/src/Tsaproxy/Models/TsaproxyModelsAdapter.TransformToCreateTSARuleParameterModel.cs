/*
 * Converts TSA rule parameter view models to and from service data contracts, either one item at a
 * time or as a tree of value nodes. The single-item methods copy the fields, and the list methods
 * walk child nodes or contract items and call them once per element. Each model field is a wrapper
 * with HasValue, Value and OriginalValue. Outgoing transforms copy only the fields that hold a
 * value. Incoming transforms overwrite Value, then set OriginalValue to match, and the list
 * versions merge into an existing node list keyed on InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	public static partial class TsaproxyModelsAdapter
	{
		#region TSARuleParameter To

		/// <summary>
		/// Creates create contract from given model.
		/// </summary>
		/// <param name="model">Model. Can be null.</param>
		public static TSARuleParameterCreateDataContract TransformToCreate(TSARuleParameterModel model)
		{
			// Stays null when model is null, so callers get null back rather than an empty
			// contract.
			TSARuleParameterCreateDataContract dc = null;

			if (model != null)
			{
				dc = new TSARuleParameterCreateDataContract();
        		// InternalUID is copied for every non-null model, unlike the other fields, so the
        		// contract always carries the key that the list merge methods use to match items.
        		if ( model != null )
        		{
            		dc.InternalUID = model.InternalUID;
        		}
        		// A field whose wrapper is null or has no value is skipped and keeps the
        		// contract's default, so only fields that are set get copied.
        		if ( model.EventUniqueId != null && model.EventUniqueId.HasValue )
        		{
            		dc.EventUniqueId = model.EventUniqueId.Value;
        		}
        		if ( model.EventDescription != null && model.EventDescription.HasValue )
        		{
            		dc.EventDescription = model.EventDescription.Value;
        		}
        		if ( model.TSAProviderName != null && model.TSAProviderName.HasValue )
        		{
            		dc.TSAProviderName = model.TSAProviderName.Value;
        		}
        		if ( model.Id != null && model.Id.HasValue )
        		{
            		// Id and TSARuleTSARuleParametersId need a second .Value to reach the value
            		// the contract stores; HasValue is checked only on the wrapper.
            		dc.Id = model.Id.Value.Value;
        		}
        		if ( model.TSARuleTSARuleParametersId != null && model.TSARuleTSARuleParametersId.HasValue )
        		{
            		dc.TSARuleTSARuleParametersId = model.TSARuleTSARuleParametersId.Value.Value;
        		}

				}

			return dc;
		}


		/// <summary>
		/// Creates create contract from given model.
		/// </summary>
		/// <param name="models">List of models. Can be null.</param>
		public static CustomListDataContract<TSARuleParameterCreateDataContract> TransformToCreate(NodeBase<TSARuleParameterModelValueNode> models)
		{
			// Returns null, not an empty list, when models is null or has no child nodes.
			CustomListDataContract<TSARuleParameterCreateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<TSARuleParameterCreateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleParameterCreateDataContract>();
				var valueNodes = models.ChildNodes;
				foreach (TSARuleParameterModelValueNode node in valueNodes)
				{
					// Each child node becomes one item, in node order; a node whose Value is null
					// adds a null item, because the single-item overload returns null for it.
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}

			return dcs;
		}
		/// <summary>
		/// Creates update contract from given model.
		/// </summary>
		/// <param name="model">Model. Can be null.</param>
		public static TSARuleParameterUpdateDataContract TransformToUpdate(TSARuleParameterModel model)
		{
			// Same mapping as the create overload, with VersionNumber added.
			TSARuleParameterUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new TSARuleParameterUpdateDataContract();
        		if ( model != null )
        		{
            		dc.InternalUID = model.InternalUID;
        		}
        		if ( model.EventUniqueId != null && model.EventUniqueId.HasValue )
        		{
            		dc.EventUniqueId = model.EventUniqueId.Value;
        		}
        		if ( model.EventDescription != null && model.EventDescription.HasValue )
        		{
            		dc.EventDescription = model.EventDescription.Value;
        		}
        		if ( model.TSAProviderName != null && model.TSAProviderName.HasValue )
        		{
            		dc.TSAProviderName = model.TSAProviderName.Value;
        		}
        		if ( model.Id != null && model.Id.HasValue )
        		{
            		dc.Id = model.Id.Value.Value;
        		}
        		if ( model.TSARuleTSARuleParametersId != null && model.TSARuleTSARuleParametersId.HasValue )
        		{
            		dc.TSARuleTSARuleParametersId = model.TSARuleTSARuleParametersId.Value.Value;
        		}
        		// VersionNumber is only mapped into the update contract; the create contract has
        		// no such field.
        		if ( model.VersionNumber != null && model.VersionNumber.HasValue )
        		{
            		dc.VersionNumber = model.VersionNumber.Value.Value;
        		}

				}

			return dc;
		}


		/// <summary>
		/// Creates update contract from given model.
		/// </summary>
		/// <param name="models">List of models. Can be null.</param>
		public static CustomListDataContract<TSARuleParameterUpdateDataContract> TransformToUpdate(NodeBase<TSARuleParameterModelValueNode> models)
		{
			CustomListDataContract<TSARuleParameterUpdateDataContract> dcs = null;

			// Same null-or-empty rule as the create list overload: no child nodes gives a null
			// result.
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<TSARuleParameterUpdateDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleParameterUpdateDataContract>();
				var valueNodes = models.ChildNodes;
				foreach (TSARuleParameterModelValueNode node in valueNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dcs;
		}
		#endregion

		#region TSARuleParameter From
		/// <summary>
		/// Transforms dc to model
		/// </summary>
		/// <param name="model">Model to be transformed</param>
		/// <param name="dc">DC to transform from</param>
		/// <returns></returns>
		public static TSARuleParameterModel Transform(TSARuleParameterModel model, TSARuleParameterDataContract dc)
		{
			// When dc is null, the model passed in is returned untouched, which may be null.
			if (dc != null)
			{
				if (model == null)
				{
					model = new TSARuleParameterModel();
				}
				//Overwrite InternalUID from mapping contract (Always)
				model.InternalUID = dc.InternalUID;

				// Setting OriginalValue to the newly loaded Value makes the two equal, so each
				// field starts with no difference between current and original data.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.EventUniqueId.Value = dc.EventUniqueId;
				model.EventUniqueId.OriginalValue = model.EventUniqueId.Value;
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				model.TSAProviderName.Value = dc.TSAProviderName;
				model.TSAProviderName.OriginalValue = model.TSAProviderName.Value;
				model.TSARuleTSARuleParametersId.Value = dc.TSARuleTSARuleParametersId;
				model.TSARuleTSARuleParametersId.OriginalValue = model.TSARuleTSARuleParametersId.Value;
				// Only this overload, which takes the plain data contract, fills the audit fields;
				// the create and update overloads do not call this helper.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		/// <summary>
		/// Transforms dc to model
		/// </summary>
		/// <param name="list">List of models to be transformed</param>
		/// <param name="dcs">List of dcs to transform from</param>
		/// <returns></returns>
		public static NodeBase<TSARuleParameterModelValueNode> Transform(NodeBase<TSARuleParameterModelValueNode> list, CustomListDataContract<TSARuleParameterDataContract> dcs)
		{
			// A null or empty dcs returns list unchanged, possibly null, and leaves
			// HasMoreChildNodes as it was.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TSARuleParameterModelValueNode>();
				}
				// The paging flag from the contract list is carried onto the node list before
				// merging.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built from the nodes already present; ToDictionary throws if two
				// existing nodes share an InternalUID.
				Dictionary<Guid, TSARuleParameterModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TSARuleParameterModel model;
				foreach (TSARuleParameterDataContract dc in dcs.Items)
				{
										// Example: list holds A and dcs holds A then B; A's model
										// is updated in place, B is appended as a new node, and
										// nodes missing from dcs are kept.
										if ( !currentModels.ContainsKey(dc.InternalUID))
										{
												model = Transform(null as TSARuleParameterModel, dc);
												list.AddChildNode(new TSARuleParameterModelValueNode(model));
												// Registering the new model means a later dc in the
												// same batch with the same InternalUID updates this
												// node instead of adding a duplicate.
												currentModels.Add(dc.InternalUID, model);
										}
										else
										{
												Transform(currentModels[dc.InternalUID], dc);
										}
				}
			}


			return list;
		}


		/// <summary>
		/// Transforms create to model
		/// </summary>
		/// <param name="model">Model to be transformed</param>
		/// <param name="dc">DC to transform from</param>
		/// <returns></returns>
		public static TSARuleParameterModel Transform(TSARuleParameterModel model, TSARuleParameterCreateDataContract dc)
		{
			// Maps the same fields as the data contract overload but without audit data; a null dc
			// returns model unchanged.
			if (dc != null)
			{
				if (model == null)
				{
					model = new TSARuleParameterModel();
				}
				//Overwrite InternalUID from mapping contract (Always)
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.EventUniqueId.Value = dc.EventUniqueId;
				model.EventUniqueId.OriginalValue = model.EventUniqueId.Value;
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				model.TSAProviderName.Value = dc.TSAProviderName;
				model.TSAProviderName.OriginalValue = model.TSAProviderName.Value;
				model.TSARuleTSARuleParametersId.Value = dc.TSARuleTSARuleParametersId;
				model.TSARuleTSARuleParametersId.OriginalValue = model.TSARuleTSARuleParametersId.Value;
			}

			return model;
		}

		/// <summary>
		/// Transforms create to model
		/// </summary>
		/// <param name="list">List of models to be transformed</param>
		/// <param name="dcs">List of dcs to transform from</param>
		/// <returns></returns>
		public static NodeBase<TSARuleParameterModelValueNode> Transform(NodeBase<TSARuleParameterModelValueNode> list, CustomListDataContract<TSARuleParameterCreateDataContract> dcs)
		{
			// Merges create contracts exactly as the data contract list overload does, returning
			// list unchanged for null or empty input.
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null)
				{
					list = new NodeBase<TSARuleParameterModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Same InternalUID lookup as above, so duplicate keys among existing nodes throw
				// here as well.
				Dictionary<Guid, TSARuleParameterModel> currentModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				TSARuleParameterModel model;
				foreach (TSARuleParameterCreateDataContract dc in dcs.Items)
				{
										if ( !currentModels.ContainsKey(dc.InternalUID))
										{
												// The cast picks the create-contract overload with a
												// null model, which builds a fresh model.
												model = Transform(null as TSARuleParameterModel, dc);
												list.AddChildNode(new TSARuleParameterModelValueNode(model));
												currentModels.Add(dc.InternalUID, model);
										}
										else
										{
												Transform(currentModels[dc.InternalUID], dc);
										}
				}
			}


			return list;
		}



		/// <summary>
		/// Transforms update to model
		/// </summary>
		/// <param name="model">Model to be transformed</param>
		/// <param name="dc">DC to transform from</param>
		/// <returns></returns>
		public static TSARuleParameterModel Transform(TSARuleParameterModel model, TSARuleParameterUpdateDataContract dc)
		{
			// Like the create overload, but also loads VersionNumber; audit fields are not filled
			// here either.
			if (dc != null)
			{
				if (model == null)
				{
					model = new TSARuleParameterModel();
				}
				//Overwrite InternalUID from mapping contract (Always)
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.EventUniqueId.Value = dc.EventUniqueId;
				model.EventUniqueId.OriginalValue = model.EventUniqueId.Value;
				model.EventDescription.Value = dc.EventDescription;
				model.EventDescription.OriginalValue = model.EventDescription.Value;
				model.TSAProviderName.Value = dc.TSAProviderName;
				model.TSAProviderName.OriginalValue = model.TSAProviderName.Value;
				model.TSARuleTSARuleParametersId.Value = dc.TSARuleTSARuleParametersId;
				model.TSARuleTSARuleParametersId.OriginalValue = model.TSARuleTSARuleParametersId.Value;
				// VersionNumber gets the same Value-then-OriginalValue treatment, so it also
				// starts out unchanged.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		#endregion

	}
}
