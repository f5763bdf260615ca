/*
 * Converts posted tree-model collections of company registration confirmations, partner companies
 * and company type–country rows into change-set data contracts for the service layer, and converts
 * returned change sets back into node lists. Each TransformToCUDList walks the collection's value
 * nodes. Rows without a positive Id go to TransformToCreate and the rest go to TransformToUpdate.
 * RemovedIds are copied into the deleted list. Each Transform overload passes a change set and the
 * current node list to ModelsAdapterHelper.TransformLists, together with this class's Transform
 * overloads as item converters. The three method pairs differ only in the types they use.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
using System;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;

using Model = AlneDex.Mvc.Community.Companies.Models;
using SService = AlneDex.Services.Community.Contracts.Companies;
	
	public static partial class CompaniesModelsAdapter
	{
	
		/// <summary>
		/// Returns null when model is null or carries neither values nor removed ids, so callers
		/// must treat null as "no changes". The contract and each of its three lists are created
		/// lazily, when the first item of that kind appears, so a kind with no items stays null
		/// rather than empty. Example: nodes with Id null, 0 and 7 plus RemovedIds {3, 3} give two
		/// create items, one update item and deleted ids 3, 3. Duplicates are not merged, and input
		/// order is kept.
		/// </summary>
		public static SService.CompanyRegistrationConfirmationCUDListDataContract TransformToCUDList(CompanyRegistrationConfirmationModelValueNodeCollectionValueNode model)
		{
			SService.CompanyRegistrationConfirmationCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CompanyRegistrationConfirmationModelValueNode valueNode in model.Value)
					{
						// An Id of zero or below counts as not yet saved, the same as a missing
						// Id, so such rows are sent as creates rather than updates.
						if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new SService.CompanyRegistrationConfirmationCUDListDataContract();
							}
							if (dc.NewEntities == null)
							{
								// The wrapper and its Items list are created together before the
								// first Add on that wrapper.
								dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SService.CompanyRegistrationConfirmationCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SService.CompanyRegistrationConfirmationCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(valueNode.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new SService.CompanyRegistrationConfirmationCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SService.CompanyRegistrationConfirmationUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SService.CompanyRegistrationConfirmationUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
						}
					}
				}

				// Runs even when HasValue is false, so a posted collection whose rows were all
				// removed still yields a contract that holds only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new SService.CompanyRegistrationConfirmationCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
					}

					foreach (var removeId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removeId);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// The result is built into a new empty NodeBase rather than into list. Both list and dc go
		/// to the helper, and the two Transform arguments bind to this class's overloads that match
		/// the generic create and update types.
		/// </summary>
		public static NodeBase<CompanyRegistrationConfirmationModelValueNode> Transform(NodeBase<CompanyRegistrationConfirmationModelValueNode> list, SService.CompanyRegistrationConfirmationCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<
			SService.CompanyRegistrationConfirmationCUDListDataContract,
			SService.CompanyRegistrationConfirmationCreateDataContract,
			SService.CompanyRegistrationConfirmationUpdateDataContract,
			CompanyRegistrationConfirmationModelValueNode,
			CompanyRegistrationConfirmationModel
			>(dc, list, new NodeBase<CompanyRegistrationConfirmationModelValueNode>(), Transform, Transform);
		}
	
		/// <summary>
		/// Uses the same partitioning as the confirmation version. A missing or non-positive Id
		/// goes to NewEntities, a positive Id goes to ExistingEntities, and RemovedIds go to
		/// DeletedEntities. Returns null when there is nothing to send.
		/// </summary>
		public static SService.PartnerCompanyCUDListDataContract TransformToCUDList(PartnerCompanyModelValueNodeCollectionValueNode model)
		{
			SService.PartnerCompanyCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (PartnerCompanyModelValueNode valueNode in model.Value)
					{
						if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new SService.PartnerCompanyCUDListDataContract();
							}
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SService.PartnerCompanyCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SService.PartnerCompanyCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(valueNode.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new SService.PartnerCompanyCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SService.PartnerCompanyUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SService.PartnerCompanyUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
						}
					}
				}

				// A null RemovedIds and an empty one both skip this block and leave
				// DeletedEntities null.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new SService.PartnerCompanyCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
					}

					foreach (var removeId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removeId);
					}
				}
			}

			// Null here means model was null or held no rows and no removed ids.
			return dc;
		}

		/// <summary>
		/// Partner-company counterpart of the confirmation list transform, with the same argument
		/// order: change set first, then the existing list, then the new target node.
		/// </summary>
		public static NodeBase<PartnerCompanyModelValueNode> Transform(NodeBase<PartnerCompanyModelValueNode> list, SService.PartnerCompanyCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<
			SService.PartnerCompanyCUDListDataContract,
			SService.PartnerCompanyCreateDataContract,
			SService.PartnerCompanyUpdateDataContract,
			PartnerCompanyModelValueNode,
			PartnerCompanyModel
			>(dc, list, new NodeBase<PartnerCompanyModelValueNode>(), Transform, Transform);
		}
	
		/// <summary>
		/// Company type–country version of the same split. For example, a single node with Id 12
		/// and no removed ids returns a contract with only ExistingEntities set, while NewEntities
		/// and DeletedEntities stay null.
		/// </summary>
		public static SService.CompanyTypeCountryCUDListDataContract TransformToCUDList(CompanyTypeCountryModelValueNodeCollectionValueNode model)
		{
			SService.CompanyTypeCountryCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CompanyTypeCountryModelValueNode valueNode in model.Value)
					{
						// A missing Id and an Id of 0 or below both take the create branch.
						if (!valueNode.Value.Id.HasValue || valueNode.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new SService.CompanyTypeCountryCUDListDataContract();
							}
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SService.CompanyTypeCountryCreateDataContract>();
								dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SService.CompanyTypeCountryCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(valueNode.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new SService.CompanyTypeCountryCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SService.CompanyTypeCountryUpdateDataContract>();
								dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SService.CompanyTypeCountryUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
						}
					}
				}

				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new SService.CompanyTypeCountryCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<System.Int64>();
						dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<System.Int64>();
					}

					// Each removed id is added as given, with no check against the ids that were
					// just sent as updates.
					foreach (var removeId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removeId);
					}
				}
			}

			return dc;
		}

		/// <summary>
		/// Delegates like the other two Transform overloads, using the company type–country create,
		/// update and model types as the generic arguments.
		/// </summary>
		public static NodeBase<CompanyTypeCountryModelValueNode> Transform(NodeBase<CompanyTypeCountryModelValueNode> list, SService.CompanyTypeCountryCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<
			SService.CompanyTypeCountryCUDListDataContract,
			SService.CompanyTypeCountryCreateDataContract,
			SService.CompanyTypeCountryUpdateDataContract,
			CompanyTypeCountryModelValueNode,
			CompanyTypeCountryModel
			>(dc, list, new NodeBase<CompanyTypeCountryModelValueNode>(), Transform, Transform);
		}
	}
}
