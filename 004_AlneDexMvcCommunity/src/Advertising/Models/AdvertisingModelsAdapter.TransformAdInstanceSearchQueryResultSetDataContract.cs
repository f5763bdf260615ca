/*
 * Converts advertising search results between service data contracts and presentation models: ad
 * types go both ways, ad instances only from contract to model. Single-item overloads copy the
 * fields one by one. List overloads walk a contract list or a tree node's children and call the
 * single-item overloads for each entry. When loading into models, each field's OriginalValue is
 * set to the loaded Value. List loading merges into an existing node by InternalUID, updating
 * matched models in place and appending unmatched ones.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Advertising.Models
{
  /// <summary>
  /// A facade class exposing the transformations between the data structures
  /// used on the presentation layer (AdvertisingModels) and the SOA bridge module (AdvertisingContracts)
  /// </summary>
  public static partial class AdvertisingModelsAdapter
  {
    /// <summary>
    /// Convert method to convert AdInstanceSearchQueryResultSetDataContract to AdInstanceSearchQueryResultSetModel.    
    /// </summary>
    /// <param name="model">A value of the type <see cref="AdInstanceSearchQueryResultSetModel" /> to be converted (containing the required models).</param>
    /// <param name="dc">A value of the type <see cref="AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchQueryResultSetDataContract" /> to be converted (containing the required models).</param>    
    /// <returns>The result of the conversion is of the type <see cref="AdInstanceSearchQueryResultSetModel" />.</returns>
    public static AdInstanceSearchQueryResultSetModel Transform(AdInstanceSearchQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchQueryResultSetDataContract dc)
    {
      // A null contract returns the passed model untouched, which may itself be null; nothing is
      // created or reset.
      if (dc != null)
      {
        if (model == null)
          model = new AdInstanceSearchQueryResultSetModel();

        // Each field wrapper (Id, Name and the rest) is dereferenced without a check, so the
        // model's constructor must have created them. Copying Value into OriginalValue right after
        // makes every loaded field start equal to its original, whether the model is new or being
        // refreshed.
        model.InternalUID = dc.InternalUID;
              model.Id.Value = dc.Id;
              model.Id.OriginalValue = model.Id.Value;        
              model.Name.Value = dc.Name;
              model.Name.OriginalValue = model.Name.Value;        
              model.Content.Value = dc.Content;
              model.Content.OriginalValue = model.Content.Value;        
              model.TargetURL.Value = dc.TargetURL;
              model.TargetURL.OriginalValue = model.TargetURL.Value;        
              model.TargetCategory.Value = dc.TargetCategory;
              model.TargetCategory.OriginalValue = model.TargetCategory.Value;        
              model.ActivationState.Value = dc.ActivationState;
              model.ActivationState.OriginalValue = model.ActivationState.Value;        
              model.FileToDisplayName.Value = dc.FileToDisplayName;
              model.FileToDisplayName.OriginalValue = model.FileToDisplayName.Value;        
              model.TargetCategoryDescription.Value = dc.TargetCategoryDescription;
              model.TargetCategoryDescription.OriginalValue = model.TargetCategoryDescription.Value;        }

      return model;
    }

    public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchQueryResultSetModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchQueryResultSetModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdInstanceSearchQueryResultSetDataContract> dcs)
    {
      // A null or empty contract list returns the node as passed, possibly null, and leaves its
      // HasMoreChildNodes flag as it was.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdInstanceSearchQueryResultSetModelValueNode>();

        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Indexes the children already in the node by InternalUID; ToDictionary throws if two
        // existing children share a UID.
        var matching = list.ToDictionary(o=>o.Value.InternalUID,o=>o.Value);

        foreach (var item in dcs.Items)
        {
          // Unseen UIDs become new child nodes and are added to the index, so a UID repeated later
          // in the same contract list updates that model instead of adding a second node. Example:
          // children A, B and contracts B, C, C update B, append one C, then overwrite C with the
          // last values; A stays, since nothing is removed.
          if (!matching.ContainsKey(item.InternalUID))
          {
            var model = Transform(null, item);
            list.AddChildNode(new AdInstanceSearchQueryResultSetModelValueNode(model));
            matching.Add(item.InternalUID, model);
          }
          else
            Transform(matching[item.InternalUID], item);
        }
      }

      return list;
    }
    
    /// <summary>
    /// Convert method to convert AdTypeSearchQueryResultSetModel to AdTypeSearchQueryResultSetDataContract.    
    /// </summary>
    /// <param name="model">A value of the type <see cref="AdTypeSearchQueryResultSetModel" /> to be converted (containing the required models).</param>    
    /// <returns>The result of the conversion is of the type <see cref="AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract" />.</returns>
    public static global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract Transform(AdTypeSearchQueryResultSetModel model)
    {
      // Stays null when the model is null, so callers get null rather than an empty contract.
      global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract dc = null;
      
      if (model != null)
      {
        dc = new global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract();
        
        if (model != null)
                dc.InternalUID = model.InternalUID;
        // Each field is copied only when its wrapper exists and reports HasValue; otherwise the
        // contract keeps its default for that field.
        if (model.Id != null && model.Id.HasValue)
        {
              dc.Id = model.Id.Value.Value;
        }
        if (model.Name != null && model.Name.HasValue)
        {
              dc.Name = model.Name.Value;
        }
        if (model.ActivationState != null && model.ActivationState.HasValue)
        {
              dc.ActivationState = model.ActivationState.Value.Value;
        }
        if (model.Format != null && model.Format.HasValue)
        {
              dc.Format = model.Format.Value.Value;
        }
        if (model.DisplayTextOnly != null && model.DisplayTextOnly.HasValue)
        {
              dc.DisplayTextOnly = model.DisplayTextOnly.Value;
        }
        
      }

      return dc;
    }

    public static global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryResultSetModelValueNode> models)
    {
      global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract> dcs = null;
      // A null node or one without children yields null, not an empty list. The node's
      // HasMoreChildNodes flag is not carried over to the contract list here.
      if (models != null && models.HasChildNodes)
      {
        dcs = new global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract>();
        dcs.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract>();
        // Children are converted in node order, one contract per child, so the contract list
        // mirrors the tree's first level only.
        foreach (var model in models.ChildNodes)
        {
          dcs.Items.Add(Transform(model.Value));
        }
      }
      return dcs;
    }
    

    /// <summary>
    /// Convert method to convert AdTypeSearchQueryResultSetDataContract to AdTypeSearchQueryResultSetModel.    
    /// </summary>
    /// <param name="model">A value of the type <see cref="AdTypeSearchQueryResultSetModel" /> to be converted (containing the required models).</param>
    /// <param name="dc">A value of the type <see cref="AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract" /> to be converted (containing the required models).</param>    
    /// <returns>The result of the conversion is of the type <see cref="AdTypeSearchQueryResultSetModel" />.</returns>
    public static AdTypeSearchQueryResultSetModel Transform(AdTypeSearchQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
          model = new AdTypeSearchQueryResultSetModel();

        // Id, Name and ActivationState are always overwritten, with the same reliance on
        // pre-created wrappers as the ad instance conversion.
        model.InternalUID = dc.InternalUID;
              model.Id.Value = dc.Id;
              model.Id.OriginalValue = model.Id.Value;        
              model.Name.Value = dc.Name;
              model.Name.OriginalValue = model.Name.Value;        
              model.ActivationState.Value = dc.ActivationState;
              model.ActivationState.OriginalValue = model.ActivationState.Value;        
      // Format and DisplayTextOnly are copied only when the contract holds a value. Refreshing an
      // existing model with a null Format therefore keeps its previous Format and OriginalValue,
      // and a new model keeps its constructed defaults.
      if (dc.Format.HasValue)
      {
              model.Format.Value = dc.Format;
              model.Format.OriginalValue = model.Format.Value;        
      }
      if (dc.DisplayTextOnly.HasValue)
      {
              model.DisplayTextOnly.Value = dc.DisplayTextOnly;
              model.DisplayTextOnly.OriginalValue = model.DisplayTextOnly.Value;        
      }
      }

      return model;
    }

    public static global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryResultSetModelValueNode> Transform(global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryResultSetModelValueNode> list, global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryResultSetDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
          list = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryResultSetModelValueNode>();

        // The paging flag is updated only when there are contracts to merge.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Same merge by InternalUID as for ad instances: matching children are refreshed in place,
        // unmatched contracts are appended in contract order, and children absent from the
        // contracts remain.
        var matching = list.ToDictionary(o=>o.Value.InternalUID,o=>o.Value);

        foreach (var item in dcs.Items)
        {
          if (!matching.ContainsKey(item.InternalUID))
          {
            var model = Transform(null, item);
            list.AddChildNode(new AdTypeSearchQueryResultSetModelValueNode(model));
            matching.Add(item.InternalUID, model);
          }
          else
            Transform(matching[item.InternalUID], item);
        }
      }

      // When a node was passed in, the same instance is returned after being modified, so callers
      // holding it already see the merged children.
      return list;
    }
  }
}
