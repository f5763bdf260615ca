/*
 * Maps certificate-request data contracts into tree-node models, and converts company-member
 * search parameters between model and contract form. Each list overload reuses the nodes already
 * in the tree by matching InternalUID. New entries get their models from the single-item
 * overloads, and matched entries are refreshed in place. The single-item contract-to-model
 * overloads copy each value and then set its OriginalValue to that same value, so a freshly mapped
 * field records the loaded value as its original. Optional fields that a contract leaves empty
 * keep whatever value the model already had.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Service;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Adapters are used to cast between request model classes(like UsersAccess) and contract classes(like IUsersAccess).
    /// </summary>
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Transforms data contracts to a collection of models
        /// </summary>
        /// <param name="list">Provided list</param>
        /// <param name="dcs">Data contracts to transform</param>
        /// <returns>A collection of properly filled models</returns>
        public static NodeBase<CertificateRequestModelValueNode> Transform(NodeBase<CertificateRequestModelValueNode> list, CustomListDataContract<CertificateRequestDataContract> dcs)
        {
            // A null or empty contract list skips all work: the given list is returned as it is,
            // which may be null, and its HasMoreChildNodes flag is left unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateRequestModelValueNode>();
                }
                // The paging flag comes straight from the contract list, so callers can tell
                // whether more entities remain beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID; ToDictionary throws if
                // two existing nodes share an InternalUID.
                var insertedItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!insertedItems.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null picks the overload for this contract type and makes
                        // it build a new model.
                        var newModel = Transform((CertificateRequestModel)null, dc);
                        list.AddChildNode(new CertificateRequestModelValueNode(newModel));
                        // Recording the new model here means a later contract in dcs with the same
                        // InternalUID updates this model instead of adding a second node.
                        insertedItems.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // A matched model is updated in place, so its node keeps its position and
                        // no node is added.
                        Transform(insertedItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a data contract to a model
        /// </summary>
        /// <param name="model">Model to be updated</param>
        /// <param name="dc">Data contract to transform</param>
        /// <returns>Resulting transformed model</returns>
        public static CertificateRequestModel Transform(CertificateRequestModel model, CertificateRequestCreateDataContract dc)
        {
            // A null contract returns the given model untouched, which is null when none was
            // passed.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateRequestModel();
                }
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                // OriginalValue is set to the value just loaded, so the recorded original matches
                // the current value after mapping.
                model.Id.OriginalValue = model.Id.Value;
                
                // UserId is copied only when the contract carries a value; otherwise an existing
                // model keeps its earlier UserId and a new model keeps its default.
                if(dc.UserId.HasValue)
                {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                }
                
                if(dc.CertificateId.HasValue)
                {
                    model.CertificateId.Value = dc.CertificateId;
                    model.CertificateId.OriginalValue = model.CertificateId.Value;
                }
                
                // DestinationDirectory is copied unconditionally, replacing any earlier value even
                // when the contract's value is null.
                model.DestinationDirectory.Value = dc.DestinationDirectory;
                model.DestinationDirectory.OriginalValue = model.DestinationDirectory.Value;
                
                // BinaryData is copied only when present, so a contract without data does not
                // clear data already held by the model.
                if(dc.BinaryData != null)
                { 
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                
                // The state and UniqueIdentifier are always overwritten, like Id.
                model.CertificateRequestState.Value = dc.CertificateRequestState;
                model.CertificateRequestState.OriginalValue = model.CertificateRequestState.Value;
                
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
            }
            return model;
        }

        /// <summary>
        /// Transforms data contracts to a collection of models
        /// </summary>
        /// <param name="list">Provided list</param>
        /// <param name="dcs">Data contracts to transform</param>
        /// <returns>A collection of properly filled models</returns>
        public static NodeBase<CertificateRequestModelValueNode> Transform(NodeBase<CertificateRequestModelValueNode> list, CustomListDataContract<CertificateRequestCreateDataContract> dcs)
        {
            // The same merge as the other list overloads, here for create contracts: a null or
            // empty input returns the list unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateRequestModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing models are keyed by InternalUID; a duplicate key among the current
                // nodes makes ToDictionary throw.
                var insertedItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!insertedItems.ContainsKey(dc.InternalUID))
                    {
                        // Unmatched contracts get a new model from the create-contract overload,
                        // which is added to the tree and to the index.
                        var newModel = Transform((CertificateRequestModel)null, dc);
                        list.AddChildNode(new CertificateRequestModelValueNode(newModel));
                        insertedItems.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // A contract whose InternalUID is already indexed refreshes that model,
                        // including one added earlier in this same loop.
                        Transform(insertedItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a data contract to a model
        /// </summary>
        /// <param name="model">Model to be updated</param>
        /// <param name="dc">Data contract to transform</param>
        /// <returns>Resulting transformed model</returns>
        public static CertificateRequestModel Transform(CertificateRequestModel model, CertificateRequestUpdateDataContract dc)
        {
            // The mapping matches the create-contract overload field for field, and adds
            // VersionNumber.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CertificateRequestModel();
                }
                model.InternalUID = dc.InternalUID;
                
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                
                if(dc.UserId.HasValue)
                {
                    model.UserId.Value = dc.UserId;
                    model.UserId.OriginalValue = model.UserId.Value;
                }
                
                if(dc.CertificateId.HasValue)
                {
                    model.CertificateId.Value = dc.CertificateId;
                    model.CertificateId.OriginalValue = model.CertificateId.Value;
                }
                
                model.DestinationDirectory.Value = dc.DestinationDirectory;
                model.DestinationDirectory.OriginalValue = model.DestinationDirectory.Value;
                
                if(dc.BinaryData != null)
                { 
                    model.BinaryData.Value = dc.BinaryData;
                    model.BinaryData.OriginalValue = model.BinaryData.Value;
                }
                
                model.CertificateRequestState.Value = dc.CertificateRequestState;
                model.CertificateRequestState.OriginalValue = model.CertificateRequestState.Value;
                
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                
                // VersionNumber is copied unconditionally and baselined like the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
                
            }
            return model;
        }

        /// <summary>
        /// Transforms data contracts to a collection of models
        /// </summary>
        /// <param name="list">Provided list</param>
        /// <param name="dcs">Data contracts to transform</param>
        /// <returns>A collection of properly filled models</returns>
        public static NodeBase<CertificateRequestModelValueNode> Transform(NodeBase<CertificateRequestModelValueNode> list, CustomListDataContract<CertificateRequestUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CertificateRequestModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes are indexed by InternalUID, so repeated contracts merge into one
                // model rather than duplicating nodes.
                var insertedItems = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!insertedItems.ContainsKey(dc.InternalUID))
                    {
                        // New models come from the update-contract overload, so they carry
                        // VersionNumber as well.
                        var newModel = Transform((CertificateRequestModel)null, dc);
                        list.AddChildNode(new CertificateRequestModelValueNode(newModel));
                        insertedItems.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(insertedItems[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Transforms a model to data contract
        /// </summary>
        /// <param name="model">Model to transform</param>
        /// <returns>Transformed a data contract with all properties filled</returns>
        public static AccountCompanyMemberSearchQueryParametersDataContract Transform(AccountCompanyMemberSearchQueryParametersModel model)
        {
            // The result stays null when model is null, so callers get null back rather than an
            // empty contract.
            AccountCompanyMemberSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AccountCompanyMemberSearchQueryParametersDataContract();
				if(model != null)
				{
					// InternalUID is always carried over, so the contract can be matched back to
					// its model.
					dc.InternalUID = model.InternalUID;
				}
				
                // Each search field is copied only when the model's wrapper object exists and
                // reports a value; otherwise the contract property keeps the default it got at
                // construction.
                if(model.CompanyCode != null && model.CompanyCode.HasValue)
                {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
				
                if(model.TextToSearch != null && model.TextToSearch.HasValue)
                {
                    dc.TextToSearch = model.TextToSearch.Value;
                }
				
                if(model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
				
                if(model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
				
                if(model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // model.OrderParam.Value holds a nullable, since the reverse mapping assigns
                    // dc.OrderParam to it. The second Value unwraps it, which throws
                    // InvalidOperationException if that inner value is null.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
				
            }
            return dc;
        }

        /// <summary>
        /// Transforms models to data contract collection
        /// </summary>
        /// <param name="models">Models to transform</param>
        /// <returns>Data contracts</returns>
        public static CustomListDataContract<AccountCompanyMemberSearchQueryParametersDataContract> Transform(NodeBase<AccountCompanyMemberSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AccountCompanyMemberSearchQueryParametersDataContract> dcs = null;
            // Returns null, not an empty list, when models is null or has no child nodes.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AccountCompanyMemberSearchQueryParametersDataContract>();
                // Items must be created explicitly before adding, because the new list contract is
                // filled here rather than by the loop's Add calls.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AccountCompanyMemberSearchQueryParametersDataContract>();

                foreach (var c in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, in ChildNodes
                    // order; a child whose Value is null adds a null entry.
                    dcs.Items.Add(Transform(c.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms a data contract to a model
        /// </summary>
        /// <param name="model">Model to be updated</param>
        /// <param name="dc">Data contract to transform</param>
        /// <returns>Resulting transformed model</returns>
        public static AccountCompanyMemberSearchQueryParametersModel Transform(AccountCompanyMemberSearchQueryParametersModel model, AccountCompanyMemberSearchQueryParametersDataContract dc)
        {
            // A null contract returns the given model untouched, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AccountCompanyMemberSearchQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                
                // CompanyCode is always overwritten, while TextToSearch, StartIdx, EndIdx and
                // OrderParam are copied only when the contract supplies them.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                
                if(dc.TextToSearch != null)
                { 
                    model.TextToSearch.Value = dc.TextToSearch;
                    model.TextToSearch.OriginalValue = model.TextToSearch.Value;
                }
                
                // For example, a contract with StartIdx null leaves a reused model's StartIdx and
                // its OriginalValue exactly as they were.
                if(dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                
                if(dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                
                if(dc.OrderParam.HasValue)
                {
                    // The nullable is stored as it is; the model-to-contract overload later
                    // unwraps it with a second Value read.
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                
            }
            return model;
        }
    }
}
