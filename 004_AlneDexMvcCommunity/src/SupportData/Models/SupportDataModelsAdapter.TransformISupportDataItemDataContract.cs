/*
 * Converts support-data items between their model form and their data-contract form. It tests the
 * runtime type of the input against a fixed chain of concrete item types and hands it to the typed
 * Transform overload for the first type that matches. Three entry points share that chain: one
 * updates an existing model from a contract, one builds a contract from a single model, and one
 * walks a tree node and gathers a contract for each value it can convert. An input whose type is
 * not in the chain is handled differently by each entry point: it is passed back unchanged, yields
 * null, or is skipped.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Picks the branch by the contract's runtime type, then casts model to the paired model
        /// type with an explicit cast. A model of a different concrete type therefore throws
        /// InvalidCastException rather than being skipped, while a null model passes the cast as
        /// null and reaches the typed overload. The method returns whatever the typed overload
        /// returns, which need not be the instance passed in, so callers should use the return
        /// value rather than rely on the argument being updated in place.
        /// </summary>
        public static ISupportDataItemModel Transform(ISupportDataItemModel model, ISupportDataItemDataContract dc)
        {
            // Branches are tested top to bottom and the first match wins. If any listed contract
            // type derives from one tested earlier, the earlier branch handles it, so the position
            // of a type matters when adding or reordering entries. A null dc fails every is test
            // and falls through to the return.
            if (dc is BaseAnnouncementTypeItemDataContract)
                model = Transform((BaseAnnouncementTypeItemModel)model, dc as BaseAnnouncementTypeItemDataContract);
            else if (dc is BaseCompanyTypeItemDataContract)
                model = Transform((BaseCompanyTypeItemModel)model, dc as BaseCompanyTypeItemDataContract);
            else if (dc is BaseContractTypeItemDataContract)
                model = Transform((BaseContractTypeItemModel)model, dc as BaseContractTypeItemDataContract);
            else if (dc is BaseLegalFrameworkItemDataContract)
                model = Transform((BaseLegalFrameworkItemModel)model, dc as BaseLegalFrameworkItemDataContract);
            else if (dc is BaseProcedureTypeItemDataContract)
                model = Transform((BaseProcedureTypeItemModel)model, dc as BaseProcedureTypeItemDataContract);
            else if (dc is UnitOfMeasurementDataContract)
                model = Transform((UnitOfMeasurementModel)model, dc as UnitOfMeasurementDataContract);
            else if (dc is DeliveryConditionItemDataContract )
                model = Transform((DeliveryConditionItemModel)model, dc as DeliveryConditionItemDataContract);
            else if (dc is PaymentModeOptionDataContract)
                model = Transform((PaymentModeOptionModel)model, dc as PaymentModeOptionDataContract);
            else if (dc is PaymentTermOptionDataContract)
                model = Transform((PaymentTermOptionModel)model, dc as PaymentTermOptionDataContract);
            else if (dc is LegalFrameworkItemDataContract)
                model = Transform((LegalFrameworkItemModel)model, dc as LegalFrameworkItemDataContract);
            else if (dc is SpecificLegalFrameworkItemDataContract)
                model = Transform((SpecificLegalFrameworkItemModel)model, dc as SpecificLegalFrameworkItemDataContract);
            else if (dc is TypeOfContractItemDataContract)
                model = Transform((TypeOfContractItemModel)model, dc as TypeOfContractItemDataContract);
            else if (dc is CompanyBranchItemDataContract)
                model = Transform((CompanyBranchItemModel)model, dc as CompanyBranchItemDataContract);
            else if (dc is CompanySectorItemDataContract)
                model = Transform((CompanySectorItemModel)model, dc as CompanySectorItemDataContract);
            else if (dc is CompanyTaxSystemItemDataContract)
                model = Transform((CompanyTaxSystemItemModel)model, dc as CompanyTaxSystemItemDataContract);
            else if (dc is ScopeOfInfluenceItemDataContract)
                model = Transform((ScopeOfInfluenceItemModel)model, dc as ScopeOfInfluenceItemDataContract);
            else if (dc is CommercialAgreementItemDataContract)
                model = Transform((CommercialAgreementItemModel)model, dc as CommercialAgreementItemDataContract);
            else if (dc is SubProcedureTypeItemDataContract)
                model = Transform((SubProcedureTypeItemModel)model, dc as SubProcedureTypeItemDataContract);
            else if (dc is JustificationTypeOfContractItemDataContract)
                model = Transform((JustificationTypeOfContractItemModel)model, dc as JustificationTypeOfContractItemDataContract);
            else if (dc is DocClassificationDataContract)
                model = Transform((DocClassificationModel)model, dc as DocClassificationDataContract);
            else if (dc is FiduciaryEntityDataContract)
                model = Transform((FiduciaryEntityModel)model, dc as FiduciaryEntityDataContract);
            else if (dc is ClarificationQuestionTypeDataContract)
                model = Transform((ClarificationQuestionTypeModel)model, dc as ClarificationQuestionTypeDataContract);
            else if (dc is TypeOfDocumentItemDataContract)
                model = Transform((TypeOfDocumentItemModel)model, dc as TypeOfDocumentItemDataContract);
            else if (dc is FrameworkAgreementPointItemDataContract)
                model = Transform((FrameworkAgreementPointItemModel)model, dc as FrameworkAgreementPointItemDataContract);
            else if (dc is FrameworkAgreementPillarItemDataContract)
                model = Transform((FrameworkAgreementPillarItemModel)model, dc as FrameworkAgreementPillarItemDataContract);
            // When dc is null or of a type not in the chain, model comes back exactly as it was
            // given and no error is raised, so an unrecognised contract is silently ignored.
            return model;
        }

        /// <summary>
        /// Builds a new contract from a model using the same first-match-wins type chain, with the
        /// model types listed in the same order as the contract types in the method above. Both
        /// chains need the same edit when a new item type is supported.
        /// </summary>
        public static ISupportDataItemDataContract Transform(ISupportDataItemModel model)
        {
            // Starting from null means that a null model, or a model whose type is not listed,
            // yields null rather than an exception.
            ISupportDataItemDataContract result = null;
            // Each is test is followed by an as cast to the same type, so the typed overload
            // always receives a non-null argument of the exact type that matched.
            if (model is BaseAnnouncementTypeItemModel)
                result = Transform(model as BaseAnnouncementTypeItemModel);
            else if (model is BaseCompanyTypeItemModel)
                result = Transform(model as BaseCompanyTypeItemModel);
            else if (model is BaseContractTypeItemModel)
                result = Transform(model as BaseContractTypeItemModel);
            else if (model is BaseLegalFrameworkItemModel)
                result = Transform(model as BaseLegalFrameworkItemModel);
            else if (model is BaseProcedureTypeItemModel)
                result = Transform(model as BaseProcedureTypeItemModel);
            else if (model is UnitOfMeasurementModel)
                result = Transform(model as UnitOfMeasurementModel);
            else if (model is DeliveryConditionItemModel)
                result = Transform(model as DeliveryConditionItemModel);
            else if (model is PaymentModeOptionModel)
                result = Transform(model as PaymentModeOptionModel);
            else if (model is PaymentTermOptionModel)
                result = Transform(model as PaymentTermOptionModel);
            else if (model is LegalFrameworkItemModel)
                result = Transform(model as LegalFrameworkItemModel);
            else if (model is SpecificLegalFrameworkItemModel)
                result = Transform(model as SpecificLegalFrameworkItemModel);
            else if (model is TypeOfContractItemModel)
                result = Transform(model as TypeOfContractItemModel);
            else if (model is CompanyBranchItemModel)
                result = Transform(model as CompanyBranchItemModel);
            else if (model is CompanySectorItemModel)
                result = Transform(model as CompanySectorItemModel);
            else if (model is CompanyTaxSystemItemModel)
                result = Transform(model as CompanyTaxSystemItemModel);
            else if (model is ScopeOfInfluenceItemModel)
                result = Transform(model as ScopeOfInfluenceItemModel);
            else if (model is CommercialAgreementItemModel)
                result = Transform(model as CommercialAgreementItemModel);
            else if (model is SubProcedureTypeItemModel)
                result = Transform(model as SubProcedureTypeItemModel);
            else if (model is JustificationTypeOfContractItemModel)
                result = Transform(model as JustificationTypeOfContractItemModel);
            else if (model is DocClassificationModel)
                result = Transform(model as DocClassificationModel);
            else if (model is FiduciaryEntityModel)
                result = Transform(model as FiduciaryEntityModel);
            else if (model is ClarificationQuestionTypeModel)
                result = Transform(model as ClarificationQuestionTypeModel);
            else if (model is TypeOfDocumentItemModel)
                result = Transform(model as TypeOfDocumentItemModel);
            else if (model is FrameworkAgreementPointItemModel)
                result = Transform(model as FrameworkAgreementPointItemModel);
            else if (model is FrameworkAgreementPillarItemModel)
                result = Transform(model as FrameworkAgreementPillarItemModel);
            // A null result here means either that no branch matched or that the matching typed
            // overload itself returned null; callers must check for it.
            return result;
        }

        /// <summary>
        /// Flattens the values held under a tree node into a contract list. It repeats the
        /// single-model type chain inline for each value rather than calling the single-model
        /// overload, so a type added to one chain must also be added here.
        /// </summary>
        public static CustomListDataContract<ISupportDataItemDataContract> Transform(NodeBase<ISupportDataItemModelValueNode> models)
        {
            // Stays null unless the guard below passes, so a missing node and a node with no
            // children both come back as null, not as an empty list.
            CustomListDataContract<ISupportDataItemDataContract> results = null;
            // The null test comes first and short-circuits, so ChildNodesCount is never read on a
            // null node. For example, a node reporting ChildNodesCount 0 skips the block and the
            // method returns null.
            if (models != null && models.ChildNodesCount > 0)
            {
                // The wrapper and its Items list are both created before the loop. Once the node
                // has children the result is therefore non-null, even if none of the values can be
                // converted.
                results = new CustomListDataContract<ISupportDataItemDataContract>();
                // Items starts empty and grows only through the Add calls in the loop below.
                results.Items = new CustomList<ISupportDataItemDataContract>();
                // The foreach casts each enumerated element to ISupportDataItemModelValueNode, so
                // an element of another type throws InvalidCastException, and a null element
                // throws NullReferenceException when Value is read. NodeBase's enumerator decides
                // which nodes are visited and in what order.
                foreach (ISupportDataItemModelValueNode m in models)
                {
                    // A value that is null or of an unlisted type matches no branch and is dropped
                    // without notice. Items can therefore hold fewer entries than there are nodes
                    // enumerated. For example, three nodes whose second value is of an unlisted
                    // type give two items, from the first and third nodes, in that order.
                    if (m.Value is BaseAnnouncementTypeItemModel)
                        results.Items.Add(Transform(m.Value as BaseAnnouncementTypeItemModel));
                    else if (m.Value is BaseCompanyTypeItemModel)
                        results.Items.Add(Transform(m.Value as BaseCompanyTypeItemModel));
                    else if (m.Value is BaseContractTypeItemModel)
                        results.Items.Add(Transform(m.Value as BaseContractTypeItemModel));
                    else if (m.Value is BaseLegalFrameworkItemModel)
                        results.Items.Add(Transform(m.Value as BaseLegalFrameworkItemModel));
                    else if (m.Value is BaseProcedureTypeItemModel)
                        results.Items.Add(Transform(m.Value as BaseProcedureTypeItemModel));
                    else if (m.Value is UnitOfMeasurementModel)
                        results.Items.Add(Transform(m.Value as UnitOfMeasurementModel));
                    else if (m.Value is DeliveryConditionItemModel)
                        results.Items.Add(Transform(m.Value as DeliveryConditionItemModel));
                    else if (m.Value is PaymentModeOptionModel)
                        results.Items.Add(Transform(m.Value as PaymentModeOptionModel));
                    else if (m.Value is PaymentTermOptionModel)
                        results.Items.Add(Transform(m.Value as PaymentTermOptionModel));
                    else if (m.Value is LegalFrameworkItemModel)
                        results.Items.Add(Transform(m.Value as LegalFrameworkItemModel));
                    else if (m.Value is SpecificLegalFrameworkItemModel)
                        results.Items.Add(Transform(m.Value as SpecificLegalFrameworkItemModel));
                    else if (m.Value is TypeOfContractItemModel)
                        results.Items.Add(Transform(m.Value as TypeOfContractItemModel));
                    else if (m.Value is CompanyBranchItemModel)
                        results.Items.Add(Transform(m.Value as CompanyBranchItemModel));
                    else if (m.Value is CompanySectorItemModel)
                        results.Items.Add(Transform(m.Value as CompanySectorItemModel));
                    else if (m.Value is CompanyTaxSystemItemModel)
                        results.Items.Add(Transform(m.Value as CompanyTaxSystemItemModel));
                    else if (m.Value is ScopeOfInfluenceItemModel)
                        results.Items.Add(Transform(m.Value as ScopeOfInfluenceItemModel));
                    else if (m.Value is CommercialAgreementItemModel)
                        results.Items.Add(Transform(m.Value as CommercialAgreementItemModel));
                    else if (m.Value is SubProcedureTypeItemModel)
                        results.Items.Add(Transform(m.Value as SubProcedureTypeItemModel));
                    else if (m.Value is JustificationTypeOfContractItemModel)
                        results.Items.Add(Transform(m.Value as JustificationTypeOfContractItemModel));
                    else if (m.Value is DocClassificationModel)
                        results.Items.Add(Transform(m.Value as DocClassificationModel));
                    else if (m.Value is FiduciaryEntityModel)
                        results.Items.Add(Transform(m.Value as FiduciaryEntityModel));
                    else if (m.Value is ClarificationQuestionTypeModel)
                        results.Items.Add(Transform(m.Value as ClarificationQuestionTypeModel));
                    else if (m.Value is TypeOfDocumentItemModel)
                        results.Items.Add(Transform(m.Value as TypeOfDocumentItemModel));
                    else if (m.Value is FrameworkAgreementPointItemModel)
                        results.Items.Add(Transform(m.Value as FrameworkAgreementPointItemModel));
                    else if (m.Value is FrameworkAgreementPillarItemModel)
                        results.Items.Add(Transform(m.Value as FrameworkAgreementPillarItemModel));
                }
            }
            // Results is null only when the guard failed; otherwise it holds the converted values
            // in the order they were enumerated.
            return results;
        }
    }
}
