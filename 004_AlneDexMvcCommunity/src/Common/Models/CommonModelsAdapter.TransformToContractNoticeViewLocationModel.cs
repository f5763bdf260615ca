/*
 * Converts a location view model, or the direct children of a tree node of location models, into
 * one of three service data contracts: a notice view, a create request or an update request. Each
 * single-model method builds a new contract and copies a property only when the model's wrapper
 * for it exists and reports HasValue, so properties left unset keep whatever the new contract
 * starts with. Each tree overload walks the node's immediate children, passes each child's Value
 * to the single-model method of the same name and collects the results in a list contract. The
 * methods share no state and can be called in any order.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models {
    public static partial class CommonModelsAdapter
    {
		/// <summary>
		/// Builds the notice-view contract. It carries the location code, address, zip code, the
		/// six coordinate parts and UniqueIdentifier, but not CompanyCode, Id, version or norm,
		/// which only the create and update contracts receive.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract TransformToContractNoticeView(AlneDex.Mvc.Community.Common.Models.LocationModel model)
		{
		    // Stays null when the model is null, so callers get null back rather than an empty
		    // contract.
		    AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract output = null;
		    if (model != null)
		    {
		        output = new AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract();
		if(model != null)
		{
		    // InternalUID is copied as is, without a HasValue check, so it reaches the contract
		    // even when empty.
		    output.InternalUID = model.InternalUID;
		}
		// Both checks are needed: the wrapper object itself may be null, and a present wrapper may
		// still hold no value. For example, a StreetAddress wrapper whose HasValue is false leaves
		// output.StreetAddress at the contract's initial value.
		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			{ output.UniqueIdentifier = model.UniqueIdentifier.Value; }
		if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
			{ output.SelectedLocationCode = model.SelectedLocationCode.Value; }
		if (model.StreetAddress != null && model.StreetAddress.HasValue)
			{ output.StreetAddress = model.StreetAddress.Value; }
		if (model.ZipCode != null && model.ZipCode.HasValue)
			{ output.ZipCode = model.ZipCode.Value; }
		if (model.LatitudeDegrees != null && model.LatitudeDegrees.HasValue)
			{ output.LatitudeDegrees = model.LatitudeDegrees.Value; }
		if (model.LatitudeMinutes != null && model.LatitudeMinutes.HasValue)
			{ output.LatitudeMinutes = model.LatitudeMinutes.Value; }
		if (model.LatitudeSeconds != null && model.LatitudeSeconds.HasValue)
			{ output.LatitudeSeconds = model.LatitudeSeconds.Value; }
		if (model.LongitudeDegrees != null && model.LongitudeDegrees.HasValue)
			{ output.LongitudeDegrees = model.LongitudeDegrees.Value; }
		if (model.LongitudeMinutes != null && model.LongitudeMinutes.HasValue)
			{ output.LongitudeMinutes = model.LongitudeMinutes.Value; }
		if (model.LongitudeSeconds != null && model.LongitudeSeconds.HasValue)
			{ output.LongitudeSeconds = model.LongitudeSeconds.Value; }
		    }
		    return output;
		}

		/// <summary>
		/// Maps a tree of location nodes to a list contract, one entry per direct child.
		/// Grandchildren are not visited.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract> TransformToContractNoticeView(NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode> models)
		{
		    CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract> output = null;
		    // A null node or a node without children gives null, not an empty list, so callers
		    // must check for null before reading Items.
		    if (models != null && models.HasChildNodes)
		    {
		        // Items is set explicitly because the list contract is created empty and its
		        // entries are added right after.
		        output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract>();
		        output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract>();
		        // Entries keep the order in which ChildNodes enumerates them.
		        foreach (var model in models.ChildNodes)
		        {
		            // A child whose Value is null makes the single-model overload return null, and
		            // that null is what gets added to Items.
		            output.Items.Add(TransformToContractNoticeView(model.Value));
		        }
		    }
		    return output;
		}
		/// <summary>
		/// Builds the create contract. On top of the notice-view fields it copies CompanyCode, Id,
		/// SelectedLocationVersion and SelectedLocationNorm.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract TransformToCreate(AlneDex.Mvc.Community.Common.Models.LocationModel model)
		{
		    AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract output = null;
		    if (model != null)
		    {
		        output = new AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract();
		// The outer check has already ruled out a null model, so this block always runs.
		if(model != null)
		{
		    output.InternalUID = model.InternalUID;
		}
		if (model.StreetAddress != null && model.StreetAddress.HasValue)
			{ output.StreetAddress = model.StreetAddress.Value; }
		if (model.CompanyCode != null && model.CompanyCode.HasValue)
			{ output.CompanyCode = model.CompanyCode.Value; }
		if (model.ZipCode != null && model.ZipCode.HasValue)
			{ output.ZipCode = model.ZipCode.Value; }
		if (model.LatitudeDegrees != null && model.LatitudeDegrees.HasValue)
			{ output.LatitudeDegrees = model.LatitudeDegrees.Value; }
		if (model.LatitudeMinutes != null && model.LatitudeMinutes.HasValue)
			{ output.LatitudeMinutes = model.LatitudeMinutes.Value; }
		if (model.LatitudeSeconds != null && model.LatitudeSeconds.HasValue)
			{ output.LatitudeSeconds = model.LatitudeSeconds.Value; }
		if (model.LongitudeDegrees != null && model.LongitudeDegrees.HasValue)
			{ output.LongitudeDegrees = model.LongitudeDegrees.Value; }
		if (model.LongitudeSeconds != null && model.LongitudeSeconds.HasValue)
			{ output.LongitudeSeconds = model.LongitudeSeconds.Value; }
		if (model.LongitudeMinutes != null && model.LongitudeMinutes.HasValue)
			{ output.LongitudeMinutes = model.LongitudeMinutes.Value; }
		// Id is unwrapped twice: the HasValue check covers the outer wrapper, and the second Value
		// reads what that wrapper holds.
		if (model.Id != null && model.Id.HasValue)
			{ output.Id = model.Id.Value.Value; }
		if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
			{ output.SelectedLocationCode = model.SelectedLocationCode.Value; }
		if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue)
			{ output.SelectedLocationVersion = model.SelectedLocationVersion.Value; }
		if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue)
			{ output.SelectedLocationNorm = model.SelectedLocationNorm.Value; }
		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			{ output.UniqueIdentifier = model.UniqueIdentifier.Value; }
		    }
		    return output;
		}

		/// <summary>
		/// Same walk as the notice-view list overload, but it calls TransformToCreate for each
		/// direct child.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract> TransformToCreate(NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode> models)
		{
		    CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract> output = null;
		    // As with the other list overloads, a null or childless node yields null instead of an
		    // empty list.
		    if (models != null && models.HasChildNodes)
		    {
		        output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract>();
		        output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.LocationCreateDataContract>();
		        foreach (var model in models.ChildNodes)
		        {
		            output.Items.Add(TransformToCreate(model.Value));
		        }
		    }
		    return output;
		}
		/// <summary>
		/// Builds the update contract. It copies the same fields as the create contract plus
		/// VersionNumber.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Common.Models.LocationModel model)
		{
		    AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract output = null;
		    if (model != null)
		    {
		        output = new AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract();
		// The model is already known to be non-null here, so InternalUID is always copied.
		if(model != null)
		{
		    output.InternalUID = model.InternalUID;
		}
		if (model.StreetAddress != null && model.StreetAddress.HasValue)
			{ output.StreetAddress = model.StreetAddress.Value; }
		if (model.CompanyCode != null && model.CompanyCode.HasValue)
			{ output.CompanyCode = model.CompanyCode.Value; }
		if (model.ZipCode != null && model.ZipCode.HasValue)
			{ output.ZipCode = model.ZipCode.Value; }
		if (model.LatitudeDegrees != null && model.LatitudeDegrees.HasValue)
			{ output.LatitudeDegrees = model.LatitudeDegrees.Value; }
		if (model.LatitudeMinutes != null && model.LatitudeMinutes.HasValue)
			{ output.LatitudeMinutes = model.LatitudeMinutes.Value; }
		if (model.LatitudeSeconds != null && model.LatitudeSeconds.HasValue)
			{ output.LatitudeSeconds = model.LatitudeSeconds.Value; }
		if (model.LongitudeDegrees != null && model.LongitudeDegrees.HasValue)
			{ output.LongitudeDegrees = model.LongitudeDegrees.Value; }
		if (model.LongitudeSeconds != null && model.LongitudeSeconds.HasValue)
			{ output.LongitudeSeconds = model.LongitudeSeconds.Value; }
		if (model.LongitudeMinutes != null && model.LongitudeMinutes.HasValue)
			{ output.LongitudeMinutes = model.LongitudeMinutes.Value; }
		// As in TransformToCreate, Id is unwrapped through two Value reads after the outer
		// HasValue check.
		if (model.Id != null && model.Id.HasValue)
			{ output.Id = model.Id.Value.Value; }
		if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue)
			{ output.SelectedLocationCode = model.SelectedLocationCode.Value; }
		if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue)
			{ output.SelectedLocationVersion = model.SelectedLocationVersion.Value; }
		if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue)
			{ output.SelectedLocationNorm = model.SelectedLocationNorm.Value; }
		if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
			{ output.UniqueIdentifier = model.UniqueIdentifier.Value; }
		// VersionNumber is unwrapped in two steps as well. Only the update contract receives it.
		if (model.VersionNumber != null && model.VersionNumber.HasValue)
			{ output.VersionNumber = model.VersionNumber.Value.Value; }
		    }
		    return output;
		}

		/// <summary>
		/// Same walk as the other list overloads, but it calls TransformToUpdate for each direct
		/// child.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract> TransformToUpdate(NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode> models)
		{
		    CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract> output = null;
		    if (models != null && models.HasChildNodes)
		    {
		        output = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract>();
		        output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.LocationUpdateDataContract>();
		        foreach (var model in models.ChildNodes)
		        {
		            // Each child's Value goes through the single-model update overload, so a null
		            // Value adds a null entry.
		            output.Items.Add(TransformToUpdate(model.Value));
		        }
		    }
		    return output;
		}
    }
}
