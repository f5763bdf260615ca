/*
 * Converts scope-of-influence item view models into service data contracts in three shapes (plain,
 * create and update), and converts a contract back into a model. Each single-item method copies a
 * field only when its wrapper is non-null and reports HasValue; otherwise the new contract keeps
 * whatever its constructor set. Each list method walks the child nodes of a tree node and calls
 * the matching single-item method on each child's Value. Only the plain transform fills audit
 * data, and only the update transform carries VersionNumber. The reverse transform sets each model
 * field's Value and OriginalValue to the same contract value.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Translation;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	public static partial class SupportDataModelsAdapter
	{
		
		#region ScopeOfInfluenceItem
		/// <summary>
		/// Returns null for a null model. Id and Disabled are unwrapped twice (Value.Value), while
		/// the other scalar fields are copied from a single Value.
		/// </summary>
		public static ScopeOfInfluenceItemDataContract Transform(ScopeOfInfluenceItemModel model)
		{
			ScopeOfInfluenceItemDataContract dc = null;
			
			if (model != null)
			{
				dc = new ScopeOfInfluenceItemDataContract();
				
				if(model != null)
				{
					// InternalUID is copied without any HasValue test, so it always reaches the
					// contract, even when the model's value is empty.
					dc.InternalUID = model.InternalUID;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}	
				if(model.Description != null && model.Description.HasValue)
				{
					// A fresh collection gets one entry per language returned by GetAllValues. For
					// example, a description held in two languages yields two entries. Without a
					// description value, the property is left as the constructor set it.
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach(var item in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}	

				if(model.ExternalID != null && model.ExternalID.HasValue)
				{
					dc.ExternalID = model.ExternalID.Value;
				}	
				if(model.Disabled != null && model.Disabled.HasValue)
				{
					dc.Disabled = model.Disabled.Value.Value;
				}	
				if(model.MappingID != null && model.MappingID.HasValue)
				{
					dc.MappingID = model.MappingID.Value;
				}	
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}	
				if(model.ParentId != null && model.ParentId.HasValue)
				{
					dc.ParentId = model.ParentId.Value;
				}	
				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}	

				// Audit fields are filled only in this plain transform. The create and update
				// forms below skip this step.
				ModelHelper.FillAuditData(dc, model);
				
			}
			return dc;
		}
		/// <summary>
		/// Returns null rather than an empty list when the node is null or has no children. The
		/// foreach casts each child to ScopeOfInfluenceItemModelValueNode, so a child of another
		/// type throws InvalidCastException.
		/// </summary>
		public static CustomListDataContract<ScopeOfInfluenceItemDataContract> Transform(NodeBase<ScopeOfInfluenceItemModelValueNode> models)
		{
			CustomListDataContract<ScopeOfInfluenceItemDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<ScopeOfInfluenceItemDataContract>();
				dcs.Items = new CustomList<ScopeOfInfluenceItemDataContract>();
				foreach (ScopeOfInfluenceItemModelValueNode model in models.ChildNodes)
				{
					// A child whose Value is null adds a null entry, because Transform returns
					// null for a null model.
					dcs.Items.Add(Transform(model.Value));
				}
			}
			return dcs;
		}
		#endregion

		#region ScopeOfInfluenceItem Create
		/// <summary>
		/// Uses the same field rules as Transform, including InternalUID without a check. It fills
		/// no audit data.
		/// </summary>
		public static ScopeOfInfluenceItemCreateDataContract TransformToCreate(ScopeOfInfluenceItemModel model)
		{
			ScopeOfInfluenceItemCreateDataContract dc = null;
			
			if (model != null)
			{
				dc = new ScopeOfInfluenceItemCreateDataContract();
				
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}	
				if(model.Description != null && model.Description.HasValue)
				{
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach(var item in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}	

				if(model.ExternalID != null && model.ExternalID.HasValue)
				{
					dc.ExternalID = model.ExternalID.Value;
				}	
				if(model.Disabled != null && model.Disabled.HasValue)
				{
					dc.Disabled = model.Disabled.Value.Value;
				}	
				if(model.MappingID != null && model.MappingID.HasValue)
				{
					dc.MappingID = model.MappingID.Value;
				}	
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}	
				if(model.ParentId != null && model.ParentId.HasValue)
				{
					dc.ParentId = model.ParentId.Value;
				}	
				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}	

			}
			return dc;
		}
		/// <summary>
		/// Returns null for a null or childless node. Each child goes through TransformToCreate, so
		/// the list holds create contracts in child order.
		/// </summary>
		public static CustomListDataContract<ScopeOfInfluenceItemCreateDataContract> TransformToCreate(NodeBase<ScopeOfInfluenceItemModelValueNode> models)
		{
			CustomListDataContract<ScopeOfInfluenceItemCreateDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<ScopeOfInfluenceItemCreateDataContract>();
				dcs.Items = new CustomList<ScopeOfInfluenceItemCreateDataContract>();
				foreach (ScopeOfInfluenceItemModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToCreate(model.Value));
				}
			}
			return dcs;
		}
		#endregion

		#region ScopeOfInfluenceItem Update
		/// <summary>
		/// Uses the same field rules as TransformToCreate, plus VersionNumber. It fills no audit
		/// data.
		/// </summary>
		public static ScopeOfInfluenceItemUpdateDataContract TransformToUpdate(ScopeOfInfluenceItemModel model)
		{
			ScopeOfInfluenceItemUpdateDataContract dc = null;
			
			if (model != null)
			{
				dc = new ScopeOfInfluenceItemUpdateDataContract();
				
				if(model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				if(model.Id != null && model.Id.HasValue)
				{
					dc.Id = model.Id.Value.Value;
				}	
				if(model.Description != null && model.Description.HasValue)
				{
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach(var item in model.Description.GetAllValues())
					{
						dc.Description.Add(new MultiLanguageDataContractValue<string>
						{
							Language = item.Language,
							Value = item.Value
						});
					}
				}	

				if(model.ExternalID != null && model.ExternalID.HasValue)
				{
					dc.ExternalID = model.ExternalID.Value;
				}	
				if(model.Disabled != null && model.Disabled.HasValue)
				{
					dc.Disabled = model.Disabled.Value.Value;
				}	
				if(model.MappingID != null && model.MappingID.HasValue)
				{
					dc.MappingID = model.MappingID.Value;
				}	
				if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				}	
				if(model.ParentId != null && model.ParentId.HasValue)
				{
					dc.ParentId = model.ParentId.Value;
				}	
				if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				}	
				if(model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber is unwrapped twice like Id, and it is copied only in this
					// update form.
					dc.VersionNumber = model.VersionNumber.Value.Value;
				}	

			}
			return dc;
		}
		/// <summary>
		/// Returns null for a null or childless node. A null child Value becomes a null entry, as
		/// in the other list methods.
		/// </summary>
		public static CustomListDataContract<ScopeOfInfluenceItemUpdateDataContract> TransformToUpdate(NodeBase<ScopeOfInfluenceItemModelValueNode> models)
		{
			CustomListDataContract<ScopeOfInfluenceItemUpdateDataContract> dcs = null;

			if(models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<ScopeOfInfluenceItemUpdateDataContract>();
				dcs.Items = new CustomList<ScopeOfInfluenceItemUpdateDataContract>();
				foreach (ScopeOfInfluenceItemModelValueNode model in models.ChildNodes)
				{
					dcs.Items.Add(TransformToUpdate(model.Value));
				}
			}
			return dcs;
		}
		#endregion

		/// <summary>
		/// Fills the given model, or a new one when model is null. When dc is null, the model is
		/// returned untouched, which means null if none was passed.
		/// </summary>
		public static ScopeOfInfluenceItemModel Transform(ScopeOfInfluenceItemModel model, ScopeOfInfluenceItemDataContract dc)
		{
			if (dc != null)
			{
				if (model == null) { model = new ScopeOfInfluenceItemModel(); }
				model.InternalUID = dc.InternalUID;
				model.Id.Value = dc.Id;
				// Setting OriginalValue equal to Value right after assignment makes each field's
				// two values match once the copy is done.
				model.Id.OriginalValue = model.Id.Value;
				
				if (dc.Description != null)
				{
					foreach(var item in dc.Description)
					{
						// Languages are merged one by one through SetValueFromCulture. When an
						// existing model is reused, a language missing from dc keeps its old text.
						model.Description.SetValueFromCulture(item.Language, item.Value);
					}
				}	

				// ExternalID, MappingID and ParentId are copied only when non-null. A null in the
				// contract therefore leaves a reused model's earlier value in place.
				if (dc.ExternalID != null)
				{
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				// Disabled, UniqueIdentifier and DefaultLanguage are copied with no null test, so
				// the contract's value always overwrites the model's.
				model.Disabled.Value = dc.Disabled;
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null)
				{
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.ParentId != null)
				{
					model.ParentId.Value = dc.ParentId;
					model.ParentId.OriginalValue = model.ParentId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
				// Audit data is copied back last, after all field values are set.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}
			return model;
		}
	}
}
