/*
 * Copies service data contracts for base company type items into BaseCompanyTypeItemModel
 * instances, and merges lists of them into a NodeBase tree keyed by InternalUID. Each single-item
 * Transform writes a field's Value and then copies that into OriginalValue, so the two match after
 * loading. Each list overload builds a lookup of the existing children and updates matches in
 * place through the single-item overload. It appends a new node for each unmatched contract. One
 * pair handles the read contract and also fills audit data; the other pair handles the create
 * contract and does not.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.SupportData.Models
{
  /// <summary>
  /// Adapter class which transforms support data contracts to MVC models.
  /// </summary>
  public static partial class SupportDataModelsAdapter
  {
    #region --- BaseCompanyTypeItemDataContract Transform ---

    #region --- Single item ---

    /// <summary>
    /// Transforms <see cref="AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeItemDataContract"/> to <see cref="BaseCompanyTypeItemModel"/>
    /// </summary>
    public static BaseCompanyTypeItemModel Transform(BaseCompanyTypeItemModel model, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeItemDataContract dc)
    {

      // A null contract returns the model exactly as passed, which may itself be null.
      if (dc != null)
      {
        if (model == null)
        {
          // Passing a null model is how callers get a fresh model, as the list overload does for
          // new entries.
          model = new BaseCompanyTypeItemModel();
        }


        model.InternalUID = dc.InternalUID;


        model.Id.Value = dc.Id;
        // OriginalValue is read back from Value rather than from the contract, so both end up
        // holding whatever the Value setter stored.
        model.Id.OriginalValue = model.Id.Value;


        // Null contract values skip the assignment, so a reused model keeps its earlier value
        // here; unguarded fields such as BaseDescription are overwritten even with null.
        if (dc.FenlalioId != null)
        {
          model.FenlalioId.Value = dc.FenlalioId;
          model.FenlalioId.OriginalValue = model.FenlalioId.Value;
        }

        if (dc.BaseId != null)
        {
          model.BaseId.Value = dc.BaseId;
          model.BaseId.OriginalValue = model.BaseId.Value;
        }


        model.BaseDescription.Value = dc.BaseDescription;
        model.BaseDescription.OriginalValue = model.BaseDescription.Value;

        // A nullable flag without a value leaves the model's IsFallback as it was.
        if (dc.IsFallback.HasValue)
        {
          model.IsFallback.Value = dc.IsFallback;
          model.IsFallback.OriginalValue = model.IsFallback.Value;
        }


        if (dc.Description != null)
        {
          // Each language entry is set on its own culture, so languages missing from the contract
          // keep whatever text the model already held.
          foreach (var item in dc.Description)
          {
            model.Description.SetValueFromCulture(item.Language, item.Value);
          }
        }


        if (dc.ExternalID != null)
        {
          model.ExternalID.Value = dc.ExternalID;
          model.ExternalID.OriginalValue = model.ExternalID.Value;
        }


        model.Disabled.Value = dc.Disabled;
        model.Disabled.OriginalValue = model.Disabled.Value;

        if (dc.MappingID != null)
        {
          model.MappingID.Value = dc.MappingID;
          model.MappingID.OriginalValue = model.MappingID.Value;
        }


        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

        if(dc.BaseCompanyTypesId.HasValue)
        {
          model.BaseCompanyTypesId.Value = dc.BaseCompanyTypesId;
          model.BaseCompanyTypesId.OriginalValue = model.BaseCompanyTypesId.Value;
        }


        model.DefaultLanguage.Value = dc.DefaultLanguage;
        model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

        // Audit fields are copied only for this read contract; the create overload below has no
        // such step.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }

      return model;
    }

    #endregion

    #region --- Multiple items ---

    public static NodeBase<BaseCompanyTypeItemModelValueNode> Transform(NodeBase<BaseCompanyTypeItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeItemDataContract> dcs)
    {
      // A null or empty batch returns the list unchanged, possibly null, and leaves
      // HasMoreChildNodes as it was.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<BaseCompanyTypeItemModelValueNode>();
        }


        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // ToDictionary throws if two existing children share an InternalUID, and it reads Value
        // from every child, so a child with a null Value also fails here.
        Dictionary<Guid, BaseCompanyTypeItemModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dc in dcs.Items)
        {
          // Example: children A and B plus contracts B and C gives B updated in place, C appended
          // after B, and A kept, because nothing is ever removed.
          if (dict.ContainsKey(dc.InternalUID) == false)
          {
            // not already contained, lets add it
            var item = Transform(null, dc);
            list.AddChildNode(new BaseCompanyTypeItemModelValueNode(item));
            // Registering the new item means a second contract with the same InternalUID in this
            // batch updates this node instead of adding a duplicate.
            dict.Add(dc.InternalUID, item);
          }
          else
          {
            // The return value is not needed because the existing model instance is changed
            // directly.
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }

    #endregion

    #endregion

    #region --- BaseCompanyTypeItemCreateDataContract Transform ---

    #region --- Single item ---

    /// <summary>
    /// Transforms <see cref="AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeItemCreateDataContract"/> to <see cref="BaseCompanyTypeItemModel"/>
    /// </summary>
    public static BaseCompanyTypeItemModel Transform(BaseCompanyTypeItemModel model, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeItemCreateDataContract dc)
    {

      // Same null handling as the read overload: nothing happens and the model comes back as
      // passed.
      if (dc != null)
      {
        if (model == null)
        {
          model = new BaseCompanyTypeItemModel();
        }


        model.InternalUID = dc.InternalUID;


        model.Id.Value = dc.Id;
        model.Id.OriginalValue = model.Id.Value;


        if (dc.FenlalioId != null)
        {
          model.FenlalioId.Value = dc.FenlalioId;
          model.FenlalioId.OriginalValue = model.FenlalioId.Value;
        }

        if (dc.BaseId != null)
        {
          model.BaseId.Value = dc.BaseId;
          model.BaseId.OriginalValue = model.BaseId.Value;
        }


        model.BaseDescription.Value = dc.BaseDescription;
        model.BaseDescription.OriginalValue = model.BaseDescription.Value;

        // Same rule as the read overload: a missing nullable value keeps the model's current flag.
        if (dc.IsFallback.HasValue)
        {
          model.IsFallback.Value = dc.IsFallback;
          model.IsFallback.OriginalValue = model.IsFallback.Value;
        }


        if (dc.Description != null)
        {
          foreach (var item in dc.Description)
          {
            model.Description.SetValueFromCulture(item.Language, item.Value);
          }
        }


        if (dc.ExternalID != null)
        {
          model.ExternalID.Value = dc.ExternalID;
          model.ExternalID.OriginalValue = model.ExternalID.Value;
        }


        model.Disabled.Value = dc.Disabled;
        model.Disabled.OriginalValue = model.Disabled.Value;

        if (dc.MappingID != null)
        {
          model.MappingID.Value = dc.MappingID;
          model.MappingID.OriginalValue = model.MappingID.Value;
        }


        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

        if(dc.BaseCompanyTypesId.HasValue)
        {
          model.BaseCompanyTypesId.Value = dc.BaseCompanyTypesId;
          model.BaseCompanyTypesId.OriginalValue = model.BaseCompanyTypesId.Value;
        }


        model.DefaultLanguage.Value = dc.DefaultLanguage;
        // No audit copy follows, unlike the read overload, so audit fields on a reused model keep
        // their earlier values.
        model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
      }

      return model;
    }

    #endregion

    #region --- Multiple items ---

    public static NodeBase<BaseCompanyTypeItemModelValueNode> Transform(NodeBase<BaseCompanyTypeItemModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeItemCreateDataContract> dcs)
    {
      // An empty create batch also leaves the list and its HasMoreChildNodes flag untouched.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<BaseCompanyTypeItemModelValueNode>();
        }


        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Existing children are matched by InternalUID just as in the read overload, so a list
        // loaded from read contracts can be merged with create contracts.
        Dictionary<Guid, BaseCompanyTypeItemModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

        foreach (var dc in dcs.Items)
        {
          if (dict.ContainsKey(dc.InternalUID) == false)
          {
            // not already contained, lets add it
            var item = Transform(null, dc);
            list.AddChildNode(new BaseCompanyTypeItemModelValueNode(item));
            dict.Add(dc.InternalUID, item);
          }
          else
          {
            // A match is refreshed in place from the create contract, without audit data.
            Transform(dict[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }

    #endregion

    #endregion

  }
}
