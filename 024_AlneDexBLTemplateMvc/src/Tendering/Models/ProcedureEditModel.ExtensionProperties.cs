/*
 * Supplies computed and lazily created collection properties for the procedure edit model,
 * overriding the generated base. The contract sub type list is rebuilt on each read from the
 * company list for the current dossier's contract type, then narrowed by the current dossier
 * step's metadata for the sub type field. The four search result collections are created empty on
 * first read and kept in their backing fields until replaced. The sub procedure type list is
 * rebuilt on each read from the support data cache for the current company. The setters of the two
 * computed lists discard the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        #region Extension properties
        

        /// <see cref="ContractSubTypes"/>
        [System.Xml.Serialization.XmlIgnore]
        public override TypeOfContractItemModelValueNodeCollectionValueNode ContractSubTypes
        {
            get
            {
                // Without a current dossier the contract type code is null, and it is passed to
                // the company list lookup as null.
                StringValueNode dd = (CurrentDossier.HasValue == true) ? ((BuyerDossierModel)CurrentDossier.Value).TypeOfContractCode : null;
                TypeOfContractItemModelValueNodeCollectionValueNode result = new TypeOfContractItemModelValueNodeCollectionValueNode();
                result.Value = new NodeBase<TypeOfContractItemModelValueNode>();
                NodeBase<TypeOfContractItemModelValueNode> nodes = TypeOfContractItemModelValueNode.GetCompanyList(UserContext.CurrentUserContext.GetCompanyCode(), dd);
                // With no current dossier step there is no metadata to filter by, so the full
                // company list is returned.
                if (CurrentDossierStep.HasValue == true)
                {
                    // Finds the step metadata entry for the sub type of contract field by its
                    // exact name.
                    StepMetaDataRegionPropertyModelValueNode supportDataRegion = ((StepMetaDataModel)CurrentDossierStep.Value).Properties.Value.FirstOrDefault(o => o.Value.Name.Value.Equals("Model_CurrentDossier_SubTypeOfContractCode"));
                    // When that entry is missing, has no value or is not visible in this step,
                    // nothing is added, so the returned collection is empty rather than the full
                    // list; a null Visible counts as not visible.
                    if (supportDataRegion != null && supportDataRegion.Value != null && supportDataRegion.Value.Visible.GetValueOrDefault() == true)
                    {
                        // A restriction list with at least one entry acts as a whitelist; a
                        // missing or empty one means no restriction.
                        if (supportDataRegion.Value.RestrictListValues != null && supportDataRegion.Value.RestrictListValues.Value != null && supportDataRegion.Value.RestrictListValues.Value.ChildNodesCount > 0)
                        {
                            foreach (TypeOfContractItemModelValueNode node in nodes)
                            {
                                // Keeps a node only if its ExternalID equals some restriction
                                // value; for example, restriction values A and C against nodes A,
                                // B and C keep A and C, in the company list's order.
                                if (supportDataRegion.Value.RestrictListValues.Value.ChildNodes.FirstOrDefault(o => o.Value.Equals(node.Value.ExternalID.Value)) != null)
                                {
                                    result.Value.AddChildNode(node);
                                }
                            }
                        }
                        else
                        {
                            result.Value.AddChildNodes(nodes);
                        }
                    }
                }
                else
                {
                    result.Value.AddChildNodes(nodes);
                }
                return result;
            }
            // Assignments are ignored because the getter builds a new list on every read.
            protected set
            {
                // Do nothing.
            }
        }

        /// <see cref="FoundBusinessOperations"/>
        [System.Xml.Serialization.XmlIgnore]
        public override OperationModelValueNodeCollectionValueNode FoundBusinessOperations
        {
            get
            {
                // Created on first read so callers can add results without a null check; the same
                // instance is returned on later reads.
                if (_foundBusinessOperations == null)
                {
                    _foundBusinessOperations = new OperationModelValueNodeCollectionValueNode();
                    _foundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
                }
                return _foundBusinessOperations;
            }
            protected set
            {
                // Assigning null makes the next read create a fresh empty collection.
                _foundBusinessOperations = value;
            }
        }

        /// <see cref="FoundBuyerCatalogs"/>
        [System.Xml.Serialization.XmlIgnore]
        public override BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode FoundBuyerCatalogs
        {
            get
            {
                // Same lazy creation as the business operations list: an empty collection is made
                // only while the field is null.
                if (_foundBuyerCatalogs == null)
                {
                    _foundBuyerCatalogs = new BuyerCatalogSimpleSearchQueryResultSetModelValueNodeCollectionValueNode();
                    _foundBuyerCatalogs.Value = new NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
                }
                return _foundBuyerCatalogs;
            }
            protected set
            {
                _foundBuyerCatalogs = value;
            }
        }

        /// <see cref="FoundDossiers"/>
        [System.Xml.Serialization.XmlIgnore]
        public override BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode FoundDossiers
        {
            get
            {
                // Lazily created like the other search result collections, so a read never returns
                // null.
                if (_foundDossiers == null)
                {
                    _foundDossiers = new BuyerRelatedDossierSearchQueryResultSetModelValueNodeCollectionValueNode();
                    _foundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
                }
                return _foundDossiers;
            }
            protected set
            {
                _foundDossiers = value;
            }
        }

        /// <see cref="FoundLocations"/>
        [System.Xml.Serialization.XmlIgnore]
        public override LocationModelValueNodeCollectionValueNode FoundLocations
        {
            get
            {
                // An empty collection created here is kept and returned until the setter replaces
                // it.
                if (_foundLocations == null)
                {
                    _foundLocations = new LocationModelValueNodeCollectionValueNode();
                    _foundLocations.Value = new NodeBase<LocationModelValueNode>();
                }
                return _foundLocations;
            }
            protected set
            {
                _foundLocations = value;
            }
        }

        /// <see cref="APPSubProcedureTypeList"/>
        [System.Xml.Serialization.XmlIgnore]
        public override SubProcedureTypeItemModelValueNodeCollectionValueNode APPSubProcedureTypeList
        {
            get
            {
                // Reads the company's sub procedure types from the shared support data cache on
                // every access; the cast throws InvalidCastException if the cache holds a
                // different list type under this key.
                CustomListDataContract<SubProcedureTypeItemDataContract> result = (CustomListDataContract<SubProcedureTypeItemDataContract>)SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.SubProcedureType, UserContext.CurrentUserContext.GetCompanyCode());
                // Converts the cached data contract list into model nodes.
                NodeBase<SubProcedureTypeItemModelValueNode> root = SupportDataModelsAdapter.Transform(null, result);

                // A new collection is built on each read, so changes made to a returned collection
                // are not kept by the model.
                SubProcedureTypeItemModelValueNodeCollectionValueNode temp = new SubProcedureTypeItemModelValueNodeCollectionValueNode();
                temp.Value = new NodeBase<SubProcedureTypeItemModelValueNode>();
                // The transform gives no list when the company has no sub procedure types: the collection stays empty.
                if (root != null)
                foreach (SubProcedureTypeItemModelValueNode node in root)
                {
                    temp.Value.AddChildNode(node);
                }

                return temp;
            }
            // Assignments are discarded; the list is always derived from the cache.
            protected set
            {
                // Do nothing.
            }
        }
        #endregion
    }
}
