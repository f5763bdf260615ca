/*
 * Converts between the MVC model of a base legal framework item and the service's data contracts.
 * TransformToUpdate and TransformToCreate build a new update or create contract from one model, or
 * from every child of a tree node by calling the single-item overload per child. Transform goes
 * the other way: it copies a returned contract into a model and records each copied value as that
 * field's original value. The create mapping matches the update mapping except that it never sets
 * VersionNumber.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.ServiceModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise each model field is copied only when its
        /// wrapper is non-null and HasValue, so an unset field is left unassigned on the new
        /// contract instead of being written.
        /// </summary>
        public static Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract TransformToUpdate(BaseLegalFrameworkItemModel model)
        {
            Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract dc = null;
            if(model != null)
            {
                dc = new Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				// The null test comes before HasValue so a missing wrapper is skipped rather than
				// dereferenced; every field below follows the same pattern.
				if (model.FenlalioId != null && model.FenlalioId.HasValue) 
					dc.FenlalioId = model.FenlalioId.Value;
				if (model.BaseId != null && model.BaseId.HasValue) 
					dc.BaseId = model.BaseId.Value;
				if (model.BaseDescription != null && model.BaseDescription.HasValue) 
					dc.BaseDescription = model.BaseDescription.Value;
				if (model.IsFallback != null && model.IsFallback.HasValue) 
					dc.IsFallback = model.IsFallback.Value;
				// The explicit casts to long here and below, and to bool and int further down,
				// convert the wrapper's stored value to the type of the contract property.
				if (model.Id != null && model.Id.HasValue) 
					dc.Id = (long)model.Id.Value;
				if (model.Description != null && model.Description.HasValue) 
				{	
					// Description is rebuilt as a fresh collection with one entry per value from
					// GetAllValues; for example, a model holding two translations yields two
					// entries carrying the same Language and Value pairs.
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (var node in model.Description.GetAllValues())
                    {
						dc.Description.Add(new MultiLanguageDataContractValue<string>() {Language = node.Language, Value = node.Value});
                    }
				}
				if (model.ExternalID != null && model.ExternalID.HasValue) 
					dc.ExternalID = model.ExternalID.Value;
				if (model.Disabled != null && model.Disabled.HasValue) 
					dc.Disabled = (bool)model.Disabled.Value;
				if (model.MappingID != null && model.MappingID.HasValue) 
					dc.MappingID = model.MappingID.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.BaseLegalFrameworksId != null && model.BaseLegalFrameworksId.HasValue) 
					dc.BaseLegalFrameworksId = (long)model.BaseLegalFrameworksId.Value;
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) 
					dc.DefaultLanguage = model.DefaultLanguage.Value;
				// VersionNumber is sent only on updates; TransformToCreate has no matching step.
				if (model.VersionNumber != null && model.VersionNumber.HasValue) 
					dc.VersionNumber = (int)model.VersionNumber.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Otherwise
        /// the result has one contract per child, in ChildNodes order. A child whose Value is null
        /// adds a null entry, because the single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseLegalFrameworkItemModelValueNode> models)
        {
            CustomListDataContract<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract> customList = null;
            if(models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract>();
                customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract>();
                // The typed foreach casts each child to BaseLegalFrameworkItemModelValueNode, so a
                // child of any other node type throws InvalidCastException.
                foreach(BaseLegalFrameworkItemModelValueNode childNode in models.ChildNodes)
                {
                    customList.Items.Add(TransformToUpdate(childNode.Value));
                }
            }                
            return customList;
        }

        /// <summary>
        /// Copies the same fields, with the same presence checks, as the update overload. It
        /// returns null for a null model and omits VersionNumber.
        /// </summary>
        public static Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract TransformToCreate(BaseLegalFrameworkItemModel model)
        {
            Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract dc = null;
            if(model != null)
            {
                dc = new Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
				if (model.FenlalioId != null && model.FenlalioId.HasValue) 
					dc.FenlalioId = model.FenlalioId.Value;
				if (model.BaseId != null && model.BaseId.HasValue) 
					dc.BaseId = model.BaseId.Value;
				if (model.BaseDescription != null && model.BaseDescription.HasValue) 
					dc.BaseDescription = model.BaseDescription.Value;
				if (model.IsFallback != null && model.IsFallback.HasValue) 
					dc.IsFallback = model.IsFallback.Value;
				if (model.Id != null && model.Id.HasValue) 
					dc.Id = (long)model.Id.Value;
				if (model.Description != null && model.Description.HasValue) 
				{	
					dc.Description = new MultiLanguageDataContractValueCollection<string>();
					foreach (var node in model.Description.GetAllValues())
                    {
						dc.Description.Add(new MultiLanguageDataContractValue<string>() {Language = node.Language, Value = node.Value});
                    }
				}
				if (model.ExternalID != null && model.ExternalID.HasValue) 
					dc.ExternalID = model.ExternalID.Value;
				if (model.Disabled != null && model.Disabled.HasValue) 
					dc.Disabled = (bool)model.Disabled.Value;
				if (model.MappingID != null && model.MappingID.HasValue) 
					dc.MappingID = model.MappingID.Value;
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) 
					dc.UniqueIdentifier = model.UniqueIdentifier.Value;
				if (model.BaseLegalFrameworksId != null && model.BaseLegalFrameworksId.HasValue) 
					dc.BaseLegalFrameworksId = (long)model.BaseLegalFrameworksId.Value;
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) 
					dc.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dc;
        }

        /// <summary>
        /// Behaves like the update list overload: null for a null or childless node, otherwise one
        /// create contract per child, built in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseLegalFrameworkItemModelValueNode> models)
        {
            CustomListDataContract<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract> customList = null;
            if(models != null && models.HasChildNodes)
            {
                customList = new CustomListDataContract<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract>();
                customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract>();
                foreach(BaseLegalFrameworkItemModelValueNode childNode in models.ChildNodes)
                {
                    customList.Items.Add(TransformToCreate(childNode.Value));
                }
            }                
            return customList;
        }

        /// <summary>
        /// When dc is null, the given model is returned untouched, even if it is null. Otherwise a
        /// missing model is created and then filled, so callers can pass an existing instance to
        /// update in place.
        /// </summary>
        public static BaseLegalFrameworkItemModel Transform(BaseLegalFrameworkItemModel model, BaseLegalFrameworkItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseLegalFrameworkItemModel();
                }

                model.InternalUID = dc.InternalUID;
				// Id, Disabled, UniqueIdentifier and DefaultLanguage are assigned unconditionally.
				// The other fields are copied only when the contract has a non-null value, so an
				// existing model keeps its earlier values for those fields when the contract omits
				// them.
				model.Id.Value = new long?(dc.Id);
				// Setting OriginalValue from the value just assigned records the loaded value as
				// the field's original; each copied field below repeats this pair of steps.
				model.Id.OriginalValue = model.Id.Value;
				if (dc.FenlalioId != null) 
				{	
					model.FenlalioId.Value = dc.FenlalioId;
					model.FenlalioId.OriginalValue = model.FenlalioId.Value;
				}
				if (dc.BaseId != null) 
				{	
					model.BaseId.Value = dc.BaseId;
					model.BaseId.OriginalValue = model.BaseId.Value;
				}
				if (dc.BaseDescription != null) 
				{	
					model.BaseDescription.Value = dc.BaseDescription;
					model.BaseDescription.OriginalValue = model.BaseDescription.Value;
				}
				if (dc.IsFallback.HasValue) 
				{	
					model.IsFallback.Value = dc.IsFallback;
					model.IsFallback.OriginalValue = model.IsFallback.Value;
				}
				if (dc.Description != null) 
				{	
					foreach (var translatedItem in dc.Description)
					{	
						// Each translation is applied per culture through SetValueFromCulture.
						// Unlike the scalar fields, no OriginalValue is recorded for Description
						// here.
						model.Description.SetValueFromCulture(translatedItem.Language, translatedItem.Value);
					}
				}
				if (dc.ExternalID != null) 
				{	
					model.ExternalID.Value = dc.ExternalID;
					model.ExternalID.OriginalValue = model.ExternalID.Value;
				}
				model.Disabled.Value = new bool?((bool)dc.Disabled);
				model.Disabled.OriginalValue = model.Disabled.Value;
				if (dc.MappingID != null) 
				{	
					model.MappingID.Value = dc.MappingID;
					model.MappingID.OriginalValue = model.MappingID.Value;
				}
				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
				if (dc.BaseLegalFrameworksId.HasValue) 
				{	
					model.BaseLegalFrameworksId.Value = dc.BaseLegalFrameworksId;
					model.BaseLegalFrameworksId.OriginalValue = model.BaseLegalFrameworksId.Value;
				}
				model.DefaultLanguage.Value = dc.DefaultLanguage;
				model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                
                // Audit data from the contract is filled in by FillModelAudit only after all item
                // fields have been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
    }
}
