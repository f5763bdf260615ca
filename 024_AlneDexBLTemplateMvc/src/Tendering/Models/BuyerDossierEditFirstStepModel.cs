/*
 * Extends the generated first-step model for editing a buyer dossier with option lists and
 * required-field rules. Each of the four list properties loads a company-wide list, sometimes
 * narrowed by another dossier field, and then filters it by the current step's metadata for the
 * matching field. Justifications depend on the contract type, contract types on the sub-procedure
 * type, and sub-types on the contract type. FillRequiredModelAttributes runs the base rules first
 * and then adds this model's own rules, including whether the justification free text is
 * mandatory.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class BuyerDossierEditFirstStepModel : BuyerDossierEditFirstStepModelGenerated
    {

        #region Constructor

        /// <summary>
        /// Passes the initial action and perspective straight to the generated base; no extra state
        /// is set up here.
        /// </summary>
        public BuyerDossierEditFirstStepModel(BuyerDossierEditFirstStepInitActionEnum? initAction, BuyerDossierEditFirstStepPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }

        #endregion

        #region Subject Override

        /// <summary>
        /// Computed on every read and kept out of XML serialization, so the list is rebuilt from
        /// current dossier and metadata values each time rather than restored from saved state.
        /// </summary>
        [XmlIgnore]
        public override JustificationTypeOfContractItemModelValueNodeCollectionValueNode JustificationTypeOfContractList
        {
            get
            {
                // A fresh empty collection is created on every get, so callers never share or
                // accumulate nodes between reads.
                JustificationTypeOfContractItemModelValueNodeCollectionValueNode justificationTypeOfContractList = new JustificationTypeOfContractItemModelValueNodeCollectionValueNode
                {
                    Value = new NodeBase<JustificationTypeOfContractItemModelValueNode>()
                };

                // Candidate justifications are limited to the user's company and the dossier's
                // currently selected contract type, so changing the contract type changes this
                // list on the next read.
                NodeBase<JustificationTypeOfContractItemModelValueNode> allList = JustificationTypeOfContractItemModelValueNode.GetRestrictedCompanyList(UserContext.CurrentUserContext.GetCompanyCode(), CurrentDossier.Value.TypeOfContractCode);


                // When the step has metadata, it decides the result: only a visible field is
                // filled, and a restriction list narrows it. Without step metadata, the full list
                // is returned unchanged.
                if (CurrentStep.HasValue)
                {
                    // Step metadata is matched by the bound property name, so this string must
                    // match the name the step metadata uses for the justification field.
                    StepMetaDataRegionPropertyModelValueNode propertyStepMetaData =
                        CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_JustificationTypeOfContractCode"));

                    // A null Visible counts as hidden. If the property is missing or hidden,
                    // nothing is added and the getter returns an empty list.
                    if (propertyStepMetaData != null && propertyStepMetaData.Value != null && propertyStepMetaData.Value.Visible.GetValueOrDefault())
                    {
                        if (propertyStepMetaData.Value.RestrictListValues != null && propertyStepMetaData.Value.RestrictListValues.Value != null && propertyStepMetaData.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (JustificationTypeOfContractItemModelValueNode node in allList)
                            {
                                // Keeps an item only if its ExternalID appears among the
                                // restricted values. The result follows the order of the full
                                // list, not the restriction. For example, full list A, B, C with
                                // restriction C, A yields A, C. Restriction values that match no
                                // item are ignored.
                                if (propertyStepMetaData.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) != null)
                                {
                                    justificationTypeOfContractList.Value.AddChildNode(node);
                                }
                            }
                        }
                        else // Metada could not be used to filter the allowed list of options
                        {
                            // A visible field with no restriction values, or an empty restriction,
                            // gets every candidate.
                            justificationTypeOfContractList.Value.AddChildNodes(allList);
                        }
                    }
                }
                else // If metada has no value it means that is not rendered, in this case do not apply information of metadata 
                {
                    justificationTypeOfContractList.Value.AddChildNodes(allList);
                }

                return justificationTypeOfContractList;
            }
            // Assignments are discarded because the value is always recomputed in the getter.
            protected set
            {
            }
        }

        [XmlIgnore]
        public override TypeOfContractItemModelValueNodeCollectionValueNode ContractTypes
        {
            get
            {
                TypeOfContractItemModelValueNodeCollectionValueNode contractTypes = new TypeOfContractItemModelValueNodeCollectionValueNode
                {
                    Value = new NodeBase<TypeOfContractItemModelValueNode>()
                };

                // Contract types are narrowed by the dossier's selected sub-procedure type as well
                // as the company.
                NodeBase<TypeOfContractItemModelValueNode> allList = TypeOfContractItemModelValueNode.GetRestrictedCompanyList(UserContext.CurrentUserContext.GetCompanyCode(), CurrentDossier.Value.SubProcedureTypeCode);


                if (CurrentStep.HasValue)
                {
                    StepMetaDataRegionPropertyModelValueNode propertyStepMetaData =
                        CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_TypeOfContractCode"));

                    if (propertyStepMetaData != null && propertyStepMetaData.Value != null && propertyStepMetaData.Value.Visible.GetValueOrDefault())
                    {
                        if (propertyStepMetaData.Value.RestrictListValues != null && propertyStepMetaData.Value.RestrictListValues.Value != null && propertyStepMetaData.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (TypeOfContractItemModelValueNode node in allList)
                            {
                                if (propertyStepMetaData.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) != null)
                                {
                                    contractTypes.Value.AddChildNode(node);
                                }
                            }
                        }
                        else // Metada could not be used to filter the allowed list of options
                        {
                            contractTypes.Value.AddChildNodes(allList);
                        }
                    }
                }
                else // If metada has no value it means that is not rendered, in this case do not apply information of metadata 
                {
                    contractTypes.Value.AddChildNodes(allList);
                }

                return contractTypes;
            }
            protected set
            {
            }
        }

        [XmlIgnore]
        public override TypeOfContractItemModelValueNodeCollectionValueNode ContractSubTypes
        {
            get
            {
                TypeOfContractItemModelValueNodeCollectionValueNode contractSubTypes = new TypeOfContractItemModelValueNodeCollectionValueNode
                {
                    Value = new NodeBase<TypeOfContractItemModelValueNode>()
                };

                // Sub-types come from the unrestricted company list keyed by the selected contract
                // type, unlike the two lists above, which use the restricted variant.
                NodeBase<TypeOfContractItemModelValueNode> allList = TypeOfContractItemModelValueNode.GetCompanyList(UserContext.CurrentUserContext.GetCompanyCode(), CurrentDossier.Value.TypeOfContractCode);


                if (CurrentStep.HasValue)
                {
                    StepMetaDataRegionPropertyModelValueNode propertyStepMetaData =
                        CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_SubTypeOfContractCode"));

                    if (propertyStepMetaData != null && propertyStepMetaData.Value != null && propertyStepMetaData.Value.Visible.GetValueOrDefault())
                    {
                        if (propertyStepMetaData.Value.RestrictListValues != null && propertyStepMetaData.Value.RestrictListValues.Value != null && propertyStepMetaData.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (TypeOfContractItemModelValueNode node in allList)
                            {
                                if (propertyStepMetaData.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) != null)
                                {
                                    contractSubTypes.Value.AddChildNode(node);
                                }
                            }
                        }
                        else // Metada could not be used to filter the allowed list of options
                        {
                            contractSubTypes.Value.AddChildNodes(allList);
                        }
                    }
                }
                else // If metada has no value it means that is not rendered, in this case do not apply information of metadata 
                {
                    contractSubTypes.Value.AddChildNodes(allList);
                }

                return contractSubTypes;
            }
            protected set
            {
            }
        }

        [XmlIgnore]
        public override SubProcedureTypeItemModelValueNodeCollectionValueNode SubProcedureTypeList
        {
            get
            {
                SubProcedureTypeItemModelValueNodeCollectionValueNode subProcedureTypeList = new SubProcedureTypeItemModelValueNodeCollectionValueNode
                {
                    Value = new NodeBase<SubProcedureTypeItemModelValueNode>()
                };

                // Sub-procedure types depend only on the company, so this list does not change
                // with other dossier selections.
                NodeBase<SubProcedureTypeItemModelValueNode> allList = SubProcedureTypeItemModelValueNode.GetCompanyList(UserContext.CurrentUserContext.GetCompanyCode());


                if (CurrentStep.HasValue)
                {
                    StepMetaDataRegionPropertyModelValueNode propertyStepMetaData =
                        CurrentStep.Value.Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_SubProcedureTypeCode"));

                    // Visible is unwrapped through two nullable layers here. The field counts as
                    // visible only when both layers are set and the inner value is true, which
                    // matches the null-as-hidden rule of the other lists.
                    if (propertyStepMetaData != null && propertyStepMetaData.Value != null && propertyStepMetaData.Value.Visible.HasValue && propertyStepMetaData.Value.Visible.Value.HasValue && propertyStepMetaData.Value.Visible.Value.Value)
                    {
                        if (propertyStepMetaData.Value.RestrictListValues != null && propertyStepMetaData.Value.RestrictListValues.Value != null && propertyStepMetaData.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (SubProcedureTypeItemModelValueNode node in allList)
                            {
                                if (propertyStepMetaData.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) != null)
                                {
                                    subProcedureTypeList.Value.AddChildNode(node);
                                }
                            }
                        }
                        else // Metada could not be used to filter the allowed list of options
                        {
                            subProcedureTypeList.Value.AddChildNodes(allList);
                        }
                    }
                }
                else // If metada has no value it means that is not rendered, in this case do not apply information of metadata 
                {
                    subProcedureTypeList.Value.AddChildNodes(allList);
                }

                return subProcedureTypeList;
            }
            protected set
            {
            }
        }
        #endregion

        #region Behavior Methods

        /// <summary>
        /// Decides from the selected contract type and justification whether the justification free
        /// text must be filled in, and stores that as a fixed delegate on the field.
        /// </summary>
        private void SetJustificationTypeOfContractFreeTextIsRequired()
        {

            // Runs only when no requirement is set yet or the current one is false. A field
            // already marked required, for instance by the base rules, is left as it is.
            if (CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute == null || !CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute.Value)
            {
                bool isFreeTextRequire = false;

                StringValueNode contractCode = CurrentDossier.Value.TypeOfContractCode;
                StringValueNode justificationCode = CurrentDossier.Value.JustificationTypeOfContractCode;

                // Both the contract type and the justification must be visible and selected.
                // Otherwise the free text stays optional.
                if (contractCode.IsVisible && contractCode.HasValue && justificationCode.IsVisible && justificationCode.HasValue)
                {
                    TypeOfContractItemModelValueNode contractEvaluation =
                        TypeOfContractItemModelValueNode.GetCompanyListItem(UserContext.CurrentUserContext.CurrentCompanyCode, contractCode.Value);

                    if (contractEvaluation != null)
                    {
                        // Finds the selected justification among those allowed for the contract
                        // type. SingleOrDefault throws if two allowed entries share the same
                        // justification ExternalID.
                        JustificationToTypeOfContractModelValueNode justificationFound =
                            contractEvaluation.Value.AllowedJustifications.Value.ChildNodes.SingleOrDefault(o => o.Value.JustificationExternalID.Value == justificationCode.Value);

                        // A justification that is not allowed for the contract type, or has no
                        // mandatory flag, leaves the free text optional.
                        isFreeTextRequire = justificationFound != null && justificationFound.Value.FreeTextIsMandatory.GetValueOrDefault();
                    }
                }

                if (isFreeTextRequire)
                {
                    // The delegate returns a constant captured now. If the contract type or
                    // justification changes later, the requirement is not updated until this
                    // method runs again.
                    CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute =
                        new DelegateValueWrapper<Boolean>(() => { return true; });
                }
                else
                {
                    // Setting false explicitly replaces a null requirement, so the field always
                    // ends up with a defined value.
                    CurrentDossier.Value.JustificationTypeOfContractFreeText.IsRequiredAttribute =
                        new DelegateValueWrapper<Boolean>(() => { return false; });
                }
            }
        }

        /// <summary>
        /// Fills all model's value node required model attribute value.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            // Base rules run first so that any requirement they set on the free text is seen by
            // the check in SetJustificationTypeOfContractFreeTextIsRequired.
            base.FillRequiredModelAttributes();

            // The business operation name is always mandatory on this step, regardless of dossier
            // state.
            BusinessOperationName.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });

            // Must run after the base call; otherwise the base could overwrite the requirement
            // computed from the contract type and justification.
            SetJustificationTypeOfContractFreeTextIsRequired();
        }
        #endregion

    }
}
