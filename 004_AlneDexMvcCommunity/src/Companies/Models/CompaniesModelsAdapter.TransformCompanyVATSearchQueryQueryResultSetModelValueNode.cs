/*
 * Converts between MVC view models and service data contracts for two kinds of company records:
 * VAT search result rows and industrial classification entries. Model-to-contract methods copy a
 * field only when its wrapper exists and holds a value, and they can produce plain, create or
 * update contracts. The collection variants walk the child nodes of a NodeBase tree and return
 * null when there are none. Contract-to-model methods set each field's Value and OriginalValue
 * together, so the two match right after loading. The node-list merge keys models by InternalUID,
 * refreshing existing entries in place and appending new ones.
 */
#pragma warning disable
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Companies;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Builders;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.ViewModels.Definitions;
using Fenlalio.CommonLibrary.ReferenceDataCleanerFramework.Serialization;
using Fenlalio.CommonLibrary.ReferenceDataCleanerFramework.Serialization.Converters;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.ReferenceData.Contracts;

namespace AlneDex.Mvc.Community.Companies.Models
{    
    /* Models ADAPTER BEGIN */
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Transforms a strong typed collection of model to a list of DataContracts
        /// </summary>
        public static CustomListDataContract<CompanyVATSearchQueryQueryResultSetDataContract> Transform(NodeBase<CompanyVATSearchQueryQueryResultSetModelValueNode> models)
        {
            // The result stays null when the input is null or has no child nodes, so callers get
            // null rather than an empty list.
            CustomListDataContract<CompanyVATSearchQueryQueryResultSetDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyVATSearchQueryQueryResultSetDataContract>();
                list.Items = new CustomList<CompanyVATSearchQueryQueryResultSetDataContract>();
                // Each child node's model is converted by the one-argument Transform overload for
                // this model type, and Items keeps the child nodes' order.
                foreach (CompanyVATSearchQueryQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(CompaniesModelsAdapter.Transform(model.Value));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Method that fills a Model with data from a DataContract.
        /// </summary>
        public static CompanyVATSearchQueryQueryResultSetModel Transform(CompanyVATSearchQueryQueryResultSetModel model, CompanyVATSearchQueryQueryResultSetDataContract dc)
        {
            // A null contract leaves the given model untouched and returns it as passed, which may
            // be null.
            if(dc != null)
            {
                // Creating a model when none is passed lets callers write Transform(null, dc) to
                // build a fresh one, as the node-list merge below does.
                if (model == null)
                {
                    model = new CompanyVATSearchQueryQueryResultSetModel();
                }
                // InternalUID is copied so that later merges can match this model to the same
                // contract by key.
                model.InternalUID = dc.InternalUID;
                // The CompanyId, CompanyCode, Name and VAT wrappers must already be non-null,
                // because their Value is assigned without any check.
                model.CompanyId.Value=dc.CompanyId;
                // Setting OriginalValue to the value just loaded makes it the baseline. For
                // example, after loading, both VAT.Value and VAT.OriginalValue hold the contract's
                // VAT until the value is edited.
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyCode.Value=dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value=dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VAT.Value=dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
            }
            return  model;
        }
        
            
        /// <summary>
        /// Fills a node collection of models with data from a list of DataContracts.
        /// </summary>
        public static NodeBase<CompanyVATSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<CompanyVATSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<CompanyVATSearchQueryQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the given node list as passed, even if it is
            // null, and leaves HasMoreChildNodes untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<CompanyVATSearchQueryQueryResultSetModelValueNode>();
                }
                // Copies the service's paging flag, so the tree records whether more entities
                // exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
            
                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                Dictionary<Guid, CompanyVATSearchQueryQueryResultSetModel> existingModelDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyVATSearchQueryQueryResultSetDataContract dc in dcs.Items)
                {
                    // For example, if the tree holds A and dcs contains A and B, A's model is
                    // refreshed in place and B is appended as a new node.
                    if(!existingModelDict.ContainsKey(dc.InternalUID))
                    {
                        CompanyVATSearchQueryQueryResultSetModel model = CompaniesModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new CompanyVATSearchQueryQueryResultSetModelValueNode(model));
                        // Registering the new key means a later contract with the same InternalUID
                        // in the same batch updates this model instead of adding a second node.
                        existingModelDict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is overwritten in place, so its node keeps its
                        // position, and both Value and OriginalValue take the contract's data.
                        Transform(existingModelDict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transform the model to a DataContract.
        /// </summary>
        public static CompanyIndustrialClassificationDataContract Transform(CompanyIndustrialClassificationModel model)
        {
            // dc stays null when the model is null.
            CompanyIndustrialClassificationDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyIndustrialClassificationDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper is non-null and HasValue is true, so
                // unset fields keep the contract's defaults. Id is read through a second Value to
                // unwrap what the wrapper holds.
                if(model.Id != null && model.Id.HasValue)
                { 
                    dc.Id = model.Id.Value.Value; 
                }
                if(model.IndClassificationCode != null && model.IndClassificationCode.HasValue)
                { 
                    dc.IndClassificationCode= model.IndClassificationCode.Value;
                }
                if(model.IndClassificationVersion != null && model.IndClassificationVersion.HasValue)
                { 
                    dc.IndClassificationVersion= model.IndClassificationVersion.Value;
                }
                if(model.IndClassificationNorm != null && model.IndClassificationNorm.HasValue)
                { 
                    dc.IndClassificationNorm= model.IndClassificationNorm.Value;
                }
                if(model.Code != null && model.Code.HasValue)
                { 
                    dc.Code= model.Code.Value;
                }
                if(model.CompanyId != null && model.CompanyId.HasValue)
                { 
                    dc.CompanyId= model.CompanyId.Value;
                }
            
                // Audit data is copied from the model onto the contract last. Among the three
                // model-to-contract variants in this file, only this one fills it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        /// <summary>
        /// Transforms a strong typed collection of model to a list of DataContracts
        /// </summary>
        public static CustomListDataContract<CompanyIndustrialClassificationDataContract> Transform(NodeBase<CompanyIndustrialClassificationModelValueNode> models)
        {
            // Follows the same null-when-empty rule as the VAT list version, and each child goes
            // through the plain model-to-contract Transform above.
            CustomListDataContract<CompanyIndustrialClassificationDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyIndustrialClassificationDataContract>();
                list.Items = new CustomList<CompanyIndustrialClassificationDataContract>();
                foreach (CompanyIndustrialClassificationModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(CompaniesModelsAdapter.Transform(model.Value));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transform the model to a DataContract.
        /// </summary>
        public static CompanyIndustrialClassificationCreateDataContract TransformToCreate(CompanyIndustrialClassificationModel model)
        {
            // The create contract gets the same guarded field copies as the plain contract,
            // without audit data or a version number.
            CompanyIndustrialClassificationCreateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyIndustrialClassificationCreateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Id is unwrapped through Value.Value, as in the plain variant, and is set only
                // when present.
                if(model.Id != null && model.Id.HasValue)
                { 
                    dc.Id = model.Id.Value.Value; 
                }
                if(model.IndClassificationCode != null && model.IndClassificationCode.HasValue)
                { 
                    dc.IndClassificationCode= model.IndClassificationCode.Value;
                }
                if(model.IndClassificationVersion != null && model.IndClassificationVersion.HasValue)
                { 
                    dc.IndClassificationVersion= model.IndClassificationVersion.Value;
                }
                if(model.IndClassificationNorm != null && model.IndClassificationNorm.HasValue)
                { 
                    dc.IndClassificationNorm= model.IndClassificationNorm.Value;
                }
                if(model.Code != null && model.Code.HasValue)
                { 
                    dc.Code= model.Code.Value;
                }
                if(model.CompanyId != null && model.CompanyId.HasValue)
                { 
                    dc.CompanyId= model.CompanyId.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Transforms a strong typed collection of model to a list of Create DataContracts
        /// </summary>
        public static CustomListDataContract<CompanyIndustrialClassificationCreateDataContract> TransformToCreate(NodeBase<CompanyIndustrialClassificationModelValueNode> models)
        {
            // Returns null for a missing or childless tree, and otherwise holds one create
            // contract per child node, in order.
            CustomListDataContract<CompanyIndustrialClassificationCreateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyIndustrialClassificationCreateDataContract>();
                list.Items = new CustomList<CompanyIndustrialClassificationCreateDataContract>();
                foreach (CompanyIndustrialClassificationModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(CompaniesModelsAdapter.TransformToCreate(model.Value));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transform the model to a DataContract.
        /// </summary>
        public static CompanyIndustrialClassificationUpdateDataContract TransformToUpdate(CompanyIndustrialClassificationModel model)
        {
            // The update contract takes the same fields as the create contract, plus VersionNumber
            // when the model has one.
            CompanyIndustrialClassificationUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyIndustrialClassificationUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if(model.Id != null && model.Id.HasValue)
                { 
                    dc.Id = model.Id.Value.Value; 
                }
                if(model.IndClassificationCode != null && model.IndClassificationCode.HasValue)
                { 
                    dc.IndClassificationCode= model.IndClassificationCode.Value;
                }
                if(model.IndClassificationVersion != null && model.IndClassificationVersion.HasValue)
                { 
                    dc.IndClassificationVersion= model.IndClassificationVersion.Value;
                }
                if(model.IndClassificationNorm != null && model.IndClassificationNorm.HasValue)
                { 
                    dc.IndClassificationNorm= model.IndClassificationNorm.Value;
                }
                if(model.Code != null && model.Code.HasValue)
                { 
                    dc.Code= model.Code.Value;
                }
                if(model.CompanyId != null && model.CompanyId.HasValue)
                { 
                    dc.CompanyId= model.CompanyId.Value;
                }
                // VersionNumber is unwrapped like Id, and a missing one leaves the contract's
                // default value in place.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                { 
                    dc.VersionNumber= model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Transforms a strong typed collection of model to a list of Update DataContracts
        /// </summary>
        public static CustomListDataContract<CompanyIndustrialClassificationUpdateDataContract> TransformToUpdate(NodeBase<CompanyIndustrialClassificationModelValueNode> models)
        {
            // Returns null for a missing or childless tree, and otherwise holds one update
            // contract per child node, in order.
            CustomListDataContract<CompanyIndustrialClassificationUpdateDataContract> list = null;
            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<CompanyIndustrialClassificationUpdateDataContract>();
                list.Items = new CustomList<CompanyIndustrialClassificationUpdateDataContract>();
                foreach (CompanyIndustrialClassificationModelValueNode model in models.ChildNodes)
                {
                    list.Items.Add(CompaniesModelsAdapter.TransformToUpdate(model.Value));
                }
            }
            return list;
        }
        
        /// <summary>
        /// Method that fills a Model with data from a DataContract.
        /// </summary>
        public static CompanyIndustrialClassificationModel Transform(CompanyIndustrialClassificationModel model, CompanyIndustrialClassificationDataContract dc)
        {
            // A null contract returns the model as passed, and a null model is replaced by a new
            // one before any fields are filled.
            if(dc != null)
            {
                if (model == null)
                {
                    model = new CompanyIndustrialClassificationModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id is always assigned, while the fields below are copied only when the contract
                // value is non-null, so a null leaves that model field and its OriginalValue as
                // they were.
                model.Id.Value=dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if(dc.IndClassificationCode!=null){ 
                    model.IndClassificationCode.Value=dc.IndClassificationCode;
                    model.IndClassificationCode.OriginalValue = model.IndClassificationCode.Value;
                }
                if(dc.IndClassificationVersion!=null){ 
                    model.IndClassificationVersion.Value=dc.IndClassificationVersion;
                    model.IndClassificationVersion.OriginalValue = model.IndClassificationVersion.Value;
                }
                if(dc.IndClassificationNorm!=null){ 
                    model.IndClassificationNorm.Value=dc.IndClassificationNorm;
                    model.IndClassificationNorm.OriginalValue = model.IndClassificationNorm.Value;
                }
                if(dc.Code!=null){ 
                    model.Code.Value=dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                // CompanyId follows the same rule: a null in the contract keeps whatever the model
                // already holds.
                if(dc.CompanyId != null)
                { 
                    model.CompanyId.Value=dc.CompanyId;
                    model.CompanyId.OriginalValue = model.CompanyId.Value;
                }
                // Audit data is copied from the contract onto the model after all field values
                // have been set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return  model;
        }
    }
    /* Models ADAPTER END */
}
