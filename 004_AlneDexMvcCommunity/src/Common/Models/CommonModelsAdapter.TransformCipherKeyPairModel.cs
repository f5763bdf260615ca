/*
 * Converts cipher key pair objects between the MVC-side CipherKeyPairModel, whose properties are
 * value wrappers, and the service data contracts used for reading, creating and updating. The
 * model-to-contract methods copy only the wrapped properties that hold a value and leave the
 * contract defaults otherwise. The tree overloads map each child node through the single-item
 * method. The contract-to-model direction fills or creates a model and sets each copied property's
 * OriginalValue to the loaded value. The tree merge matches incoming contracts to existing nodes
 * by InternalUID, so an existing node is refreshed rather than duplicated.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.News;
using AlneDex.Services.Community.Contracts.ReferenceData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models
{
	public static partial class CommonModelsAdapter
	{
		public static CipherKeyPairDataContract Transform( CipherKeyPairModel model )
		{
			// Stays null when the model is null, so callers get null rather than an empty
			// contract.
			CipherKeyPairDataContract dc = null;
			if ( model != null )
			{
				dc = new CipherKeyPairDataContract();
				
				dc.InternalUID = model.InternalUID;
				// The null-conditional plus "== true" skips both a missing wrapper and a wrapper
				// without a value, and the contract keeps its default in either case.
				if( model.DocumentReference?.HasValue == true )
				{
					dc.DocumentReference = model.DocumentReference.Value;
				}
				if( model.DocumentUID?.HasValue == true )
				{
					dc.DocumentUID = model.DocumentUID.Value;
				}
				if( model.DocumentType?.HasValue == true )
				{
					// DocumentType and Id are unwrapped twice, because the wrapper's Value is
					// itself a nullable value.
					dc.DocumentType = model.DocumentType.Value.Value;
				}
				if( model.PublicKey?.HasValue == true )
				{
					dc.PublicKey = model.PublicKey.Value;
				}
				if( model.PrivateKey?.HasValue == true )
				{
					dc.PrivateKey = model.PrivateKey.Value;
				}
				if( model.Id?.HasValue == true )
				{
					dc.Id = model.Id.Value.Value;
				}
				
				// Audit fields are copied only for the read contract; the create and update
				// variants below do not call this.
				ModelHelper.FillAuditData( dc, model );
			}
			return dc;
		}
		
		public static CustomListDataContract<CipherKeyPairDataContract> Transform( NodeBase<CipherKeyPairModelValueNode> models )
		{
			 CustomListDataContract<CipherKeyPairDataContract> dcs = null;
			// An empty tree gives null, not an empty list, so a caller cannot tell "no nodes" from
			// "no tree" by the result.
			if ( models != null && models.HasChildNodes )
			{
				dcs = new CustomListDataContract<CipherKeyPairDataContract>();
				dcs.Items = new CustomList<CipherKeyPairDataContract>();

				foreach( var model in models.ChildNodes )
				{
					// A child whose Value is null adds a null entry, because the single-item
					// Transform returns null for it.
					dcs.Items.Add( CommonModelsAdapter.Transform( model.Value ) );
				}
			}
			return dcs;
		}
		
		/// <summary>
		/// Same field mapping as Transform, but no audit data is copied.
		/// </summary>
		public static CipherKeyPairCreateDataContract TransformToCreate( CipherKeyPairModel model )
		{
			CipherKeyPairCreateDataContract dc = null;
			if ( model != null )
			{
				dc = new CipherKeyPairCreateDataContract();
				
				dc.InternalUID = model.InternalUID;
				if( model.DocumentReference?.HasValue == true )
				{
					dc.DocumentReference = model.DocumentReference.Value;
				}
				if( model.DocumentUID?.HasValue == true )
				{
					dc.DocumentUID = model.DocumentUID.Value;
				}
				if( model.DocumentType?.HasValue == true )
				{
					dc.DocumentType = model.DocumentType.Value.Value;
				}
				if( model.PublicKey?.HasValue == true )
				{
					dc.PublicKey = model.PublicKey.Value;
				}
				if( model.PrivateKey?.HasValue == true )
				{
					dc.PrivateKey = model.PrivateKey.Value;
				}
				if( model.Id?.HasValue == true )
				{
					dc.Id = model.Id.Value.Value;
				}
				
			}
			return dc;
		}
		
		public static CustomListDataContract<CipherKeyPairCreateDataContract> TransformToCreate( NodeBase<CipherKeyPairModelValueNode> models )
		{
			 CustomListDataContract<CipherKeyPairCreateDataContract> dcs = null;
			if ( models != null && models.HasChildNodes )
			{
				dcs = new CustomListDataContract<CipherKeyPairCreateDataContract>();
				dcs.Items = new CustomList<CipherKeyPairCreateDataContract>();

				foreach( var model in models.ChildNodes )
				{
					dcs.Items.Add( CommonModelsAdapter.TransformToCreate( model.Value ) );
				}
			}
			return dcs;
		}
		
		public static CipherKeyPairUpdateDataContract TransformToUpdate( CipherKeyPairModel model )
		{
			CipherKeyPairUpdateDataContract dc = null;
			if ( model != null )
			{
				dc = new CipherKeyPairUpdateDataContract();
				
				dc.InternalUID = model.InternalUID;
				if( model.DocumentReference?.HasValue == true )
				{
					dc.DocumentReference = model.DocumentReference.Value;
				}
				if( model.DocumentUID?.HasValue == true )
				{
					dc.DocumentUID = model.DocumentUID.Value;
				}
				if( model.DocumentType?.HasValue == true )
				{
					dc.DocumentType = model.DocumentType.Value.Value;
				}
				if( model.PublicKey?.HasValue == true )
				{
					dc.PublicKey = model.PublicKey.Value;
				}
				if( model.PrivateKey?.HasValue == true )
				{
					dc.PrivateKey = model.PrivateKey.Value;
				}
				if( model.Id?.HasValue == true )
				{
					dc.Id = model.Id.Value.Value;
				}
				// VersionNumber is copied only for updates, which is the only field this variant
				// adds over TransformToCreate.
				if( model.VersionNumber?.HasValue == true )
				{
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}
				
			}
			return dc;
		}
		
		public static CustomListDataContract<CipherKeyPairUpdateDataContract> TransformToUpdate( NodeBase<CipherKeyPairModelValueNode> models )
		{
			 CustomListDataContract<CipherKeyPairUpdateDataContract> dcs = null;
			if ( models != null && models.HasChildNodes )
			{
				dcs = new CustomListDataContract<CipherKeyPairUpdateDataContract>();
				dcs.Items = new CustomList<CipherKeyPairUpdateDataContract>();

				foreach( var model in models.ChildNodes )
				{
					dcs.Items.Add( CommonModelsAdapter.TransformToUpdate( model.Value ) );
				}
			}
			return dcs;
		}

		public static CipherKeyPairModel Transform( CipherKeyPairModel model, CipherKeyPairDataContract dc )
		{
			// A null contract returns the model argument unchanged, which may itself be null.
			if ( dc != null )
			{
				if( model == null )
				{
					model = new CipherKeyPairModel();
				}
				// Id, PublicKey and PrivateKey are written unconditionally, so a null key in the
				// contract overwrites any key already in the model; the three document fields keep
				// their old values when the contract's value is null.
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// OriginalValue is set equal to Value, so the two agree for every field this
				// method copies.
				model.Id.OriginalValue = model.Id.Value;
				if( dc.DocumentReference != null )
				{
					model.DocumentReference.Value = dc.DocumentReference;
					model.DocumentReference.OriginalValue = model.DocumentReference.Value;
				}
				if( dc.DocumentUID != null )
				{
					model.DocumentUID.Value = dc.DocumentUID;
					model.DocumentUID.OriginalValue = model.DocumentUID.Value;
				}
				if( dc.DocumentType != null )
				{
					model.DocumentType.Value = dc.DocumentType;
					model.DocumentType.OriginalValue = model.DocumentType.Value;
				}
				model.PublicKey.Value = dc.PublicKey;
				model.PublicKey.OriginalValue = model.PublicKey.Value;
				model.PrivateKey.Value = dc.PrivateKey;
				model.PrivateKey.OriginalValue = model.PrivateKey.Value;
				ModelAdapterHelper.FillModelAudit( model, dc );
			}
			return model;
		}

		public static NodeBase<CipherKeyPairModelValueNode> Transform( NodeBase<CipherKeyPairModelValueNode> list, CustomListDataContract<CipherKeyPairDataContract> dcs )
		{
			// A null or empty contract list leaves the tree untouched and returns it as passed,
			// possibly null.
			if( dcs != null && dcs.Count > 0 )
			{
				if( list == null )
				{
					 list = new NodeBase<CipherKeyPairModelValueNode>();
				}
				// The paging flag is copied even when the tree already existed.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

				// The lookup is built from the nodes already in the tree; LINQ's ToDictionary
				// throws if two existing nodes share an InternalUID.
				var modelsDict = list.ToDictionary( o => o.Value.InternalUID, o => o.Value );

				foreach( var dc in dcs.Items )
				{
					if( !modelsDict.ContainsKey( dc.InternalUID ) )
					{
						// Passing a null model makes the single-item Transform build a new model.
						var model = Transform( ( CipherKeyPairModel )null, dc );
						list.AddChildNode( new CipherKeyPairModelValueNode( model ) );
						// Recording the new model means a later contract with the same InternalUID
						// updates it instead of adding a second node. For example, contracts A, B,
						// A yield two nodes, and the second A overwrites the first A's fields.
						modelsDict.Add( dc.InternalUID, model );
					}
					else
					{
						// The existing model is updated in place, so the node's position in the
						// tree does not change.
						CommonModelsAdapter.Transform( modelsDict[dc.InternalUID], dc );
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Same mapping as the read-contract overload, but audit data is not filled from a create
		/// contract.
		/// </summary>
		public static CipherKeyPairModel Transform( CipherKeyPairModel model, CipherKeyPairCreateDataContract dc )
		{
			if ( dc != null )
			{
				if( model == null )
				{
					model = new CipherKeyPairModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				if( dc.DocumentReference != null )
				{
					model.DocumentReference.Value = dc.DocumentReference;
					model.DocumentReference.OriginalValue = model.DocumentReference.Value;
				}
				if( dc.DocumentUID != null )
				{
					model.DocumentUID.Value = dc.DocumentUID;
					model.DocumentUID.OriginalValue = model.DocumentUID.Value;
				}
				if( dc.DocumentType != null )
				{
					model.DocumentType.Value = dc.DocumentType;
					model.DocumentType.OriginalValue = model.DocumentType.Value;
				}
				model.PublicKey.Value = dc.PublicKey;
				model.PublicKey.OriginalValue = model.PublicKey.Value;
				model.PrivateKey.Value = dc.PrivateKey;
				model.PrivateKey.OriginalValue = model.PrivateKey.Value;
			}
			return model;
		}
	}
}
