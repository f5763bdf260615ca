/*
 * Converts support-data lookup lists between an MVC-side tree of value nodes and a flat service
 * data contract list, in both directions. Each direction walks its input once and tests the
 * runtime type of every element against the same chain of concrete model or data-contract types,
 * then hands the cast element to the matching Transform overload for that type. Elements that
 * match no branch are skipped without error, so the output can be shorter than the input. The
 * reverse direction appends to an existing tree or creates one, and carries the service's "more
 * entities" paging flag onto the tree.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Flattens the child nodes of a support-data tree into a list data contract, unwrapping
        /// each node's Value and converting it with the overload for its concrete model type. A
        /// null tree or one with no children yields null, not an empty contract, so callers must
        /// null-check the result. If children exist but none match a branch, the result is a
        /// contract whose Items list is empty. For example, a tree with four children where one
        /// Value is an unlisted type returns a contract with three items.
        /// </summary>
        public static CustomListDataContract<ISupportDataDataContract> Transform(NodeBase<ISupportDataModelValueNode> models)
        {
            // Stays null unless there is at least one child to convert, which is how the empty and
            // null cases reach the caller.
            CustomListDataContract<ISupportDataDataContract> dcs = null;
            // The null test must come first; ChildNodesCount is only read on a non-null tree
            // because of short-circuit evaluation.
            if (models != null && models.ChildNodesCount > 0)
            {
                dcs = new CustomListDataContract<ISupportDataDataContract>();
                // Items is created before the loop because every branch calls Add on it, which
                // would fail on a null list.
                dcs.Items = new CustomList<ISupportDataDataContract>();
                // Enumerating the tree yields its nodes, and the branches test each node's Value,
                // so a node whose Value is null matches no branch and is skipped.
                foreach (var model in models)
                {
                    // Branches are tested in order and the first match wins. If a listed type
                    // derives from one tested earlier, the earlier branch takes it, so a derived
                    // type must be placed above its base when branches are added or moved.
                    if (model.Value is BaseAnnouncementTypeListModel)
                    {
                        dcs.Items.Add(Transform((BaseAnnouncementTypeListModel)model.Value));
                    }

                    else if (model.Value is BaseCompanyTypeListModel)
                    {
                        dcs.Items.Add(Transform((BaseCompanyTypeListModel)model.Value));
                    }

                    else if (model.Value is BaseContractTypeListModel)
                    {
                        dcs.Items.Add(Transform((BaseContractTypeListModel)model.Value));
                    }

                    else if (model.Value is BaseLegalFrameworkListModel)
                    {
                        dcs.Items.Add(Transform((BaseLegalFrameworkListModel)model.Value));
                    }

                    else if (model.Value is BaseProcedureTypeListModel)
                    {
                        dcs.Items.Add(Transform((BaseProcedureTypeListModel)model.Value));
                    }

                    else if (model.Value is UnitOfMeasurementPackModel)
                    {
                        dcs.Items.Add(Transform((UnitOfMeasurementPackModel)model.Value));
                    }

                    else if (model.Value is DeliveryConditionsModel)
                    {
                        dcs.Items.Add(Transform((DeliveryConditionsModel)model.Value));
                    }

                    else if (model.Value is PaymentModesModel)
                    {
                        dcs.Items.Add(Transform((PaymentModesModel)model.Value));
                    }

                    else if (model.Value is PaymentTermsModel)
                    {
                        dcs.Items.Add(Transform((PaymentTermsModel)model.Value));
                    }

                    else if (model.Value is LegalFrameworkListModel)
                    {
                        // This type is tested separately from BaseLegalFrameworkListModel above.
                        // Each name gets its own branch and its own overload, so neither check
                        // covers the other unless one type inherits from the other.
                        dcs.Items.Add(Transform((LegalFrameworkListModel)model.Value));
                    }

                    else if (model.Value is SpecificLegalFrameworkListModel)
                    {
                        dcs.Items.Add(Transform((SpecificLegalFrameworkListModel)model.Value));
                    }

                    else if (model.Value is TypeOfContractListModel)
                    {
                        dcs.Items.Add(Transform((TypeOfContractListModel)model.Value));
                    }

                    else if (model.Value is CompanyBranchListModel)
                    {
                        dcs.Items.Add(Transform((CompanyBranchListModel)model.Value));
                    }

                    else if (model.Value is CompanySectorListModel)
                    {
                        dcs.Items.Add(Transform((CompanySectorListModel)model.Value));
                    }

                    else if (model.Value is CompanyTaxSystemListModel)
                    {
                        dcs.Items.Add(Transform((CompanyTaxSystemListModel)model.Value));
                    }

                    else if (model.Value is ScopeOfInfluenceListModel)
                    {
                        dcs.Items.Add(Transform((ScopeOfInfluenceListModel)model.Value));
                    }

                    else if (model.Value is CommercialAgreementListModel)
                    {
                        dcs.Items.Add(Transform((CommercialAgreementListModel)model.Value));
                    }

                    else if (model.Value is SubProcedureTypeListModel)
                    {
                        dcs.Items.Add(Transform((SubProcedureTypeListModel)model.Value));
                    }

                    else if (model.Value is JustificationTypeOfContractListModel)
                    {
                        dcs.Items.Add(Transform((JustificationTypeOfContractListModel)model.Value));
                    }

                    else if (model.Value is DocClassificationListModel)
                    {
                        dcs.Items.Add(Transform((DocClassificationListModel)model.Value));
                    }

                    else if (model.Value is FiduciaryEntityListModel)
                    {
                        dcs.Items.Add(Transform((FiduciaryEntityListModel)model.Value));
                    }

                    else if (model.Value is ClarificationQuestionTypeListModel)
                    {
                        // The branches from here to the end of the chain follow the same pattern.
                        // Each model type needs a matching data-contract branch in the reverse
                        // method, or values will convert one way but be dropped on the way back.
                        dcs.Items.Add(Transform((ClarificationQuestionTypeListModel)model.Value));
                    }
                    else if (model.Value is TypeOfDocumentsListModel)
                    {
                        dcs.Items.Add(Transform((TypeOfDocumentsListModel)model.Value));
                    }
                    else if (model.Value is FrameworkAgreementPointListModel)
                    {
                        dcs.Items.Add(Transform((FrameworkAgreementPointListModel)model.Value));
                    }
                    else if (model.Value is FrameworkAgreementPillarListModel)
                    {
                        // A model type that matches none of the branches is dropped here without
                        // any signal, which can hide a branch missing from the chain.
                        dcs.Items.Add(Transform((FrameworkAgreementPillarListModel)model.Value));
                    }
                }
            }

            // Either null, when there were no children, or a contract with zero or more items, in
            // the same order as the tree's children.
            return dcs;
        }

        /// <summary>
        /// Rebuilds tree nodes from a service list data contract and appends them to the given
        /// tree, creating the tree only when there is something to add. When dcs is null or reports
        /// a Count of zero, the list argument is returned untouched, which may be null. Existing
        /// children are kept, so calling this twice with the same contract duplicates nodes. For
        /// example, a contract holding a PaymentTermsDataContract, a CompanyBranchListDataContract
        /// and one unlisted type adds two nodes.
        /// </summary>
        public static NodeBase<ISupportDataModelValueNode> Transform(NodeBase<ISupportDataModelValueNode> list, CustomListDataContract<ISupportDataDataContract> dcs)
        {
            // Gated on Count, while the loop below walks Items. Both must describe the same
            // collection for the gate to reflect what is enumerated.
            if (dcs != null && dcs.Count > 0)
            {
                // Lazy creation means a caller that passes null and an empty contract gets null
                // back. A caller that passes null and a non-empty contract gets a new tree.
                if (list == null)
                {
                    list = new NodeBase<ISupportDataModelValueNode>();
                }

                // This overwrites any earlier value on a reused tree, so the flag always reflects
                // the latest contract, not an accumulation of pages.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Nodes are appended in the order of dcs.Items, so the tree's child order mirrors
                // the service's item order.
                foreach (var dc in dcs.Items)
                {
                    if (dc is BaseAnnouncementTypeListDataContract)
                    {
                        // Each branch builds a fresh empty model and passes it, with the cast
                        // contract, to the two-argument overload. That overload's return value
                        // becomes the node's value. The result is wrapped in a new value node and
                        // attached with AddChildNode.
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new BaseAnnouncementTypeListModel(), (BaseAnnouncementTypeListDataContract)dc)));
                    }

                    else if (dc is BaseCompanyTypeListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new BaseCompanyTypeListModel(), (BaseCompanyTypeListDataContract)dc)));
                    }

                    else if (dc is BaseContractTypeListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new BaseContractTypeListModel(), (BaseContractTypeListDataContract)dc)));
                    }

                    else if (dc is BaseLegalFrameworkListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new BaseLegalFrameworkListModel(), (BaseLegalFrameworkListDataContract)dc)));
                    }

                    else if (dc is BaseProcedureTypeListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new BaseProcedureTypeListModel(), (BaseProcedureTypeListDataContract)dc)));
                    }

                    else if (dc is UnitOfMeasurementPackDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new UnitOfMeasurementPackModel(), (UnitOfMeasurementPackDataContract)dc)));
                    }

                    else if (dc is DeliveryConditionsDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new DeliveryConditionsModel(), (DeliveryConditionsDataContract)dc)));
                    }

                    else if (dc is PaymentModesDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new PaymentModesModel(), (PaymentModesDataContract)dc)));
                    }

                    else if (dc is PaymentTermsDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new PaymentTermsModel(), (PaymentTermsDataContract)dc)));
                    }

                    else if (dc is LegalFrameworkListDataContract)
                    {
                        // This type is matched separately from BaseLegalFrameworkListDataContract
                        // above, and each has its own model type and overload. The same ordering
                        // rule as in the forward method applies if one inherits from the other.
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new LegalFrameworkListModel(), (LegalFrameworkListDataContract)dc)));
                    }

                    else if (dc is SpecificLegalFrameworkListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new SpecificLegalFrameworkListModel(), (SpecificLegalFrameworkListDataContract)dc)));
                    }

                    else if (dc is TypeOfContractListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new TypeOfContractListModel(), (TypeOfContractListDataContract)dc)));
                    }

                    else if (dc is CompanyBranchListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new CompanyBranchListModel(), (CompanyBranchListDataContract)dc)));
                    }

                    else if (dc is CompanySectorListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new CompanySectorListModel(), (CompanySectorListDataContract)dc)));
                    }

                    else if (dc is CompanyTaxSystemListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new CompanyTaxSystemListModel(), (CompanyTaxSystemListDataContract)dc)));
                    }

                    else if (dc is ScopeOfInfluenceListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new ScopeOfInfluenceListModel(), (ScopeOfInfluenceListDataContract)dc)));
                    }

                    else if (dc is CommercialAgreementListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new CommercialAgreementListModel(), (CommercialAgreementListDataContract)dc)));
                    }

                    else if (dc is SubProcedureTypeListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new SubProcedureTypeListModel(), (SubProcedureTypeListDataContract)dc)));
                    }

                    else if (dc is JustificationTypeOfContractListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new JustificationTypeOfContractListModel(), (JustificationTypeOfContractListDataContract)dc)));
                    }

                    else if (dc is DocClassificationListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new DocClassificationListModel(), (DocClassificationListDataContract)dc)));
                    }

                    else if (dc is FiduciaryEntityListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new FiduciaryEntityListModel(), (FiduciaryEntityListDataContract)dc)));
                    }

                    else if (dc is ClarificationQuestionTypeListDataContract)
                    {
                        // The branches from here on mirror the last branches of the forward
                        // method. Adding a support-data type means adding one branch here and one
                        // there, each with its own overload.
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new ClarificationQuestionTypeListModel(), (ClarificationQuestionTypeListDataContract)dc)));
                    }
                    else if (dc is TypeOfDocumentsListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new TypeOfDocumentsListModel(), (TypeOfDocumentsListDataContract)dc)));
                    }
                    else if (dc is FrameworkAgreementPointListDataContract)
                    {
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new FrameworkAgreementPointListModel(), (FrameworkAgreementPointListDataContract)dc)));
                    }
                    else if (dc is FrameworkAgreementPillarListDataContract)
                    {
                        // A contract type not listed in this chain produces no node and no error,
                        // so such items disappear from the tree.
                        list.AddChildNode(new ISupportDataModelValueNode(Transform(new FrameworkAgreementPillarListModel(), (FrameworkAgreementPillarListDataContract)dc)));
                    }
                }
            }
            // Returns the same instance that was passed in, or the newly created one, or null when
            // nothing was passed and nothing was added.
            return list;
        }
    }
}
