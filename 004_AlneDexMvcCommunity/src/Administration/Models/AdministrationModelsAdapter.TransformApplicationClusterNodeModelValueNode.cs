using System;
using System.Linq;
using System.Collections.Generic;
using System.IO.Compression;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Models
{
/// <summary>
/// Class defining methods for transforming administration models to CommonLibrary.SOA objects and reverse.
/// </summary>
public static partial class AdministrationModelsAdapter
{
///
/// ApplicationClusterNodes methods
///		

public static CustomListDataContract<ApplicationClusterNodeDataContract> Transform(NodeBase<ApplicationClusterNodeModelValueNode> models)
{
	CustomListDataContract<ApplicationClusterNodeDataContract> dcs = null;
	// A null node or one without children gives null rather than an empty list, so callers must
	// handle null.
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<ApplicationClusterNodeDataContract>();
		dcs.Items = new CustomList<ApplicationClusterNodeDataContract>();

		foreach (ApplicationClusterNodeModelValueNode node in models.ChildNodes)
		{
			// Each child keeps its position in the contract list; a child whose value is null adds
			// a null entry.
			dcs.Items.Add(Transform(node.Value));
		}
	}
	return dcs;
}

public static ApplicationClusterNodeUpdateDataContract TransformToUpdate(ApplicationClusterNodeModel model)
{
	ApplicationClusterNodeUpdateDataContract dc = null;
	// A null model gives a null contract.
	if (model != null)
	{
		dc = new ApplicationClusterNodeUpdateDataContract();

		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		if (model != null) dc.InternalUID = model.InternalUID;
		
		// Id is copied only when the model holds a value, so an empty Id leaves the contract
		// default in place.
		if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
		// VersionNumber is passed back with the update contract alongside Id.
		if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
	}
	return dc;
}

/// <summary>
/// Transforms a node containing a list of model values types to a custom list of their corresponding data contracts.
/// </summary>
public static CustomListDataContract<ApplicationClusterNodeUpdateDataContract> TransformToUpdate(NodeBase<ApplicationClusterNodeModelValueNode> models)
{
	CustomListDataContract<ApplicationClusterNodeUpdateDataContract> dcs = null;
	// A null node or one without children gives null rather than an empty list.
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<ApplicationClusterNodeUpdateDataContract>();
		dcs.Items = new CustomList<ApplicationClusterNodeUpdateDataContract>();

		foreach (ApplicationClusterNodeModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(TransformToUpdate(node.Value));
		}
	}
	return dcs;
}

public static ApplicationClusterNodeCreateDataContract TransformToCreate(ApplicationClusterNodeModel model)
{
	ApplicationClusterNodeCreateDataContract dc = null;
	// A null model gives a null contract.
	if (model != null)
	{
		dc = new ApplicationClusterNodeCreateDataContract();

		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		if (model != null) dc.InternalUID = model.InternalUID;
		
		// The create contract takes Id but no VersionNumber.
		if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
	}
	return dc;
}

/// <summary>
/// Transforms a node containing a list of model values types to a custom list of their corresponding data contracts.
/// </summary>
public static CustomListDataContract<ApplicationClusterNodeCreateDataContract> TransformToCreate(NodeBase<ApplicationClusterNodeModelValueNode> models)
{
	CustomListDataContract<ApplicationClusterNodeCreateDataContract> dcs = null;
	// A null node or one without children gives null rather than an empty list.
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<ApplicationClusterNodeCreateDataContract>();
		dcs.Items = new CustomList<ApplicationClusterNodeCreateDataContract>();

		foreach (ApplicationClusterNodeModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(TransformToCreate(node.Value));
		}
	}
	return dcs;
}

public static ApplicationClusterNodeModel Transform(ApplicationClusterNodeModel model, ApplicationClusterNodeDataContract dc)
{
	// A null contract leaves the model as given, which may be null.
	if (dc != null)
	{
		// A null model is replaced by a new one, so the method can create or refresh a model.
		if (model == null)
		{
			model = new ApplicationClusterNodeModel();
		}
		model.InternalUID = dc.InternalUID;
	
		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		model.Id.Value = dc.Id;
		// Setting OriginalValue to the loaded value marks the field as unchanged, so a freshly
		// loaded model does not count as edited.
		model.Id.OriginalValue = model.Id.Value;
		
		// Audit data is filled only for the read contract; the update and create overloads do not
		// copy it.
		ModelAdapterHelper.FillModelAudit(model, dc);
	}

	return model;
}

