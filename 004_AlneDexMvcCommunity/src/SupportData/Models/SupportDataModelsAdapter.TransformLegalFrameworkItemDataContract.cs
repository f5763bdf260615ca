/*
 * Copies legal framework item data contracts from the service into editable MVC models, for both
 * the full contract and the create contract. Each single-item overload fills the given model or a
 * new one, setting each field's Value and then its OriginalValue to the same value, so freshly
 * loaded data starts out unchanged. Each list overload merges a page of contracts into a tree
 * node: it matches existing children by InternalUID and calls the single-item overload both to
 * build new items and to refresh matched ones.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using GeneratedContracts = AlneDex.Services.Community.Contracts.SupportData.Generated;
using SupportDataContracts = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{

		#region LegalFrameworkItemModel

		/// <summary>
		/// Returns model untouched, possibly null, when dc is null. Reference fields that are null
		/// in dc are skipped, so a partial contract leaves earlier values in place. Id, Disabled,
		/// UniqueIdentifier and DefaultLanguage are copied without a null check.
		/// </summary>
		public static LegalFrameworkItemModel Transform( LegalFrameworkItemModel model, SupportDataContracts.LegalFrameworkItemDataContract dc )
		{
			if( dc != null )
			{
				if( model == null )
					model = new LegalFrameworkItemModel( );

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				// Localized names are merged one language at a time through SetValueFromCulture,
				// so cultures missing from dc keep whatever text the model already held.
				if( dc.Name != null )
					foreach( var cur in dc.Name )
						model.Name.SetValueFromCulture( cur.Language, cur.Value );

				if( dc.CountryCode != null )
				{
					model.CountryCode.Value = dc.CountryCode;
					model.CountryCode.OriginalValue = model.CountryCode.Value;
				}

				if( dc.CountryVersion != null )
				{
					model.CountryVersion.Value = dc.CountryVersion;
					model.CountryVersion.OriginalValue = model.CountryVersion.Value;
				}

				if( dc.CountryNorm != null )
				{
					model.CountryNorm.Value = dc.CountryNorm;
					model.CountryNorm.OriginalValue = model.CountryNorm.Value;
				}

				if( dc.Description != null )
					foreach( var cur in dc.Description )
						model.Description.SetValueFromCulture( cur.Language, cur.Value );

				if( dc.ExternalID != null )
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}

				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;

				if( dc.MappingID != null )
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}

				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				if( dc.LegalFrameworksId != null )
				{
					model.LegalFrameworksId.Value = dc.LegalFrameworksId;
					model.LegalFrameworksId.OriginalValue = model.LegalFrameworksId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

				// Only this overload copies audit data. The create-contract overload below leaves
				// audit values as the model already had them.
				model.FillModelAudit( dc );
			}

			return model;
		}

		/// <summary>
		/// If dcs is null or empty, list is returned as given, possibly null, and HasMoreChildNodes
		/// is left alone. Example: if list holds A and B and dcs brings B and C, then B's model is
		/// updated in place and a node for C is appended, so the list ends as A, B, C.
		/// </summary>
		public static NodeBase<LegalFrameworkItemModelValueNode> Transform( NodeBase<LegalFrameworkItemModelValueNode> list, CustomListDataContract<SupportDataContracts.LegalFrameworkItemDataContract> dcs )
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null )
					list = new NodeBase<LegalFrameworkItemModelValueNode>( );

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// The index lets matching by InternalUID avoid scanning the children for each
				// contract. ToDictionary throws if two existing children share an InternalUID.
				Dictionary<Guid, LegalFrameworkItemModel> dict = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

				foreach( SupportDataContracts.LegalFrameworkItemDataContract cur in dcs.Items )
				{
					LegalFrameworkItemModel model;

					if( !dict.ContainsKey( cur.InternalUID ) )
					{
						model = Transform( null, cur );
						list.AddChildNode( new LegalFrameworkItemModelValueNode( model ) );
						// Recording the new model keeps the index current, so a second contract
						// with the same InternalUID in this page updates that model instead of
						// adding a second node.
						dict.Add( cur.InternalUID, model );
					}
					else
						Transform( dict[ cur.InternalUID ], cur );
				}
			}

			return list;
		}

		#endregion

		#region LegalFrameworkItemModelCreate

		/// <summary>
		/// Maps a create contract with the same field rules and null handling as the full-contract
		/// overload, but fills no audit data.
		/// </summary>
		public static LegalFrameworkItemModel Transform( LegalFrameworkItemModel model, SupportDataContracts.LegalFrameworkItemCreateDataContract dc )
		{
			if( dc != null )
			{
				if( model == null )
					model = new LegalFrameworkItemModel( );

				model.InternalUID = dc.InternalUID;

				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;

				if( dc.Name != null )
					foreach( var cur in dc.Name )
						model.Name.SetValueFromCulture( cur.Language, cur.Value );

				if( dc.CountryCode != null )
				{
					model.CountryCode.Value = dc.CountryCode;
					model.CountryCode.OriginalValue = model.CountryCode.Value;
				}

				if( dc.CountryVersion != null )
				{
					model.CountryVersion.Value = dc.CountryVersion;
					model.CountryVersion.OriginalValue = model.CountryVersion.Value;
				}

				if( dc.CountryNorm != null )
				{
					model.CountryNorm.Value = dc.CountryNorm;
					model.CountryNorm.OriginalValue = model.CountryNorm.Value;
				}

				if( dc.Description != null )
					foreach( var cur in dc.Description )
						model.Description.SetValueFromCulture( cur.Language, cur.Value );

				if( dc.ExternalID != null )
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}

				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;

				if( dc.MappingID != null )
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}

				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				if( dc.LegalFrameworksId != null )
				{
					model.LegalFrameworksId.Value = dc.LegalFrameworksId;
					model.LegalFrameworksId.OriginalValue = model.LegalFrameworksId.Value;
				}

				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
			}

			return model;
		}

		/// <summary>
		/// Merges create contracts in the same way as the full-contract list overload: children are
		/// matched by InternalUID, new items are appended and known ones are updated in place. A
		/// null or empty dcs returns list unchanged.
		/// </summary>
		public static NodeBase<LegalFrameworkItemModelValueNode> Transform( NodeBase<LegalFrameworkItemModelValueNode> list, CustomListDataContract<SupportDataContracts.LegalFrameworkItemCreateDataContract> dcs )
		{
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null )
					list = new NodeBase<LegalFrameworkItemModelValueNode>( );

				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// As above, this index throws if existing children repeat an InternalUID, and it
				// is extended as new nodes are added.
				Dictionary<Guid, LegalFrameworkItemModel> dict = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

				foreach( SupportDataContracts.LegalFrameworkItemCreateDataContract cur in dcs.Items )
				{
					LegalFrameworkItemModel model;

					if( !dict.ContainsKey( cur.InternalUID ) )
					{
						model = Transform( null, cur );
						list.AddChildNode( new LegalFrameworkItemModelValueNode( model ) );
						dict.Add( cur.InternalUID, model );
					}
					else
						Transform( dict[ cur.InternalUID ], cur );
				}
			}

			return list;
		}

		#endregion
	}
}
