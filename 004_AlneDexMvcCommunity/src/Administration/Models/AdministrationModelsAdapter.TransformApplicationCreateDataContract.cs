/*
 * Maps between administration MVC models and service data contracts in both directions.
 * Application contracts, single or in lists, are written into ApplicationModel objects and merged
 * into an existing node tree, matched by InternalUID. SignatureConfiguration models, single or as
 * a node tree, become plain, create, update or search contracts, where each contract field is
 * filled only from a model value that is present. The list methods apply the single-item overloads
 * to each element, so any per-field rule in a single overload also holds inside lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using SignatureConfigurationDataContractService = AlneDex.Services.Community.Contracts.Administration;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;



namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {

		#region Application

		/// <summary>
		/// Returns the passed model unchanged, even if it is null, when dc is null; otherwise it
		/// creates a model if needed. Each field's OriginalValue is set to the value just loaded,
		/// so both sides match after mapping. VersionNumber is not touched here, so a reused model
		/// keeps whatever version it already had.
		/// </summary>
		public static ApplicationModel Transform(ApplicationModel model, AlneDex.Services.Community.Contracts.Administration.ApplicationCreateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new ApplicationModel(); }

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.VirtualDirectoryName.Value = dc.VirtualDirectoryName;
				model.VirtualDirectoryName.OriginalValue = model.VirtualDirectoryName.Value;
			}

			return model;
		}

		/// <summary>
		/// Merges the contracts into list instead of replacing it. For example, if list holds A and
		/// dcs holds A' and B, then A is updated in place from A' and a new node for B is added
		/// after it. A null or empty dcs returns list as given, which may be null, and leaves
		/// HasMoreChildNodes as it was.
		/// </summary>
		public static NodeBase<ApplicationModelValueNode> Transform(NodeBase<ApplicationModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.ApplicationCreateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<ApplicationModelValueNode>(); }

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The index is built from the nodes already in list. Enumerable.ToDictionary
				// throws if two of those nodes share an InternalUID.
				Dictionary<Guid, ApplicationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				ApplicationModel model;

				foreach (AlneDex.Services.Community.Contracts.Administration.ApplicationCreateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new ApplicationModelValueNode(model));
						// The new model is registered here, so a later contract in the same batch
						// with the same InternalUID updates this model instead of adding a second
						// node.
						dictionary.Add(dc.InternalUID, model);
					}
					else
					{
						// The existing model object is changed in place; the return value is not
						// needed because the node already refers to it.
						Transform(dictionary[dc.InternalUID], dc);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Works the same way as the create overload, and also loads VersionNumber and its
		/// OriginalValue from the contract.
		/// </summary>
		public static ApplicationModel Transform(ApplicationModel model, AlneDex.Services.Community.Contracts.Administration.ApplicationUpdateDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new ApplicationModel(); }

				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Name.Value = dc.Name;
				model.Name.OriginalValue = model.Name.Value;
				model.Description.Value = dc.Description;
				model.Description.OriginalValue = model.Description.Value;
				model.VirtualDirectoryName.Value = dc.VirtualDirectoryName;
				model.VirtualDirectoryName.OriginalValue = model.VirtualDirectoryName.Value;
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}

			return model;
		}

		/// <summary>
		/// Uses the same merge as the create-list overload, matched by InternalUID. Here each
		/// update contract goes through the overload that also carries VersionNumber.
		/// </summary>
		public static NodeBase<ApplicationModelValueNode> Transform(NodeBase<ApplicationModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administration.ApplicationUpdateDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) { list = new NodeBase<ApplicationModelValueNode>(); }

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				Dictionary<Guid, ApplicationModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				ApplicationModel model;

				foreach (AlneDex.Services.Community.Contracts.Administration.ApplicationUpdateDataContract dc in dcs.Items)
				{
					if (!dictionary.ContainsKey(dc.InternalUID))
					{
						model = Transform(null, dc);
						list.AddChildNode(new ApplicationModelValueNode(model));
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

		#endregion

		#region SignatureConfiguration

		/// <summary>
		/// Returns null for a null model. A contract property is set only when the model's wrapper
		/// exists and reports HasValue; otherwise the property keeps whatever the new contract
		/// starts with.
		/// </summary>
		public static SignatureConfigurationDataContractService.SignatureConfigurationDataContract Transform(SignatureConfigurationModel model)
		{
			SignatureConfigurationDataContractService.SignatureConfigurationDataContract dc = null;

			if (model != null)
			{
				dc = new SignatureConfigurationDataContractService.SignatureConfigurationDataContract();

				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
				if (model.LegalFrameworkUID != null && model.LegalFrameworkUID.HasValue) { dc.LegalFrameworkUID = model.LegalFrameworkUID.Value; }
				if (model.ApplicationContext != null && model.ApplicationContext.HasValue) { dc.ApplicationContext = model.ApplicationContext.Value; }
				// SignatureType and Id are read one level deeper, through the Value of the
				// wrapper's Value, unlike Description, LegalFrameworkUID and ApplicationContext.
				if (model.SignatureType != null && model.SignatureType.HasValue) { dc.SignatureType = model.SignatureType.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }

				// Of the plain, update and create single-model mappings, only this one calls
				// ModelHelper.FillAuditData, after the mapped fields are set.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes. Items follow
		/// ChildNodes order. A child whose Value is null adds a null entry, because the
		/// single-model overload returns null for it.
		/// </summary>
		public static CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationDataContract> Transform(NodeBase<SignatureConfigurationModelValueNode> models)
		{
			CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationDataContract>();
				dcs.Items = new CustomList<SignatureConfigurationDataContractService.SignatureConfigurationDataContract>();
				foreach (SignatureConfigurationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(Transform(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Follows the same present-value rule as Transform and also copies VersionNumber, which is
		/// read through its inner Value.
		/// </summary>
		public static SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract TransformToUpdate(SignatureConfigurationModel model)
		{
			SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
				if (model.LegalFrameworkUID != null && model.LegalFrameworkUID.HasValue) { dc.LegalFrameworkUID = model.LegalFrameworkUID.Value; }
				if (model.ApplicationContext != null && model.ApplicationContext.HasValue) { dc.ApplicationContext = model.ApplicationContext.Value; }
				if (model.SignatureType != null && model.SignatureType.HasValue) { dc.SignatureType = model.SignatureType.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
				if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
			}

			return dc;
		}

		/// <summary>
		/// Has the same null and empty behaviour as the plain list overload, with each child mapped
		/// by the single-model TransformToUpdate.
		/// </summary>
		public static CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract> TransformToUpdate(NodeBase<SignatureConfigurationModelValueNode> models)
		{
			CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract>();
				dcs.Items = new CustomList<SignatureConfigurationDataContractService.SignatureConfigurationUpdateDataContract>();
				foreach (SignatureConfigurationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Copies the same fields as Transform but without VersionNumber, and without the
		/// ModelHelper call.
		/// </summary>
		public static SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract TransformToCreate(SignatureConfigurationModel model)
		{
			SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract dc = null;

			if (model != null)
			{
				dc = new SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.Description != null && model.Description.HasValue) { dc.Description = model.Description.Value; }
				if (model.LegalFrameworkUID != null && model.LegalFrameworkUID.HasValue) { dc.LegalFrameworkUID = model.LegalFrameworkUID.Value; }
				if (model.ApplicationContext != null && model.ApplicationContext.HasValue) { dc.ApplicationContext = model.ApplicationContext.Value; }
				if (model.SignatureType != null && model.SignatureType.HasValue) { dc.SignatureType = model.SignatureType.Value.Value; }
				if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
			}

			return dc;
		}

		/// <summary>
		/// Returns null for a missing or childless node. Otherwise it produces one create contract
		/// per child, in ChildNodes order.
		/// </summary>
		public static CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract> TransformToCreate(NodeBase<SignatureConfigurationModelValueNode> models)
		{
			CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract>();
				dcs.Items = new CustomList<SignatureConfigurationDataContractService.SignatureConfigurationCreateDataContract>();
				foreach (SignatureConfigurationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(node.Value));
				}
			}

			return dcs;
		}

		/// <summary>
		/// Carries only InternalUID and SignatureType. Description, LegalFrameworkUID,
		/// ApplicationContext and Id are never written into the search contract.
		/// </summary>
		public static SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract TransformToSearch(SignatureConfigurationModel model)
		{
			SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract dc = null;

			if (model != null)
			{
				dc = new SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract();
				if (model != null) { dc.InternalUID = model.InternalUID; }
				if (model.SignatureType != null && model.SignatureType.HasValue) { dc.SignatureType = model.SignatureType.Value.Value; }
			}

			return dc;
		}

		/// <summary>
		/// Builds one search contract per child node, in order, and returns null when models is
		/// null or has no children.
		/// </summary>
		public static CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract> TransformToSearch(NodeBase<SignatureConfigurationModelValueNode> models)
		{
			CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract>();
				dcs.Items = new CustomList<SignatureConfigurationDataContractService.SignatureConfigurationSearchDataContract>();
				foreach (SignatureConfigurationModelValueNode node in models.ChildNodes)
				{
					dcs.Items.Add(TransformToSearch(node.Value));
				}
			}

			return dcs;
		}

		#endregion
	}
}
