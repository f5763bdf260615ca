using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region BaseContractTypeListModel

        /// <summary>
        /// Metodo que cria um modelo de dados e preenche as suas propriedades a partir de um Data Contract.
        /// </summary>
        /// <param name="dc">O Data Contract a partir do qual vão ser buscados os valores.</param>>
        /// <returns>Um modelo de dados com as propriedades preenchidas a partir do Data Contract.</returns>
        public static BaseContractTypeListModel Transform(BaseContractTypeListModel model, BaseContractTypeListCreateDataContract dc)
        {
            // A null data contract returns the model as passed, which may be null, so callers must
            // allow for a null result.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseContractTypeListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same value, so a freshly loaded model
                // counts as unchanged until the user edits it. The same pairing is repeated for
                // each tracked field below.
                model.Id.OriginalValue = model.Id.Value;
                // A null nested list leaves the previous children and their original value as they
                // were, rather than clearing them.
                if (dc.BaseContractTypes != null)
                {
                    // The nested list is merged into the existing child list rather than replaced,
                    // so earlier pages of children are kept and matching entries are updated by
                    // InternalUID.
                    model.BaseContractTypes.Value = Transform(model.BaseContractTypes.Value, dc.BaseContractTypes);
                    // OriginalValue is the same node object as Value, so any later change to the
                    // child list is seen through both properties.
                    model.BaseContractTypes.OriginalValue = model.BaseContractTypes.Value;
                }
                if (dc.Description != null)
                {
                    // Only the languages present in the data contract are written, and a null
                    // Description writes none. Text already held for other languages stays on the
                    // model.
                    foreach (MultiLanguageDataContractValue<string> oValor in dc.Description)
                    {
                        model.Description.SetValueFromCulture(oValor.Language, oValor.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // A null owner code leaves any value already on the model, so reloading from a
                // contract without owner codes does not clear them.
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
            }

            return model;
        }

        /// <summary>
        /// Metodo que converte uma lista de Data Contracts numa lista de Nodos de modelos de dados e preenche as suas propriedades.
        /// </summary>
        /// <param name="dcs">Lista de Data Contracts de BaseContractTypeList</param>
        /// <returns>Um nodo de modelos de dados de BaseContractTypeList preenchidos</returns>
        public static NodeBase<BaseContractTypeListModelValueNode> Transform(NodeBase<BaseContractTypeListModelValueNode> list, CustomListDataContract<BaseContractTypeListCreateDataContract> dcs)
        {
            // A null or empty batch returns the list untouched, which may be null;
            // HasMoreChildNodes is then not changed either.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseContractTypeListModelValueNode>();
                }
                // HasMoreChildNodes is taken from the latest batch only, so when pages are merged
                // into one list it reflects the most recently received page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Keys are the InternalUID of the nodes already in the list, so a data contract
                // whose InternalUID is already present updates that node in place instead of
                // adding a second one. If the list already holds two nodes with the same
                // InternalUID, ToDictionary throws.
                System.Collections.Generic.Dictionary<Guid, BaseContractTypeListModel> oChildNodesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BaseContractTypeListCreateDataContract oDataContract in dcs.Items)
                {
                    if (!oChildNodesDict.ContainsKey(oDataContract.InternalUID))
                    {
                        BaseContractTypeListModel oModel = Transform(null, oDataContract);

                        list.AddChildNode(new BaseContractTypeListModelValueNode(oModel));
                        // Registering the new model here means a later item in the same batch with
                        // the same InternalUID updates this model instead of adding a second node.
                        oChildNodesDict.Add(oDataContract.InternalUID, oModel);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is filled in
                        // place.
                        Transform(oChildNodesDict[oDataContract.InternalUID], oDataContract);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Metodo que cria um modelo de dados e preenche as suas propriedades a partir de um Data Contract.
        /// </summary>
        /// <param name="dc">O Data Contract a partir do qual vão ser buscados os valores.</param>>
        /// <returns>Um modelo de dados com as propriedades preenchidas a partir do Data Contract.</returns>
        public static BaseContractTypeListModel Transform(BaseContractTypeListModel model, BaseContractTypeListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BaseContractTypeListModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.BaseContractTypes != null)
                {
                    model.BaseContractTypes.Value = Transform(model.BaseContractTypes.Value, dc.BaseContractTypes);
                    model.BaseContractTypes.OriginalValue = model.BaseContractTypes.Value;
                }
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> oValor in dc.Description)
                    {
                        model.Description.SetValueFromCulture(oValor.Language, oValor.Value);
                    }
                }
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
                // Only the update contract carries VersionNumber, so models built from create
                // contracts keep whatever version they already had.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Metodo que converte uma lista de Data Contracts numa lista de Nodos de modelos de dados e preenche as suas propriedades.
        /// </summary>
        /// <param name="dcs">Lista de Data Contracts de BaseContractTypeList</param>
        /// <returns>Um nodo de modelos de dados de BaseContractTypeList preenchidos</returns>
        public static NodeBase<BaseContractTypeListModelValueNode> Transform(NodeBase<BaseContractTypeListModelValueNode> list, CustomListDataContract<BaseContractTypeListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BaseContractTypeListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                System.Collections.Generic.Dictionary<Guid, BaseContractTypeListModel> oChildNodesDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BaseContractTypeListUpdateDataContract oDataContract in dcs.Items)
                {
                    if (!oChildNodesDict.ContainsKey(oDataContract.InternalUID))
                    {
                        BaseContractTypeListModel oModel = Transform(null, oDataContract);

                        list.AddChildNode(new BaseContractTypeListModelValueNode(oModel));
                        oChildNodesDict.Add(oDataContract.InternalUID, oModel);
                    }
                    else
                    {
                        Transform(oChildNodesDict[oDataContract.InternalUID], oDataContract);
                    }
                }
            }
            return list;
        }
        #endregion BaseContractTypeListModel

        #region GetActiveSpecificLegalFrameworkListQueryParametersModel

        /// <summary>
        /// Método que cria um Data Contract e preenche as suas propriedades a partir de um modelo de dados.
        /// </summary>
        /// <param name="model">O modelo de dados a partir do qual vão ser buscados os valores.</param>
        /// <returns>Um Data Contract com as propriedades preenchidas a partir do modelo de dados.</returns>
        public static GetActiveSpecificLegalFrameworkListQueryParametersDataContract Transform(GetActiveSpecificLegalFrameworkListQueryParametersModel model)
        {
            // A null model gives a null data contract rather than an empty one.
            GetActiveSpecificLegalFrameworkListQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetActiveSpecificLegalFrameworkListQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.AccessType != null)
                {
                    // Fields without a value are left unset on the data contract, so they keep the
                    // contract's own defaults.
                    if (model.AccessType.HasValue)
                        dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.OwnerPortalCode != null)
                {
                    if (model.OwnerPortalCode.HasValue)
                        dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null)
                {
                    if (model.OwnerCompanyCode.HasValue)
                        dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.GetAuditFields != null)
                {
                    if (model.GetAuditFields.HasValue)
                        dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Método que converte uma lista de GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode numa lista de GetActiveSpecificLegalFrameworkListQueryParametersDataContract e preenche as suas propriedades.
        /// </summary>
        /// <param name="models">Lista de GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode</param>
        /// <returns>Um CustomListDataContract de GetActiveSpecificLegalFrameworkListQueryParametersDataContract preenchido</returns>
        public static CustomListDataContract<GetActiveSpecificLegalFrameworkListQueryParametersDataContract> Transform(NodeBase<GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveSpecificLegalFrameworkListQueryParametersDataContract> dcList = null;
            // A null list or one with no child nodes gives null rather than an empty list, so
            // callers must check for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                dcList = new CustomListDataContract<GetActiveSpecificLegalFrameworkListQueryParametersDataContract>();
                dcList.Items = new CustomList<GetActiveSpecificLegalFrameworkListQueryParametersDataContract>();
                foreach (GetActiveSpecificLegalFrameworkListQueryParametersModelValueNode child in models.ChildNodes)
                {
                    // Each child is converted on its own, in the order of ChildNodes, so the
                    // service receives the parameter sets in the same order as the page model.
                    dcList.Items.Add(Transform(child.Value));
                }
            }
            return dcList;
        }
        #endregion GetActiveSpecificLegalFrameworkListQueryParametersModel
    }
}