/// <summary>
/// Transforms a custom list of data contracts to a node containing a list of their corresponding model values types.
/// </summary>
public static NodeBase<ApplicationClusterNodeModelValueNode> Transform(NodeBase<ApplicationClusterNodeModelValueNode> list, CustomListDataContract<ApplicationClusterNodeDataContract> dcs)
{
	// An empty or null batch leaves the list untouched and returns it as given, which may be null.
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<ApplicationClusterNodeModelValueNode>();
		}
		// The paging flag is taken from the incoming batch even when every record merges into an
		// existing model, so the list always reflects the last batch received.
		list.HasMoreChildNodes = dcs.HasMoreEntities;

		// Existing models are indexed by InternalUID so incoming records update the model already
		// in the list instead of adding a duplicate; ToDictionary throws if the list already holds
		// two models with the same InternalUID.
		Dictionary<Guid, ApplicationClusterNodeModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		ApplicationClusterNodeModel model;
		foreach (ApplicationClusterNodeDataContract dc in dcs.Items)
		{
			if (keys.ContainsKey(dc.InternalUID) == false)
			{
				// Passing null makes the single-record overload build a new model for a record not
				// yet in the list.
				model = Transform(null, dc);
				list.AddChildNode(new ApplicationClusterNodeModelValueNode(model));
				// Registering the new key means a repeated InternalUID later in the same batch
				// updates this model rather than adding a second node.
				keys.Add(dc.InternalUID, model);
			}
			else
			{
				/// Keep existing model with its custom attributes
				Transform(keys[dc.InternalUID], dc);
			}
		}
	}
	return list;
}

public static ApplicationClusterNodeModel Transform(ApplicationClusterNodeModel model, ApplicationClusterNodeUpdateDataContract dc)
{
	if (dc != null)
	{
		// A null model is replaced by a new one, so the method can create or refresh a model.
		if (model == null)
		{
			model = new ApplicationClusterNodeModel();
		}
		model.InternalUID = dc.InternalUID;
	
		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;
		// VersionNumber is carried only by the update contract and is reset to unchanged along
		// with Id.
		model.VersionNumber.Value = dc.VersionNumber;
		model.VersionNumber.OriginalValue = model.VersionNumber.Value;
	}

	return model;
}

/// <summary>
/// Transforms a custom list of data contracts to a node containing a list of their corresponding model values types.
/// </summary>
public static NodeBase<ApplicationClusterNodeModelValueNode> Transform(NodeBase<ApplicationClusterNodeModelValueNode> list, CustomListDataContract<ApplicationClusterNodeUpdateDataContract> dcs)
{
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<ApplicationClusterNodeModelValueNode>();
		}
		list.HasMoreChildNodes = dcs.HasMoreEntities;

		// Same merge rule as the read-contract overload: match on InternalUID, update in place,
		// append otherwise.
		Dictionary<Guid, ApplicationClusterNodeModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		ApplicationClusterNodeModel model;
		foreach (ApplicationClusterNodeUpdateDataContract dc in dcs.Items)
		{
			if (keys.ContainsKey(dc.InternalUID) == false)
			{
				model = Transform(null, dc);
				list.AddChildNode(new ApplicationClusterNodeModelValueNode(model));
				keys.Add(dc.InternalUID, model);
			}
			else
			{
				/// Keep existing model with its custom attributes
				Transform(keys[dc.InternalUID], dc);
			}
		}
	}
	return list;
}

public static ApplicationClusterNodeModel Transform(ApplicationClusterNodeModel model, ApplicationClusterNodeCreateDataContract dc)
{
	if (dc != null)
	{
		// A null model is replaced by a new one, so the method can create or refresh a model.
		if (model == null)
		{
			model = new ApplicationClusterNodeModel();
		}
		model.InternalUID = dc.InternalUID;
	
		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		model.Id.Value = dc.Id;
		model.Id.OriginalValue = model.Id.Value;
		}

	return model;
}

/// <summary>
/// Transforms a custom list of data contracts to a node containing a list of their corresponding model values types.
/// </summary>
public static NodeBase<ApplicationClusterNodeModelValueNode> Transform(NodeBase<ApplicationClusterNodeModelValueNode> list, CustomListDataContract<ApplicationClusterNodeCreateDataContract> dcs)
{
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<ApplicationClusterNodeModelValueNode>();
		}
		list.HasMoreChildNodes = dcs.HasMoreEntities;

		// Same merge rule as the read-contract overload; only Id and InternalUID are copied for
		// create contracts.
		Dictionary<Guid, ApplicationClusterNodeModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		ApplicationClusterNodeModel model;
		foreach (ApplicationClusterNodeCreateDataContract dc in dcs.Items)
		{
			if (keys.ContainsKey(dc.InternalUID) == false)
			{
				model = Transform(null, dc);
				list.AddChildNode(new ApplicationClusterNodeModelValueNode(model));
				keys.Add(dc.InternalUID, model);
			}
			else
			{
				/// Keep existing model with its custom attributes
				Transform(keys[dc.InternalUID], dc);
			}
		}
	}
	return list;
}
/// TermsOfUseExistsQueryResultSets methods
///		

public static TermsOfUseExistsQueryResultSetDataContract Transform(TermsOfUseExistsQueryResultSetModel model)
{
	TermsOfUseExistsQueryResultSetDataContract dc = null;
	// A null model gives a null contract.
	if (model != null)
	{
		dc = new TermsOfUseExistsQueryResultSetDataContract();

		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		if (model != null) dc.InternalUID = model.InternalUID;
		
		// The flag is copied only when set, so an unset model value leaves the contract default.
		if (model.TermsOfUseExists != null && model.TermsOfUseExists.HasValue) dc.TermsOfUseExists = model.TermsOfUseExists.Value.Value;
		
	}
	return dc;
}

