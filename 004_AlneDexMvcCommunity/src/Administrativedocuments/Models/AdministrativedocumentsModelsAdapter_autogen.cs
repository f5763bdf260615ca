/*
 * Maps query result sets between service data contracts and MVC models in both directions, for
 * three query result shapes. Contract-to-model overloads fill each field wrapper's Value and
 * OriginalValue with the same value, so a freshly loaded model reads as unchanged. The list
 * overloads merge a page of contracts into a NodeBase tree. They match rows by InternalUID, so
 * repeated loads update existing nodes instead of adding duplicates. The model-to-contract
 * overloads copy only wrappers that hold a value, and turn a tree's direct children into a
 * CustomListDataContract. Each list overload delegates to its single-item overload, so changing a
 * field mapping there also changes the list path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary type="Adapter">
    /// Method that transforms service's data contract into mvc model.
    /// </summary>
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary type="Adapter_Transform">
        /// Transforms data contract into model.
        /// </summary>
        public static AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel Transform(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel model, AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract dc)
        {
        	// A null contract returns the passed model untouched, which may itself be null; no new
        	// model is created in that case.
        	if (dc != null)
        	{
        		// Reusing the caller's model lets the list merge refresh an existing node's model
        		// in place.
        		if ( model == null )
        			model = new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel();
        
        		// InternalUID is the key the list overload uses to match incoming contracts with
        		// nodes already in the tree.
        		model.InternalUID = dc.InternalUID;
        
        		model.DocumentTemplateId.Value = dc.DocumentTemplateId;
        		// OriginalValue is set equal to Value so the field reads as unchanged. On a reused
        		// model this overwrites both the value and its baseline, so edits made since the
        		// last load are replaced.
        		model.DocumentTemplateId.OriginalValue = model.DocumentTemplateId.Value;
        
        		model.DocumentTemplateCode.Value = dc.DocumentTemplateCode;
        		model.DocumentTemplateCode.OriginalValue = model.DocumentTemplateCode.Value;
        
        		model.DocumentTemplateName.Value = dc.DocumentTemplateName;
        		model.DocumentTemplateName.OriginalValue = model.DocumentTemplateName.Value;
        
        		model.DocumentTemplateFamilyName.Value = dc.DocumentTemplateFamilyName;
        		model.DocumentTemplateFamilyName.OriginalValue = model.DocumentTemplateFamilyName.Value;
        
        		model.RelatedDocuments.Value = dc.RelatedDocuments;
        		model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
        
        		model.DossierTemplateName.Value = dc.DossierTemplateName;
        		model.DossierTemplateName.OriginalValue = model.DossierTemplateName.Value;
            #region Custom properties renaming
        
            #endregion
        		model.DocumentTemplateDocumentType.Value = dc.DocumentTemplateDocumentType;
        		model.DocumentTemplateDocumentType.OriginalValue = model.DocumentTemplateDocumentType.Value;
        
        		model.DocumentTemplateCompanyType.Value = dc.DocumentTemplateCompanyType;
        		model.DocumentTemplateCompanyType.OriginalValue = model.DocumentTemplateCompanyType.Value;
        
        	}
        	return model;
        }
        
        public static NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> list, CustomListDataContract<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract> dcs)
        {
        	// A null or empty page returns the list exactly as passed, even null, and leaves
        	// HasMoreChildNodes as it was.
        	if (dcs != null && dcs.Count > 0)
        	{
        		// Creating the root here lets the first page be passed with a null list; later
        		// pages merge into the returned instance.
        		if ( list == null )
        			list = new NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>();
        
        		// The paging flag comes from the latest page only and overwrites whatever an
        		// earlier merge set.
        		list.HasMoreChildNodes = dcs.HasMoreEntities;
        
        		// Indexes models already in the tree by InternalUID; ToDictionary throws if two
        		// existing nodes share an id, so the tree must hold each id once.
        		Dictionary<Guid, AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel> d = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        
        		foreach (var dc in dcs.Items)
        		{
        			// Example: the tree holds ids A and B and the page brings B and C. B's model
        			// is updated in place and only C gets a new node, so the tree ends as A, B, C.
        			if ( !d.ContainsKey(dc.InternalUID ) )
        			{
        				#region Custom properties renaming
        
        				#endregion
        				var model = Transform(null, dc);
        				list.AddChildNode(new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(model));
        				// Registering the new model at once means a later contract with the same
        				// id in this page updates it instead of adding a second node.
        				d.Add(dc.InternalUID, model);
        			}
        			else
        			{
        				#region Custom properties renaming
        
        				#endregion
        				// The existing model gets the contract's values and fresh baselines; its
        				// node keeps its position in the tree.
        				Transform(d[dc.InternalUID], dc);
        			}
        		}
        	}
        	return list;
        }
        /// <summary type="Adapter_Transform">
        /// Transforms model into data contract.
        /// </summary>
        public static GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract Transform(GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel model)
        {
        	// Stays null when the model is null, so callers get null back rather than an empty
        	// contract.
        	GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract  dc = null;
        	if (model != null)
        	{
        		dc  = new GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract();
        
        		if ( model != null)
        			dc.InternalUID = model.InternalUID;
        
        		// A missing wrapper or one without a value is skipped, leaving the contract
        		// property at its initial value instead of writing null.
        		if (model.Code != null && model.Code.HasValue)
        			dc.Code = model.Code.Value;
        
        		if (model.Name != null && model.Name.HasValue)
        			dc.Name = model.Name.Value;
            #region Custom properties renaming
        
            #endregion
        	}
        	return dc;
        }
        
        public static CustomListDataContract<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract> Transform(NodeBase<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode> models)
        {
        	// The result is null, not an empty list, when the tree is null or has no children, so
        	// callers must check for null.
        	CustomListDataContract<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract> dc  = null;
        	if (models != null && models.HasChildNodes)
        	{
        		dc  = new CustomListDataContract<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract>();
        
        		dc.Items = new CustomList<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract>();
        
        		// Only direct children are read, in tree order, and each item is built by the
        		// single-model overload above.
        		foreach (GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode model in models.ChildNodes)
        		{
        			dc.Items.Add( Transform( model.Value ) );
        		}
        	}
        	return dc;
        }
        /// <summary type="Adapter_Transform">
        /// Transforms data contract into model.
        /// </summary>
        public static GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel Transform(GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel model, GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract dc)
        {
        	if (dc != null)
        	{
        		if ( model == null )
        			model = new GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel();
        
        		model.InternalUID = dc.InternalUID;
        
        		// Code and Name are copied even when the contract holds null, so a refresh can
        		// clear a value the model had.
        		model.Code.Value = dc.Code;
        		model.Code.OriginalValue = model.Code.Value;
        
        		model.Name.Value = dc.Name;
        		model.Name.OriginalValue = model.Name.Value;
            #region Custom properties renaming
        
            #endregion
        	}
        	return model;
        }
        
        public static NodeBase<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode> Transform(NodeBase<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode> list, CustomListDataContract<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract> dcs)
        {
        	if (dcs != null && dcs.Count > 0)
        	{
        		if ( list == null )
        			list = new NodeBase<GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode>();
        
        		list.HasMoreChildNodes = dcs.HasMoreEntities;
        
        		// Same InternalUID merge as the other list overload; duplicate ids already in the
        		// tree make ToDictionary throw.
        		Dictionary<Guid, GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModel> d = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        
        		foreach (var dc in dcs.Items)
        		{
        			if ( !d.ContainsKey(dc.InternalUID ) )
        			{
        				#region Custom properties renaming
        
        				#endregion
        				var model = Transform(null, dc);
        				list.AddChildNode(new GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValueNode(model));
        				// Keeps a later contract with this id in the same page from adding a
        				// second node.
        				d.Add(dc.InternalUID, model);
        			}
        			else
        			{
        				#region Custom properties renaming
        
        				#endregion
        				Transform(d[dc.InternalUID], dc);
        			}
        		}
        	}
        	return list;
        }
        /// <summary type="Adapter_Transform">
        /// Transforms model into data contract.
        /// </summary>
        public static GetCompanyAdministrativeDossiersImageQueryResultSetDataContract Transform(GetCompanyAdministrativeDossiersImageQueryResultSetModel model)
        {
        	GetCompanyAdministrativeDossiersImageQueryResultSetDataContract  dc = null;
        	if (model != null)
        	{
        		dc  = new GetCompanyAdministrativeDossiersImageQueryResultSetDataContract();
        
        		if ( model != null)
        			dc.InternalUID = model.InternalUID;
        
        		// Each of Id, Name, ImageHash and Code is copied only from a wrapper that exists
        		// and reports a value; the rest keep the new contract's initial values.
        		if (model.Id != null && model.Id.HasValue)
        			dc.Id = model.Id.Value;
        
        		if (model.Name != null && model.Name.HasValue)
        			dc.Name = model.Name.Value;
        
        		if (model.ImageHash != null && model.ImageHash.HasValue)
        			dc.ImageHash = model.ImageHash.Value;
        
        		if (model.Code != null && model.Code.HasValue)
        			dc.Code = model.Code.Value;
            #region Custom properties renaming
        
            #endregion
        	}
        	return dc;
        }
        
        public static CustomListDataContract<GetCompanyAdministrativeDossiersImageQueryResultSetDataContract> Transform(NodeBase<GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode> models)
        {
        	CustomListDataContract<GetCompanyAdministrativeDossiersImageQueryResultSetDataContract> dc  = null;
        	// Returns null for a null tree or one without children, matching the other
        	// tree-to-list overload.
        	if (models != null && models.HasChildNodes)
        	{
        		dc  = new CustomListDataContract<GetCompanyAdministrativeDossiersImageQueryResultSetDataContract>();
        
        		dc.Items = new CustomList<GetCompanyAdministrativeDossiersImageQueryResultSetDataContract>();
        
        		foreach (GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode model in models.ChildNodes)
        		{
        			// Each child's Value goes through the single-model overload, so items keep
        			// tree order.
        			dc.Items.Add( Transform( model.Value ) );
        		}
        	}
        	return dc;
        }
        /// <summary type="Adapter_Transform">
        /// Transforms data contract into model.
        /// </summary>
        public static GetCompanyAdministrativeDossiersImageQueryResultSetModel Transform(GetCompanyAdministrativeDossiersImageQueryResultSetModel model, GetCompanyAdministrativeDossiersImageQueryResultSetDataContract dc)
        {
        	if (dc != null)
        	{
        		if ( model == null )
        			model = new GetCompanyAdministrativeDossiersImageQueryResultSetModel();
        
        		model.InternalUID = dc.InternalUID;
        
        		// Id is copied only when the contract has one; on a reused model a null Id keeps
        		// the earlier Value and OriginalValue instead of clearing them.
        		if (dc.Id.HasValue)
        		{
        			model.Id.Value = dc.Id;
        			model.Id.OriginalValue = model.Id.Value;
        		}
        
        		model.Name.Value = dc.Name;
        		model.Name.OriginalValue = model.Name.Value;
        
        		// A null ImageHash likewise leaves the model's hash and baseline as they were,
        		// whereas Name and Code are always overwritten, even with null.
        		if (dc.ImageHash != null)
        		{
        			model.ImageHash.Value = dc.ImageHash;
        			model.ImageHash.OriginalValue = model.ImageHash.Value;
        		}
        
        		model.Code.Value = dc.Code;
        		model.Code.OriginalValue = model.Code.Value;
            #region Custom properties renaming
        
            #endregion
        	}
        	return model;
        }
    }
}
