/*
 * Converts administrative document template search result rows between the MVC model form and the
 * service data contract form. The single-model Transform copies only those model fields whose
 * wrapper is present and holds a value, and leaves the rest at the contract's defaults. The tree
 * overload walks a node's children and runs the single-model Transform on each child's value to
 * build a list contract. The reverse overload fills a given or new model from a contract and sets
 * each field's value and original value to the same thing.
 */
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
            {
            		/// <summary>
            		/// Returns null for a null model; otherwise a new contract is returned even
            		/// when no field holds a value.
            		/// </summary>
            		public static AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract Transform(AdministrativeDocumentTemplateSearchQueryQueryResultSetModel model)
		{
		
			AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract dc = null;
			
			
			if (model != null)
			{
				dc = new AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract();
						
                // InternalUID is copied without any check, so it passes through as it is, null
                // included.
                dc.InternalUID = model.InternalUID;
                
				// Each field is guarded twice: the wrapper itself may be null, and a present
				// wrapper may hold no value. In either case the contract property keeps its
				// default.
				if (model.Id != null && model.Id.HasValue)
				{
					// Identifier, date, status and count fields are read through Value twice to
					// reach what the contract stores, while the code, name and country fields
					// below are read through it once.
					dc.Id = model.Id.Value.Value;
				}
				if (model.DocumentTemplateId != null && model.DocumentTemplateId.HasValue)
				{
					dc.DocumentTemplateId = model.DocumentTemplateId.Value.Value;
				}
				if (model.DocumentTemplateCode != null && model.DocumentTemplateCode.HasValue)
				{
					dc.DocumentTemplateCode = model.DocumentTemplateCode.Value;
				}
				if (model.DocumentTemplateName != null && model.DocumentTemplateName.HasValue)
				{
					dc.DocumentTemplateName = model.DocumentTemplateName.Value;
				}
				if (model.AdministrativeDossierId != null && model.AdministrativeDossierId.HasValue)
				{
					dc.AdministrativeDossierId = model.AdministrativeDossierId.Value.Value;
				}
				if (model.DossierTemplateCode != null && model.DossierTemplateCode.HasValue)
				{
					dc.DossierTemplateCode = model.DossierTemplateCode.Value;
				}
				if (model.DossierTemplateName != null && model.DossierTemplateName.HasValue)
				{
					dc.DossierTemplateName = model.DossierTemplateName.Value;
				}
				if (model.ValidationTime != null && model.ValidationTime.HasValue)
				{
					dc.ValidationTime = model.ValidationTime.Value.Value;
				}
				if (model.Periodicity != null && model.Periodicity.HasValue)
				{
					dc.Periodicity = model.Periodicity.Value.Value;
				}
				if (model.SpecificLanguage != null && model.SpecificLanguage.HasValue)
				{
					dc.SpecificLanguage = model.SpecificLanguage.Value.Value;
				}
				if (model.CreateDate != null && model.CreateDate.HasValue)
				{
					dc.CreateDate = model.CreateDate.Value.Value;
				}
				if (model.Status != null && model.Status.HasValue)
				{
					dc.Status = model.Status.Value.Value;
				}
				if (model.TimeMeasurement != null && model.TimeMeasurement.HasValue)
				{
					dc.TimeMeasurement = model.TimeMeasurement.Value.Value;
				}
				if (model.CountryCode != null && model.CountryCode.HasValue)
				{
					dc.CountryCode = model.CountryCode.Value;
				}
				if (model.Added != null && model.Added.HasValue)
				{
					dc.Added = model.Added.Value.Value;
				}
				if (model.DocumentsAddedCount != null && model.DocumentsAddedCount.HasValue)
				{
					dc.DocumentsAddedCount = model.DocumentsAddedCount.Value.Value;
				}
				if (model.State != null && model.State.HasValue)
				{
					dc.State = model.State.Value.Value;
				}
				
			}
			
			return dc;
		}
		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must handle a null result.
		/// </summary>
		public static CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> Transform(NodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> models)
		{
		
			CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> dcCol = null;
			
			
			if (models != null && models.HasChildNodes)
			{
				dcCol = new CustomListDataContract<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract>();
				dcCol.Items = new CustomList<AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract>();
				// Items keep the order of the child nodes. A child whose value is null adds a null
				// entry, because the single-model Transform returns null for it.
				foreach (AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode node in models.ChildNodes)
				{
					dcCol.Items.Add(Transform(node.Value));
				}
			}
			
			return dcCol;
		}
		/// <summary>
		/// When dc is null the model is returned as it was passed, which may be null. Otherwise a
		/// new model is created first if none was given.
		/// </summary>
		public static AdministrativeDocumentTemplateSearchQueryQueryResultSetModel Transform(AdministrativeDocumentTemplateSearchQueryQueryResultSetModel model, AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract dc)
		{
		
			
			if (dc != null)
			{
				if (model == null)
				{
					model = new AdministrativeDocumentTemplateSearchQueryQueryResultSetModel();
				}
				
				// Unlike the other fields, InternalUID is a plain assignment with no original
				// value to track.
				model.InternalUID = dc.InternalUID;
				
				// Setting OriginalValue to the value just assigned makes the two start equal, so
				// the loaded contract data becomes the field's baseline.
				model.Id.Value = dc.Id;            
                model.Id.OriginalValue = model.Id.Value;			
				// The same value-then-baseline pair repeats for every field. A field added to the
				// contract needs both lines here, as well as its guarded copy in the first
				// Transform.
				model.DocumentTemplateId.Value = dc.DocumentTemplateId;            
                model.DocumentTemplateId.OriginalValue = model.DocumentTemplateId.Value;			
				model.DocumentTemplateCode.Value = dc.DocumentTemplateCode;            
                model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value;			
				model.DocumentTemplateName.Value = dc.DocumentTemplateName;            
                model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value;			
				model.AdministrativeDossierId.Value = dc.AdministrativeDossierId;            
                model.AdministrativeDossierId.OriginalValue = model.AdministrativeDossierId.Value;			
				model.DossierTemplateCode.Value = dc.DossierTemplateCode;            
                model.DossierTemplateCode.OriginalValue = model.DossierTemplateCode.Value;			
				model.DossierTemplateName.Value = dc.DossierTemplateName;            
                model.DossierTemplateName.OriginalValue = model.DossierTemplateName.Value;			
				model.ValidationTime.Value = dc.ValidationTime;            
                model.ValidationTime.OriginalValue = model.ValidationTime.Value;			
				model.Periodicity.Value = dc.Periodicity;            
                model.Periodicity.OriginalValue = model.Periodicity.Value;			
				model.SpecificLanguage.Value = dc.SpecificLanguage;            
                model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;			
				model.CreateDate.Value = dc.CreateDate;            
                model.CreateDate.OriginalValue = model.CreateDate.Value;			
				model.Status.Value = dc.Status;            
                model.Status.OriginalValue = model.Status.Value;			
				model.TimeMeasurement.Value = dc.TimeMeasurement;            
                model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;			
				model.CountryCode.Value = dc.CountryCode;            
                model.CountryCode.OriginalValue = model.CountryCode.Value;			
				model.Added.Value = dc.Added;            
                model.Added.OriginalValue = model.Added.Value;			
				model.DocumentsAddedCount.Value = dc.DocumentsAddedCount;            
                model.DocumentsAddedCount.OriginalValue = model.DocumentsAddedCount.Value;			
				model.State.Value = dc.State;            
                model.State.OriginalValue = model.State.Value;			
			}
			
			// When a model was passed in, the same instance is returned after being filled in
			// place.
			return model;
		}
	}
}
