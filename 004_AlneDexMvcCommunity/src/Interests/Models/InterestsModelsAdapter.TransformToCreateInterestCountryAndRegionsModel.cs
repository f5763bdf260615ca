/*
 * Converts between the MVC model for an interest's country and region selection and the service's
 * create, update and read data contracts. TransformToCreate and TransformToUpdate build a new
 * contract from one model, copying each optional field only when its wrapper reports HasValue.
 * Their tree overloads run the single-model version on every child node and gather the results in
 * a list contract. Transform goes the other way: it writes contract values into a new or existing
 * model, sets each field's OriginalValue to the loaded value and fills audit data. Its tree
 * overload merges a contract list into a node tree, matching items by InternalUID.
 */
namespace AlneDex.Mvc.Community.Interests.Models
{
  using System.Collections.Generic;
  using System.Linq;
  using AlneDex.Services.Community.Contracts.Interests;
  using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;

  public static partial class InterestsModelsAdapter
  {
		/// <summary>
    /// Method to transform MVCModels to Entity DataContracts
	/// </summary>
	public static InterestCountryAndRegionsCreateDataContract TransformToCreate(InterestCountryAndRegionsModel model)
    {
      // The result stays null for a null model, so callers get null rather than an empty contract.
      InterestCountryAndRegionsCreateDataContract result = null;
      if (model != null)
      {
        result = new InterestCountryAndRegionsCreateDataContract();

        // InternalUID is copied without a HasValue test, so it is carried over for every non-null
        // model.
        if (model != null)
  			{
				result.InternalUID = model.InternalUID;
			}
			// Each optional field is copied only when its wrapper exists and HasValue is true;
			// otherwise the contract property keeps the default the contract gives it.
			if(model.SelectedLocationLevel1Code!=null && model.SelectedLocationLevel1Code.HasValue)
			{
				result.SelectedLocationLevel1Code = model.SelectedLocationLevel1Code.Value;
			}
			if(model.SelectedLocationLevel2Code!=null && model.SelectedLocationLevel2Code.HasValue)
			{
				result.SelectedLocationLevel2Code = model.SelectedLocationLevel2Code.Value;
			}
			if(model.SelectedLocationLevel3Code!=null && model.SelectedLocationLevel3Code.HasValue)
			{
				result.SelectedLocationLevel3Code = model.SelectedLocationLevel3Code.Value;
			}
			if(model.Id!=null && model.Id.HasValue)
			{
				// Id is unwrapped one level further than the other fields, taking the value held
				// inside the wrapper's Value.
				result.Id = model.Id.Value.Value;
			}
			if(model.SelectedLocationCode!=null && model.SelectedLocationCode.HasValue)
			{
				result.SelectedLocationCode = model.SelectedLocationCode.Value;
			}
			if(model.SelectedLocationVersion!=null && model.SelectedLocationVersion.HasValue)
			{
				result.SelectedLocationVersion = model.SelectedLocationVersion.Value;
			}
			if(model.SelectedLocationNorm!=null && model.SelectedLocationNorm.HasValue)
			{
				result.SelectedLocationNorm = model.SelectedLocationNorm.Value;
			}
			if(model.InterestId!=null && model.InterestId.HasValue)
			{
				result.InterestId = model.InterestId.Value;
			}
			}
			return result;
		}

		/// <summary>
    /// Method to transform MVCModels Tree Model to Entity DataContracts List
	/// </summary>
	public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsCreateDataContract> TransformToCreate(
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsCreateDataContract> result = null;
      // A null tree or a tree with no child nodes yields null, not an empty list contract.
      if (models != null && models.HasChildNodes)
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsCreateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCountryAndRegionsCreateDataContract>();
        foreach (var node in models.ChildNodes)
        {
          // Children are converted in tree order, and a null node value adds a null item, because
          // the single-model overload returns null for it.
          result.Items.Add(TransformToCreate(node.Value));
        }
      }
      return result;
    }
		
		/// <summary>
    /// Method to transform MVCModels to Entity DataContracts
	/// </summary>
	public static InterestCountryAndRegionsUpdateDataContract TransformToUpdate(InterestCountryAndRegionsModel model)
    {
      InterestCountryAndRegionsUpdateDataContract result = null;
      if (model != null)
      {
        result = new InterestCountryAndRegionsUpdateDataContract();

        if (model != null)
  			{
				result.InternalUID = model.InternalUID;
			}
			if(model.SelectedLocationLevel1Code!=null && model.SelectedLocationLevel1Code.HasValue)
			{
				result.SelectedLocationLevel1Code = model.SelectedLocationLevel1Code.Value;
			}
			if(model.SelectedLocationLevel2Code!=null && model.SelectedLocationLevel2Code.HasValue)
			{
				result.SelectedLocationLevel2Code = model.SelectedLocationLevel2Code.Value;
			}
			if(model.SelectedLocationLevel3Code!=null && model.SelectedLocationLevel3Code.HasValue)
			{
				result.SelectedLocationLevel3Code = model.SelectedLocationLevel3Code.Value;
			}
			if(model.Id!=null && model.Id.HasValue)
			{
				result.Id = model.Id.Value.Value;
			}
			if(model.SelectedLocationCode!=null && model.SelectedLocationCode.HasValue)
			{
				result.SelectedLocationCode = model.SelectedLocationCode.Value;
			}
			if(model.SelectedLocationVersion!=null && model.SelectedLocationVersion.HasValue)
			{
				result.SelectedLocationVersion = model.SelectedLocationVersion.Value;
			}
			if(model.SelectedLocationNorm!=null && model.SelectedLocationNorm.HasValue)
			{
				result.SelectedLocationNorm = model.SelectedLocationNorm.Value;
			}
			if(model.InterestId!=null && model.InterestId.HasValue)
			{
				result.InterestId = model.InterestId.Value;
			}
			// Unlike TransformToCreate, this also copies VersionNumber, unwrapped one level
			// further like Id.
			if(model.VersionNumber!=null && model.VersionNumber.HasValue)
			{
				result.VersionNumber = model.VersionNumber.Value.Value;
			}
			}
			return result;
		}

