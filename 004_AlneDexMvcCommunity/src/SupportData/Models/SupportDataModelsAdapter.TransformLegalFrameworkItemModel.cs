/*
 * Converts a legal framework item view model into three service data contract shapes (a general
 * one, a create one and an update one), plus list versions that walk the child nodes of a tree
 * node. Each single-item method copies a field only when the model's wrapper is non-null and
 * reports HasValue, so unset fields stay as the freshly constructed contract has them. The
 * multi-language fields Name and Description are rebuilt as new collections with one entry per
 * language and value pair. Only the general Transform calls ModelHelper.FillAuditData, and only
 * TransformToUpdate copies VersionNumber. Each list method calls the matching single-item method
 * once per child, in child order.
 */
using System;


using AlneDex.Services.Community.Contracts.SupportData;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the general contract from one model, and returns null when the model is null.
        /// InternalUID is copied whenever a model is given, while every other field is guarded by
        /// its own null and HasValue check.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract Transform(LegalFrameworkItemModel model)
        {
            // Starting from null is what makes a null model yield a null result, because nothing
            // below assigns dc in that case.
            AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract ();
                
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                
                
                
                // A missing wrapper and a wrapper without a value are treated alike: dc.Name is
                // not assigned at all, so it is not set to an empty collection. A name held in two
                // languages yields a collection of two entries, in the order GetAllValues returns
                // them.
                if ( model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                
                if ( model.Id != null && model.Id.HasValue)
                {
                    // Id is read as Value.Value, one level deeper than the CountryCode-style
                    // fields below, to get the plain value the contract property holds.
                    dc.Id = model.Id.Value.Value;
                }
                
                if ( model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                
                if ( model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                
                if ( model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                
                // Description follows the same per-language copy as Name, into its own new
                // collection, so no collection instance is shared between model and contract.
                if ( model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                
                if ( model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = model.ExternalID.Value;
                }
                
                // Disabled is unwrapped twice like Id; when the model leaves it unset, dc.Disabled
                // keeps the contract's initial value rather than being forced to false.
                if ( model.Disabled != null && model.Disabled.HasValue)
                {
                    dc.Disabled = model.Disabled.Value.Value;
                }
                
                if ( model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = model.MappingID.Value;
                }
                
                if ( model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                
                if ( model.LegalFrameworksId != null && model.LegalFrameworksId.HasValue)
                {
                    dc.LegalFrameworksId = model.LegalFrameworksId.Value;
                }
                
                if ( model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                
				// This runs after every field copy and receives both the contract and the model.
				// The create and update conversions below do not make this call.
				ModelHelper.FillAuditData(dc, model);
			}
		
			return dc;
		}
        
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children, so callers
        /// must handle a null result. Each child's Value goes through the single-item Transform,
        /// and a child whose Value is null contributes the null that Transform returns.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemDataContract> Transform(NodeBase<LegalFrameworkItemModelValueNode> models)
		{
			CustomListDataContract<LegalFrameworkItemDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<LegalFrameworkItemDataContract>();
                // Items is assigned here so the loop below has a list to add to.
                dc.Items = new CustomList<LegalFrameworkItemDataContract>();

                // The explicit element type in this foreach makes C# cast each child, so a child
                // of another node type throws InvalidCastException.
                foreach (LegalFrameworkItemModelValueNode node in models.ChildNodes)
				{
					dc.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
				}
			}
		
			return dc;
		}

        /// <summary>
        /// Performs the same guarded copy as Transform, but into the create contract and without
        /// the audit-data step.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemCreateDataContract TransformToCreate(LegalFrameworkItemModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemCreateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemCreateDataContract ();
                
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                
                
                
                if ( model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                
                // Same two-level unwrap as in Transform, so the create contract receives the plain
                // Id value.
                if ( model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
                if ( model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                
                if ( model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                
                if ( model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                
                if ( model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                
                if ( model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = model.ExternalID.Value;
                }
                
                if ( model.Disabled != null && model.Disabled.HasValue)
                {
                    dc.Disabled = model.Disabled.Value.Value;
                }
                
                if ( model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = model.MappingID.Value;
                }
                
                if ( model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                
                if ( model.LegalFrameworksId != null && model.LegalFrameworksId.HasValue)
                {
                    dc.LegalFrameworksId = model.LegalFrameworksId.Value;
                }
                
                if ( model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                
			}
		
			return dc;
		}
        
        /// <summary>
        /// Mirrors the general list conversion: a null or childless node gives null, and otherwise
        /// there is one TransformToCreate result per child, in child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemCreateDataContract> TransformToCreate(NodeBase<LegalFrameworkItemModelValueNode> models)
		{
			CustomListDataContract<LegalFrameworkItemCreateDataContract> dc = null;
			// The HasChildNodes check means a node with zero children also yields null.
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<LegalFrameworkItemCreateDataContract>();
                dc.Items = new CustomList<LegalFrameworkItemCreateDataContract>();

                foreach (LegalFrameworkItemModelValueNode node in models.ChildNodes)
				{
					dc.Items.Add(SupportDataModelsAdapter.TransformToCreate(node.Value));
				}
			}
		
			return dc;
		}

        /// <summary>
        /// Copies the same fields as TransformToCreate into the update contract and adds
        /// VersionNumber at the end. Like the create conversion, it does not fill audit data.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemUpdateDataContract TransformToUpdate(LegalFrameworkItemModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemUpdateDataContract ();
                
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                
                
                
                if ( model.Name != null && model.Name.HasValue)
                {
                    dc.Name = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Name.GetAllValues())
                    {
                        dc.Name.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                
                if ( model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                
                if ( model.CountryCode != null && model.CountryCode.HasValue)
                {
                    dc.CountryCode = model.CountryCode.Value;
                }
                
                if ( model.CountryVersion != null && model.CountryVersion.HasValue)
                {
                    dc.CountryVersion = model.CountryVersion.Value;
                }
                
                if ( model.CountryNorm != null && model.CountryNorm.HasValue)
                {
                    dc.CountryNorm = model.CountryNorm.Value;
                }
                
                if ( model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                
                if ( model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dc.ExternalID = model.ExternalID.Value;
                }
                
                if ( model.Disabled != null && model.Disabled.HasValue)
                {
                    dc.Disabled = model.Disabled.Value.Value;
                }
                
                if ( model.MappingID != null && model.MappingID.HasValue)
                {
                    dc.MappingID = model.MappingID.Value;
                }
                
                if ( model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                
                if ( model.LegalFrameworksId != null && model.LegalFrameworksId.HasValue)
                {
                    dc.LegalFrameworksId = model.LegalFrameworksId.Value;
                }
                
                if ( model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
                
                // VersionNumber is copied only in this method and is unwrapped twice like Id and
                // Disabled. If the model leaves it unset, the update contract keeps its initial
                // value.
                if ( model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
                
			}
		
			return dc;
		}
        
        /// <summary>
        /// Update counterpart of the list conversions. It returns null for a null or childless
        /// node, and otherwise one TransformToUpdate result per child, so a null child Value
        /// becomes a null item.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.LegalFrameworkItemUpdateDataContract> TransformToUpdate(NodeBase<LegalFrameworkItemModelValueNode> models)
		{
			CustomListDataContract<LegalFrameworkItemUpdateDataContract> dc = null;
			if (models != null && models.HasChildNodes)
			{
				dc = new CustomListDataContract<LegalFrameworkItemUpdateDataContract>();
                dc.Items = new CustomList<LegalFrameworkItemUpdateDataContract>();

                foreach (LegalFrameworkItemModelValueNode node in models.ChildNodes)
				{
					// Items are added in ChildNodes order, so the resulting list follows the
					// tree's child order.
					dc.Items.Add(SupportDataModelsAdapter.TransformToUpdate(node.Value));
				}
			}
		
			return dc;
		}
        
    }
}
