/*
 * Converts between service data contracts and MVC tree-model objects for several user query result
 * sets and one set of query parameters. Model-to-contract methods copy a field only when its value
 * wrapper is non-null and reports HasValue; their list forms map each child node, in order, into a
 * new CustomListDataContract. Contract-to-model methods write each value into both Value and
 * OriginalValue, so a freshly loaded model starts with no pending changes. The merge methods fold
 * a page of contracts into an existing node tree, using InternalUID as the key: a matching model
 * is updated in place and an unknown one is appended as a new node.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
	public static partial class UsersModelsAdapter
	{
		/// <summary>
		/// When dcs is null or empty, list is returned untouched and may still be null; otherwise a
		/// missing list is created and HasMoreChildNodes is overwritten with the page's
		/// HasMoreEntities flag.
		/// </summary>
		public static NodeBase<GetUserBusinessCardQueryResultSetModelValueNode> Transform( NodeBase<GetUserBusinessCardQueryResultSetModelValueNode> list, CustomListDataContract<GetUserBusinessCardQueryResultSetDataContract> dcs )
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null ){ list = new NodeBase<GetUserBusinessCardQueryResultSetModelValueNode>();}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The lookup is built once from the existing nodes, and ToDictionary throws
				// ArgumentException if two of them already share an InternalUID.
				Dictionary<Guid, GetUserBusinessCardQueryResultSetModel> intUIDs = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
				// Example: existing nodes A and B, incoming B, C, C gives B updated in place, C
				// appended once, and the second C overwriting the fields of the model just
				// appended.
				foreach( GetUserBusinessCardQueryResultSetDataContract dc in dcs.Items )
				{
					if( !intUIDs.ContainsKey( dc.InternalUID ) )
					{
						// A contract with an unseen key gets a model built by the two-argument
						// overload from dc alone.
						GetUserBusinessCardQueryResultSetModel model = Transform( null, dc );
						list.AddChildNode( new GetUserBusinessCardQueryResultSetModelValueNode( model ) );
						// Registering the new key here is what stops a repeated InternalUID later
						// in the same page from adding a second node.
						intUIDs.Add( dc.InternalUID, model );
					}
					else
					{
						// The return value is discarded, so this relies on the overload changing
						// the given model in place, as the shown two-argument overloads do when
						// the model is non-null.
						Transform( intUIDs[ dc.InternalUID ], dc );
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Returns null for a null model; a field whose wrapper is null or has no value keeps the
		/// contract's default.
		/// </summary>
		public static GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract Transform( GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel model)
		{
			GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract dc = null;
			if( model != null )
			{
				dc = new GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract();
				if( model != null )
				{
					dc.InternalUID = model.InternalUID;
				}
				if( model.UserCode != null && model.UserCode.HasValue )
				{
					dc.UserCode = model.UserCode.Value;
				}
				if( model.UserDisplayName != null && model.UserDisplayName.HasValue )
				{
					dc.UserDisplayName = model.UserDisplayName.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Returns null, not an empty list, when models is null or has no child nodes; a node whose
		/// Value is null yields a null item, because the single-model overload returns null for it.
		/// </summary>
		public static CustomListDataContract<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract> Transform( NodeBase<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract> dcs = null;
			if( models != null && models.HasChildNodes )
			{
				dcs = new CustomListDataContract<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract>();
				dcs.Items = new CustomList<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract>();
				foreach( GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode node in models.ChildNodes )
				{
					dcs.Items.Add( Transform(node.Value) );
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// A null dc returns model as given, which may itself be null; otherwise every field is
		/// overwritten, including with nulls from the contract.
		/// </summary>
		public static GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel Transform( GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel model, GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract dc )
		{
			if( dc != null )
			{
				if( model == null ){ model = new GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel();}
				model.InternalUID = dc.InternalUID;
				model.UserCode.Value = dc.UserCode;
				model.UserCode.OriginalValue = dc.UserCode;
				model.UserDisplayName.Value = dc.UserDisplayName;
				model.UserDisplayName.OriginalValue = dc.UserDisplayName;
			}
			return model;
		}
		
		/// <summary>
		/// Same merge rules as the business card overload: nothing changes for a null or empty
		/// page, and existing models are matched by InternalUID, updated in place, or appended.
		/// </summary>
		public static NodeBase<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode> Transform( NodeBase<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract> dcs )
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null ){ list = new NodeBase<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode>();}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel> intUIDs = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
				foreach( GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetDataContract dc in dcs.Items )
				{
					if( !intUIDs.ContainsKey( dc.InternalUID ) )
					{
						GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel model = Transform( null, dc );
						list.AddChildNode( new GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNode( model ) );
						intUIDs.Add( dc.InternalUID, model );
					}
					else
					{
						Transform( intUIDs[ dc.InternalUID ], dc );
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Id is unwrapped twice, first from the model wrapper and then from the nullable value it
		/// holds.
		/// </summary>
		public static CompanyUsersQueryResultSetDataContract Transform( CompanyUsersQueryResultSetModel model)
		{
			CompanyUsersQueryResultSetDataContract dc = null;
			if( model != null )
			{
				dc = new CompanyUsersQueryResultSetDataContract();
				if( model != null )
				{
					dc.InternalUID = model.InternalUID;
				}
				if( model.Id != null && model.Id.HasValue )
				{
					dc.Id = model.Id.Value.Value;
				}
				if( model.DisplayName != null && model.DisplayName.HasValue )
				{
					dc.DisplayName = model.DisplayName.Value;
				}
				if( model.UserCode != null && model.UserCode.HasValue )
				{
					dc.UserCode = model.UserCode.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Yields null for a null or childless tree, and maps each node in order otherwise.
		/// </summary>
		public static CustomListDataContract<CompanyUsersQueryResultSetDataContract> Transform( NodeBase<CompanyUsersQueryResultSetModelValueNode> models)
		{
			CustomListDataContract<CompanyUsersQueryResultSetDataContract> dcs = null;
			if( models != null && models.HasChildNodes )
			{
				dcs = new CustomListDataContract<CompanyUsersQueryResultSetDataContract>();
				dcs.Items = new CustomList<CompanyUsersQueryResultSetDataContract>();
				foreach( CompanyUsersQueryResultSetModelValueNode node in models.ChildNodes )
				{
					dcs.Items.Add( Transform(node.Value) );
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// OriginalValue is read back from the just-assigned Value, so both end up equal to the
		/// contract value.
		/// </summary>
		public static CompanyUsersQueryResultSetModel Transform( CompanyUsersQueryResultSetModel model, CompanyUsersQueryResultSetDataContract dc )
		{
			if( dc != null )
			{
				if( model == null ){ model = new CompanyUsersQueryResultSetModel();}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.DisplayName.Value = dc.DisplayName;
				model.DisplayName.OriginalValue = model.DisplayName.Value;
				// A null UserCode in the contract is skipped, so an existing model keeps its
				// previous UserCode rather than having it cleared.
				if( dc.UserCode != null )
				{
					model.UserCode.Value = dc.UserCode;
					model.UserCode.OriginalValue = dc.UserCode;
				}
			}
			return model;
		}
		
		/// <summary>
		/// Merges CompanyUsers contracts by InternalUID, the same way as the other merge overloads.
		/// </summary>
		public static NodeBase<CompanyUsersQueryResultSetModelValueNode> Transform( NodeBase<CompanyUsersQueryResultSetModelValueNode> list, CustomListDataContract<CompanyUsersQueryResultSetDataContract> dcs )
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null ){ list = new NodeBase<CompanyUsersQueryResultSetModelValueNode>();}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				Dictionary<Guid, CompanyUsersQueryResultSetModel> intUIDs = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );
				foreach( CompanyUsersQueryResultSetDataContract dc in dcs.Items )
				{
					if( !intUIDs.ContainsKey( dc.InternalUID ) )
					{
						CompanyUsersQueryResultSetModel model = Transform( null, dc );
						list.AddChildNode( new CompanyUsersQueryResultSetModelValueNode( model ) );
						intUIDs.Add( dc.InternalUID, model );
					}
					else
					{
						Transform( intUIDs[ dc.InternalUID ], dc );
					}
				}
			}
			return list;
		}
		
		/// <summary>
		/// Builds the parameter contract that is sent with the admin-mode company access query;
		/// each filter is copied only when the model has a value for it.
		/// </summary>
		public static MembershipCompaniesAccessesInAdminModeQueryParametersDataContract Transform( MembershipCompaniesAccessesInAdminModeQueryParametersModel model)
		{
			MembershipCompaniesAccessesInAdminModeQueryParametersDataContract dc = null;
			if( model != null )
			{
				dc = new MembershipCompaniesAccessesInAdminModeQueryParametersDataContract();
				if( model != null )
				{
					dc.InternalUID = model.InternalUID;
				}
				if( model.AdminModeCompanyCode != null && model.AdminModeCompanyCode.HasValue )
				{
					dc.AdminModeCompanyCode = model.AdminModeCompanyCode.Value;
				}
				if( model.VAT != null && model.VAT.HasValue )
				{
					dc.VAT = model.VAT.Value;
				}
				if( model.QuickSearch != null && model.QuickSearch.HasValue )
				{
					dc.QuickSearch = model.QuickSearch.Value;
				}
				if( model.MarketplaceCodes != null && model.MarketplaceCodes.HasValue )
				{
					// Marketplace codes are copied as a value list wrapped in a new
					// StringListDataRecord.
					dc.MarketplaceCodes = new StringListDataRecord(model.MarketplaceCodes.ToValueList());
				}
				if( model.PortalsIds != null && model.PortalsIds.HasValue )
				{
					dc.PortalsIds = new EntityIdListDataRecord();
					// The cast is checked at runtime and throws InvalidCastException if the list
					// returned is not an EntityIdListDataRecord.
					dc.PortalsIds = (EntityIdListDataRecord)model.PortalsIds.ToNonNullableValueList();
				}
				if( model.MarketplacesIds != null && model.MarketplacesIds.HasValue )
				{
					dc.MarketplacesIds = new EntityIdListDataRecord();
					dc.MarketplacesIds = (EntityIdListDataRecord)model.MarketplacesIds.ToNonNullableValueList();
				}
				if( model.CompaniesId != null && model.CompaniesId.HasValue )
				{
					dc.CompaniesId = new EntityIdListDataRecord();
					dc.CompaniesId = (EntityIdListDataRecord)model.CompaniesId.ToNonNullableValueList();
				}
				// StartIdx and EndIdx are copied only when set, so unset paging bounds keep the
				// contract's defaults.
				if( model.StartIdx != null && model.StartIdx.HasValue )
				{
					dc.StartIdx = model.StartIdx.Value;
				}
				if( model.EndIdx != null && model.EndIdx.HasValue )
				{
					dc.EndIdx = model.EndIdx.Value;
				}
			}
			return dc;
		}
		
		/// <summary>
		/// Maps each parameter node in order, and returns null when the tree is null or has no
		/// child nodes.
		/// </summary>
		public static CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryParametersDataContract> Transform( NodeBase<MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode> models)
		{
			CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryParametersDataContract> dcs = null;
			if( models != null && models.HasChildNodes )
			{
				dcs = new CustomListDataContract<MembershipCompaniesAccessesInAdminModeQueryParametersDataContract>();
				dcs.Items = new CustomList<MembershipCompaniesAccessesInAdminModeQueryParametersDataContract>();
				foreach( MembershipCompaniesAccessesInAdminModeQueryParametersModelValueNode node in models.ChildNodes )
				{
					dcs.Items.Add( Transform(node.Value) );
				}
			}
			return dcs;
		}
	}
}
