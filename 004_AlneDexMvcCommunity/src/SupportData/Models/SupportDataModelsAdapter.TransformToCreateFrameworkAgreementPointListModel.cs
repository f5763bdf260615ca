/*
 * Converts framework agreement point list models to and from service data contracts, in both
 * directions. TransformToCreate copies only the model values that are set into a new create
 * contract, and its list overload does the same for each child node of a tree node. Transform
 * copies contract values into a model and records them as original values. Its list overload
 * merges contracts into an existing node tree by InternalUID: it updates models that match and
 * appends new ones. The nested FrameworkAgreementPoints are handed to TransformToCUDList and to
 * the list Transform overload of the partial class.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.StringService;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Utils;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Enums;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.SupportData.Enums;
using AlneDex.Mvc.Community.Documents;
using AlneDex.Mvc.Community.ContactsData.Components;
														using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Enumerations;
using AlneDex.Mvc.Community.Portals.Models;
using AlneDex.Mvc.Community.Portals.Models.Enumerations;
											using AlneDex.Services.Community.Contracts.Cms.CmsData;
using AlneDex.Services.Community.Contracts.Cms.CmsData.Enumerations;
using AlneDex.Services.Community.Contracts.Cms.CmsHierarchies;
using AlneDex.Services.Community.Contracts.General.CommFavorites;
using AlneDex.Services.Community.Contracts.General.CommFavorites.Enums;
using AlneDex.Services.Community.Contracts.General.CommunityConfig;
using AlneDex.Services.Community.Contracts.Cms.ContactsData;
using AlneDex.Mvc.Community.Cms.PortalNews.CmsContactsId;
using AlneDex.Services.Community.Contracts.Cms.ContactsData.Enum;
using AlneDex.Services.Community.Contracts.Cms.ContactsData.Components;
																												using AlneDex.Services.Community.Contracts.Cms.Menu;
using AlneDex.Services.Community.Contracts.Cms.LinkCategory;
using AlneDex.Services.Community.Contracts.Cms.LinkCategories;
using AlneDex.Services.Community.Contracts.MappingMasterdata.MappingMasterdataMaster;
using AlneDex.Services.Community.Contracts.MappingMasterdata.Enums;
using AlneDex.Services.Community.Contracts.EContractsManagement.EContractTemplateGroup;
using AlneDex.Services.Community.Contracts.EContractsManagement.EContractTemplate;
using AlneDex.Services.Community.Contracts.EContractsManagement;
using AlneDex.Services.Community.Contracts.Portals.PortalData.Enumerations;
										using AlneDex.Services.Community.Contracts.SeoService.SeoData.Enumerations;
using AlneDex.Services.Community.Contracts.SeoService.RedirectionHierarchies;
using AlneDex.Services.Community.Contracts.SeoService.RedirectionTags;
using AlneDex.Services.Community.Contracts.SeoService.PageContentTags;
										using AlneDex.Services.Community.Contracts.Portals.PortalData.Components;
												using AlneDex.Mvc.Community.Portals.PortalData.PortalResponsiblePersons;
using AlneDex.Services.Community.Services.Portals.PortalData.Components;
															using AlneDex.Mvc.Community.Portals.PortalData.PortalContacts;
using AlneDex.Services.Community.Contracts.Portals.PortalData.Components.Payment;
																			using AlneDex.Services.Community.Contracts.Portals.PortalData;
using AlneDex.Services.Community.Contracts.Cms.PortalNews;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Class adapter for support data model class
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {

        /// <summary>
        /// Transforms support data model to support data adapter composite create data contract
        /// </summary>
		/// <param name="model">Model to be transformed</param>
        /// <returns>Transformed support data adapter composite create data contract</returns>
        public static FrameworkAgreementPointListCreateDataContract TransformToCreate(FrameworkAgreementPointListModel model)
        {
            // Stays null when model is null, so callers get null rather than an empty contract.
            FrameworkAgreementPointListCreateDataContract dc = null;

            if (model != null)
            {
                dc = new FrameworkAgreementPointListCreateDataContract();

                if (model != null)
                {
                    // InternalUID is copied without a check because it is the key the list
                    // Transform uses to match returned contracts back to existing models.
                    dc.InternalUID = model.InternalUID;
                }
				if (model.FrameworkAgreementPoints != null)
                {
                    // When the model has no points collection, the contract's
                    // FrameworkAgreementPoints keeps its default and no conversion runs.
                    dc.FrameworkAgreementPoints = SupportDataModelsAdapter.TransformToCUDList(model.FrameworkAgreementPoints);
                }
                // Each property is a value wrapper, and only wrappers that exist and report
                // HasValue are copied, so unset fields keep the contract's defaults. Id,
                // AccessType, ActivationState and Type read Value.Value, which unwraps the
                // wrapper's value once more. The code fields below read Value directly.
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built with one entry for every language value returned
                    // by GetAllValues, so the contract carries all translations and not only the
                    // current culture.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms models list to support data adapter composite create data contracts list
        /// </summary>
		/// <param name="models">Models to be transformed</param>
        /// <returns>Transformed support data adapter composite create data contracts list</returns>
        public static CustomListDataContract<FrameworkAgreementPointListCreateDataContract> TransformToCreate(NodeBase<FrameworkAgreementPointListModelValueNode> models)
        {
            // Returns null, not an empty list, when models is null or has no child nodes.
            CustomListDataContract<FrameworkAgreementPointListCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<FrameworkAgreementPointListCreateDataContract>();
                dcs.Items = new CustomList<FrameworkAgreementPointListCreateDataContract>();

                foreach (var modelValueNode in models.ChildNodes)
                {
                    // Each child node's Value goes through the single-model overload in ChildNodes
                    // order. A node whose Value is null yields a null item because that overload
                    // returns null.
                    dcs.Items.Add(TransformToCreate(modelValueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms support data adapter composite data contract to model
        /// </summary>
        /// <param name="model">Model to which to transform to</param>
	    /// <param name="dc">Support data adapter composite data contract to be transformed</param>
        /// <returns>Transformed support data adapter composite model; the input model if input support data adapter composite data contract is null</returns>
        public static FrameworkAgreementPointListModel Transform(FrameworkAgreementPointListModel model,
                                                                                                                   FrameworkAgreementPointListDataContract dc)
        {
            // A null contract returns the input model unchanged, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is created only when none is supplied. The list Transform relies
                    // on this by passing null for contracts with no matching node.
                    model = new FrameworkAgreementPointListModel();
                }
                model.InternalUID = dc.InternalUID;

                #region ModelValueProperties
                // Each field's OriginalValue is set to the value just assigned, so the model
                // starts with current and original values equal for every field filled here.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                if (dc.FrameworkAgreementPoints != null)
                {
                    // The existing nested points value is passed in, so points that match are
                    // merged into it rather than replaced by a new list.
                    model.FrameworkAgreementPoints.Value = SupportDataModelsAdapter.Transform(model.FrameworkAgreementPoints.Value, dc.FrameworkAgreementPoints);
                    model.FrameworkAgreementPoints.OriginalValue = model.FrameworkAgreementPoints.Value;
                }
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        // Translations are set culture by culture and nothing is cleared first, so
                        // cultures missing from the contract keep whatever text the model already
                        // held.
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // AccessType, ActivationState, Type, UniqueIdentifier and DefaultLanguage are
                // always overwritten, while the two owner codes below change only when the
                // contract supplies a non-null value.
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                #endregion

                // Runs after all value properties are filled, passing the model together with the
                // contract it came from.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms support data adapter composite data contract list to models list
        /// </summary>
        /// <param name="list">List with models to which to transform to</param>
		/// <param name="dcs">Support data adapter composite data contracts to be transformed</param>
        /// <returns>Transformed support data adapter composite models list; the input list if input support data adapter composite data contract list is null or empty</returns>
        public static NodeBase<FrameworkAgreementPointListModelValueNode> Transform(NodeBase<FrameworkAgreementPointListModelValueNode> list,
                                                                                                                      CustomListDataContract<FrameworkAgreementPointListDataContract> dcs)
        {
            // A null or empty contract list returns the input list untouched, including its
            // HasMoreChildNodes flag.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FrameworkAgreementPointListModelValueNode>();
                }
                // Carries the contract list's paging flag onto the tree so the view can tell
                // whether more entities exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two
                // existing nodes share the same InternalUID.
                Dictionary<Guid, FrameworkAgreementPointListModel> matchingModelsDictionary
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                FrameworkAgreementPointListModel tempModel;
                foreach (var supportDataAdapterCompositeDataContract in dcs.Items)
                {
                    // For example, with node A already in the list and contracts A and B, A is
                    // updated in place and a new node for B is appended after it.
                    if (!matchingModelsDictionary.ContainsKey(supportDataAdapterCompositeDataContract.InternalUID))
                    {
                        tempModel = Transform(null, supportDataAdapterCompositeDataContract);
                        list.AddChildNode(new FrameworkAgreementPointListModelValueNode(tempModel));
                        // Registering the new model means a later contract in the same batch with
                        // the same InternalUID updates this model instead of adding a duplicate
                        // node.
                        matchingModelsDictionary.Add(supportDataAdapterCompositeDataContract.InternalUID, tempModel);
                    }
                    else
                    {
                        // Updates the matching model in place through the single-model Transform.
                        // Nodes whose InternalUID does not appear in dcs stay in the tree, because
                        // this method never removes nodes.
                        Transform(matchingModelsDictionary[supportDataAdapterCompositeDataContract.InternalUID],
                                           supportDataAdapterCompositeDataContract);
                    }
                }
            }

            return list;
        }

	}
}