		/// <summary>
    /// Method to transform MVCModels Tree Model to Entity DataContracts List
	/// </summary>
	public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsUpdateDataContract> TransformToUpdate(
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsUpdateDataContract> result = null;
      if (models != null && models.HasChildNodes)
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsUpdateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InterestCountryAndRegionsUpdateDataContract>();
        foreach (var node in models.ChildNodes)
        {
          result.Items.Add(TransformToUpdate(node.Value));
        }
      }
      return result;
    }
		
		
		/// <summary>
    /// Method to transform individual Entity DataContracts to MVCModels
	/// </summary>
	public static InterestCountryAndRegionsModel Transform(InterestCountryAndRegionsModel model, InterestCountryAndRegionsDataContract dc)
    {
      // A null contract leaves the model untouched and returns it as given, which may be null.
      if (dc != null)
      {
		if(model == null) {
        model = new InterestCountryAndRegionsModel();
		}
        model.InternalUID = dc.InternalUID;
			// Id and the SelectedLocationCode, Version and Norm fields are assigned even when the
			// contract value is null, overwriting what the model held. Each OriginalValue is set
			// to the same value, so the loaded value becomes the field's baseline.
			model.Id.Value = dc.Id;
			model.Id.OriginalValue = model.Id.Value;
			// The three level codes and InterestId are written only when the contract has them, so
			// an existing model keeps its earlier values for those fields.
			if(dc.SelectedLocationLevel1Code != null) {
			model.SelectedLocationLevel1Code.Value = dc.SelectedLocationLevel1Code;
			model.SelectedLocationLevel1Code.OriginalValue = model.SelectedLocationLevel1Code.Value;
			}
			if(dc.SelectedLocationLevel2Code != null) {
			model.SelectedLocationLevel2Code.Value = dc.SelectedLocationLevel2Code;
			model.SelectedLocationLevel2Code.OriginalValue = model.SelectedLocationLevel2Code.Value;
			}
			if(dc.SelectedLocationLevel3Code != null) {
			model.SelectedLocationLevel3Code.Value = dc.SelectedLocationLevel3Code;
			model.SelectedLocationLevel3Code.OriginalValue = model.SelectedLocationLevel3Code.Value;
			}
			model.SelectedLocationCode.Value = dc.SelectedLocationCode;
			model.SelectedLocationCode.OriginalValue = model.SelectedLocationCode.Value;
			model.SelectedLocationVersion.Value = dc.SelectedLocationVersion;
			model.SelectedLocationVersion.OriginalValue = model.SelectedLocationVersion.Value;
			model.SelectedLocationNorm.Value = dc.SelectedLocationNorm;
			model.SelectedLocationNorm.OriginalValue = model.SelectedLocationNorm.Value;
			if(dc.InterestId.HasValue) {
			model.InterestId.Value = dc.InterestId;
			model.InterestId.OriginalValue = model.InterestId.Value;
			}
							// Audit data is filled through ModelAdapterHelper after all field
							// copies.
							ModelAdapterHelper.FillModelAudit(model, dc);
					}
			return model;
		}

		/// <summary>
    /// Transforms a list of EntityDataContracts into a tree node of models.
	/// Data contracts whose InternalUID matches an existing model update that model; the others are added as new nodes.
	/// </summary>
	public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModelValueNode> Transform(
			Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModelValueNode> list, 
			Fenlalio.CommonLibrary.SOA.CustomListDataContract<InterestCountryAndRegionsDataContract> dcs)
	{
			// A null or empty contract list returns the tree as passed, possibly null, and leaves
			// HasMoreChildNodes unchanged.
			if(dcs!=null && dcs.Count > 0)
			{
  				if(list == null)
  				{
					list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<InterestCountryAndRegionsModelValueNode>();
				}
				// The service's HasMoreEntities flag is passed to the tree so the view can tell
				// more items exist beyond this batch.
				list.HasMoreChildNodes = dcs.HasMoreEntities;

  				// The lookup is built from the nodes already in the tree. ToDictionary throws if
  				// two existing nodes share an InternalUID, or if any node's InternalUID is null.
  				var map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
				InterestCountryAndRegionsModel model;
            	foreach (var dc in dcs.Items)
				{
					// A new InternalUID gets a fresh model appended as a child node. It is also
					// added to the map, so a later contract with the same UID updates that model
					// instead of adding a second node. For example, contracts A, B, A on an empty
					// tree give two nodes, and the second A overwrites the first A's values.
					if(!map.ContainsKey(dc.InternalUID)){
					model = Transform(null, dc);
					list.AddChildNode(new InterestCountryAndRegionsModelValueNode(model));
					map.Add(dc.InternalUID, model);
					}else{
					// The existing model is changed in place, so the return value is not needed.
					Transform(map[dc.InternalUID], dc);
					}
				}
			}
	  return list;
	}

  }
}
