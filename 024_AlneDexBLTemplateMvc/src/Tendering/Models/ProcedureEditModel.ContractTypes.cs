/*
 * Works out, on every read of ContractTypes, the contract types offered on the procedure edit
 * form. The getter starts from the company's allowed list for the dossier's sub-procedure type. It
 * then narrows that list by the current dossier step's metadata restriction on the contract type
 * code. When the integration portal is BASE, it also passes the list through RestrictForBase.
 * Finally it sorts the result by description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Caching;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class ProcedureEditModel : Generated.ProcedureEditModelGenerated, DataSheetManager.DataSheet.Models.IDataSheetManagerIncludingModel
    {
        #region Public Methods And Operators

        /// <summary>
        /// Excluded from XML serialization; the value is derived from dossier, step and user
        /// context on each read rather than stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override TypeOfContractItemModelValueNodeCollectionValueNode ContractTypes
        {
            get
            {
                var typeCode = CurrentDossier.HasValue ? CurrentDossier.Value.SubProcedureTypeCode : null;

                var contractTypes = new TypeOfContractItemModelValueNodeCollectionValueNode
                {
                    Value = new TypeOfContractItemModelValueNode()
                };


                var allowedContractList = TypeOfContractItemModelValueNode.GetRestrictedCompanyList(
                    UserContext.CurrentUserContext.GetCompanyCode(), typeCode);

                var typeOfContractItems = SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.TypeOfContract, UserContext.CurrentUserContext.GetCompanyCode());
                var typeOfContractItemDataContracts = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TypeOfContractItemDataContract>();
                // Only top-level items, those without a ParentTypeId, are collected.
                foreach (TypeOfContractItemDataContract c in typeOfContractItems.Items)
                {
                    if (!c.ParentTypeId.HasValue)
                        typeOfContractItemDataContracts.Add(c);
                }

                SupportDataModelsAdapter.Transform(null, typeOfContractItemDataContracts);

                // Without a dossier step every allowed type is offered. With one, the step's
                // metadata property for the contract type code decides; if that property is
                // missing or not visible, the list stays empty.
                if (CurrentDossierStep.HasValue)
                {
                    var MetadataPropertyValue = CurrentDossierStep.Value.Properties.Value.FirstOrDefault(o => o.Name.Value.Equals("Model_CurrentDossier_TypeOfContractCode"));
                    if (MetadataPropertyValue != null && MetadataPropertyValue.Value != null && MetadataPropertyValue.Value.Visible == true)
                    {
                        if (MetadataPropertyValue.Value.RestrictListValues != null && MetadataPropertyValue.Value.RestrictListValues.Value != null && MetadataPropertyValue.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (var node in allowedContractList)
                            {
                                // A type outside the step's restriction list is normally skipped.
                                // It is kept only when the dossier's current contract type code is
                                // present and disabled, the type equals that code, no node with
                                // that code was added yet, and the request was not copied. This
                                // way a locked, already chosen value still appears.
                                if (MetadataPropertyValue.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) == null)
                                {
                                    if (!CurrentDossier.HasValue || !CurrentDossier.Value.TypeOfContractCode.HasValue || CurrentDossier.Value.TypeOfContractCode.IsEnabled)
                                    {
                                        continue;
                                    }

                                    // The CurrentRequest clause reduces to: the request has a
                                    // value and its CopiedFrom is set.
                                    if (contractTypes.Value.Exists(s => CurrentDossier.Value.TypeOfContractCode.Value.Equals(s.Value.ExternalID.Value)) || !node.Value.ExternalID.Value.Equals(CurrentDossier.Value.TypeOfContractCode.Value) || (CurrentRequest != null && CurrentRequest.HasValue && (!CurrentRequest.HasValue || CurrentRequest.Value.CopiedFrom.HasValue)))
                                    {
                                        continue;
                                    }

                                }

                                contractTypes.Value.AddChildNode(node);
                            }
                            
                        }
                        else
                        {
                            // A missing or empty restriction list means no narrowing.
                            contractTypes.Value.AddChildNodes(allowedContractList);
                        }
                    }
                }
                else
                {
                    contractTypes.Value.AddChildNodes(allowedContractList);
                }

                if (IntegrationPortalName != null && IntegrationPortalName.Value == "BASE")
                {
                    // RestrictForBase may return an empty collection, leaving no types to offer.
                    contractTypes = RestrictForBase(contractTypes);
                }


                if (contractTypes.Value.ChildNodesCount > 0)
                {

                    // ToList builds the sorted copy before the nodes are cleared; a deferred query
                    // would otherwise read the already emptied collection.
                    var ordered = contractTypes.Value.OrderBy(x => x.Description.Value).ToList();

                    contractTypes.Value.ClearChildNodes();
                    contractTypes.Value.AddRange(ordered);
                }

                return contractTypes;
            }
            // Assignments are ignored, since the getter always rebuilds the value.
            protected set
            {
                
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new collection instead of editing the input. The result is empty if there is no
        /// dossier, if the main category code is null or empty, or if the cache holds no supported
        /// list for that code. Otherwise, every node inside each child group whose UniqueIdentifier
        /// appears in the cached list is added directly to the new collection.
        /// </summary>
        private TypeOfContractItemModelValueNodeCollectionValueNode RestrictForBase(
            TypeOfContractItemModelValueNodeCollectionValueNode contractTypes)
        {
            var contractTypesFiltered = new TypeOfContractItemModelValueNodeCollectionValueNode
            {
                Value = new TypeOfContractItemModelValueNode()
            };
            var supportedContractsTypes = new List<string>();

            var categoryCode = CurrentDossier.HasValue
                ? CurrentDossier.Value.VirtualCategory.Value.GetMainCategory().CategoryRefDataCode.Value
                : null;
            if (!string.IsNullOrEmpty(categoryCode))
            {
                supportedContractsTypes = TypeContractCategoryBaseCacheManager.Instance.Get(categoryCode);
            }

            if (supportedContractsTypes != null && supportedContractsTypes.Count > 0)
            {
                foreach (var group in contractTypes.ChildNodes)
                {
                    foreach (var contractType in group)
                    {

                        if (supportedContractsTypes.Contains(contractType
                            .UniqueIdentifier.Value))
                        {
                            contractTypesFiltered.Value.AddChildNode(contractType);
                        }

                    }
                }
            }

            return contractTypesFiltered;
        }

        #endregion
    }
}
