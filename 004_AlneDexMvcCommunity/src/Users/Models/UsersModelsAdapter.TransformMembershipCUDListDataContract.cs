/*
 * Converts between the MVC tree-model lists and the service's create/update/delete list contracts
 * for memberships, certificates, users to migration and passwords. Each TransformToCUDList walks a
 * model collection and sorts every item by its Id: no Id or an Id of zero or less becomes a create
 * entry, any other Id becomes an update entry, and RemovedIds are copied into a delete list. Each
 * Transform goes the other way, handing the contract and the target node list to
 * ModelsAdapterHelper.TransformLists, with Transform passed twice as the per-item converters. The
 * helper does the list walking, so these methods only fix its five type arguments.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
public static partial class UsersModelsAdapter 
{
	#region Membership

	/// <summary>
	/// A new empty NodeBase is passed next to the existing list; which of the two the helper fills
	/// and returns is decided inside TransformLists.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode> Transform(this Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode> list, 
		AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract dc)
	{
		return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
					AlneDex.Services.Community.Contracts.Users.MembershipCUDListDataContract,
					AlneDex.Services.Community.Contracts.Users.MembershipCreateDataContract,
					AlneDex.Services.Community.Contracts.Users.MembershipUpdateDataContract,
					MembershipModelValueNode,
					MembershipModel>(
					dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<MembershipModelValueNode>(), Transform, Transform);
		}
		#endregion
		#region Certificate

	/// <summary>
	/// Returns null when the model is null, or when it has no value and no removed ids, so callers
	/// can read null as "nothing to send". Example: items with Ids null, 0 and 7 and RemovedIds {3}
	/// give two create entries, one update entry for 7 and DeletedEntities {3}.
	/// </summary>
	public static AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract TransformToCUDList(this CertificateModelValueNodeCollectionValueNode model)
	{
		// The contract is created lazily by whichever branch first needs it, which keeps the
		// result null when no branch runs.
		AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract dc = null;
		if (model != null)
		{
			if (model.HasValue)
			{
				foreach (var item in model.Value)
				{
					// Each item's Value is read without a null check, so every item must carry a
					// non-null Value. An Id of -1 counts as new, the same as a missing Id.
					if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
					{
						if (dc == null)
							dc = new AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract();
						// The wrapper and its Items collection are made together only on first
						// use, so later items append to the same list instead of replacing it.
						if (dc.NewEntities == null)
						{
							dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateCreateDataContract>();
							dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.CertificateCreateDataContract>();
						}
						dc.NewEntities.Add(TransformToCreate(item.Value));
					}
					else
					{
						if (dc == null)
							dc = new AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract();
						// Same first-use setup as for new entities, kept separate so a contract
						// with only updates leaves NewEntities null.
						if (dc.ExistingEntities == null)
						{
							dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.CertificateUpdateDataContract>();
							dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.CertificateUpdateDataContract>();
						}
						dc.ExistingEntities.Add(TransformToUpdate(item.Value));
					}
				}
			}
			// RemovedIds is checked even when HasValue is false, so a model holding only deletions
			// still yields a contract with just DeletedEntities set.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dc == null)
					dc = new AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract();
				if (dc.DeletedEntities == null)
				{
					dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
					dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
				}
				// Ids are copied in their original order, with no filtering of duplicates or
				// non-positive values.
				foreach (long item in model.RemovedIds)
				{
					dc.DeletedEntities.Add(item);
				}
			}
		}
        return dc;
    }

	/// <summary>
	/// Same helper call as for memberships, typed for certificates; the helper's result is returned
	/// unchanged.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateModelValueNode> Transform(this Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateModelValueNode> list, AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract dc)
	{
		return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
					AlneDex.Services.Community.Contracts.Users.CertificateCUDListDataContract,
					AlneDex.Services.Community.Contracts.Users.CertificateCreateDataContract,
					AlneDex.Services.Community.Contracts.Users.CertificateUpdateDataContract,
					CertificateModelValueNode,
					CertificateModel>(
					dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CertificateModelValueNode>(), Transform, Transform);
		}
		#endregion
		#region UsersToMigration

	/// <summary>
	/// Follows the same rules as the certificate version: null result when nothing applies, Id null
	/// or at most zero means create, anything else means update, removed ids become deletes.
	/// </summary>
	public static AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract TransformToCUDList(this UsersToMigrationModelValueNodeCollectionValueNode model)
	{
		AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract dc = null;
		if (model != null)
		{
			if (model.HasValue)
			{
				foreach (var item in model.Value)
				{
					// The same new-versus-existing split: for example an Id of 12 produces an
					// update contract, while Id 0 produces a create contract.
					if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
					{
						if (dc == null)
							dc = new AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract();
						if (dc.NewEntities == null)
						{
							dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract>();
							dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract>();
						}
						dc.NewEntities.Add(TransformToCreate(item.Value));
					}
					else
					{
						if (dc == null)
							dc = new AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract();
						if (dc.ExistingEntities == null)
						{
							dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract>();
							dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract>();
						}
						dc.ExistingEntities.Add(TransformToUpdate(item.Value));
					}
				}
			}
			// Deletions are gathered after the items, so any create and update entries are already
			// in place when the delete list is added.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dc == null)
					dc = new AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract();
				if (dc.DeletedEntities == null)
				{
					dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
					dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
				}
				foreach (long item in model.RemovedIds)
				{
					dc.DeletedEntities.Add(item);
				}
			}
		}
        return dc;
    }

	/// <summary>
	/// Reverse conversion for users to migration, using the same helper call pattern with its own
	/// contract and model types.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UsersToMigrationModelValueNode> Transform(this Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UsersToMigrationModelValueNode> list, AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract dc)
	{
		return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
					AlneDex.Services.Community.Contracts.Users.UsersToMigrationCUDListDataContract,
					AlneDex.Services.Community.Contracts.Users.UsersToMigrationCreateDataContract,
					AlneDex.Services.Community.Contracts.Users.UsersToMigrationUpdateDataContract,
					UsersToMigrationModelValueNode,
					UsersToMigrationModel>(
					dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UsersToMigrationModelValueNode>(), Transform, Transform);
		}
		#endregion
		#region Password

	/// <summary>
	/// Password changes use the same three-way split; a model with two unsaved entries and no
	/// removals returns a contract whose ExistingEntities and DeletedEntities stay null.
	/// </summary>
	public static AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract TransformToCUDList(this PasswordModelValueNodeCollectionValueNode model)
	{
		AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract dc = null;
		if (model != null)
		{
			if (model.HasValue)
			{
				foreach (var item in model.Value)
				{
					// A missing Id or an Id of zero or less sends the entry to the create list.
					if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
					{
						if (dc == null)
							dc = new AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract();
						if (dc.NewEntities == null)
						{
							dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract>();
							dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract>();
						}
						dc.NewEntities.Add(TransformToCreate(item.Value));
					}
					else
					{
						if (dc == null)
							dc = new AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract();
						if (dc.ExistingEntities == null)
						{
							dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Users.PasswordUpdateDataContract>();
							dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Users.PasswordUpdateDataContract>();
						}
						dc.ExistingEntities.Add(TransformToUpdate(item.Value));
					}
				}
			}
			// Removed password ids go into the delete list even when the model holds no items.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dc == null)
					dc = new AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract();
				if (dc.DeletedEntities == null)
				{
					dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
					dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
				}
				foreach (long item in model.RemovedIds)
				{
					dc.DeletedEntities.Add(item);
				}
			}
		}
        return dc;
    }

	/// <summary>
	/// Reverse conversion for passwords; the fresh NodeBase and both Transform converters are
	/// passed exactly as in the other regions.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordModelValueNode> Transform(this Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordModelValueNode> list, AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract dc)
	{
		return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
					AlneDex.Services.Community.Contracts.Users.PasswordCUDListDataContract,
					AlneDex.Services.Community.Contracts.Users.PasswordCreateDataContract,
					AlneDex.Services.Community.Contracts.Users.PasswordUpdateDataContract,
					PasswordModelValueNode,
					PasswordModel>(
					dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PasswordModelValueNode>(), Transform, Transform);
		}
		#endregion
	}
}
