/*
 * Converts between service data contracts and MVC view models for dossier-template query
 * parameters, document templates and document-template countries. Single query-parameter contracts
 * are copied into a model, and a contract list is merged into a tree node by InternalUID, so
 * models already in the node are updated in place and unseen ones are appended. In the other
 * direction, a collection node is split into a create/update/delete contract, using each model's
 * Id and the node's RemovedIds. Turning those CUD contracts back into nodes is left to
 * ModelsAdapterHelper.TransformLists, which is given this class's Transform overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Fills the given model from dc and returns it. A model is created only when dc is
        /// non-null and model is null, so a null dc returns the model unchanged, which may be null.
        /// </summary>
        public static AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel Transform(AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel model, AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                // A null CountryCode leaves the model's current country value as it was instead of
                // clearing it.
                if (dc.CountryCode != null)
                {
                    model.CountryCode.Value = dc.CountryCode;
                    // After loading, Value and OriginalValue hold the same code.
                    model.CountryCode.OriginalValue = model.CountryCode.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges dcs into list and returns it. A null or empty dcs returns list untouched,
        /// possibly null, and HasMoreChildNodes is then not updated either.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode> list, CustomListDataContract<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if list already has two children with the same InternalUID.
                // Every new model is also added to this map, so a UID repeated inside dcs updates
                // the first model instead of adding a second node. For example, UIDs A, B, A on an
                // empty list give two child nodes, and A's model is written twice.
                Dictionary<Guid, AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel> dc2ModelMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dc2ModelMap.ContainsKey(dc.InternalUID))
                    {
                        AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModel m = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateCodeByCountryCodeQueryParametersModelValueNode(m));
                        dc2ModelMap.Add(dc.InternalUID, m);
                    }
                    else
                        Transform(dc2ModelMap[dc.InternalUID], dc);
                }
            }

            return list;
        }
        /// <summary>
        /// Splits the node's children by Id. A null or non-positive Id becomes a create contract,
        /// and any positive Id becomes an update contract. For example, Ids null, 0 and 7 with
        /// RemovedIds {3} give two NewEntities, one ExistingEntities entry for 7, and
        /// DeletedEntities {3}. Returns null when model is null, or when there are no children and
        /// no removed ids, so callers must allow for null.
        /// </summary>
        public static AdministrativeDocumentTemplateCUDListDataContract TransformToCUDList(AdministrativeDocumentTemplateModelValueNodeCollectionValueNode model)
        {
            AdministrativeDocumentTemplateCUDListDataContract dcs = null;
            if (model != null)
            {
                // When HasValue is false, no children are read, but RemovedIds below are still
                // turned into deletions.
                if (model.HasValue)
                    foreach (AdministrativeDocumentTemplateModelValueNode n in model.Value)
                        if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
                        {
                            // The result and each of its three lists are created only when first
                            // needed, so a category with no entries stays null rather than empty.
                            if (dcs == null)
                                dcs = new AdministrativeDocumentTemplateCUDListDataContract();
                            if (dcs.NewEntities == null)
                            {
                                dcs.NewEntities = new CustomListDataContract<AdministrativeDocumentTemplateCreateDataContract>();
                                dcs.NewEntities.Items = new CustomList<AdministrativeDocumentTemplateCreateDataContract>();
                            }
                            dcs.NewEntities.Add(TransformToCreate(n.Value));
                        }
                        else
                        {
                            if (dcs == null)
                                dcs = new AdministrativeDocumentTemplateCUDListDataContract();
                            if (dcs.ExistingEntities == null)
                            {
                                dcs.ExistingEntities = new CustomListDataContract<AdministrativeDocumentTemplateUpdateDataContract>();
                                dcs.ExistingEntities.Items = new CustomList<AdministrativeDocumentTemplateUpdateDataContract>();
                            }
                            dcs.ExistingEntities.Add(TransformToUpdate(n.Value));
                        }

                // Deletions come only from RemovedIds and are handled separately from the
                // children, so an id may appear both here and in ExistingEntities if the node
                // holds it in both places.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcs == null)
                        dcs = new AdministrativeDocumentTemplateCUDListDataContract();
                    if (dcs.DeletedEntities == null)
                    {
                        dcs.DeletedEntities = new CustomListDataContract<long>();
                        dcs.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                        dcs.DeletedEntities.Add(removedId);
                }
            }
            return dcs;
        }
        /// <summary>
        /// Hands the whole conversion to TransformLists, passing dc, the target list and a fresh
        /// empty node. The two Transform method groups are bound by overload resolution to the
        /// delegate types that TransformLists expects for create and update contracts.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateModelValueNode> list, AdministrativeDocumentTemplateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AdministrativeDocumentTemplateCUDListDataContract, AdministrativeDocumentTemplateCreateDataContract, AdministrativeDocumentTemplateUpdateDataContract, AdministrativeDocumentTemplateModelValueNode, AdministrativeDocumentTemplateModel>(
                dc,
                list,
                new NodeBase<AdministrativeDocumentTemplateModelValueNode>(),
                Transform, Transform);
        }
        /// <summary>
        /// Follows the same rules as the document-template version, for country entries. A null or
        /// non-positive Id is sent as a create, a positive Id as an update, and RemovedIds as
        /// deletions. The result is null when there is nothing to send.
        /// </summary>
        public static AdministrativeDocumentTemplateCountryCUDListDataContract TransformToCUDList(AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNode model)
        {
            AdministrativeDocumentTemplateCountryCUDListDataContract dcs = null;
            if (model != null)
            {
                if (model.HasValue)
                    foreach (AdministrativeDocumentTemplateCountryModelValueNode n in model.Value)
                        if (!n.Value.Id.HasValue || n.Value.Id.Value <= 0)
                        {
                            if (dcs == null)
                                dcs = new AdministrativeDocumentTemplateCountryCUDListDataContract();
                            if (dcs.NewEntities == null)
                            {
                                dcs.NewEntities = new CustomListDataContract<AdministrativeDocumentTemplateCountryCreateDataContract>();
                                dcs.NewEntities.Items = new CustomList<AdministrativeDocumentTemplateCountryCreateDataContract>();
                            }
                            dcs.NewEntities.Add(TransformToCreate(n.Value));
                        }
                        else
                        {
                            if (dcs == null)
                                dcs = new AdministrativeDocumentTemplateCountryCUDListDataContract();
                            if (dcs.ExistingEntities == null)
                            {
                                dcs.ExistingEntities = new CustomListDataContract<AdministrativeDocumentTemplateCountryUpdateDataContract>();
                                dcs.ExistingEntities.Items = new CustomList<AdministrativeDocumentTemplateCountryUpdateDataContract>();
                            }
                            dcs.ExistingEntities.Add(TransformToUpdate(n.Value));
                        }

                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcs == null)
                        dcs = new AdministrativeDocumentTemplateCountryCUDListDataContract();
                    if (dcs.DeletedEntities == null)
                    {
                        dcs.DeletedEntities = new CustomListDataContract<long>();
                        dcs.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                        dcs.DeletedEntities.Add(removedId);
                }
            }
            return dcs;
        }
        /// <summary>
        /// Delegates to TransformLists in the same way as the document-template overload, with the
        /// country contract and model types.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateCountryModelValueNode> list, AdministrativeDocumentTemplateCountryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AdministrativeDocumentTemplateCountryCUDListDataContract, AdministrativeDocumentTemplateCountryCreateDataContract, AdministrativeDocumentTemplateCountryUpdateDataContract, AdministrativeDocumentTemplateCountryModelValueNode, AdministrativeDocumentTemplateCountryModel>(
                dc,
                list,
                new NodeBase<AdministrativeDocumentTemplateCountryModelValueNode>(),
                Transform, Transform);
        }
    }
}
