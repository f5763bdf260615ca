/*
 * Converts auction-round view models into three service contracts: a general one, an update one
 * and a create one, each built either from a single model or from the child nodes of a tree node.
 * The single-model methods copy only the fields that carry a value and leave the rest as the new
 * contract constructed them. They pass the user-attribute collection to TransformToCUDList. The
 * general form also fills audit data through ModelHelper, only the update form carries
 * VersionNumber, and the create form adds neither. Each list form calls its matching single-model
 * method once per direct child, and both layers return null for null input.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Creates AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract object equivalent to the AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel provided object
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract Transform(AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel model)
		{
			// Stays null when no model is given, so callers get null rather than an empty
			// contract.
			AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract();
				// InternalUID is copied with no presence check, so whatever the model holds, set
				// or not, is carried over as is.
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				// Each optional field is unwrapped twice, the outer Value and then its inner
				// Value, and is assigned only when present. An absent field keeps whatever the
				// freshly constructed contract started with, so this method never writes a
				// placeholder.
				if (model.RoundNumber != null && model.RoundNumber.HasValue)
				{
					dataContract.RoundNumber = model.RoundNumber.Value.Value;
				}
				if (model.ExpectedRoundStartDate != null && model.ExpectedRoundStartDate.HasValue)
				{
					dataContract.ExpectedRoundStartDate = model.ExpectedRoundStartDate.Value.Value;
				}
				if (model.ExpectedRoundEndDate != null && model.ExpectedRoundEndDate.HasValue)
				{
					dataContract.ExpectedRoundEndDate = model.ExpectedRoundEndDate.Value.Value;
				}
				if (model.RoundExtensionTime != null && model.RoundExtensionTime.HasValue)
				{
					dataContract.RoundExtensionTime = model.RoundExtensionTime.Value.Value;
				}
				if (model.MaximumNumberOfRoundExtensions != null && model.MaximumNumberOfRoundExtensions.HasValue)
				{
					dataContract.MaximumNumberOfRoundExtensions = model.MaximumNumberOfRoundExtensions.Value.Value;
				}
				if (model.PeriodForRoundExtensionActivation != null && model.PeriodForRoundExtensionActivation.HasValue)
				{
					dataContract.PeriodForRoundExtensionActivation = model.PeriodForRoundExtensionActivation.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// The user-attribute collection is converted by TransformToCUDList only when it is
				// non-null. A null collection leaves the contract's property as constructed.
				if (model.AuctionRoundUserAttribute != null)
				{
					dataContract.AuctionRoundUserAttribute = TransformToCUDList(model.AuctionRoundUserAttribute);
				}
				if (model.AuctionDescriptionAuctionRoundId != null && model.AuctionDescriptionAuctionRoundId.HasValue)
				{
					dataContract.AuctionDescriptionAuctionRoundId = model.AuctionDescriptionAuctionRoundId.Value.Value;
				}
				// Runs after every field is copied. Audit data is filled only for this general
				// contract; TransformToUpdate and TransformToCreate do not call it.
				ModelHelper.FillAuditData(dataContract, model);
			}
			return dataContract;
		}

		/// <summary>
		/// Builds a list of general contracts from a tree node by converting each of its direct
		/// children with the single-model Transform above.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract> Transform(NodeBase<AuctionRoundModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract> dataContracts = null;
			// A null node or a node without children yields null, not an empty list. For example,
			// a node with zero children returns null, so callers must check for null before
			// reading Items.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract>();
				dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundDataContract>();
				// Only direct children are visited, in ChildNodes order. Grandchildren are not
				// converted here.
				foreach (AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode modelValueNode in models.ChildNodes)
				{
					// A child whose Value is null becomes a null item, because Transform returns
					// null for a null model. For example, three children, one of them empty, give
					// Items with a count of 3 and one null entry.
					dataContracts.Items.Add(Transform(modelValueNode.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Creates AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract object equivalent to the AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel provided object
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel model)
		{
			// Stays null when no model is given, matching Transform.
			AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract();
				// As in Transform, InternalUID is copied without a presence check.
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				// Same presence rule as Transform: a field is copied only when it holds a value,
				// otherwise the update contract keeps its constructed value.
				if (model.RoundNumber != null && model.RoundNumber.HasValue)
				{
					dataContract.RoundNumber = model.RoundNumber.Value.Value;
				}
				if (model.ExpectedRoundStartDate != null && model.ExpectedRoundStartDate.HasValue)
				{
					dataContract.ExpectedRoundStartDate = model.ExpectedRoundStartDate.Value.Value;
				}
				if (model.ExpectedRoundEndDate != null && model.ExpectedRoundEndDate.HasValue)
				{
					dataContract.ExpectedRoundEndDate = model.ExpectedRoundEndDate.Value.Value;
				}
				if (model.RoundExtensionTime != null && model.RoundExtensionTime.HasValue)
				{
					dataContract.RoundExtensionTime = model.RoundExtensionTime.Value.Value;
				}
				if (model.MaximumNumberOfRoundExtensions != null && model.MaximumNumberOfRoundExtensions.HasValue)
				{
					dataContract.MaximumNumberOfRoundExtensions = model.MaximumNumberOfRoundExtensions.Value.Value;
				}
				if (model.PeriodForRoundExtensionActivation != null && model.PeriodForRoundExtensionActivation.HasValue)
				{
					dataContract.PeriodForRoundExtensionActivation = model.PeriodForRoundExtensionActivation.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				// The user attributes go through the same TransformToCUDList conversion as in the
				// other two forms.
				if (model.AuctionRoundUserAttribute != null)
				{
					dataContract.AuctionRoundUserAttribute = TransformToCUDList(model.AuctionRoundUserAttribute);
				}
				if (model.AuctionDescriptionAuctionRoundId != null && model.AuctionDescriptionAuctionRoundId.HasValue)
				{
					dataContract.AuctionDescriptionAuctionRoundId = model.AuctionDescriptionAuctionRoundId.Value.Value;
				}
				// VersionNumber is copied only into the update contract. The general and create
				// forms ignore it, and no audit data is filled here.
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					dataContract.VersionNumber = model.VersionNumber.Value.Value;
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Builds a list of update contracts from the direct children of a tree node by calling the
		/// single-model TransformToUpdate for each.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract> TransformToUpdate(NodeBase<AuctionRoundModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract> dataContracts = null;
			// Returns null when the node is null or has no children, so an empty tree produces no
			// list object.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract>();
				dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundUpdateDataContract>();
				foreach (AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode modelValueNode in models.ChildNodes)
				{
					// A child with a null Value adds a null entry, since TransformToUpdate returns
					// null for a null model.
					dataContracts.Items.Add(TransformToUpdate(modelValueNode.Value));
				}
			}
			return dataContracts;
		}

		/// <summary>
		/// Creates AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract object equivalent to the AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel provided object
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract TransformToCreate(AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModel model)
		{
			// Stays null when no model is given, like the other single-model forms.
			AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract dataContract = null;
			if (model != null)
			{
				dataContract = new AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract();
				if (model != null)
				{
					dataContract.InternalUID = model.InternalUID;
				}
				// Copies the same fields as Transform under the same presence rule, including Id
				// when it is set.
				if (model.RoundNumber != null && model.RoundNumber.HasValue)
				{
					dataContract.RoundNumber = model.RoundNumber.Value.Value;
				}
				if (model.ExpectedRoundStartDate != null && model.ExpectedRoundStartDate.HasValue)
				{
					dataContract.ExpectedRoundStartDate = model.ExpectedRoundStartDate.Value.Value;
				}
				if (model.ExpectedRoundEndDate != null && model.ExpectedRoundEndDate.HasValue)
				{
					dataContract.ExpectedRoundEndDate = model.ExpectedRoundEndDate.Value.Value;
				}
				if (model.RoundExtensionTime != null && model.RoundExtensionTime.HasValue)
				{
					dataContract.RoundExtensionTime = model.RoundExtensionTime.Value.Value;
				}
				if (model.MaximumNumberOfRoundExtensions != null && model.MaximumNumberOfRoundExtensions.HasValue)
				{
					dataContract.MaximumNumberOfRoundExtensions = model.MaximumNumberOfRoundExtensions.Value.Value;
				}
				if (model.PeriodForRoundExtensionActivation != null && model.PeriodForRoundExtensionActivation.HasValue)
				{
					dataContract.PeriodForRoundExtensionActivation = model.PeriodForRoundExtensionActivation.Value.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					dataContract.Id = model.Id.Value.Value;
				}
				if (model.AuctionRoundUserAttribute != null)
				{
					dataContract.AuctionRoundUserAttribute = TransformToCUDList(model.AuctionRoundUserAttribute);
				}
				// This is the last field copied. The create contract receives neither
				// VersionNumber nor audit data.
				if (model.AuctionDescriptionAuctionRoundId != null && model.AuctionDescriptionAuctionRoundId.HasValue)
				{
					dataContract.AuctionDescriptionAuctionRoundId = model.AuctionDescriptionAuctionRoundId.Value.Value;
				}
			}
			return dataContract;
		}

		/// <summary>
		/// Builds a list of create contracts from the direct children of a tree node by calling the
		/// single-model TransformToCreate for each.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract> TransformToCreate(NodeBase<AuctionRoundModelValueNode> models)
		{
			CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract> dataContracts = null;
			// Returns null for a null node or one without children, consistent with the other list
			// forms.
			if (models != null && models.HasChildNodes)
			{
				dataContracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract>();
				dataContracts.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.AuctionRoundCreateDataContract>();
				foreach (AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode modelValueNode in models.ChildNodes)
				{
					// Items keep child order. A child with a null Value contributes a null entry
					// rather than being skipped.
					dataContracts.Items.Add(TransformToCreate(modelValueNode.Value));
				}
			}
			return dataContracts;
		}
	}
}
