/*
 * Converts between service data contracts and MVC models for three kinds of data: ad zone search
 * results, search parameters for an ad instance's target companies, and smarty tips.
 * Contract-to-model methods write each field into both Value and OriginalValue, so a freshly
 * loaded model starts with no pending edits. Model-to-contract methods copy only the fields whose
 * node exists and holds a value. The list overloads merge incoming contracts into an existing node
 * tree by InternalUID, or convert every child node back into a contract list for the service.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models.ComposedModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.AttributeNodes;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Services.Community.Contracts.Advertising;

using Fenlalio.Receiver.Services.Contracts.MetaModel;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Reuses the given model or creates one, then copies every field unconditionally. Null
        /// contract fields therefore overwrite existing values. When dc is null, the model comes
        /// back exactly as passed, which may be null.
        /// </summary>
        public static AdZoneSearchQueryResultSetModel Transform(AdZoneSearchQueryResultSetModel model, AdZoneSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                    model = new AdZoneSearchQueryResultSetModel();
                
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Width.Value = dc.Width;
                model.Width.OriginalValue = model.Width.Value;
                model.Height.Value = dc.Height;
                model.Height.OriginalValue = model.Height.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node list by InternalUID, so repeated loads refresh
        /// rows instead of duplicating them. Example: if the list holds A and B and dcs holds B and
        /// C, then B is updated in place, C is appended after it, and A is kept. A null or empty
        /// dcs returns the list untouched, possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<AdZoneSearchQueryResultSetModelValueNode> Transform(NodeBase<AdZoneSearchQueryResultSetModelValueNode> list, CustomListDataContract<AdZoneSearchQueryResultSetDataContract> dcs) 
        {                                            
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<AdZoneSearchQueryResultSetModelValueNode>();

                // Carries the service's paging flag onto the tree, so the view can tell whether
                // more entities are available.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds the lookup from the current child nodes. ToDictionary throws if two
                // existing nodes share an InternalUID.
                var listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items)
                {
                    if(!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        var tmp = Transform(null, dc);
                        list.AddChildNode(new AdZoneSearchQueryResultSetModelValueNode(tmp));
                        // Registering the new model here means a repeated InternalUID later in the
                        // same batch updates this node instead of adding a second one.
                        listDictionary.Add(dc.InternalUID, tmp );
                    }
                    else
                    {
                        // Updates the existing model object in place, so the node already in the
                        // tree shows the new values without being replaced.
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies a field only when its node exists and HasValue is true. Every other contract
        /// field keeps its default, so the service sees those fields as unspecified. A null model
        /// yields null.
        /// </summary>
        public static AdInstanceTargetCompaniesSearchQueryParametersDataContract Transform(AdInstanceTargetCompaniesSearchQueryParametersModel model)
        {

            AdInstanceTargetCompaniesSearchQueryParametersDataContract dc = null;
            if(model != null)
            {
                dc = new AdInstanceTargetCompaniesSearchQueryParametersDataContract();
                if(model != null)
                    dc.InternalUID = model.InternalUID;

                if(model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value;

                if(model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if(model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                // OrderParam's node value is unwrapped once more with .Value before assignment,
                // unlike Id, StartIdx and EndIdx, which are assigned as they are.
                if(model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;

            }
            return dc;
        }

        /// <summary>
        /// Converts child nodes to contracts in tree order. A null or childless tree returns null
        /// rather than an empty list, and HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<AdInstanceTargetCompaniesSearchQueryParametersDataContract> Transform(NodeBase<AdInstanceTargetCompaniesSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdInstanceTargetCompaniesSearchQueryParametersDataContract> listDC = null;
            if (models != null && models.HasChildNodes)
            {
                listDC = new CustomListDataContract<AdInstanceTargetCompaniesSearchQueryParametersDataContract>();
                listDC.Items = new CustomList<AdInstanceTargetCompaniesSearchQueryParametersDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    listDC.Items.Add(Transform(item.Value));
                }
            }
            return listDC;
        }
        /// <summary>
        /// Unlike the ad zone overload, only contract fields that have a value overwrite the model.
        /// Null fields leave the model's current Value and OriginalValue in place. Example: a
        /// contract with only StartIdx 0 and EndIdx 20 leaves Id and OrderParam as they were.
        /// </summary>
        public static AdInstanceTargetCompaniesSearchQueryParametersModel Transform(AdInstanceTargetCompaniesSearchQueryParametersModel model, AdInstanceTargetCompaniesSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                    model = new AdInstanceTargetCompaniesSearchQueryParametersModel();
                
                model.InternalUID = dc.InternalUID;
                if(dc.Id.HasValue)
                {
                    model.Id.Value = dc.Id;
                    model.Id.OriginalValue = model.Id.Value;
                }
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
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Uses the same InternalUID merge as the ad zone list, but each update goes through the
        /// overload that skips null contract fields.
        /// </summary>
        public static NodeBase<AdInstanceTargetCompaniesSearchQueryParametersModelValueNode> Transform(NodeBase<AdInstanceTargetCompaniesSearchQueryParametersModelValueNode> list, CustomListDataContract<AdInstanceTargetCompaniesSearchQueryParametersDataContract> dcs) 
        {                                            
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                    list = new NodeBase<AdInstanceTargetCompaniesSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var listDictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach(var dc in dcs.Items)
                {
                    if(!listDictionary.ContainsKey(dc.InternalUID))
                    {
                        var tmp = Transform(null, dc);
                        list.AddChildNode(new AdInstanceTargetCompaniesSearchQueryParametersModelValueNode(tmp));
                        listDictionary.Add(dc.InternalUID, tmp );
                    }
                    else
                    {
                        Transform(listDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a tip contract from the model. Scalar fields are copied only when present, and
        /// collection fields are converted whenever their node exists.
        /// </summary>
        public static SmartyTipDataContract Transform(SmartyTipModel model)
        {

            SmartyTipDataContract dc = null;
            if(model != null)
            {
                dc = new SmartyTipDataContract();
                if(model != null)
                    dc.InternalUID = model.InternalUID;

                if(model.Title != null && model.Title.HasValue)
                    dc.Title = model.Title.Value;

                // Expands the localized description into one contract entry per language and value
                // returned by GetAllValues. The collection is created only when the node reports a
                // value.
                if(model.TipDescription != null && model.TipDescription.HasValue)
                {
                    dc.TipDescription = new MultiLanguageDataContractValueCollection <String>();
                    foreach(var localizedStringValueNode in model.TipDescription.GetAllValues())
                    {
                        dc.TipDescription.Add(new MultiLanguageDataContractValue<String>(){ Language = localizedStringValueNode.Language, Value = localizedStringValueNode.Value });
                    }
                }

                // No HasValue check is made for the id collections. Any non-null node is handed to
                // SOAAdapter.Transform, which may then produce an empty list.
                if(model.TipCompanyIds != null)
                    dc.TipCompanyIds = SOAAdapter.Transform(model.TipCompanyIds);

                if(model.TipMarketplaceIds != null)
                    dc.TipMarketplaceIds = SOAAdapter.Transform(model.TipMarketplaceIds);

                // The resource node goes through TransformToCUDList instead of SOAAdapter.
                if(model.TipResource != null)
                    dc.TipResource = TransformToCUDList(model.TipResource);

                // These nodes hold nullable values. The second .Value unwraps them, which would
                // throw if HasValue were true while the inner value was null.
                if(model.ByCompany != null && model.ByCompany.HasValue)
                    dc.ByCompany = model.ByCompany.Value.Value;

                if(model.ByMarketplace != null && model.ByMarketplace.HasValue)
                    dc.ByMarketplace = model.ByMarketplace.Value.Value;

                if(model.ByResource != null && model.ByResource.HasValue)
                    dc.ByResource = model.ByResource.Value.Value;

                if(model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if(model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;

                // DefaultLanguage is assigned straight from the node's Value, without the extra
                // unwrap used for the flag and id fields above.
                if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    dc.DefaultLanguage = model.DefaultLanguage.Value;

                // Runs last, after all fields are set, and receives both the finished contract and
                // the source model.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Converts each tip node to a contract in order. As with the parameter list, a null or
        /// childless tree returns null.
        /// </summary>
        public static CustomListDataContract<SmartyTipDataContract> Transform(NodeBase<SmartyTipModelValueNode> models)
        {
            CustomListDataContract<SmartyTipDataContract> listDC = null;
            if (models != null && models.HasChildNodes)
            {
                listDC = new CustomListDataContract<SmartyTipDataContract>();
                listDC.Items = new CustomList<SmartyTipDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    listDC.Items.Add(Transform(item.Value));
                }
            }
            return listDC;
        }
    }
}
