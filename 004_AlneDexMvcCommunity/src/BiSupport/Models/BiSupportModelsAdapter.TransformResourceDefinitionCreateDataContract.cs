/*
 * Converts between BiSupport view models and service data contracts in both directions. Resource
 * definition create contracts and monthly ponderation contracts are read into models, either one
 * at a time or merged into a node tree. Monthly ponderation models are written out to plain,
 * create or update contracts, one at a time or one per child node. Each inbound mapping sets a
 * field's Value and then copies it into OriginalValue, so a freshly loaded model holds matching
 * pairs. The list merges match existing children by InternalUID, so loading the same entities
 * again updates the existing models instead of adding duplicate nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using AlneDex.Services.Community.Contracts.BiSupport;
using AlneDex.Mvc.Community.BiSupport.Models;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.BiSupport.Models
{
	public static partial class BiSupportModelsAdapter
	{
		/// <summary>
		/// A null dc returns the passed model untouched, which may itself be null. Otherwise a new
		/// model is created when none is given, and its fields are overwritten.
		/// </summary>
		public static ResourceDefinitionModel Transform(ResourceDefinitionModel model, ResourceDefinitionCreateDataContract dc)
		{
		    if (dc != null)
		    {
		        if (model == null) model = new ResourceDefinitionModel();

		        // Each field below is written as Value first and then copied to OriginalValue, so
		        // the pair is equal right after loading.
		        model.InternalUID = dc.InternalUID;
		        model.Id.Value = dc.Id;
		        model.Id.OriginalValue = model.Id.Value;
		        model.ResourceName.Value = dc.ResourceName;
		        model.ResourceName.OriginalValue = model.ResourceName.Value;
		        model.IsSupplier.Value = dc.IsSupplier;
		        model.IsSupplier.OriginalValue = model.IsSupplier.Value;
		        model.IsBuyer.Value = dc.IsBuyer;
		        model.IsBuyer.OriginalValue = model.IsBuyer.Value;
		        model.IsActive.Value = dc.IsActive;
		        model.IsActive.OriginalValue = model.IsActive.Value;
		        model.IsPrivateService.Value = dc.IsPrivateService;
		        model.IsPrivateService.OriginalValue = model.IsPrivateService.Value;
		        model.IsPublicService.Value = dc.IsPublicService;
		        model.IsPublicService.OriginalValue = model.IsPublicService.Value;
		        // A null iObraCodes on the contract leaves the model's existing codes as they
		        // were, rather than clearing them.
		        if (dc.iObraCodes != null)
		        {
		            model.iObraCodes.Value = dc.iObraCodes;
		            model.iObraCodes.OriginalValue = model.iObraCodes.Value;
		        }
		    }

		    return model;
		}

		/// <summary>
		/// A null or empty dcs returns list as passed, null included, and then HasMoreChildNodes is
		/// not touched. Otherwise the paging flag comes from dcs.HasMoreEntities.
		/// </summary>
		public static NodeBase<ResourceDefinitionModelValueNode> Transform(NodeBase<ResourceDefinitionModelValueNode> list, CustomListDataContract<ResourceDefinitionCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<ResourceDefinitionModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the children already present, keyed by InternalUID.
				// ToDictionary throws if two existing children share an InternalUID.
				Dictionary<Guid, ResourceDefinitionModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (ResourceDefinitionCreateDataContract dc in dcs.Items)
				{
					// Example: if the list holds UID A and dcs brings A then B, A's model is
					// refreshed in place and B is appended as a new node. A second B later in dcs
					// updates the model just added, because it was put into the dictionary.
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						 ResourceDefinitionModel model = Transform((ResourceDefinitionModel)null, dc);
						 list.AddChildNode(new ResourceDefinitionModelValueNode(model));
						 dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// A null model gives a null contract. A field whose wrapper is null or has no value is
		/// skipped, so the contract keeps its default for that field.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationDataContract Transform(BuyerObjectiveMonthlyPonderationModel model)
		{
			BuyerObjectiveMonthlyPonderationDataContract dc = null;
			if (model != null)
			{
				dc = new BuyerObjectiveMonthlyPonderationDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				// Year.Value is itself nullable, hence the second .Value once HasValue has been
				// checked.
				if (model.Year != null && model.Year.HasValue)
				{
					dc.Year = model.Year.Value.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dc.Month = model.Month.Value.Value;
				}
				if (model.Ponderation != null && model.Ponderation.HasValue)
				{
					dc.Ponderation = model.Ponderation.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				
				// Audit data is filled only here. TransformToCreate and TransformToUpdate copy no
				// audit fields.
				ModelHelper.FillAuditData(dc, model);
			}
			return dc;
		}

		/// <summary>
		/// Returns null rather than an empty list when models is null or has no children. Otherwise
		/// one contract is added per child node, in node order.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract> Transform(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract>();
				dcs.Items = new CustomList<BuyerObjectiveMonthlyPonderationDataContract>();

				foreach (BuyerObjectiveMonthlyPonderationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Copies the same fields as Transform, but for the create contract and without audit data.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationCreateDataContract TransformToCreate(BuyerObjectiveMonthlyPonderationModel model)
		{
			BuyerObjectiveMonthlyPonderationCreateDataContract dc = null;
			if (model != null)
			{
				dc = new BuyerObjectiveMonthlyPonderationCreateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dc.Year = model.Year.Value.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dc.Month = model.Month.Value.Value;
				}
				if (model.Ponderation != null && model.Ponderation.HasValue)
				{
					dc.Ponderation = model.Ponderation.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// As with the plain list, no children yields null, and each child maps through
		/// TransformToCreate.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract> TransformToCreate(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<BuyerObjectiveMonthlyPonderationCreateDataContract>();
				dcs.Items = new CustomList<BuyerObjectiveMonthlyPonderationCreateDataContract>();

				foreach (BuyerObjectiveMonthlyPonderationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Same field copy as TransformToCreate plus VersionNumber, which is skipped when it has no
		/// value.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationUpdateDataContract TransformToUpdate(BuyerObjectiveMonthlyPonderationModel model)
		{
			BuyerObjectiveMonthlyPonderationUpdateDataContract dc = null;
			if (model != null)
			{
				dc = new BuyerObjectiveMonthlyPonderationUpdateDataContract();
				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if (model.Year != null && model.Year.HasValue)
				{
					dc.Year = model.Year.Value.Value;
				}
				if (model.Month != null && model.Month.HasValue)
				{
					dc.Month = model.Month.Value.Value;
				}
				if (model.Ponderation != null && model.Ponderation.HasValue)
				{
					dc.Ponderation = model.Ponderation.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// No children yields null. Each child maps through TransformToUpdate, so every item
		/// carries its own VersionNumber when set.
		/// </summary>
		public static CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract> TransformToUpdate(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> models)
		{
			CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract> dcs = null;
			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<BuyerObjectiveMonthlyPonderationUpdateDataContract>();
				dcs.Items = new CustomList<BuyerObjectiveMonthlyPonderationUpdateDataContract>();

				foreach (BuyerObjectiveMonthlyPonderationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Null dc returns model untouched. Audit data is applied after the tracked fields are set.
		/// </summary>
		public static BuyerObjectiveMonthlyPonderationModel Transform(BuyerObjectiveMonthlyPonderationModel model, BuyerObjectiveMonthlyPonderationDataContract dc)
		{
		    if (dc != null)
		    {
		        if (model == null) model = new BuyerObjectiveMonthlyPonderationModel();

		        model.InternalUID = dc.InternalUID;
		        model.Id.Value = dc.Id;
		        model.Id.OriginalValue = model.Id.Value;
		        model.Year.Value = dc.Year;
		        model.Year.OriginalValue = model.Year.Value;
		        model.Month.Value = dc.Month;
		        model.Month.OriginalValue = model.Month.Value;
		        model.Ponderation.Value = dc.Ponderation;
		        model.Ponderation.OriginalValue = model.Ponderation.Value;
		        
		        model.FillModelAudit(dc);
		    }

		    return model;
		}

		/// <summary>
		/// Same merge rules as the resource definition overload: an empty or null dcs changes
		/// nothing, known InternalUIDs are updated in place, and new ones are appended as child
		/// nodes.
		/// </summary>
		public static NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> Transform(NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode> list, CustomListDataContract<BuyerObjectiveMonthlyPonderationDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<BuyerObjectiveMonthlyPonderationModelValueNode>();
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, BuyerObjectiveMonthlyPonderationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				
				foreach (BuyerObjectiveMonthlyPonderationDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						 BuyerObjectiveMonthlyPonderationModel model = Transform((BuyerObjectiveMonthlyPonderationModel)null, dc);
						 list.AddChildNode(new BuyerObjectiveMonthlyPonderationModelValueNode(model));
						 dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
