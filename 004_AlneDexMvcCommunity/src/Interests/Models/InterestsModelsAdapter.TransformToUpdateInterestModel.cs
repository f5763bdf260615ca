/*
 * Converts interest UI models into update data contracts for the community interests service. The
 * single-model overload builds one contract, copying each scalar field only when the model carries
 * a value for it and converting collection fields through adapter helpers. The tree overload walks
 * the direct children of a node and runs the single-model overload on each child's value,
 * gathering the results into a list contract. Neither method keeps state, so they can be called in
 * any order and from any caller.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.FileManager;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.Translator.Mvc;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using SystemParameters = Fenlalio.CommonLibrary.MvcLib.SystemParameters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.Validation;
using AlneDex.Mvc.Community.Interests.Models;
using SOAAdapter = Fenlalio.CommonLibrary.MvcLib.SOA.SOAAdapter;
using AlneDex.Services.Community.Contracts.Interests;

namespace AlneDex.Mvc.Community.Interests.Models {
		// Custom Code Update
		public static partial class InterestsModelsAdapter {
			
			/// <summary>
			/// Method used to transform a UI model for the Interest MVC to an Update Contract
			/// </summary>
			/// <param name="model">The UI Model Instance</param>
			/// <returns>The transformed Update Contract from the UI Model</returns>	
			public static InterestUpdateDataContract TransformToUpdate(InterestModel model) {
				// The result stays null when the model is null, so callers get null rather than an
				// empty contract for missing input.
				InterestUpdateDataContract dataContract = null;

				if (model != null) {
					dataContract = new InterestUpdateDataContract();

					if (model != null) {
						dataContract.InternalUID = model.InternalUID;
					}

					// Each optional field follows the same rule: it is assigned only when its
					// wrapper object exists and reports HasValue. Otherwise the contract property
					// keeps whatever the freshly created instance holds. Where the code reads
					// .Value.Value, the wrapper's Value is itself unwrapped once more to reach the
					// stored value.
					if (model.OwnerId != null && model.OwnerId.HasValue) {
						dataContract.OwnerId = model.OwnerId.Value.Value;
					}

					if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) {
						dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
					}

					if (model.CreatedById != null && model.CreatedById.HasValue) {
						dataContract.CreatedById = model.CreatedById.Value.Value;
					}

					if (model.Reference != null && model.Reference.HasValue) {
						dataContract.Reference = model.Reference.Value;
					}

					if (model.Title != null && model.Title.HasValue) {
						dataContract.Title = model.Title.Value;
					}

					if (model.Description != null && model.Description.HasValue) {
						dataContract.Description = model.Description.Value;
					}

					if (model.StarterUsersGroup != null && model.StarterUsersGroup.HasValue) {
						dataContract.StarterUsersGroup = model.StarterUsersGroup.Value;
					}

					if (model.MinPriceValue != null && model.MinPriceValue.HasValue) {
						dataContract.MinPriceValue = model.MinPriceValue.Value;
					}

					if (model.MaxPriceValue != null && model.MaxPriceValue.HasValue) {
						dataContract.MaxPriceValue = model.MaxPriceValue.Value;
					}

					if (model.Scope != null && model.Scope.HasValue) {
						dataContract.Scope = model.Scope.Value.Value;
					}

					if (model.ByValue != null && model.ByValue.HasValue) {
						dataContract.ByValue = model.ByValue.Value.Value;
					}

					if (model.ByMarket != null && model.ByMarket.HasValue) {
						dataContract.ByMarket = model.ByMarket.Value.Value;
					}

					if (model.ByBusinessProcess != null && model.ByBusinessProcess.HasValue) {
						dataContract.ByBusinessProcess = model.ByBusinessProcess.Value.Value;
					}

					if (model.ByArea != null && model.ByArea.HasValue) {
						dataContract.ByArea = model.ByArea.Value.Value;
					}

					if (model.ByBuyer != null && model.ByBuyer.HasValue) {
						dataContract.ByBuyer = model.ByBuyer.Value.Value;
					}

					if (model.AccessedByAllUsers != null && model.AccessedByAllUsers.HasValue) {
						dataContract.AccessedByAllUsers = model.AccessedByAllUsers.Value.Value;
					}

					if (model.TenderMarketId != null && model.TenderMarketId.HasValue) {
						dataContract.TenderMarketId = model.TenderMarketId.Value;
					}
			
					// Collection fields are checked only for null, not HasValue. Any non-null
					// collection is converted by TransformToCUDList with no further check of its
					// contents.
					if (model.TenderProcedureProfiles != null) {
						dataContract.TenderProcedureProfiles = TransformToCUDList(model.TenderProcedureProfiles);
					}

					if (model.InterestBuyersIds != null) {
						// Buyer ids are converted by SOAAdapter.Transform rather than by
						// TransformToCUDList, unlike the other collection fields.
						dataContract.InterestBuyersIds = SOAAdapter.Transform(model.InterestBuyersIds);
					}

					if (model.ManuallyIntroducedCategories != null) {
						dataContract.ManuallyIntroducedCategories = TransformToCUDList(model.ManuallyIntroducedCategories);
					}

					if (model.TenderCountries != null) {
						dataContract.TenderCountries = TransformToCUDList(model.TenderCountries);
					}

					// The remaining scalars, including Id and VersionNumber, use the same
					// present-only rule, so an absent Id leaves the contract's Id at its initial
					// value.
					if (model.CreationType != null && model.CreationType.HasValue) {
						dataContract.CreationType = model.CreationType.Value.Value;
					}

					if (model.Id != null && model.Id.HasValue) {
						dataContract.Id = model.Id.Value.Value;
					}

					if (model.ActivationState != null && model.ActivationState.HasValue) {
						dataContract.ActivationState = model.ActivationState.Value.Value;
					}

					if (model.PriceCurrencyCode != null && model.PriceCurrencyCode.HasValue) {
						dataContract.PriceCurrencyCode = model.PriceCurrencyCode.Value;
					}

					if (model.VersionNumber != null && model.VersionNumber.HasValue) {
						dataContract.VersionNumber = model.VersionNumber.Value.Value;
					}
				}

				return dataContract;
			}

			/// <summary>
			/// Method used to transform a UI model for the Interest MVC to an Update Contract
			/// </summary>
			/// <param name="models">The UI Model Instance</param>
			/// <returns>The transformed Update Contract from the UI Model</returns>	
			public static CustomListDataContract<InterestUpdateDataContract> TransformToUpdate(NodeBase<InterestModelValueNode> models) {
				// The result stays null both when models is null and when the node has no child
				// nodes. An empty tree therefore yields null, not an empty list.
				CustomListDataContract<InterestUpdateDataContract> dataContract = null;

				if (models != null && models.HasChildNodes) {
					dataContract = new CustomListDataContract<InterestUpdateDataContract>();
					dataContract.Items = new CustomList<InterestUpdateDataContract>();

					// One item is added per direct child, in ChildNodes order. The root node's own
					// Value is never transformed, and deeper descendants are not visited. A child
					// whose Value is null adds a null item, because the single-model overload
					// returns null for a null model.
					foreach (InterestModelValueNode childNode in models.ChildNodes) {
						dataContract.Items.Add(TransformToUpdate(childNode.Value));
					}
				}
				return dataContract;
			}
		}
}
