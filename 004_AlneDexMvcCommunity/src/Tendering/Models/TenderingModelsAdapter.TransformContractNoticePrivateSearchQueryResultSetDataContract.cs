/*
 * Converts between service data contracts and MVC view models for two query result sets: contract
 * notice private search results go from contract to model, and holiday results go from model to
 * contract. The single-item contract-to-model Transform fills each field wrapper's Value and
 * copies it into OriginalValue. The list overload reuses it, merging incoming rows into an
 * existing node tree keyed by InternalUID, so a repeated load updates rows instead of duplicating
 * them. In the holiday direction, fresh contracts are built, and the list overload calls the
 * single-item overload once per child node.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// A null dc returns the passed model unchanged, which may itself be null; otherwise a
		/// model is created if none was given. Every field written also gets OriginalValue set to
		/// the same value, so after this call current and original values match.
		/// </summary>
		public static ContractNoticePrivateSearchQueryResultSetModel Transform(ContractNoticePrivateSearchQueryResultSetModel model, ContractNoticePrivateSearchQueryResultSetDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) model = new ContractNoticePrivateSearchQueryResultSetModel();

				model.InternalUID = dc.InternalUID;

				model.ContractId.Value = dc.ContractId;
				model.ContractId.OriginalValue = model.ContractId.Value; 

				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value; 

				model.Market.Value = dc.Market;
				model.Market.OriginalValue = model.Market.Value; 

				// Guarded fields like this one are copied only when the contract has a value, so
				// an existing model keeps its earlier value when the contract field is null.
				// Unguarded fields such as RequestOnlinePublishingDate are always overwritten,
				// even with null or a default.
				if( dc.DueDateForReceivingReplies.HasValue) 
				{ 
					model.DueDateForReceivingReplies.Value = dc.DueDateForReceivingReplies;
					model.DueDateForReceivingReplies.OriginalValue = model.DueDateForReceivingReplies.Value; 
				} 

				model.RequestOnlinePublishingDate.Value = dc.RequestOnlinePublishingDate;
				model.RequestOnlinePublishingDate.OriginalValue = model.RequestOnlinePublishingDate.Value; 

				if( dc.BuyerDossierUniqueIdentifier != null) 
				{ 
					model.BuyerDossierUniqueIdentifier.Value = dc.BuyerDossierUniqueIdentifier;
					model.BuyerDossierUniqueIdentifier.OriginalValue = model.BuyerDossierUniqueIdentifier.Value; 
				} 

				if( dc.RequestDescription != null) 
				{ 
					model.RequestDescription.Value = dc.RequestDescription;
					model.RequestDescription.OriginalValue = model.RequestDescription.Value; 
				} 

				if( dc.RequestName != null) 
				{ 
					model.RequestName.Value = dc.RequestName;
					model.RequestName.OriginalValue = model.RequestName.Value; 
				} 

				if( dc.RequestReference != null) 
				{ 
					model.RequestReference.Value = dc.RequestReference;
					model.RequestReference.OriginalValue = model.RequestReference.Value; 
				} 

				if( dc.ManagingAuthorityCompanyCode != null) 
				{ 
					model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
					model.ManagingAuthorityCompanyCode.OriginalValue = model.ManagingAuthorityCompanyCode.Value; 
				} 

				if( dc.ManagingAuthorityCompanyName != null) 
				{ 
					model.ManagingAuthorityCompanyName.Value = dc.ManagingAuthorityCompanyName;
					model.ManagingAuthorityCompanyName.OriginalValue = model.ManagingAuthorityCompanyName.Value; 
				} 

				model.ContractNoticeState.Value = dc.ContractNoticeState;
				model.ContractNoticeState.OriginalValue = model.ContractNoticeState.Value; 

				model.ShowAwardDetailsOnPublicSearch.Value = dc.ShowAwardDetailsOnPublicSearch;
				model.ShowAwardDetailsOnPublicSearch.OriginalValue = model.ShowAwardDetailsOnPublicSearch.Value; 

				if( dc.HasAccessToContractNotice.HasValue) 
				{ 
					model.HasAccessToContractNotice.Value = dc.HasAccessToContractNotice;
					model.HasAccessToContractNotice.OriginalValue = model.HasAccessToContractNotice.Value; 
				} 

				model.ProcedureProfileName.Value = dc.ProcedureProfileName;
				model.ProcedureProfileName.OriginalValue = model.ProcedureProfileName.Value; 

				model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
				model.ProcedureCountryCode.OriginalValue = model.ProcedureCountryCode.Value; 

				if( dc.RegionCode != null) 
				{ 
					model.RegionCode.Value = dc.RegionCode;
					model.RegionCode.OriginalValue = model.RegionCode.Value; 
				} 

				model.Starred.Value = dc.Starred;
				model.Starred.OriginalValue = model.Starred.Value; 

				model.IsRead.Value = dc.IsRead;
				model.IsRead.OriginalValue = model.IsRead.Value; 

				model.IsPublic.Value = dc.IsPublic;
				model.IsPublic.OriginalValue = model.IsPublic.Value; 

				model.InvitationScope.Value = dc.InvitationScope;
				model.InvitationScope.OriginalValue = model.InvitationScope.Value; 

				model.TimeZone.Value = dc.TimeZone;
				model.TimeZone.OriginalValue = model.TimeZone.Value; 

				if( dc.PhaseCode != null) 
				{ 
					model.PhaseCode.Value = dc.PhaseCode;
					model.PhaseCode.OriginalValue = model.PhaseCode.Value; 
				} 

				if( dc.PhaseName != null) 
				{ 
					model.PhaseName.Value = dc.PhaseName;
					model.PhaseName.OriginalValue = model.PhaseName.Value; 
				} 
			}

			return model;
		}

		/// <summary>
		/// Merges contracts into the node tree rather than rebuilding it. A null or empty dcs
		/// returns list as given: a null list stays null, and HasMoreChildNodes is not updated.
		/// </summary>
		public static NodeBase<ContractNoticePrivateSearchQueryResultSetModelValueNode> Transform(NodeBase<ContractNoticePrivateSearchQueryResultSetModelValueNode> list, CustomListDataContract<ContractNoticePrivateSearchQueryResultSetDataContract> dcs)
		{
			if (dcs != null && dcs.Count > 0)
			{
				if (list == null) list = new NodeBase<ContractNoticePrivateSearchQueryResultSetModelValueNode>();

				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// Indexes the existing child models by InternalUID; ToDictionary throws if two
				// existing nodes share one. Example: list holds A and dcs holds A and B, so A is
				// updated in place and B is appended after it, with new nodes following the order
				// of dcs.Items.
				var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

				foreach (var item in dcs.Items)
				{
					ContractNoticePrivateSearchQueryResultSetModel temp;

					if (!dictionary.ContainsKey(item.InternalUID))
					{
						temp = Transform(null, item);

						list.AddChildNode(new ContractNoticePrivateSearchQueryResultSetModelValueNode(temp));

						// Recording the new model here means a repeated InternalUID later in the
						// same batch updates this model instead of adding a second node.
						dictionary.Add(item.InternalUID, temp);
					}
					else
					{
						Transform(dictionary[item.InternalUID], item);
					}
				}
			}

			return list;
		}

		/// <summary>
		/// Builds a new contract from a model; a null model yields null. Fields whose wrapper is
		/// null or has no value keep the contract's default values.
		/// </summary>
		public static HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract Transform(HolidayGetByCountryDivisionCodesAndYearQueryResultSetModel model)
		{
			HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract result = null;

			if(model != null)
			{
				result = new HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract();

				if(model != null)
				{
					result.InternalUID = model.InternalUID;
				}
				if(model.Description != null && model.Description.HasValue)
				{
					result.Description = model.Description.Value;
				}

				if(model.Date != null && model.Date.HasValue)
				{
					result.Date = (DateTime)model.Date.Value;
				}

				if(model.Year != null && model.Year.HasValue)
				{
					result.Year = (int)model.Year.Value;
				}
			}

			return result;
		}

		/// <summary>
		/// Returns null, not an empty list, when models is null or has no children. Each child's
		/// Value is converted in order, and HasMoreEntities is left unset on the result.
		/// </summary>
		public static CustomListDataContract<HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> Transform(NodeBase<HolidayGetByCountryDivisionCodesAndYearQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract> result = null;

			if(models != null && models.HasChildNodes)
			{
				result = new CustomListDataContract<HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract>();
				result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HolidayGetByCountryDivisionCodesAndYearQueryResultSetDataContract>();

				foreach(var n in models.ChildNodes)
				{
					result.Items.Add(Transform(n.Value));
				}
			}
			return result;
		}
	}
}
