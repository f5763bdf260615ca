/*
 * Converts company query result rows between the MVC models and the service data contracts, in
 * both directions, for company labels, company default values by code, and all active companies.
 * Going out, a model's wrapped fields are unwrapped into a new contract, and a tree node's
 * children become a flat contract list. Coming in, a contract fills a model, creating it if
 * needed, with each field's Value and OriginalValue set alike. For labels and default values, a
 * contract list is also merged into an existing node tree by InternalUID. Rows are matched only by
 * InternalUID, so every round trip depends on that key being kept unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Services.Contracts.User;
using Fenlalio.ReferenceData.Services.Contracts.RefData;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{ 


		#region GetCompanyLabelsQueryResultSetDataContract
        /// <summary>
        /// Returns null for a null model; otherwise InternalUID is always copied, and each other
        /// field is copied only when its wrapper exists and HasValue, so unset fields keep the
        /// contract's default value.
        /// </summary>
        public static GetCompanyLabelsQueryResultSetDataContract Transform(GetCompanyLabelsQueryResultSetModel model)
        {
            GetCompanyLabelsQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyLabelsQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
              
              
            }
            return dc;
        }


        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children.
        /// Otherwise each child's Value is converted by the single-row overload, in child order, so
        /// a child with a null Value adds a null entry.
        /// </summary>
        public static CustomListDataContract<GetCompanyLabelsQueryResultSetDataContract> Transform(NodeBase<GetCompanyLabelsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyLabelsQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyLabelsQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyLabelsQueryResultSetDataContract>();
                foreach (GetCompanyLabelsQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// A null contract leaves the model untouched and returns it as given, which may be null.
        /// Otherwise the model is created when absent and every field is overwritten. OriginalValue
        /// is then set to the freshly loaded Value, so right after loading the two compare equal.
        /// </summary>
        public static GetCompanyLabelsQueryResultSetModel Transform(GetCompanyLabelsQueryResultSetModel model, GetCompanyLabelsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyLabelsQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
               
            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node tree. An empty or null contract list returns the
        /// tree unchanged, possibly null, and leaves HasMoreChildNodes alone. Existing nodes are
        /// never removed or reordered; matching rows are updated in place and new rows are appended
        /// at the end.
        /// </summary>
        public static NodeBase<GetCompanyLabelsQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyLabelsQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyLabelsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyLabelsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already present by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID, so the tree must hold unique keys before
                // merging.
                Dictionary<Guid, GetCompanyLabelsQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanyLabelsQueryResultSetModel newModel;
                foreach (GetCompanyLabelsQueryResultSetDataContract dc in dcs.Items)
                {

                    if (!map.ContainsKey(dc.InternalUID))
                    {

                        newModel = Transform(null, dc);
                        list.AddChildNode(new GetCompanyLabelsQueryResultSetModelValueNode(newModel));
                        // Recording the new model lets a later contract with the same InternalUID
                        // in this batch update it instead of adding a second node. Example: the
                        // tree holds A and B, the batch holds B, C and C; B is updated, C is
                        // appended once and then updated again, leaving A, B, C.
                        map.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        // The model is changed in place through the map, so the node that holds it
                        // sees the new values without being replaced.
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		#endregion


		#region GetCompanyDefaultValuesByCodeQueryResultSetDataContract
        /// <summary>
        /// Same pattern as the labels conversion: a null model gives null, InternalUID is always
        /// copied, and each of the eight fields is copied only when present and HasValue.
        /// </summary>
        public static GetCompanyDefaultValuesByCodeQueryResultSetDataContract Transform(GetCompanyDefaultValuesByCodeQueryResultSetModel model)
        {
            GetCompanyDefaultValuesByCodeQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetCompanyDefaultValuesByCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
                }

                if (model.DefaultLanguageCode != null && model.DefaultLanguageCode.HasValue)
                {
                    dc.DefaultLanguageCode = model.DefaultLanguageCode.Value;
                }
                if (model.DefaultCurrencyCode != null && model.DefaultCurrencyCode.HasValue)
                {
                    dc.DefaultCurrencyCode = model.DefaultCurrencyCode.Value;
                }
                if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
                {
                    dc.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
                }
                if (model.CultureCode != null && model.CultureCode.HasValue)
                {
                    dc.CultureCode = model.CultureCode.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.VAT != null && model.VAT.HasValue)
                {
                    dc.VAT = model.VAT.Value;
                }
                if (model.IsGroup != null && model.IsGroup.HasValue)
                {
                    // The wrapped IsGroup value is cast to bool to fit the contract's field, which
                    // is reached only after HasValue has been checked.
                    dc.IsGroup = (bool)model.IsGroup.Value;
                }
                if (model.ExportFormat != null && model.ExportFormat.HasValue)
                {
                    // The export format is carried over by an explicit cast to
                    // ExportFormatDataContract.
                    dc.ExportFormat = (Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract)model.ExportFormat.Value;
                }
              
              
            }
            return dc;
        }


        /// <summary>
        /// Yields null, not an empty list, when there are no children. Otherwise it makes one
        /// contract per child, in order.
        /// </summary>
        public static CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyDefaultValuesByCodeQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetCompanyDefaultValuesByCodeQueryResultSetDataContract>();
                foreach (GetCompanyDefaultValuesByCodeQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Loads all eight fields from the contract, creating the model if it is null, and sets
        /// each OriginalValue to match its Value. A null contract returns the model as given.
        /// </summary>
        public static GetCompanyDefaultValuesByCodeQueryResultSetModel Transform(GetCompanyDefaultValuesByCodeQueryResultSetModel model, GetCompanyDefaultValuesByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetCompanyDefaultValuesByCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.DefaultLanguageCode.Value = dc.DefaultLanguageCode;
                model.DefaultLanguageCode.OriginalValue = model.DefaultLanguageCode.Value;
                model.DefaultCurrencyCode.Value = dc.DefaultCurrencyCode;
                model.DefaultCurrencyCode.OriginalValue = model.DefaultCurrencyCode.Value;
                model.TimeZoneRefDataCode.Value = dc.TimeZoneRefDataCode;
                model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
                model.CultureCode.Value = dc.CultureCode;
                model.CultureCode.OriginalValue = model.CultureCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.IsGroup.Value = dc.IsGroup;
                model.IsGroup.OriginalValue = model.IsGroup.Value;
                // The export format is cast explicitly to ExportFormatDataContract before it is
                // stored, and the same value is then copied into OriginalValue.
                model.ExportFormat.Value = (Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract)dc.ExportFormat;
                model.ExportFormat.OriginalValue = model.ExportFormat.Value;
               
            }

            return model;
        }

        /// <summary>
        /// Applies the same merge by InternalUID as the labels tree. Matching models are updated,
        /// unseen keys are appended, and later duplicates in the same batch update the model
        /// appended first. HasMoreChildNodes follows the batch's HasMoreEntities only when the
        /// batch is non-empty.
        /// </summary>
        public static NodeBase<GetCompanyDefaultValuesByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyDefaultValuesByCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyDefaultValuesByCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyDefaultValuesByCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have distinct InternalUIDs, or building the dictionary
                // throws before any merging begins.
                Dictionary<Guid, GetCompanyDefaultValuesByCodeQueryResultSetModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetCompanyDefaultValuesByCodeQueryResultSetModel newModel;
                foreach (GetCompanyDefaultValuesByCodeQueryResultSetDataContract dc in dcs.Items)
                {

                    if (!map.ContainsKey(dc.InternalUID))
                    {

                        newModel = Transform(null, dc);
                        list.AddChildNode(new GetCompanyDefaultValuesByCodeQueryResultSetModelValueNode(newModel));
                        map.Add(dc.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(map[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

		#endregion


		#region GetAllActiveCompaniesQueryResultSetDataContract
        /// <summary>
        /// Null in gives null out. Id and Code are copied only when their wrappers exist and report
        /// a value, and InternalUID is always carried across.
        /// </summary>
        public static GetAllActiveCompaniesQueryResultSetDataContract Transform(GetAllActiveCompaniesQueryResultSetModel model)
        {
            GetAllActiveCompaniesQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new GetAllActiveCompaniesQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                    
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    // The Id wrapper holds a nullable value, so the first Value reads the wrapper
                    // and the second unwraps the nullable into the contract's Id.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }
              
              
            }
            return dc;
        }


        /// <summary>
        /// Returns null when the tree is null or childless; otherwise it makes one contract per
        /// child node, in child order.
        /// </summary>
        public static CustomListDataContract<GetAllActiveCompaniesQueryResultSetDataContract> Transform(NodeBase<GetAllActiveCompaniesQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAllActiveCompaniesQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAllActiveCompaniesQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAllActiveCompaniesQueryResultSetDataContract>();
                foreach (GetAllActiveCompaniesQueryResultSetModelValueNode childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Creates the model when null and loads Id and Code, each with OriginalValue matching
        /// Value. A null contract returns the model unchanged.
        /// </summary>
        public static GetAllActiveCompaniesQueryResultSetModel Transform(GetAllActiveCompaniesQueryResultSetModel model, GetAllActiveCompaniesQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllActiveCompaniesQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // The contract's Id is assigned into the wrapper's nullable value, so the
                // Value.Value read in the outgoing conversion works on it.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
               
            }

            return model;
        }

		#endregion


	}
}
