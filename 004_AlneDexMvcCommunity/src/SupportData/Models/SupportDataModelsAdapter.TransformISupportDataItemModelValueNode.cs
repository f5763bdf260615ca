/*
 * Converts support-data service contracts into MVC tree models, and edited model collections back
 * into create/update/delete batches for the service. The polymorphic Transform walks a page of
 * support-data items, picks a type-specific Transform overload from each item's runtime contract
 * type, and adds the wrapped result as a child of the tree. Each TransformToCUDList sorts the
 * items of an edited collection into update or create lists by whether they carry a positive id,
 * and copies removed ids into a delete list. It creates the batch and each of its lists only when
 * needed, so sections with no entries stay null. The list Transform overloads hand the reverse
 * direction to ModelsAdapterHelper.TransformLists, passing overloads from this class as the
 * per-item converters.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Request;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PageModels.List;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region BaseAnnouncementTypeItem
        
        /// <summary>
        /// Returns the tree given in list, or a new one, with one child node per recognised item in
        /// dcs. When dcs is null or has no entries, list is returned untouched, so a null list
        /// stays null and no root is allocated.
        /// </summary>
        public static NodeBase<ISupportDataItemModelValueNode> Transform(NodeBase<ISupportDataItemModelValueNode> list, CustomListDataContract<ISupportDataItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ISupportDataItemModelValueNode>();
                }
                // The paging flag is copied over before any child is added, so the view can tell
                // whether more items exist beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Items whose runtime type matches none of the branches below are skipped without
                // error. If one of these contract types derives from another, the first matching
                // check wins, so a derived type must be tested before its base.
                foreach (var dc in dcs.Items)
                {
                    if (dc is BaseAnnouncementTypeItemDataContract)
                    {
                        // Each branch follows one pattern: it builds a fresh empty model, lets the
                        // matching Transform overload fill it from the cast contract, and wraps
                        // the result in an ISupportDataItemModelValueNode before adding it. A new
                        // contract type needs both a branch here and its own overload.
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new BaseAnnouncementTypeItemModel(), (BaseAnnouncementTypeItemDataContract)dc)));
                    }
                    else if (dc is BaseCompanyTypeItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new BaseCompanyTypeItemModel(), (BaseCompanyTypeItemDataContract)dc)));
                    }
                    else if (dc is BaseContractTypeItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new BaseContractTypeItemModel(), (BaseContractTypeItemDataContract)dc)));
                    }
                    else if (dc is BaseLegalFrameworkItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new BaseLegalFrameworkItemModel(), (BaseLegalFrameworkItemDataContract)dc)));
                    }
                    else if (dc is BaseProcedureTypeItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new BaseProcedureTypeItemModel(), (BaseProcedureTypeItemDataContract)dc)));
                    }
                    else if (dc is UnitOfMeasurementDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new UnitOfMeasurementModel(), (UnitOfMeasurementDataContract)dc)));
                    }
                    else if (dc is DeliveryConditionItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new DeliveryConditionItemModel(), (DeliveryConditionItemDataContract)dc)));
                    }
                    else if (dc is PaymentModeOptionDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new PaymentModeOptionModel(), (PaymentModeOptionDataContract)dc)));
                    }
                    else if (dc is PaymentTermOptionDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new PaymentTermOptionModel(), (PaymentTermOptionDataContract)dc)));
                    }
                    else if (dc is LegalFrameworkItemDataContract)
                    {
                        // This branch is separate from the BaseLegalFrameworkItemDataContract
                        // branch above and builds a different model type.
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new LegalFrameworkItemModel(), (LegalFrameworkItemDataContract)dc)));
                    }
                    else if (dc is SpecificLegalFrameworkItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new SpecificLegalFrameworkItemModel(), (SpecificLegalFrameworkItemDataContract)dc)));
                    }
                    else if (dc is TypeOfContractItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new TypeOfContractItemModel(), (TypeOfContractItemDataContract)dc)));
                    }
                    else if (dc is CompanyBranchItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new CompanyBranchItemModel(), (CompanyBranchItemDataContract)dc)));
                    }
                    else if (dc is CompanySectorItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new CompanySectorItemModel(), (CompanySectorItemDataContract)dc)));
                    }
                    else if (dc is CompanyTaxSystemItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new CompanyTaxSystemItemModel(), (CompanyTaxSystemItemDataContract)dc)));
                    }
                    else if (dc is ScopeOfInfluenceItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new ScopeOfInfluenceItemModel(), (ScopeOfInfluenceItemDataContract)dc)));
                    }
                    else if (dc is CommercialAgreementItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new CommercialAgreementItemModel(), (CommercialAgreementItemDataContract)dc)));
                    }
                    else if (dc is SubProcedureTypeItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new SubProcedureTypeItemModel(), (SubProcedureTypeItemDataContract)dc)));
                    }
                    else if (dc is JustificationTypeOfContractItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new JustificationTypeOfContractItemModel(), (JustificationTypeOfContractItemDataContract)dc)));
                    }
                    else if (dc is DocClassificationDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new DocClassificationModel(), (DocClassificationDataContract)dc)));
                    }
                    else if (dc is FiduciaryEntityDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new FiduciaryEntityModel(), (FiduciaryEntityDataContract)dc)));
                    }
                    else if (dc is ClarificationQuestionTypeDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new ClarificationQuestionTypeModel(), (ClarificationQuestionTypeDataContract)dc)));
                    }
                    else if (dc is TypeOfDocumentItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new TypeOfDocumentItemModel(), (TypeOfDocumentItemDataContract)dc)));
                    }
                    else if (dc is FrameworkAgreementPointItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new FrameworkAgreementPointItemModel(), (FrameworkAgreementPointItemDataContract)dc)));
                    }
                    else if (dc is FrameworkAgreementPillarItemDataContract)
                    {
                        list.AddChildNode(new ISupportDataItemModelValueNode(Transform(new FrameworkAgreementPillarItemModel(), (FrameworkAgreementPillarItemDataContract)dc)));
                    }
                }
            }
            // The method never clears list, so any children already on a passed-in tree remain
            // next to the ones added here.
            return list;
        }
        
        #endregion
        
        #region FrameworkAgreementPillarListModel
        
        /// <summary>
        /// Returns null when model is null, or when it has no items and no removed ids, so callers
        /// must handle a missing batch. For example, items with ids 5 and null plus removed id 9
        /// give ExistingEntities holding the update for 5, NewEntities holding the create for the
        /// null-id item, and DeletedEntities holding 9.
        /// </summary>
        public static FrameworkAgreementPillarListCUDListDataContract TransformToCUDList(FrameworkAgreementPillarListModelValueNodeCollectionValueNode model)
        {
            FrameworkAgreementPillarListCUDListDataContract dcList = null;
            if (model != null)
            {
                // When HasValue is false the items are skipped, but the removed ids below are
                // still read, because that check sits outside this block.
                if (model.HasValue)
                {
                    foreach (FrameworkAgreementPillarListModelValueNode m in model.Value)
                    {
                        // Only a positive id marks an item as already stored, so it is sent as an
                        // update. A null, zero or negative id sends it as a create. m.Value is
                        // dereferenced without a null check, so every node in the collection must
                        // hold a model.
                        if (m.Value.Id.HasValue && !(m.Value.Id.Value <= 0))
                        {
                            // The batch is created on the first item of any kind, so each branch
                            // repeats this check.
                            if (dcList == null)
                            {
                                dcList = new FrameworkAgreementPillarListCUDListDataContract();
                            }
                            if (dcList.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are created together on first
                                // use, and every later update item reuses them.
                                dcList.ExistingEntities = new CustomListDataContract<FrameworkAgreementPillarListUpdateDataContract>();
                                dcList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPillarListUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new FrameworkAgreementPillarListCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                // Create entries get their own wrapper and Items list, created on
                                // the first item without a positive id.
                                dcList.NewEntities = new CustomListDataContract<FrameworkAgreementPillarListCreateDataContract>();
                                dcList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPillarListCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(m.Value));
                        }               
                    }
                }
                // This runs even when the collection had no items, so a pure deletion still
                // produces a batch that carries only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new FrameworkAgreementPillarListCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in the order given, without filtering duplicates or
                    // non-positive values.
                    foreach (long id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }
            return dcList;
        }
        
        /// <summary>
        /// Builds the model tree from a CUD batch by handing off to
        /// ModelsAdapterHelper.TransformLists. The generic arguments fix the batch, create, update,
        /// node and model types. The two Transform method groups resolve to this class's overloads
        /// for the create and update contract types, according to the delegate types the helper
        /// expects. A fresh NodeBase is passed along with the existing list.
        /// </summary>
        public static NodeBase<FrameworkAgreementPillarListModelValueNode> Transform(NodeBase<FrameworkAgreementPillarListModelValueNode> list, FrameworkAgreementPillarListCUDListDataContract dc)
        {
           return ModelsAdapterHelper.TransformLists<FrameworkAgreementPillarListCUDListDataContract, FrameworkAgreementPillarListCreateDataContract, FrameworkAgreementPillarListUpdateDataContract, FrameworkAgreementPillarListModelValueNode, FrameworkAgreementPillarListModel>
            (
                dc, list, new NodeBase<FrameworkAgreementPillarListModelValueNode>(),
                Transform, Transform
            );
        }
        
        #endregion
        
        #region TypeOfDocumentItemModel
        
        /// <summary>
        /// Works like the pillar version above, for document-type items. It returns null when
        /// nothing is to be sent, and it sorts items by whether their id is positive.
        /// </summary>
        public static TypeOfDocumentItemCUDListDataContract TransformToCUDList(TypeOfDocumentItemModelValueNodeCollectionValueNode model)
        {
            TypeOfDocumentItemCUDListDataContract dcList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TypeOfDocumentItemModelValueNode m in model.Value)
                    {
                        // A positive id sends an update; a null or non-positive id sends a create.
                        if (m.Value.Id.HasValue && !(m.Value.Id.Value <= 0))
                        {
                            if (dcList == null)
                            {
                                dcList = new TypeOfDocumentItemCUDListDataContract();
                            }
                            if (dcList.ExistingEntities == null)
                            {
                                dcList.ExistingEntities = new CustomListDataContract<TypeOfDocumentItemUpdateDataContract>();
                                dcList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfDocumentItemUpdateDataContract>();
                            }
                            dcList.ExistingEntities.Add(TransformToUpdate(m.Value));
                        }
                        else
                        {
                            if (dcList == null)
                            {
                                dcList = new TypeOfDocumentItemCUDListDataContract();
                            }
                            if (dcList.NewEntities == null)
                            {
                                dcList.NewEntities = new CustomListDataContract<TypeOfDocumentItemCreateDataContract>();
                                dcList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TypeOfDocumentItemCreateDataContract>();
                            }
                            dcList.NewEntities.Add(TransformToCreate(m.Value));
                        }               
                    }
                }
                // Removed ids are copied even when the collection had no items, so a batch with
                // only deletions is still returned.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dcList == null)
                    {
                        dcList = new TypeOfDocumentItemCUDListDataContract();
                    }
                    if (dcList.DeletedEntities == null)
                    {
                        dcList.DeletedEntities = new CustomListDataContract<long>();
                        dcList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        dcList.DeletedEntities.Add(id);
                    }
                }
            }
            return dcList;
        }
        
        /// <summary>
        /// Same hand-off to ModelsAdapterHelper.TransformLists as the pillar overload, with the
        /// create and update Transform overloads for document-type contracts as the per-item
        /// converters.
        /// </summary>
        public static NodeBase<TypeOfDocumentItemModelValueNode> Transform(NodeBase<TypeOfDocumentItemModelValueNode> list, TypeOfDocumentItemCUDListDataContract dc)
        {
           return ModelsAdapterHelper.TransformLists<TypeOfDocumentItemCUDListDataContract, TypeOfDocumentItemCreateDataContract, TypeOfDocumentItemUpdateDataContract, TypeOfDocumentItemModelValueNode, TypeOfDocumentItemModel>
            (
                dc, list, new NodeBase<TypeOfDocumentItemModelValueNode>(),
                Transform, Transform
            );
        }
        
        #endregion
        
    }
}
