/*
 * Copies party entity contracts into the create or update contracts the service accepts, either
 * one at a time or as a list. Each list overload builds a new list, calls the single-item overload
 * for each entry and keeps the source's HasMoreEntities flag. The create form leaves VersionNumber
 * out, while the update form copies it.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Partydata {
	public static class PartydataServiceContractsAdapter {
		/// <summary>
		/// Returns null for a null entity. Otherwise it copies InternalUID and each party field one
		/// for one into a new create contract.
		/// </summary>
		public static PartyCreateDataContract TransformToCreateAttributeGroup (PartyDataContract ent) {
			PartyCreateDataContract dc = null;
			if (ent != null) {
				dc = new PartyCreateDataContract ();
				if (ent != null) {
					dc.InternalUID = ent.InternalUID;
				}

				dc.Origin = ent.Origin;
				dc.Name = ent.Name;
				dc.CompanyCode = ent.CompanyCode;
				dc.UserCode = ent.UserCode;
				dc.PartyType = ent.PartyType;
				dc.MarketplaceCode = ent.MarketplaceCode;
				dc.MarketCode = ent.MarketCode;
				dc.LanguageCode = ent.LanguageCode;
				dc.Id = ent.Id;
				dc.AccountPartyId = ent.AccountPartyId;
			}
			return dc;
		}

		/// <summary>
		/// A null or empty input gives null rather than an empty wrapper, so callers must check for
		/// null. A null entry becomes a null item, because the single overload returns null for it.
		/// Example: three entities with HasMoreEntities true give three Items, and the flag stays
		/// true.
		/// </summary>
		public static CustomListDataContract<PartyCreateDataContract> TransformToCreateAttributeGroup (CustomList<PartyDataContract> ents) {
			CustomListDataContract<PartyCreateDataContract> dcs = null;
			if (ents != null && ents.Count > 0) {
				dcs = new CustomListDataContract<PartyCreateDataContract> ();
				dcs.Items = new CustomList<PartyCreateDataContract> ();
				dcs.HasMoreEntities = ents.HasMoreEntities;
				foreach (PartyDataContract ent in ents) {
					dcs.Items.Add (TransformToCreateAttributeGroup (ent));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Same copy as the create overload, plus VersionNumber, which the update contract marks as
		/// required.
		/// </summary>
		public static PartyUpdateDataContract TransformToUpdateAttributeGroup (PartyDataContract ent) {
			PartyUpdateDataContract dc = null;
			if (ent != null) {
				dc = new PartyUpdateDataContract ();
				if (ent != null) {
					dc.InternalUID = ent.InternalUID;
				}

				dc.Origin = ent.Origin;
				dc.Name = ent.Name;
				dc.CompanyCode = ent.CompanyCode;
				dc.UserCode = ent.UserCode;
				dc.PartyType = ent.PartyType;
				dc.MarketplaceCode = ent.MarketplaceCode;
				dc.MarketCode = ent.MarketCode;
				dc.LanguageCode = ent.LanguageCode;
				dc.Id = ent.Id;
				dc.AccountPartyId = ent.AccountPartyId;
				dc.VersionNumber = ent.VersionNumber;
			}
			return dc;
		}

		/// <summary>
		/// Follows the same null-for-null-or-empty rule as the create list overload. Items keep the
		/// order in which the source list enumerates them.
		/// </summary>
		public static CustomListDataContract<PartyUpdateDataContract> TransformToUpdateAttributeGroup (CustomList<PartyDataContract> ents) {
			CustomListDataContract<PartyUpdateDataContract> dcs = null;
			if (ents != null && ents.Count > 0) {
				dcs = new CustomListDataContract<PartyUpdateDataContract> ();
				dcs.Items = new CustomList<PartyUpdateDataContract> ();
				dcs.HasMoreEntities = ents.HasMoreEntities;
				foreach (PartyDataContract ent in ents) {
					dcs.Items.Add (TransformToUpdateAttributeGroup (ent));
				}
			}
			return dcs;
		}
	}
}
