/*
 * Assigns a required-flag rule to each field of the dossier, request, auction, amendment and
 * editing-lot sections, for the frontend validation. Each rule is a delegate in a
 * DelegateValueWrapper; because it reads the model only when invoked, the answer follows later
 * edits to other fields. A section is skipped when its HasValue is false, so those fields keep
 * whatever flag they had. Rules come in three kinds: always true, true while the field is enabled,
 * or true depending on other field values. No rule reads another field's IsRequiredAttribute, so
 * the blocks can be reordered freely.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    public abstract partial class ProcedureEditModelGenerated : MVCInstanceModelBase
    {
		/// <summary>
		/// Fill required model attributes that drive the frontend valdiation
		/// </summary>
        public override void FillRequiredModelAttributes()
        {
            #region CurrentDossier
            // The constant delegate makes Name required whenever a dossier is present, whatever
            // its enabled state.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            // Required exactly while enabled, so a disabled code field is never flagged as
            // missing.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.SubProcedureTypeCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentDossier.Value.SubProcedureTypeCode.IsEnabled);
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.Reference.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            // Team is required unconditionally, like Name, Reference, OperationId and
            // LegalFrameworkCode below.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.Team.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            // CommercialAgreements follows CommercialAgreement.Value.Value; an unset inner value
            // leaves it optional.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.CommercialAgreements.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentDossier.Value.CommercialAgreement.Value.HasValue && this.CurrentDossier.Value.CommercialAgreement.Value.Value; });
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.OperationId.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.LegalFrameworkCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            // As with SubProcedureTypeCode, the flag mirrors IsEnabled each time it is read.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.JustificationTypeOfContractCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentDossier.Value.JustificationTypeOfContractCode.IsEnabled);
            // OnlyPublicity itself is gated only by its enabled state; AwardedCompanyCode below
            // depends on its value.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.OnlyPublicity.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentDossier.Value.OnlyPublicity.IsEnabled);
            // Required only when OnlyPublicity holds true and AwardedCompanyCode is enabled. For
            // example, OnlyPublicity unset gives false, true with the field disabled gives false,
            // and true with it enabled gives true.
            if (this.CurrentDossier.HasValue)
            	this.CurrentDossier.Value.AwardedCompanyCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentDossier.Value.OnlyPublicity.Value.HasValue && this.CurrentDossier.Value.OnlyPublicity.Value.Value == true ? this.CurrentDossier.Value.AwardedCompanyCode.IsEnabled : false; });
            #endregion
            #region CurrentRequest
            // The request's Name and TimeZoneCode are always required when a request is present.
            if (this.CurrentRequest.HasValue)
            	this.CurrentRequest.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
	        if (this.CurrentRequest.HasValue)
            	this.CurrentRequest.Value.TimeZoneCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            #endregion
            #region Auction
            // MinimumPercentage and MaximumPercentage share one rule: both are required only when
            // RequestAllowsAuction has a value equal to true, so an unset value leaves them
            // optional.
            if (this.Auction.HasValue)
            	this.Auction.Value.MinimumPercentage.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.Auction.Value.RequestAllowsAuction.HasValue && this.Auction.Value.RequestAllowsAuction.Value.Equals(true); });
            if (this.Auction.HasValue)
            	this.Auction.Value.MaximumPercentage.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.Auction.Value.RequestAllowsAuction.HasValue && this.Auction.Value.RequestAllowsAuction.Value.Equals(true); });
            #endregion
            #region CurrentRequest
            // The conditional binds looser than &&, so the rule reads as (enabled and
            // LimitRepliesToSmallCompanies set) ? ((it equals false and DefineLots set) ?
            // DefineLots inner value is true : false) : false. For example, enabled, limit false
            // and lots true gives true, while limit true gives false.
            if (this.CurrentRequest.HasValue)
            	this.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled && this.CurrentRequest.Value.LimitRepliesToSmallCompanies.HasValue ? (this.CurrentRequest.Value.LimitRepliesToSmallCompanies.Value.Equals(false) && this.CurrentRequest.Value.DefineLots.HasValue ? this.CurrentRequest.Value.DefineLots.Value.Value.Equals(true) : false) : false; });
            #endregion
            #region CurrentAmendment
            // The amendment's TimeZoneCode is required unconditionally, matching the request's.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.TimeZoneCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            // Same rule as the request's LimitRepliesToSmallCompaniesByLot, applied to the
            // amendment's own fields.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.IsEnabled && this.CurrentAmendment.Value.LimitRepliesToSmallCompanies.HasValue ? (this.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value.Equals(false) && this.CurrentAmendment.Value.DefineLots.HasValue ? this.CurrentAmendment.Value.DefineLots.Value.Value.Equals(true) : false) : false; });
            #endregion
            #region EditingLot
            // An editing lot must always have a Name.
            if (this.EditingLot.HasValue)
            	this.EditingLot.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return true; });
            #endregion
            #region CurrentAmendment
            // Mirrors the dossier's OnlyPublicity rule for the amendment.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.OnlyPublicity.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => this.CurrentAmendment.Value.OnlyPublicity.IsEnabled);
            // Same rule as the dossier's AwardedCompanyCode: needs OnlyPublicity true and the
            // field enabled.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.AwardedCompanyCode.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentAmendment.Value.OnlyPublicity.Value.HasValue && this.CurrentAmendment.Value.OnlyPublicity.Value.Value == true ? this.CurrentAmendment.Value.AwardedCompanyCode.IsEnabled : false; });
            // Required only when the field is enabled and AllowAuctionInfo has a value equal to
            // true; any of the three failing gives false.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.AuctionEndDateTime.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentAmendment.Value.AuctionEndDateTime.IsEnabled && this.CurrentAmendment.Value.AllowAuctionInfo.HasValue && this.CurrentAmendment.Value.AllowAuctionInfo.Value.Equals(true); });
            // A null RenewableContract node or an unset value both give false, so the due date is
            // required only when RenewableContract is explicitly true.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.DueDateRenewingContract.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentAmendment.Value.RenewableContract == null ? false : (this.CurrentAmendment.Value.RenewableContract.Value.HasValue ? this.CurrentAmendment.Value.RenewableContract.Value.Value.Equals(true) : false); });
            // Uses the same enabled-and-AllowAuctionInfo rule as AuctionEndDateTime.
            if (this.CurrentAmendment.HasValue)
            	this.CurrentAmendment.Value.AuctionPublishingDate.IsRequiredAttribute = new DelegateValueWrapper<bool>(delegate { return this.CurrentAmendment.Value.AuctionPublishingDate.IsEnabled && this.CurrentAmendment.Value.AllowAuctionInfo.HasValue && this.CurrentAmendment.Value.AllowAuctionInfo.Value.Equals(true); });
            #endregion
        }
    }
}
