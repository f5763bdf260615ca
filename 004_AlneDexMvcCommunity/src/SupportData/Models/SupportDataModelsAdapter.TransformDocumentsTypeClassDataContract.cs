/*
 * Maps between service data contracts and tree-node view models for document-type-class entries,
 * and in both directions for the query parameters of active type-of-contract lists. Each
 * single-item Transform creates a model when given null, copies the contract's fields into the
 * model's value wrappers and sets each OriginalValue to the freshly written Value. Each list
 * Transform merges a contract list into a node tree. It matches entries by InternalUID, updates
 * the models that already exist and appends nodes for new ones. The model-to-contract overloads go
 * the other way: each set model field is copied onto a new contract.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Community.SupportData;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using System.Web;
using StarterSTSLib.Providers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
   /// <summary>
   /// The SupportDataModelsAdapter class.
   /// </summary>
   public static partial class SupportDataModelsAdapter
   {
      #region Sub-Classes: DocumentsTypeClassModel

         #region Sub-Class: Internal Entries

            /// <summary>
            /// Transform the data contracts list, updating the model entities (if any) and creating
            /// new node for each non-existent entity.
            /// </summary>
            /// <param name="list">the models list to update</param>
            /// <param name="dcs">the data contracts list</param>
            /// <returns>returns the models list updated (if any)</returns>
            public static NodeBase<DocumentsTypeClassModelValueNode> Transform(
                                                                               NodeBase<DocumentsTypeClassModelValueNode
                                                                                  > list,
                                                                               CustomListDataContract<
                                                                                  DocumentsTypeClassDataContract> dcs)
            {
               // A null or empty contract list is a no-op: the given list is returned as it came,
               // even if null, and HasMoreChildNodes is not touched.
               if ((dcs != null) && (dcs.Count > 0))
               {
                  if (list == null)
                  {
                     // A tree is created only when there is something to add, so callers passing
                     // null get null back for an empty input.
                     list = new NodeBase<DocumentsTypeClassModelValueNode>();
                  }

                  // The paging flag always follows the latest contract list, replacing whatever
                  // the tree carried from an earlier merge.
                  list.HasMoreChildNodes = dcs.HasMoreEntities;
                  // Indexes the existing nodes by InternalUID so matching costs one lookup per
                  // contract. Existing nodes must have distinct InternalUIDs and non-null values,
                  // or ToDictionary throws before any merging starts.
                  var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  DocumentsTypeClassModel model;
                  // Example: the tree holds A and B, and the contracts are B, C, C. B updates the
                  // existing model in place. The first C builds a new node and enters the lookup,
                  // so the second C updates that same new model. The tree ends as A, B, C, and A
                  // stays because nodes are never removed here.
                  foreach (var dc in dcs.Items)
                  {
                     if (!lookup.ContainsKey(dc.InternalUID))
                     {
                        // The null cast selects the single-item overload for this contract type,
                        // which then creates a fresh model.
                        model = Transform((DocumentsTypeClassModel) null, dc);
                        list.AddChildNode(new DocumentsTypeClassModelValueNode(model));
                        // Registering the new model is what keeps a repeated InternalUID later in
                        // the same batch from adding a second node.
                        lookup.Add(dc.InternalUID,
                                   model);
                     }
                     else
                     {
                        // The returned reference is ignored because the overload mutates the model
                        // found in the lookup, which is the one the tree already holds.
                        Transform(lookup[dc.InternalUID],
                                  dc);
                     }
                  }
               }

               return list;
            }

         #endregion

         #region Sub-Class: DocumentsTypeClassCreateDataContract

            /// <summary>
            /// Transform a data contract updating the model entity (if any) or creating a new
            /// model.
            /// </summary>
            /// <param name="model">the model to update</param>
            /// <param name="dc">the data contract</param>
            /// <returns>returns a model updated (if any)</returns>
            public static DocumentsTypeClassModel Transform(
                                                            DocumentsTypeClassModel model,
                                                            DocumentsTypeClassCreateDataContract dc)
            {
               // A null contract returns the model argument unchanged, which is null when the
               // caller was asking for a new model.
               if (dc != null)
               {
                  if (model == null)
                  {
                     model = new DocumentsTypeClassModel();
                  }

                  // The InternalUID is overwritten even on an existing model. The list merges only
                  // pass models whose key already matches, so for them this keeps the key stable.
                  model.InternalUID = dc.InternalUID;
                  model.Id.Value = dc.Id;
                  // Value and OriginalValue end up equal, so the loaded contract value becomes the
                  // field's starting point rather than an edit.
                  model.Id.OriginalValue = model.Id.Value;
                  model.Name.Value = dc.Name;
                  model.Name.OriginalValue = model.Name.Value;
                  // A null catalog id list leaves the model's current collection as it is, so an
                  // update with no ids does not clear ids already loaded.
                  if (dc.PPCatalogsIds != null)
                  {
                     // The contract's id list is rebuilt as a node collection before it goes into
                     // the wrapper.
                     model.PPCatalogsIds.Value =
                        SOAAdapter.TransformToNodeCollectionBase(dc.PPCatalogsIds);
                     model.PPCatalogsIds.OriginalValue = model.PPCatalogsIds.Value;
                     // The saved mark is applied only when a collection was actually assigned,
                     // just after its original value is set.
                     model.PPCatalogsIds.MarkAsSaved();
                  }
               }

               return model;
            }

         #endregion

         #region Sub-Class: Internal Entries

            /// <summary>
            /// Transform the data contracts list, updating the model entities (if any) and creating
            /// new node for each non-existent entity.
            /// </summary>
            /// <param name="list">the models list to update</param>
            /// <param name="dcs">the data contracts list</param>
            /// <returns>returns the models list updated (if any)</returns>
            public static NodeBase<DocumentsTypeClassModelValueNode> Transform(
                                                                               NodeBase<DocumentsTypeClassModelValueNode
                                                                                  > list,
                                                                               CustomListDataContract<
                                                                                  DocumentsTypeClassCreateDataContract>
                                                                                  dcs)
            {
               // Same merge as the previous list overload, but each entry goes through the
               // create-contract mapping. An empty or null input leaves the list untouched.
               if ((dcs != null) && (dcs.Count > 0))
               {
                  if (list == null)
                  {
                     list = new NodeBase<DocumentsTypeClassModelValueNode>();
                  }

                  list.HasMoreChildNodes = dcs.HasMoreEntities;
                  // Keys come from the current tree, so matching against earlier merges works no
                  // matter which contract type produced those nodes.
                  var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  DocumentsTypeClassModel model;
                  foreach (var dc in dcs.Items)
                  {
                     if (!lookup.ContainsKey(dc.InternalUID))
                     {
                        // Resolves to the create-contract overload, which copies Id, Name and,
                        // when present, catalog ids, but no version number.
                        model = Transform((DocumentsTypeClassModel) null, dc);
                        list.AddChildNode(new DocumentsTypeClassModelValueNode(model));
                        lookup.Add(dc.InternalUID,
                                   model);
                     }
                     else
                     {
                        // Existing models are updated in place, and any field the create contract
                        // lacks keeps its current value.
                        Transform(lookup[dc.InternalUID],
                                  dc);
                     }
                  }
               }

               return list;
            }

         #endregion

         #region Sub-Class: DocumentsTypeClassUpdateDataContract

            /// <summary>
            /// Transform a data contract updating the model entity (if any) or creating a new
            /// model.
            /// </summary>
            /// <param name="model">the model to update</param>
            /// <param name="dc">the data contract</param>
            /// <returns>returns a model updated (if any)</returns>
            public static DocumentsTypeClassModel Transform(
                                                            DocumentsTypeClassModel model,
                                                            DocumentsTypeClassUpdateDataContract dc)
            {
               // Mirrors the create-contract mapping and adds the version number. A null contract
               // returns the model argument untouched.
               if (dc != null)
               {
                  if (model == null)
                  {
                     model = new DocumentsTypeClassModel();
                  }

                  model.InternalUID = dc.InternalUID;
                  model.Id.Value = dc.Id;
                  model.Id.OriginalValue = model.Id.Value;
                  model.Name.Value = dc.Name;
                  model.Name.OriginalValue = model.Name.Value;
                  // As in the create mapping, a null id list keeps whatever catalog ids the model
                  // already had.
                  if (dc.PPCatalogsIds != null)
                  {
                     model.PPCatalogsIds.Value =
                        SOAAdapter.TransformToNodeCollectionBase(dc.PPCatalogsIds);
                     model.PPCatalogsIds.OriginalValue = model.PPCatalogsIds.Value;
                     model.PPCatalogsIds.MarkAsSaved();
                  }
                  // The version number is copied every time, even as a default value, so an update
                  // contract always replaces the model's version baseline.
                  model.VersionNumber.Value = dc.VersionNumber;
                  model.VersionNumber.OriginalValue = model.VersionNumber.Value;
               }

               return model;
            }

         #endregion

         #region Sub-Class: Internal Entries

            /// <summary>
            /// Transform the data contracts list, updating the model entities (if any) and creating
            /// new node for each non-existent entity.
            /// </summary>
            /// <param name="list">the models list to update</param>
            /// <param name="dcs">the data contracts list</param>
            /// <returns>returns the models list updated (if any)</returns>
            public static NodeBase<DocumentsTypeClassModelValueNode> Transform(
                                                                               NodeBase<DocumentsTypeClassModelValueNode
                                                                                  > list,
                                                                               CustomListDataContract<
                                                                                  DocumentsTypeClassUpdateDataContract>
                                                                                  dcs)
            {
               // Update-contract merge. It has the same keyed match-or-append behaviour and the
               // same no-op on a null or empty input.
               if ((dcs != null) && (dcs.Count > 0))
               {
                  if (list == null)
                  {
                     list = new NodeBase<DocumentsTypeClassModelValueNode>();
                  }

                  list.HasMoreChildNodes = dcs.HasMoreEntities;
                  var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  DocumentsTypeClassModel model;
                  foreach (var dc in dcs.Items)
                  {
                     if (!lookup.ContainsKey(dc.InternalUID))
                     {
                        // New entries pick up the version number through the update-contract
                        // mapping, unlike nodes built from create contracts.
                        model = Transform((DocumentsTypeClassModel) null, dc);
                        list.AddChildNode(new DocumentsTypeClassModelValueNode(model));
                        lookup.Add(dc.InternalUID,
                                   model);
                     }
                     else
                     {
                        // Reuses the lookup entry so repeated update contracts for one InternalUID
                        // apply in list order, and the last one wins for each field.
                        Transform(lookup[dc.InternalUID],
                                  dc);
                     }
                  }
               }

               return list;
            }

         #endregion

      #endregion

      #region Sub-Classes: GetActiveTypeOfContractListQueryParametersModel

         #region Sub-Class: GetActiveTypeOfContractListQueryParametersModel

            /// <summary>
            /// Transform a model to a data contract.
            /// </summary>
            /// <param name="model">the model to transform</param>
            /// <returns>returns a data contract transformed from the model</returns>
            public static GetActiveTypeOfContractListQueryParametersDataContract Transform(
               GetActiveTypeOfContractListQueryParametersModel model)
            {
               // A null model gives a null contract, not an empty one.
               GetActiveTypeOfContractListQueryParametersDataContract dc = null;
               if (model != null)
               {
                  dc = new GetActiveTypeOfContractListQueryParametersDataContract();
                  if (model != null)
                  {
                     dc.InternalUID = model.InternalUID;
                  }

                  // The wrapper itself may be null, so it is checked before HasValue. The second
                  // Value unwraps the wrapper's nullable content, which HasValue has just guarded.
                  if ((model.AccessType != null) &&
                      model.AccessType.HasValue)
                  {
                     dc.AccessType = model.AccessType.Value.Value;
                  }

                  // Each optional field is copied only when set. Unset fields keep the new
                  // contract's defaults, so they are left out of the query rather than sent as
                  // explicit empty values.
                  if ((model.OwnerPortalCode != null) &&
                      model.OwnerPortalCode.HasValue)
                  {
                     dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                  }

                  if ((model.OwnerCompanyCode != null) &&
                      model.OwnerCompanyCode.HasValue)
                  {
                     dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                  }

                  // The audit-fields switch follows the same rule: it is sent only when the model
                  // holds a value.
                  if ((model.GetAuditFields != null) &&
                      model.GetAuditFields.HasValue)
                  {
                     dc.GetAuditFields = model.GetAuditFields.Value;
                  }
               }

               return dc;
            }

         #endregion

         #region Sub-Class: Internal Entries

            /// <summary>
            /// Transform a collection of models to a data contract collection.
            /// </summary>
            /// <param name="models">the models to transform</param>
            /// <returns>returns a collection of data contract transformed from the models
            /// collection</returns>
            public static CustomListDataContract<GetActiveTypeOfContractListQueryParametersDataContract> Transform(
               NodeBase<GetActiveTypeOfContractListQueryParametersModelValueNode> models)
            {
               // Stays null unless there are child nodes. A tree with no children yields null
               // instead of an empty contract list.
               CustomListDataContract<GetActiveTypeOfContractListQueryParametersDataContract> dcs =
                  null;
               if ((models != null) &&
                   models.HasChildNodes)
               {
                  dcs = new CustomListDataContract<GetActiveTypeOfContractListQueryParametersDataContract>();
                  // A fresh item list is allocated per call, so the returned contract shares no
                  // collection with earlier results.
                  dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveTypeOfContractListQueryParametersDataContract
                     >();

                  // Order is kept: contracts appear in child-node order. A node whose value is
                  // null produces a null item, because the single-model overload returns null for
                  // it.
                  foreach (var node in models.ChildNodes)
                  {
                     dcs.Items.Add(Transform(node.Value));
                  }
               }

               return dcs;
            }

         #endregion

         #region Sub-Class: GetActiveTypeOfContractListQueryParametersModel

            /// <summary>
            /// Transform a data contract updating the model entity (if any) or creating a new
            /// model.
            /// </summary>
            /// <param name="model">the model to update</param>
            /// <param name="dc">the data contract</param>
            /// <returns>returns a model updated (if any)</returns>
            public static GetActiveTypeOfContractListQueryParametersModel Transform(
                                                                                    GetActiveTypeOfContractListQueryParametersModel
                                                                                       model,
                                                                                    GetActiveTypeOfContractListQueryParametersDataContract
                                                                                       dc)
            {
               // Reverse mapping for query parameters: only the fields present on the contract are
               // written, so absent ones keep the model's current values.
               if (dc != null)
               {
                  if (model == null)
                  {
                     model = new GetActiveTypeOfContractListQueryParametersModel();
                  }

                  model.InternalUID = dc.InternalUID;
                  // AccessType and GetAuditFields are nullable on the contract and are tested with
                  // HasValue. The two codes are references and are tested against null.
                  if (dc.AccessType.HasValue)
                  {
                     // Value and OriginalValue are set together, so a model filled from a contract
                     // starts with no difference between them.
                     model.AccessType.Value = dc.AccessType.Value;
                     model.AccessType.OriginalValue = model.AccessType.Value;
                  }

                  // An empty string still passes this null check and overwrites the model's code,
                  // while null leaves it alone.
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

                  // A contract that leaves GetAuditFields unset never resets a value the model
                  // already holds.
                  if (dc.GetAuditFields.HasValue)
                  {
                     model.GetAuditFields.Value = dc.GetAuditFields.Value;
                     model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                  }
               }

               return model;
            }

         #endregion

         #region Sub-Class: Internal Entries

            /// <summary>
            /// Transform the data contracts list, updating the model entities (if any) and creating
            /// new node for each non-existent entity.
            /// </summary>
            /// <param name="list">the models list to update</param>
            /// <param name="dcs">the data contracts list</param>
            /// <returns>returns the models list updated (if any)</returns>
            public static NodeBase<GetActiveTypeOfContractListQueryParametersModelValueNode>
               Transform(
                         NodeBase<GetActiveTypeOfContractListQueryParametersModelValueNode
                            > list,
                         CustomListDataContract<GetActiveTypeOfContractListQueryParametersDataContract
                            > dcs)
            {
               // Keyed merge for query-parameter models. A null or empty contract list returns the
               // input tree unchanged and leaves its paging flag alone.
               if ((dcs != null) && (dcs.Count > 0))
               {
                  if (list == null)
                  {
                     list = new NodeBase<GetActiveTypeOfContractListQueryParametersModelValueNode
                        >();
                  }

                  list.HasMoreChildNodes = dcs.HasMoreEntities;
                  // As with the other merges, duplicate InternalUIDs among the existing nodes make
                  // ToDictionary throw.
                  var lookup = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                  GetActiveTypeOfContractListQueryParametersModel model;
                  foreach (var dc in dcs.Items)
                  {
                     if (!lookup.ContainsKey(dc.InternalUID))
                     {
                        // The null cast routes to the contract-to-model overload, which allocates
                        // the new model.
                        model = Transform((GetActiveTypeOfContractListQueryParametersModel) null,
                                          dc);
                        list.AddChildNode(new GetActiveTypeOfContractListQueryParametersModelValueNode(model));
                        // Adding the new model to the lookup makes later contracts with the same
                        // InternalUID update it instead of appending another node.
                        lookup.Add(dc.InternalUID,
                                   model);
                     }
                     else
                     {
                        // Updates in place, and only fields the contract actually carries change
                        // on the matched model.
                        Transform(lookup[dc.InternalUID],
                                  dc);
                     }
                  }
               }

               return list;
            }

         #endregion

      #endregion
   }
}
