using AlneDex.CommonBusiness.Services.Contracts.Events;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Events.Models {
	/// <summary>
	/// Class that handles translation between model to data contract java model to data contract and data contract to java model and data contract to model only
	/// </summary>
	public static partial class EventsModelsAdapter {
		/// <summary>
		/// Model transformation to DateEventConfigurationDateType
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <param name="dc">data contract to transform</param>
		/// <returns>Transformed model to data contract</returns>
		public static DateEventConfigurationDateTypeModel Transform(DateEventConfigurationDateTypeModel model, DateEventConfigurationDateTypeDataContract dc) {
			// A null record returns the model as passed, and that may be null. No new model is
			// created in that case.
			if( dc != null ) {
				if( model == null ) {
					model = new DateEventConfigurationDateTypeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value marks the field as unchanged after loading,
				// so only later edits count as changes.
				model.Id.OriginalValue = model.Id.Value;
				model.LovText.Value = dc.LovText;
				model.LovText.OriginalValue = model.LovText.Value;
				model.LovIdentifier.Value = dc.LovIdentifier;
				model.LovIdentifier.OriginalValue = model.LovIdentifier.Value;
				// Audit fields are filled only from this record type. The create and update
				// overloads do not touch them, so a reused model keeps its earlier audit values.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}

		/// <summary>
		/// List transformation to DateEventConfigurationDateType
		/// </summary>
		/// <param name="list">model list to transform</param>
		/// <param name="dcs">data contract list to transform</param>
		/// <returns>Transformed model to list</returns>
		public static NodeBase<DateEventConfigurationDateTypeModelValueNode> Transform(NodeBase<DateEventConfigurationDateTypeModelValueNode> list, CustomListDataContract<DateEventConfigurationDateTypeDataContract> dcs) {
			// A null or empty record list returns the list unchanged, and that may be null.
			// HasMoreChildNodes is then left as it was.
			if( dcs != null && dcs.Count > 0 ) {
				if( list == null ) {
					list = new NodeBase<DateEventConfigurationDateTypeModelValueNode>();
				}
				// This copies the paging flag from the latest batch, so it reflects only the most
				// recent call.
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Index the nodes already in the list by InternalUID so that incoming records
				// update them in place. A list that already holds two nodes with the same
				// InternalUID makes ToDictionary throw.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DateEventConfigurationDateTypeModel model;
				foreach( var dc in dcs.Items ) {
					if( !dict.ContainsKey(dc.InternalUID) ) {
						model = Transform(null, dc);
						list.AddChildNode(new DateEventConfigurationDateTypeModelValueNode(model));
						// Recording the new model means a second record with the same InternalUID
						// later in this batch updates this node and does not add a duplicate.
						// Example: records A, B, A give two nodes, and the second A overwrites the
						// first.
						dict.Add(dc.InternalUID, model);
					}
					else {
						// The existing model is filled in place, so the return value is not
						// needed. The node keeps its position in the list.
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Model transformation to DateEventConfigurationDateType
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <param name="dc">data contract to transform</param>
		/// <returns>Transformed model to data contract</returns>
		public static DateEventConfigurationDateTypeModel Transform(DateEventConfigurationDateTypeModel model, DateEventConfigurationDateTypeCreateDataContract dc) {
			if( dc != null ) {
				if( model == null ) {
					model = new DateEventConfigurationDateTypeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.LovText.Value = dc.LovText;
				model.LovText.OriginalValue = model.LovText.Value;
				model.LovIdentifier.Value = dc.LovIdentifier;
				model.LovIdentifier.OriginalValue = model.LovIdentifier.Value;
			}
			return model;
		}

		/// <summary>
		/// List transformation to DateEventConfigurationDateType
		/// </summary>
		/// <param name="list">model list to transform</param>
		/// <param name="dcs">data contract list to transform</param>
		/// <returns>Transformed model to list</returns>
		public static NodeBase<DateEventConfigurationDateTypeModelValueNode> Transform(NodeBase<DateEventConfigurationDateTypeModelValueNode> list, CustomListDataContract<DateEventConfigurationDateTypeCreateDataContract> dcs) {
			if( dcs != null && dcs.Count > 0 ) {
				if( list == null ) {
					list = new NodeBase<DateEventConfigurationDateTypeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DateEventConfigurationDateTypeModel model;
				foreach( var dc in dcs.Items ) {
					if( !dict.ContainsKey(dc.InternalUID) ) {
						model = Transform(null, dc);
						list.AddChildNode(new DateEventConfigurationDateTypeModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else {
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Model transformation to DateEventConfigurationDateType
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <param name="dc">data contract to transform</param>
		/// <returns>Transformed model to data contract</returns>
		public static DateEventConfigurationDateTypeModel Transform(DateEventConfigurationDateTypeModel model, DateEventConfigurationDateTypeUpdateDataContract dc) {
			if( dc != null ) {
				if( model == null ) {
					model = new DateEventConfigurationDateTypeModel();
				}
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.LovText.Value = dc.LovText;
				model.LovText.OriginalValue = model.LovText.Value;
				model.LovIdentifier.Value = dc.LovIdentifier;
				model.LovIdentifier.OriginalValue = model.LovIdentifier.Value;
				// Only the update record carries VersionNumber. Loading it here means an existing
				// model picks up the version sent with the update.
				model.VersionNumber.Value = dc.VersionNumber;
				model.VersionNumber.OriginalValue = model.VersionNumber.Value;
			}
			return model;
		}

		/// <summary>
		/// List transformation to DateEventConfigurationDateType
		/// </summary>
		/// <param name="list">model list to transform</param>
		/// <param name="dcs">data contract list to transform</param>
		/// <returns>Transformed model to list</returns>
		public static NodeBase<DateEventConfigurationDateTypeModelValueNode> Transform(NodeBase<DateEventConfigurationDateTypeModelValueNode> list, CustomListDataContract<DateEventConfigurationDateTypeUpdateDataContract> dcs) {
			if( dcs != null && dcs.Count > 0 ) {
				if( list == null ) {
					list = new NodeBase<DateEventConfigurationDateTypeModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				DateEventConfigurationDateTypeModel model;
				foreach( var dc in dcs.Items ) {
					if( !dict.ContainsKey(dc.InternalUID) ) {
						model = Transform(null, dc);
						list.AddChildNode(new DateEventConfigurationDateTypeModelValueNode(model));
						dict.Add(dc.InternalUID, model);
					}
					else {
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Model transformation to build data contract java model to data contract
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <returns>Transformed model to data contract</returns>
		public static GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel model) {
			// A null model returns null rather than an empty record.
			GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract dc = null;
			if( model != null ) {
				dc = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract();
				if(model != null ) {
					dc.InternalUID = model.InternalUID;
				}
				// SenderEmailAddress is copied only when it holds a value. Otherwise the record's
				// field keeps its default.
				if(model.SenderEmailAddress != null && model.SenderEmailAddress.HasValue ) {
					dc.SenderEmailAddress = model.SenderEmailAddress.Value;
				}
			}
			return dc;
		}

		/// <summary>
		/// List transformation to build data contract java model to data contract
		/// </summary>
		/// <param name="models">model list to transform</param>
		/// <returns>Transformed model to data contract list</returns>
		public static CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNode> models) {
			CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> dcs = null;
			// A null model list, or one with no child nodes, returns null rather than an empty
			// record list.
			if( models != null && models.HasChildNodes ) {
				dcs = new CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract>();
				dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract>();
				foreach( var model in models.ChildNodes ) {
					// Each node value is cast to the result-set model, and the cast throws for any
					// other type. Null nodes or values become null entries.
					dcs.Items.Add(Transform(((GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel)model.Value)));
				}
			}
			return dcs;
		}

		/// <summary>
		/// Model transformation to build data contract
		/// </summary>
		/// <param name="model">model to transform</param>
		/// <param name="dc">data contract to transform</param>
		/// <returns>Transformed model to data contract</returns>
		public static GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel Transform(GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel model, GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract dc) {
			if( dc != null ) {
				if( model == null ) {
					model = new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel();
				}
				model.InternalUID = dc.InternalUID;
				// This overwrites the address even when the record's value is null. Setting
				// OriginalValue next marks the loaded value as unchanged.
				model.SenderEmailAddress.Value = dc.SenderEmailAddress;
				model.SenderEmailAddress.OriginalValue = model.SenderEmailAddress.Value;
			}
			return model;
		}

		/// <summary>
		/// List transformation to build data contract
		/// </summary>
		/// <param name="list">model list to transform</param>
		/// <param name="dcs">data contract list to transform</param>
		/// <returns>Transformed model to list</returns>
		public static NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetDataContract> dcs) {
			if( dcs != null && dcs.Count > 0 ) {
				if( list == null ) {
					list = new NodeBase<GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNode>();
				}
				list.HasMoreChildNodes = dcs.HasMoreEntities;
				// Existing nodes are keyed by InternalUID so that repeated loads merge rather than
				// duplicate. Duplicate identifiers already in the list make this throw.
				var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModel model;
				foreach( var dc in dcs.Items ) {
					if( !dict.ContainsKey(dc.InternalUID) ) {
						model = Transform(null, dc);
						list.AddChildNode(new GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNode(model));
						// Later records in the same batch with this InternalUID update this model.
						dict.Add(dc.InternalUID, model);
					}
					else {
						Transform(dict[dc.InternalUID], dc);
					}
				}
			}
			return list;
		}
	}
}
