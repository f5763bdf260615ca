/*
 * Converts edited model node collections for dossier templates, parameter templates and document
 * template families into create/update/delete service contracts, and converts service contracts
 * back into model node trees. For each kind, TransformToCUDList walks the nodes and sends any item
 * with a positive Id to the update list and every other item to the create list. It then copies
 * the collection's removed ids into the delete list. The contract and each of its lists are
 * created only when first needed, so a null result means there is nothing to send. The reverse
 * Transform overloads hand conversion to ModelsAdapterHelper.TransformLists, except the last one,
 * which builds search order-parameter nodes directly from a contract list.
 */
using AlneDex.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when it holds no nodes and no removed ids. Otherwise
        /// it returns a contract whose lists are set only if used. Example: nodes with Ids 5, null
        /// and 0 plus RemovedIds {9} give ExistingEntities holding one update built from Id 5,
        /// NewEntities holding two creates, and DeletedEntities holding 9.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract TransformToCUDList(AdministrativeDossierTemplateModelValueNodeCollectionValueNode model)
        {
            // Kept null until the first entry is added, so callers can tell an edit with no
            // changes from one with changes.
            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract dc = null;
            if (model != null)
            {
                // HasValue guards the enumeration of Value. When it is false, only the removed ids
                // below can fill the contract.
                if (model.HasValue)
                {
                    foreach (AdministrativeDossierTemplateModelValueNode node in model.Value)
                    {
                        // A positive Id marks an item that already exists and becomes an update. A
                        // null, zero or negative Id becomes a create. node.Value is read without a
                        // null check, so every node must carry a value.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // The same lazy creation is repeated in both branches because either
                            // kind of item may be the first one met.
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract();
                            }

                            // The wrapper and its Items list are created together, before Add is
                            // called on the wrapper, so the first Add has a list to go into.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateUpdateDataContract>();
                            }

                            // Updates are appended in the order the nodes are enumerated.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract>();
                            }

                            // Creates keep node order as well, and are separate from updates even
                            // when both come from the same collection.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Deletions are checked even when HasValue is false, so an edit that only removes
                // items still yields a contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given; duplicates are not filtered and no check is made
                    // against the ids sent as updates.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // May be null, as described for this method.
            return dc;
        }

        /// <summary>
        /// Rebuilds dossier template model nodes from a CUD contract through
        /// ModelsAdapterHelper.TransformLists. It passes the contract, the current list, a fresh
        /// empty NodeBase, and two Transform method groups. The compiler picks those by the
        /// delegate types the helper expects, so renaming or changing the signatures of those
        /// overloads breaks this call.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateModelValueNode> list, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCUDListDataContract,
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCreateDataContract,
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateUpdateDataContract,
                AdministrativeDossierTemplateModelValueNode,
                AdministrativeDossierTemplateModel>(dc, list, new NodeBase<AdministrativeDossierTemplateModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Parameter template version of the same conversion: positive Ids become updates, other
        /// Ids become creates, removed ids become deletions, and the result is null when there is
        /// nothing to send.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract TransformToCUDList(ParameterTemplateModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ParameterTemplateModelValueNode node in model.Value)
                    {
                        // Same split as for dossier templates; node.Value must not be null here
                        // either.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract();
                            }

                            // Wrapper and Items list are created together on first use of the
                            // update list.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract();
                            }

                            // Wrapper and Items list are created together on first use of the
                            // create list.
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Removed ids are honoured even when the collection itself has no value.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Null when the model was null or held neither nodes nor removed ids.
            return dc;
        }

        /// <summary>
        /// Reverse conversion for parameter templates; the generic arguments fix which create,
        /// update, node and model types the helper works with.
        /// </summary>
        public static NodeBase<ParameterTemplateModelValueNode> Transform(NodeBase<ParameterTemplateModelValueNode> list, AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCUDListDataContract,
                AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCreateDataContract,
                AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateUpdateDataContract,
                ParameterTemplateModelValueNode,
                ParameterTemplateModel>(dc, list, new NodeBase<ParameterTemplateModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Document template family version of the same conversion, with the same Id rule and the
        /// same lazy creation of the contract and its three lists.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract TransformToCUDList(AdministrativeDocumentTemplateFamilyModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AdministrativeDocumentTemplateFamilyModelValueNode node in model.Value)
                    {
                        // A positive Id sends the item to the update list; anything else,
                        // including a missing Id, sends it to the create list.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract();
                            }

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyUpdateDataContract>();
                            }

                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                            {
                                dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract();
                            }

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCreateDataContract>();
                            }

                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Deletions are added after all creates and updates, independent of HasValue.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract();
                    }

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            // Null when the model was null or held neither nodes nor removed ids.
            return dc;
        }

        /// <summary>
        /// Reverse conversion for document template families through the same helper, with a new
        /// empty NodeBase as its third argument.
        /// </summary>
        public static NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> Transform(NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode> list, AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCUDListDataContract,
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyCreateDataContract,
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyUpdateDataContract,
                AdministrativeDocumentTemplateFamilyModelValueNode,
                AdministrativeDocumentTemplateFamilyModel>(dc, list, new NodeBase<AdministrativeDocumentTemplateFamilyModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Builds search order-parameter nodes from a contract list. When enumDcList is null or
        /// empty, the incoming list is returned, or a new empty one if that was null. Otherwise the
        /// result is a new list with one node per contract item. Example: a contract list with two
        /// items and HasMoreEntities true gives two child nodes and HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateSearchQueryOrderParamValueNode> Transform(NodeBase<AdministrativeDossierTemplateSearchQueryOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract> enumDcList)
        {
            // Makes sure the method never returns null, even when both arguments are null.
            if (list == null)
            {
                list = new NodeBase<AdministrativeDossierTemplateSearchQueryOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The incoming list is replaced, not appended to, so its earlier nodes are dropped
                // whenever the contract list has entries.
                list = new NodeBase<AdministrativeDossierTemplateSearchQueryOrderParamValueNode>();
                // Carries the paging flag across, so the view can tell that more entries exist
                // beyond those returned.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract enumDc in enumDcList.Items)
                {
                    // Each contract item is wrapped in its own node, and nodes are added in the
                    // order of Items.
                    list.AddChildNode(new AdministrativeDossierTemplateSearchQueryOrderParamValueNode(enumDc));
                }
            }

            return list;
        }
    }
}
