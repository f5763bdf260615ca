/*
 * Converts company query results between MVC models and service data contracts, for the PCI-code
 * lookup, the search-view lookup by codes and the event-data lookup by codes. The Transform
 * overloads cover four directions: model to contract, a tree of model nodes to a contract list,
 * contract onto a model, and a contract list merged into a tree of model nodes. The list overloads
 * pass each element to the single-item overloads. The merge keys every element by InternalUID, so
 * a repeated row updates one model instead of adding another node. Model-to-contract copies only
 * the fields whose wrapper reports a value, while contract-to-model writes every field and resets
 * its original value.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA.SOAMetaModel;
using Fenlalio.CommonLibrary.MvcLib.ModelAdapters;
using Fenlalio.CommonLibrary.MvcLib.ModelAdapters.TransformInfo;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {

/// <summary>
/// Merges a contract list into a node tree of PCI-code results and returns the tree. When dcs is
/// null or empty, the given list comes back untouched, even if it is null, and HasMoreChildNodes
/// keeps its old value.
/// </summary>
public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyCodeByPCICodeQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyCodeByPCICodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyCodeByPCICodeQueryResultSetDataContract> dcs)
{
   if (dcs != null && dcs.Count > 0)
   {
   if (list == null)
      list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyCodeByPCICodeQueryResultSetModelValueNode>();
   // Copies the service's more-entities flag onto the tree on every non-empty merge, replacing
   // whatever the tree held before.
   list.HasMoreChildNodes = dcs.HasMoreEntities;
   // Indexes the nodes already in the tree by InternalUID. ToDictionary throws if two existing
   // nodes share an id, so the tree must hold unique ids before the call.
   var hashed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
   foreach(var dc in dcs.Items)
   {
      // Example trace: the tree holds A and dcs is [B, A, B]. B is built and appended, A's model
      // is refreshed in place, and the second B updates the model added a moment earlier, which
      // leaves nodes A, B.
      if (!hashed.ContainsKey(dc.InternalUID))
      {
         var model = Transform(null, dc);

         list.AddChildNode(new GetCompanyCodeByPCICodeQueryResultSetModelValueNode(model));
         
         // Recording the new model here makes a later duplicate in the same batch update it rather
         // than append a second node.
         hashed.Add(dc.InternalUID, model);
      }
      else
      {
         // The model's fields are overwritten in place, so the existing node keeps its position in
         // the tree.
         Transform(hashed[dc.InternalUID], dc);
      }
   }
   }
   return list;
}

/// <summary>
/// Builds a search-view contract from a model and returns null for a null model. Fields whose
/// wrapper is null or has no value are skipped and keep the contract's defaults.
/// </summary>
public static AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModel model)
{
   AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract dc = null;
   if (model != null)
   {
      dc = new AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract();
      
      if (model != null)
         dc.InternalUID = (System.Guid)model.InternalUID;
      // CompanyId wraps a nullable long, so the double Value reaches the long itself.
      if (model.CompanyId != null && model.CompanyId.HasValue)
         dc.CompanyId = model.CompanyId.Value.Value;
      if (model.CompanyCode != null && model.CompanyCode.HasValue)
         dc.CompanyCode = model.CompanyCode.Value;
      if (model.Name != null && model.Name.HasValue)
         dc.Name = model.Name.Value;
      if (model.VAT != null && model.VAT.HasValue)
         dc.VAT = model.VAT.Value;
      
   }

   return dc;
}

/// <summary>
/// Flattens a node tree into a contract list in child order. It returns null, not an empty list,
/// when the tree is null or has no children.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode> models)
{
   Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract> dcs = null;
   if (models != null && models.HasChildNodes)
   {
      dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract>();
      dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract>();
      // Each child goes through the single-model overload, so a child with a null Value adds a
      // null item.
      foreach(var model in models.ChildNodes)
         dcs.Items.Add(Transform(model.Value));
   }
   return dcs;
}

/// <summary>
/// Copies a search-view contract onto a model, creating a model when none is passed. With a null
/// dc, the model is returned as passed, possibly null.
/// </summary>
public static AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModel Transform(AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract dc)
{

   if (dc != null)
   {
      if (model == null)
      {
         model = new AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModel();
      }

      // Unlike the reverse direction, every field is written, so a null in the contract clears the
      // model's value. The wrapper properties must already exist on the model, because only their
      // Value and OriginalValue are assigned.
      model.InternalUID = (System.Guid)dc.InternalUID;
      model.CompanyId.Value = (System.Nullable<System.Int64>)dc.CompanyId;
      // Setting OriginalValue to the value just loaded makes the two match after each load,
      // including a refresh of an existing model during a merge.
      model.CompanyId.OriginalValue = model.CompanyId.Value;
      model.CompanyCode.Value = (System.String)dc.CompanyCode;
      model.CompanyCode.OriginalValue = model.CompanyCode.Value;
      model.Name.Value = (System.String)dc.Name;
      model.Name.OriginalValue = model.Name.Value;
      model.VAT.Value = (System.String)dc.VAT;
      model.VAT.OriginalValue = model.VAT.Value;
      }
   return model;
}

/// <summary>
/// Same merge as the PCI-code overload, for search-view results: rows are matched by InternalUID,
/// new ones are appended as nodes and known ones are refreshed in place.
/// </summary>
public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompaniesInSearchViewByCodesQueryResultSetDataContract> dcs)
{
   if (dcs != null && dcs.Count > 0)
   {
   if (list == null)
      list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode>();
   list.HasMoreChildNodes = dcs.HasMoreEntities;
   var hashed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
   foreach(var dc in dcs.Items)
   {
      if (!hashed.ContainsKey(dc.InternalUID))
      {
         var model = Transform(null, dc);

         list.AddChildNode(new GetCompaniesInSearchViewByCodesQueryResultSetModelValueNode(model));
         
         hashed.Add(dc.InternalUID, model);
      }
      else
      {
         Transform(hashed[dc.InternalUID], dc);
      }
   }
   }
   return list;
}

/// <summary>
/// Builds an event-data contract from a model, or null for a null model, copying only the code and
/// name fields whose wrappers hold a value.
/// </summary>
public static AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModel model)
{
   AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract dc = null;
   if (model != null)
   {
      dc = new AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract();
      
      if (model != null)
         dc.InternalUID = (System.Guid)model.InternalUID;
      if (model.CompanyCode != null && model.CompanyCode.HasValue)
         dc.CompanyCode = model.CompanyCode.Value;
      if (model.CompanyName != null && model.CompanyName.HasValue)
         dc.CompanyName = model.CompanyName.Value;
      if (model.MarketplaceCode != null && model.MarketplaceCode.HasValue)
         dc.MarketplaceCode = model.MarketplaceCode.Value;
      if (model.MainMarketCode != null && model.MainMarketCode.HasValue)
         dc.MainMarketCode = model.MainMarketCode.Value;
      if (model.LanguageCode != null && model.LanguageCode.HasValue)
         dc.LanguageCode = model.LanguageCode.Value;
      if (model.CountryOriginCode != null && model.CountryOriginCode.HasValue)
         dc.CountryOriginCode = model.CountryOriginCode.Value;
      if (model.CountryTenderCode != null && model.CountryTenderCode.HasValue)
         dc.CountryTenderCode = model.CountryTenderCode.Value;
      if (model.TimeZoneRefDataCode != null && model.TimeZoneRefDataCode.HasValue)
         dc.TimeZoneRefDataCode = model.TimeZoneRefDataCode.Value;
      
   }

   return dc;
}

/// <summary>
/// Same flattening as the search-view list overload: null for an empty or missing tree, otherwise
/// one item per child in order.
/// </summary>
public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModelValueNode> models)
{
   Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract> dcs = null;
   if (models != null && models.HasChildNodes)
   {
      dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract>();
      dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract>();
      foreach(var model in models.ChildNodes)
         dcs.Items.Add(Transform(model.Value));
   }
   return dcs;
}

/// <summary>
/// Loads an event-data contract into a new or existing model, writing InternalUID and all eight
/// string fields and pairing each Value with its OriginalValue.
/// </summary>
public static AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModel Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract dc)
{

   if (dc != null)
   {
      if (model == null)
      {
         model = new AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModel();
      }

      // A null in any contract field overwrites the model's current value, since no HasValue check
      // is made in this direction.
      model.InternalUID = (System.Guid)dc.InternalUID;
      model.CompanyCode.Value = (System.String)dc.CompanyCode;
      model.CompanyCode.OriginalValue = model.CompanyCode.Value;
      model.CompanyName.Value = (System.String)dc.CompanyName;
      model.CompanyName.OriginalValue = model.CompanyName.Value;
      model.MarketplaceCode.Value = (System.String)dc.MarketplaceCode;
      model.MarketplaceCode.OriginalValue = model.MarketplaceCode.Value;
      model.MainMarketCode.Value = (System.String)dc.MainMarketCode;
      model.MainMarketCode.OriginalValue = model.MainMarketCode.Value;
      model.LanguageCode.Value = (System.String)dc.LanguageCode;
      model.LanguageCode.OriginalValue = model.LanguageCode.Value;
      model.CountryOriginCode.Value = (System.String)dc.CountryOriginCode;
      model.CountryOriginCode.OriginalValue = model.CountryOriginCode.Value;
      model.CountryTenderCode.Value = (System.String)dc.CountryTenderCode;
      model.CountryTenderCode.OriginalValue = model.CountryTenderCode.Value;
      model.TimeZoneRefDataCode.Value = (System.String)dc.TimeZoneRefDataCode;
      model.TimeZoneRefDataCode.OriginalValue = model.TimeZoneRefDataCode.Value;
      }
   return model;
}

/// <summary>
/// Event-data version of the merge. A null or empty dcs leaves the tree and its HasMoreChildNodes
/// flag unchanged, and duplicate ids within one batch update a single node.
/// </summary>
public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyEventDataByCodesQueryResultSetDataContract> dcs)
{
   if (dcs != null && dcs.Count > 0)
   {
   if (list == null)
      list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetCompanyEventDataByCodesQueryResultSetModelValueNode>();
   list.HasMoreChildNodes = dcs.HasMoreEntities;
   var hashed = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
   foreach(var dc in dcs.Items)
   {
      if (!hashed.ContainsKey(dc.InternalUID))
      {
         var model = Transform(null, dc);

         list.AddChildNode(new GetCompanyEventDataByCodesQueryResultSetModelValueNode(model));
         
         hashed.Add(dc.InternalUID, model);
      }
      else
      {
         Transform(hashed[dc.InternalUID], dc);
      }
   }
   }
   return list;
}
}
}
