/*
 * Converts between service data contracts and MVC view models for three administrative-document
 * query shapes, in both directions. Single-item overloads copy fields one by one. List overloads
 * either walk a NodeBase tree's child nodes into a CustomListDataContract, or merge a
 * CustomListDataContract back into a tree. The merge overloads index existing children by
 * InternalUID, update matching models in place through the single-item overload, and append new
 * value nodes for the rest, so calling them again with more contracts extends the same tree
 * instead of duplicating entries. Model fields carry a Value and an OriginalValue, and loading
 * from a contract sets both to the same value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;




namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
	{  
		/// <summary>
		/// Merges the contracts into the tree. A null or empty dcs returns list as given, which may
		/// itself be null. Otherwise the tree is created when missing and its HasMoreChildNodes
		/// flag is replaced by the contract list's HasMoreEntities.
		/// </summary>
		public static NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract> dcs)
        {                
            if (dcs != null && dcs.Count > 0)
            {   
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID; ToDictionary throws if
                // two existing children share an InternalUID, so the tree must hold distinct IDs
                // before the merge.
                Dictionary<Guid, AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModel> useridToNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetDataContract dc in dcs.Items)
                {
                    // An unseen ID gets a new model built from dc by the single-item overload,
                    // wrapped in a new value node. The ID is also added to the index, so a later
                    // contract with the same ID in this batch updates that model instead of adding
                    // a second node. Example: UIDs A, B, A yield two nodes, and node A ends with
                    // the third contract's values.
                    if (!useridToNode.ContainsKey(dc.InternalUID))
                    {
                        var nd = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateByDocumentTemplateCodesQueryResultSetModelValueNode(nd));
                        useridToNode.Add(dc.InternalUID, nd);
                    }
                    else
                    {
                        // A known ID is overwritten in place, so the node keeps its position in
                        // the tree and no node is added.
                        Transform(useridToNode[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		/// <summary>
		/// Builds the query-parameter contract from the model; a null model gives null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract Transform(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				
				// CountryCode is copied only when the model field exists and holds a value;
				// otherwise the contract keeps its default.
				if (model.CountryCode != null && model.CountryCode.HasValue)
				{   dc.CountryCode =(model.CountryCode.Value);
				}
			}

            return dc;
        }

		/// <summary>
		/// Flattens the tree's child nodes into a new contract list in child order. A null tree or
		/// one without children returns null rather than an empty list.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract> Transform(NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract>();
					
                foreach (AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode o in models.ChildNodes)
                {
					// Each child's Value goes through the single-model overload, so a child whose
					// Value is null contributes a null item.
					dcs.Items.Add(Transform(o.Value));	
                }
            }

            return dcs;
        }
        /// <summary>
        /// Fills the given model, or a new one when model is null; a null dc returns model
        /// unchanged, possibly null.
        /// </summary>
        public static AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel Transform(AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
				
				// Unlike the Code and TemplateID overload below, CountryCode is written without
				// checking the contract for a value, and Value and OriginalValue end equal.
				model.CountryCode.Value = dc.CountryCode;
				model.CountryCode.OriginalValue = model.CountryCode.Value;
				
			}

            return model;
        }		        

        /// <summary>
        /// Same merge as the first overload, for the country-code parameter tree: existing
        /// InternalUIDs are updated in place, new ones appended, and duplicates within dcs collapse
        /// onto one node.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract> dcs)
        {                
            if (dcs != null && dcs.Count > 0)
            {   
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel> useridToNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!useridToNode.ContainsKey(dc.InternalUID))
                    {
                        var nd = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode(nd));
                        useridToNode.Add(dc.InternalUID, nd);
                    }
                    else
                    {
                        Transform(useridToNode[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
		/// <summary>
		/// Maps the code-and-template parameters to a contract; each field is copied only when its
		/// model wrapper is non-null and HasValue is true, so unset fields stay at the contract's
		/// defaults.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract Transform(AdministrativeDocumentTemplateByCodeQueryParametersModel model)
        {
            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract();

				if (model != null)
				{
					dc.InternalUID = model.InternalUID;
				}
				
				if (model.Code != null && model.Code.HasValue)
				{   dc.Code =(model.Code.Value);
				}if (model.TemplateID != null && model.TemplateID.HasValue)
				{   dc.TemplateID =(model.TemplateID.Value);
				}
			}

            return dc;
        }

		/// <summary>
		/// Same flattening as the country-code list overload: a null or childless tree returns
		/// null, and each child's Value is converted in order.
		/// </summary>
		public static CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract> Transform(NodeBase<AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
				dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract>();
				dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract>();
					
                foreach (AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode o in models.ChildNodes)
                {
					dcs.Items.Add(Transform(o.Value));	
                }
            }

            return dcs;
        }
        /// <summary>
        /// Updates the given model, or creates one, from dc; a null dc returns model as passed.
        /// </summary>
        public static AdministrativeDocumentTemplateByCodeQueryParametersModel Transform(AdministrativeDocumentTemplateByCodeQueryParametersModel model, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDocumentTemplateByCodeQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
				
				// Code is copied only when the contract has one and TemplateID only when HasValue
				// is true, so updating an existing model with a contract that lacks a field keeps
				// that field's earlier Value and OriginalValue.
				if (dc.Code!= null)
				{	model.Code.Value = dc.Code;
					model.Code.OriginalValue = model.Code.Value;
				}
				
				if (dc.TemplateID.HasValue)
				{	model.TemplateID.Value = dc.TemplateID;
					model.TemplateID.OriginalValue = model.TemplateID.Value;
				}				
				
			}

            return model;
        }		        

        /// <summary>
        /// Merge for code-and-template parameter trees. HasMoreChildNodes is replaced by the latest
        /// dcs' HasMoreEntities on every non-empty call, while a null or empty dcs leaves both the
        /// flag and the tree untouched.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract> dcs)
        {                
            if (dcs != null && dcs.Count > 0)
            {   
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AdministrativeDocumentTemplateByCodeQueryParametersModel> useridToNode = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!useridToNode.ContainsKey(dc.InternalUID))
                    {
                        var nd = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode(nd));
                        useridToNode.Add(dc.InternalUID, nd);
                    }
                    else
                    {
                        Transform(useridToNode[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