/// <summary>
/// Transforms a node containing a list of model values types to a custom list of their corresponding data contracts.
/// </summary>
public static CustomListDataContract<TermsOfUseExistsQueryResultSetDataContract> Transform(NodeBase<TermsOfUseExistsQueryResultSetModelValueNode> models)
{
	CustomListDataContract<TermsOfUseExistsQueryResultSetDataContract> dcs = null;
	// A null node or one without children gives null rather than an empty list.
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<TermsOfUseExistsQueryResultSetDataContract>();
		dcs.Items = new CustomList<TermsOfUseExistsQueryResultSetDataContract>();

		foreach (TermsOfUseExistsQueryResultSetModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(Transform(node.Value));
		}
	}
	return dcs;
}

public static TermsOfUseExistsQueryResultSetModel Transform(TermsOfUseExistsQueryResultSetModel model, TermsOfUseExistsQueryResultSetDataContract dc)
{
	if (dc != null)
	{
		// A null model is replaced by a new one, so the method can create or refresh a model.
		if (model == null)
		{
			model = new TermsOfUseExistsQueryResultSetModel();
		}
		model.InternalUID = dc.InternalUID;
	
		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		model.TermsOfUseExists.Value = dc.TermsOfUseExists;
		// The loaded flag becomes the original value so the model starts unchanged.
		model.TermsOfUseExists.OriginalValue = model.TermsOfUseExists.Value;
	}

	return model;
}

/// <summary>
/// Transforms a custom list of data contracts to a node containing a list of their corresponding model values types.
/// </summary>
public static NodeBase<TermsOfUseExistsQueryResultSetModelValueNode> Transform(NodeBase<TermsOfUseExistsQueryResultSetModelValueNode> list, CustomListDataContract<TermsOfUseExistsQueryResultSetDataContract> dcs)
{
	if (dcs != null && dcs.Count > 0)
	{
		if (list == null)
		{
			list = new NodeBase<TermsOfUseExistsQueryResultSetModelValueNode>();
		}
		list.HasMoreChildNodes = dcs.HasMoreEntities;

		// Same merge rule as the cluster node overloads: records are matched on InternalUID.
		Dictionary<Guid, TermsOfUseExistsQueryResultSetModel> keys = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		TermsOfUseExistsQueryResultSetModel model;
		foreach (TermsOfUseExistsQueryResultSetDataContract dc in dcs.Items)
		{
			if (keys.ContainsKey(dc.InternalUID) == false)
			{
				model = Transform(null, dc);
				list.AddChildNode(new TermsOfUseExistsQueryResultSetModelValueNode(model));
				keys.Add(dc.InternalUID, model);
			}
			else
			{
				/// Keep existing model with its custom attributes
				Transform(keys[dc.InternalUID], dc);
			}
		}
	}
	return list;
}
/// ScopeCriterias methods
///		

public static ScopeCriteriaDataContract Transform(ScopeCriteriaModel model)
{
	ScopeCriteriaDataContract dc = null;
	// A null model gives a null contract.
	if (model != null)
	{
		dc = new ScopeCriteriaDataContract();

		//Base properties - to remove ambiguity between XxDataContract properties and ValueObject (Xx) properties
		if (model != null) dc.InternalUID = model.InternalUID;
		
		// Code, Name and HorizontalLanguageCode are copied as they are, while ScopeCriteriaType
		// and Id are unwrapped one level further.
		if (model.Code != null && model.Code.HasValue) dc.Code = model.Code.Value;
		if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
		if (model.HorizontalLanguageCode != null && model.HorizontalLanguageCode.HasValue) dc.HorizontalLanguageCode = model.HorizontalLanguageCode.Value;
		if (model.ScopeCriteriaType != null && model.ScopeCriteriaType.HasValue) dc.ScopeCriteriaType = model.ScopeCriteriaType.Value.Value;
		if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
		// Audit fields are copied after the business fields so the contract leaves with both.
		ModelHelper.FillAuditData(dc, model);
	}
	return dc;
}

/// <summary>
/// Transforms a node containing a list of model values types to a custom list of their corresponding data contracts.
/// </summary>
public static CustomListDataContract<ScopeCriteriaDataContract> Transform(NodeBase<ScopeCriteriaModelValueNode> models)
{
	CustomListDataContract<ScopeCriteriaDataContract> dcs = null;
	// A null node or one without children gives null rather than an empty list.
	if (models != null && models.HasChildNodes)
	{
		dcs = new CustomListDataContract<ScopeCriteriaDataContract>();
		dcs.Items = new CustomList<ScopeCriteriaDataContract>();

		foreach (ScopeCriteriaModelValueNode node in models.ChildNodes)
		{
			dcs.Items.Add(Transform(node.Value));
		}
	}
	return dcs;
}
}
}
