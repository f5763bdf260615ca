/*
 * Converts market data contracts from the service into MVC market models, and turns regional skin
 * models back into data contracts to send out. Each single-item market Transform fills a given
 * model or creates a new one, setting a field's Value and copying it to OriginalValue so the model
 * starts with no pending edits. The list overloads merge incoming items into a NodeBase tree keyed
 * by InternalUID, updating nodes already present and appending new ones. The regional skin
 * overloads instead build a fresh CustomListDataContract from the tree's child nodes, with one
 * contract per child.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using System.Web.Mvc;
using System.Web;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
		
/// <summary>
/// When dc is null the given model is returned untouched, even if it is null. Id, Name, WorldWide,
/// DefaultLegalFrameworkUID and ActivationState are always overwritten, but the other fields change
/// only when the contract carries a non-null value, so a reused model keeps its earlier values for
/// those.
/// </summary>
public static MarketModel Transform(MarketModel model, MarketCreateDataContract dc)
{
	if(dc != null)
	{
		if(model == null)
			model = new MarketModel();
				model.InternalUID = dc.InternalUID;
		model.Id.Value = dc.Id;
model.Id.OriginalValue = model.Id.Value;
		model.Name.Value = dc.Name;
model.Name.OriginalValue = model.Name.Value;
if(dc.Description != null)
		{
			model.Description.Value = dc.Description;
model.Description.OriginalValue = model.Description.Value;
		}
		model.WorldWide.Value = dc.WorldWide;
model.WorldWide.OriginalValue = model.WorldWide.Value;
		model.DefaultLegalFrameworkUID.Value = dc.DefaultLegalFrameworkUID;
model.DefaultLegalFrameworkUID.OriginalValue = model.DefaultLegalFrameworkUID.Value;
if(dc.ResponsibleUserId != null)
		{
			model.ResponsibleUserId.Value = dc.ResponsibleUserId;
model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
		}
if(dc.TechnicalSupportContact != null)
		{
			model.TechnicalSupportContact.Value = CommonModelsAdapter.Transform(model.TechnicalSupportContact.Value, dc.TechnicalSupportContact);
model.TechnicalSupportContact.OriginalValue = model.TechnicalSupportContact.Value;
		}
if(dc.OperationalSupportContact != null)
		{
			model.OperationalSupportContact.Value = CommonModelsAdapter.Transform(model.OperationalSupportContact.Value, dc.OperationalSupportContact);
model.OperationalSupportContact.OriginalValue = model.OperationalSupportContact.Value;
		}
if(dc.Countries != null)
		{
			// The nested Transform call is chosen by the type of dc.Countries, and the current
			// country value is handed in so it can be updated rather than rebuilt.
			model.Countries.Value = Transform(model.Countries.Value, dc.Countries);
model.Countries.OriginalValue = model.Countries.Value;
		}
if(dc.DefaultSkinId != null)
		{
			model.DefaultSkinId.Value = dc.DefaultSkinId;
model.DefaultSkinId.OriginalValue = model.DefaultSkinId.Value;
		}
		model.ActivationState.Value = dc.ActivationState;
model.ActivationState.OriginalValue = model.ActivationState.Value;
if(dc.Code != null)
		{
			model.Code.Value = dc.Code;
model.Code.OriginalValue = model.Code.Value;
		}
	}
	return model;
}
/// <summary>
/// Example: the list holds markets A and B, and dcs carries B and C. B's model is updated in place,
/// C is appended as a new node, and A stays. A null or empty dcs returns list as given, possibly
/// null, and leaves HasMoreChildNodes unchanged.
/// </summary>
public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, CustomListDataContract<MarketCreateDataContract> dcs)
{
	if(dcs != null && dcs.Count > 0)
	{
if(list == null)
	list = new NodeBase<MarketModelValueNode>();
		list.HasMoreChildNodes  = dcs.HasMoreEntities;
// ToDictionary throws if two existing nodes share an InternalUID. Adding each new model to d below
// makes a repeated InternalUID inside dcs update the node created for its first occurrence instead
// of adding a second one.
Dictionary<Guid, MarketModel> d = list.ToDictionary(o=>o.Value.InternalUID,o=>o.Value);
	MarketModel m = null;
	foreach(var dc in dcs.Items)
	{
		if(!d.ContainsKey(dc.InternalUID))
		{
			m = Transform(null, dc);
			list.AddChildNode(new MarketModelValueNode(m));
			d.Add(dc.InternalUID, m);
		}
		else
			Transform(d[dc.InternalUID], dc);
	}
	}
		
	return list;
}
/// <summary>
/// A search result supplies only InternalUID, Id and Name, so the other fields of a reused model
/// keep their values.
/// </summary>
public static MarketModel Transform(MarketModel model, MarketGlobalSearchDataContract dc)
{
	if(dc != null)
	{
		if(model == null)
			model = new MarketModel();
				model.InternalUID = dc.InternalUID;
		model.Id.Value = dc.Id;
model.Id.OriginalValue = model.Id.Value;
		model.Name.Value = dc.Name;
model.Name.OriginalValue = model.Name.Value;
	}
	return model;
}
/// <summary>
/// Same merge as the create-contract overload, but matched nodes only get InternalUID, Id and Name
/// refreshed.
/// </summary>
public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, CustomListDataContract<MarketGlobalSearchDataContract> dcs)
{
	if(dcs != null && dcs.Count > 0)
	{
if(list == null)
	list = new NodeBase<MarketModelValueNode>();
		list.HasMoreChildNodes  = dcs.HasMoreEntities;
Dictionary<Guid, MarketModel> d = list.ToDictionary(o=>o.Value.InternalUID,o=>o.Value);
	MarketModel m = null;
	foreach(var dc in dcs.Items)
	{
		if(!d.ContainsKey(dc.InternalUID))
		{
			m = Transform(null, dc);
			list.AddChildNode(new MarketModelValueNode(m));
			d.Add(dc.InternalUID, m);
		}
		else
			Transform(d[dc.InternalUID], dc);
	}
	}
		
	return list;
}
/// <summary>
/// Returns null for a null model. Each optional field is copied only when its wrapper exists and
/// HasValue is true, so otherwise the contract keeps its own default. SkinId and Id unwrap one
/// level further than the other fields. Audit data is then filled in through ModelHelper.
/// </summary>
public static RegionalSkinDataContract Transform(RegionalSkinModel model)
{
	RegionalSkinDataContract dc = null;
	if(model != null)
	{
		dc = new RegionalSkinDataContract();
		if(model != null)
			dc.InternalUID = model.InternalUID;
		if(model.SkinId != null && model.SkinId.HasValue)
			dc.SkinId = model.SkinId.Value.Value;
		if(model.Id != null && model.Id.HasValue)
			dc.Id = model.Id.Value.Value;
		if(model.CountryCode != null && model.CountryCode.HasValue)
			dc.CountryCode = model.CountryCode.Value;
		if(model.CountryVersion != null && model.CountryVersion.HasValue)
			dc.CountryVersion = model.CountryVersion.Value;
		if(model.CountryNorm != null && model.CountryNorm.HasValue)
			dc.CountryNorm = model.CountryNorm.Value;
		if(model.MarketId != null && model.MarketId.HasValue)
			dc.MarketId = model.MarketId.Value;
		ModelHelper.FillAuditData((EntityDataContract)dc, (MVCEntityModelBase)model);

	}
	return dc;
}

/// <summary>
/// Returns null, not an empty list, when models is null or has no children. Contracts keep the
/// child order, and a child whose Value is null adds a null entry.
/// </summary>
public static CustomListDataContract<RegionalSkinDataContract> Transform(NodeBase<RegionalSkinModelValueNode> models)
{
	CustomListDataContract<RegionalSkinDataContract> list = null;
	if(models != null && models.HasChildNodes)
	{
		list = new CustomListDataContract<RegionalSkinDataContract>();
		list.Items = new CustomList<RegionalSkinDataContract>();
		foreach(var model in models.ChildNodes)
		{
			list.Items.Add(Transform(model.Value));
		}
	}
	return list;
}
/// <summary>
/// Copies the same fields as Transform but fills in no audit data.
/// </summary>
public static RegionalSkinCreateDataContract TransformToCreate(RegionalSkinModel model)
{
	RegionalSkinCreateDataContract dc = null;
	if(model != null)
	{
		dc = new RegionalSkinCreateDataContract();
		if(model != null)
			dc.InternalUID = model.InternalUID;
		if(model.SkinId != null && model.SkinId.HasValue)
			dc.SkinId = model.SkinId.Value.Value;
		if(model.Id != null && model.Id.HasValue)
			dc.Id = model.Id.Value.Value;
		if(model.CountryCode != null && model.CountryCode.HasValue)
			dc.CountryCode = model.CountryCode.Value;
		if(model.CountryVersion != null && model.CountryVersion.HasValue)
			dc.CountryVersion = model.CountryVersion.Value;
		if(model.CountryNorm != null && model.CountryNorm.HasValue)
			dc.CountryNorm = model.CountryNorm.Value;
		if(model.MarketId != null && model.MarketId.HasValue)
			dc.MarketId = model.MarketId.Value;

	}
	return dc;
}

/// <summary>
/// Like the overload above, this returns null for a null or childless tree, keeps child order and
/// adds a null entry for a null child Value.
/// </summary>
public static CustomListDataContract<RegionalSkinCreateDataContract> TransformToCreate(NodeBase<RegionalSkinModelValueNode> models)
{
	CustomListDataContract<RegionalSkinCreateDataContract> list = null;
	if(models != null && models.HasChildNodes)
	{
		list = new CustomListDataContract<RegionalSkinCreateDataContract>();
		list.Items = new CustomList<RegionalSkinCreateDataContract>();
		foreach(var model in models.ChildNodes)
		{
			list.Items.Add(TransformToCreate(model.Value));
		}
	}
	return list;
}

    }
}
