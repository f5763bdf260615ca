/*
 * Converts administrative document template data between service contracts and MVC tree models. In
 * one direction, a create contract is copied into a model field by field. Each field's
 * OriginalValue is set to the value just loaded, and nested lists are delegated to Transform
 * overloads of the same name. The list overload merges a batch of contracts into an existing node
 * list keyed by InternalUID: matching models are updated in place and new ones are appended. The
 * query-parameter overloads go the other way, building contracts from models, and build one
 * contract for each child node of a node list.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.ExtensionMethods;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    using AlneDex.Services.Community.Contracts.Administrativedocuments;




    public static partial class AdministrativedocumentsModelsAdapter {


        /// <summary>
        /// Transforms AdministrativeDocumentTemplateCreateDataContract to AdministrativeDocumentTemplateModel.
        /// </summary>
        /// <param name="model">AdministrativeDocumentTemplateModel object</param>
        /// <param name="dc">AdministrativeDocumentTemplateCreateDataContract object.</param>
        public static AdministrativeDocumentTemplateModel Transform(AdministrativeDocumentTemplateModel model, AdministrativeDocumentTemplateCreateDataContract dc)
        {
            // A null contract leaves the argument untouched, so the method returns the model as
            // passed, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when none is given. Otherwise the passed model
                    // is overwritten in place, which is how the list overload refreshes entries it
                    // already holds.
                    model = new AdministrativeDocumentTemplateModel();
                }

                // InternalUID is the key the list overload uses to match contracts to existing
                // models, so it must be copied before anything else relies on it.
                model.InternalUID = dc.InternalUID;
            
                model.Id.Value = dc.Id;
                // Assigning OriginalValue from the value just set makes the loaded value the
                // field's baseline. The same pair of assignments repeats for every field below.
                model.Id.OriginalValue = model.Id.Value;
            
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            
                model.IsActive.Value = dc.IsActive;
                model.IsActive.OriginalValue = model.IsActive.Value;
            
                model.ValidationTime.Value = dc.ValidationTime;
                model.ValidationTime.OriginalValue = model.ValidationTime.Value;
            
                model.Periodicity.Value = dc.Periodicity;
                model.Periodicity.OriginalValue = model.Periodicity.Value;
            
                // SubstituteLast is copied only when present, so a null in the contract keeps
                // whatever the model held. Unconditional fields such as SpecificLanguage are
                // overwritten even with null.
                if (dc.SubstituteLast != null)
                {
                    model.SubstituteLast.Value = dc.SubstituteLast;
                    model.SubstituteLast.OriginalValue = model.SubstituteLast.Value;
                }
            
                model.SpecificLanguage.Value = dc.SpecificLanguage;
                model.SpecificLanguage.OriginalValue = model.SpecificLanguage.Value;
            
                if (dc.TimeMeasurement != null)
                {
                    model.TimeMeasurement.Value = dc.TimeMeasurement;
                    model.TimeMeasurement.OriginalValue = model.TimeMeasurement.Value;
                }
            
                model.AllMarketsAndPortals.Value = dc.AllMarketsAndPortals;
                model.AllMarketsAndPortals.OriginalValue = model.AllMarketsAndPortals.Value;
            
                if (dc.MarketsIds != null)
                {
                    // The id collection is converted into node form and becomes both the current
                    // value and the baseline.
                    model.MarketsIds.Value = dc.MarketsIds.TransformToNodeCollectionBase();
                    model.MarketsIds.OriginalValue = model.MarketsIds.Value;

                    // Of all the fields, only the three id collections get MarkAsSaved after their
                    // baseline is set. The nested lists below receive only the OriginalValue
                    // assignment.
                    model.MarketsIds.MarkAsSaved();
                }
            
                if (dc.PortalsIds != null)
                {
                    model.PortalsIds.Value = dc.PortalsIds.TransformToNodeCollectionBase();
                    model.PortalsIds.OriginalValue = model.PortalsIds.Value;

                    model.PortalsIds.MarkAsSaved();
                }
            
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
            
                model.CompanyType.Value = dc.CompanyType;
                model.CompanyType.OriginalValue = model.CompanyType.Value;
            
                model.AllCountries.Value = dc.AllCountries;
                model.AllCountries.OriginalValue = model.AllCountries.Value;
            
                if (dc.ForeignCountries != null)
                {
                    // The model's current node list is handed to the matching Transform overload
                    // together with the contract list, and the returned node becomes the new value
                    // and baseline.
                    model.ForeignCountries.Value = Transform(model.ForeignCountries.Value, dc.ForeignCountries);
                    model.ForeignCountries.OriginalValue = model.ForeignCountries.Value;
                }
            
                if (dc.DocumentRelationIds != null)
                {
                    model.DocumentRelationIds.Value = dc.DocumentRelationIds.TransformToNodeCollectionBase();
                    model.DocumentRelationIds.OriginalValue = model.DocumentRelationIds.Value;

                    model.DocumentRelationIds.MarkAsSaved();
                }
            
                if (dc.ParameterTemplates != null)
                {
                    // This follows the same pattern as ForeignCountries, and it is skipped
                    // entirely when the contract carries no parameter templates.
                    model.ParameterTemplates.Value = Transform(model.ParameterTemplates.Value, dc.ParameterTemplates);
                    model.ParameterTemplates.OriginalValue = model.ParameterTemplates.Value;
                }
            
                model.AdministrativeDossierTemplateId.Value = dc.AdministrativeDossierTemplateId;
                model.AdministrativeDossierTemplateId.OriginalValue = model.AdministrativeDossierTemplateId.Value;
            
                model.FamilyId.Value = dc.FamilyId;
                model.FamilyId.OriginalValue = model.FamilyId.Value;
            
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            
                // Code is copied only when non-null, so an existing code on a reused model
                // survives a contract without one.
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
            }
            // The result is either the instance passed in or the one created above. It is null
            // only when both inputs were null.
            return model;
        }
        /// <summary>
        /// Transform list of AdministrativeDocumentTemplateCreateDataContract to list of  AdministrativeDocumentTemplateModel.
        /// </summary>
        /// <param name="list">List of AdministrativeDocumentTemplateModelValueNode.</param>
        /// <param name="dcs">CustomListDataContract with AdministrativeDocumentTemplateCreateDataContract.</param>
        /// <returns>List of AdministrativeDocumentTemplateModelValueNode under parameter 'list' </returns>
        public static NodeBase<AdministrativeDocumentTemplateModelValueNode> Transform(
            NodeBase<AdministrativeDocumentTemplateModelValueNode> list,
            CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract> dcs
            )
        {
            // A null or empty batch returns the list unchanged, including a null list.
            // HasMoreChildNodes is then not updated either.
            if (dcs != null &&
                dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdministrativeDocumentTemplateModelValueNode>();
                }

                // The paging flag from the service is mirrored onto the node list, so the list can
                // report that more entities exist than were delivered.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The existing children are indexed by InternalUID for lookup. Two existing
                // children with the same InternalUID make ToDictionary throw an ArgumentException.
                Dictionary<Guid, AdministrativeDocumentTemplateModel> objectBase = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdministrativeDocumentTemplateModel temp;

                foreach (AdministrativeDocumentTemplateCreateDataContract dc in dcs.Items)
                {
                    // For example, if the list holds models A and B and the contracts carry B and
                    // C, B is refreshed in place and C is appended, giving A, B, C. A is neither
                    // changed nor removed.
                    if (!objectBase.ContainsKey(dc.InternalUID))
                    {
                        temp = Transform(null, dc);
                        
                        list.AddChildNode(new AdministrativeDocumentTemplateModelValueNode(temp));

                        // Registering the new model means a later contract with the same
                        // InternalUID in this batch updates it instead of appending a second node.
                        objectBase.Add(dc.InternalUID, temp);
                    }
                    else
                    {
                        // The return value is ignored because the single-item overload mutates the
                        // model it receives.
                        Transform(objectBase[dc.InternalUID], dc);
                    }
                }
            }
                                    
            return list;
        }
        
        /// <summary>
        /// Transforms AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel to AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract.
        /// </summary>
        /// <param name="model">AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel object.</param>
        public static AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract Transform(AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel model)
        {
            // A null model yields a null contract rather than an empty one.
            AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract result = null;
            
            if (model != null)
            {
                result = new AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract();
                    
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
            
                // CountryCode is copied only when the node exists and holds a value. Otherwise the
                // contract keeps its default.
                if (model.CountryCode != null && model.CountryCode.HasValue)
                {
                    result.CountryCode = model.CountryCode.Value;
                }
            }
            return result;
        }
        /// <summary>
        /// Transforms list of AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode to list of AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract.
        /// </summary>
        /// <param name="models">Node Base for AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel</param>
        /// <returns>List of AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract.</returns>
        public static CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract> Transform(NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract> results = null;
            // A null node list or one without child nodes returns null rather than an empty
            // contract list, so callers must handle null.
            if (models != null && models.HasChildNodes)
            {
                results = new CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract>();
                // Items is assigned before the loop because the loop adds to it directly.
                results.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract>();
                foreach (AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Children are converted in order. A child whose Value is null adds a null
                    // entry, since the single-model overload returns null for a null model.
                    results.Items.Add(Transform(model.Value));
                }
            }
            return results;
        }
    }

}
