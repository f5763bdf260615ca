  /*
   * Maps support data between the MVC model objects and the service data contracts, in both
   * directions. Base legal framework update contracts are merged into a single model or into a
   * tree of model nodes, and each field's OriginalValue is set equal to its new Value. Payment
   * terms models are turned into either a plain contract or an update contract, copying only the
   * fields that exist and hold a value. The list overloads apply the single-item conversion to
   * each child in turn. The tree merge matches items by InternalUID, so loading the same data
   * again updates the existing nodes rather than adding new ones.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web;
  using AlneDex.Services.Community.Contracts.SupportData;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;

  namespace AlneDex.Mvc.Community.SupportData.Models
  {
    public static partial class SupportDataModelsAdapter
    {
      /// <summary>
      /// Merges dc into model and creates model when it is null; when dc is null, nothing is
      /// changed and the given model is returned, which may itself be null.
      /// </summary>
      public static BaseLegalFrameworkListModel Transform(BaseLegalFrameworkListModel model, BaseLegalFrameworkListUpdateDataContract dc)
      {
        if (dc != null)
        {
          if (model == null)
          {
            model = new BaseLegalFrameworkListModel();
          }
          // InternalUID is copied as a plain property because the list overload uses it as the key
          // for matching contracts to existing nodes.
          model.InternalUID =   dc.InternalUID;
          model.Id.Value = dc.Id;
          // Setting OriginalValue right after Value, here and for the fields below, leaves each
          // field with its original and current values equal after the merge.
          model.Id.OriginalValue = model.Id.Value;
          // The nested list is merged only when the contract carries one; otherwise the existing
          // child nodes are left as they are.
          if (dc.BaseLegalFrameworks != null)
          {
            model.BaseLegalFrameworks.Value = SupportDataModelsAdapter.Transform(model.BaseLegalFrameworks.Value, dc.BaseLegalFrameworks);
            model.BaseLegalFrameworks.OriginalValue = model.BaseLegalFrameworks.Value;
          }
          // Description is written one language at a time through SetValueFromCulture, and nothing
          // here clears languages that dc omits; unlike the other fields, no OriginalValue is set
          // for it.
          if (dc.Description != null) foreach (var v in dc.Description) model.Description.SetValueFromCulture(v.Language, v.Value);
          // AccessType, ActivationState, Type, UniqueIdentifier, DefaultLanguage and VersionNumber
          // are copied unconditionally, whereas the two owner codes below are only overwritten
          // when dc supplies a non-null value.
          model.AccessType.Value = dc.AccessType;
          model.AccessType.OriginalValue = model.AccessType.Value;
          model.ActivationState.Value = dc.ActivationState;
          model.ActivationState.OriginalValue = model.ActivationState.Value;
          model.Type.Value = dc.Type;
          model.Type.OriginalValue = model.Type.Value;
          if (dc.OwnerPortalCode != null)
          {
            model.OwnerPortalCode.Value = dc.OwnerPortalCode;
            model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
          }
          if (dc.OwnerCompanyCode != null)
          {
            model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
            model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
          }
          model.UniqueIdentifier.Value = dc.UniqueIdentifier;
          model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
          model.DefaultLanguage.Value = dc.DefaultLanguage;
          model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
          model.VersionNumber.Value = dc.VersionNumber;
          model.VersionNumber.OriginalValue = model.VersionNumber.Value;
        }
        return model;
      }

      /// <summary>
      /// Merges a list of update contracts into a node tree; a null or empty dcs returns list
      /// unchanged, possibly null, and leaves HasMoreChildNodes untouched.
      /// </summary>
      public static NodeBase<BaseLegalFrameworkListModelValueNode> Transform(NodeBase<BaseLegalFrameworkListModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<BaseLegalFrameworkListUpdateDataContract> dcs)
      {
        if (dcs != null && dcs.Count > 0)
        {
          if (list == null)
          {
            list = new NodeBase<BaseLegalFrameworkListModelValueNode>();
          }
          list.HasMoreChildNodes = dcs.HasMoreEntities;
          //Important to pay attention when dc is list item or not, because we do not want to edit the main data contract, but only a child data contract from the list
          Dictionary<Guid, BaseLegalFrameworkListModel> models = list.ToDictionary(o => o.Value.InternalUID, o=> o.Value);
          // Each contract is looked up by InternalUID in the index built above, and ToDictionary
          // throws if two existing nodes share a key. A new model is added to the index as well as
          // the tree, so if dcs holds the same InternalUID twice, the second entry updates the
          // node that the first one just created.
          foreach (var dc in dcs.Items)
          {
            if (!models.ContainsKey(dc.InternalUID))
            {
              // The cast to BaseLegalFrameworkListModel selects the single-model overload, which
              // builds a fresh model from dc.
              BaseLegalFrameworkListModel m = Transform((BaseLegalFrameworkListModel)null, dc);
              list.AddChildNode(new BaseLegalFrameworkListModelValueNode(m));
              models.Add(dc.InternalUID, m);
            }
            else
            {
              // The existing model is changed in place, so its node keeps the same object; nodes
              // whose InternalUID does not appear in dcs are kept, never removed.
              Transform(models[dc.InternalUID], dc);
            }
          }
        }
        return list;
      }


    /// <summary>
    /// Builds a plain contract from model, or returns null for a null model; each field is copied
    /// only when its node exists and HasValue is true, otherwise the contract keeps its default.
    /// </summary>
    public static PaymentTermsDataContract Transform(PaymentTermsModel model)
    {
      PaymentTermsDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new PaymentTermsDataContract();
        if(model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          // The second .Value reads the value stored in the node, which the HasValue test guards.
          dataContract.Id  = model.Id.Value.Value;
        }
        if(model.ActivationState != null&&model.ActivationState.HasValue)
        {
          dataContract.ActivationState  = model.ActivationState.Value.Value;
        }
        if(model.Description != null&&model.Description.HasValue)
        {
          // Description is rebuilt as a new collection with one entry per localized value node,
          // carrying its language and text.
          dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
          foreach(LocalizedStringValueNode node in model.Description.GetAllValues())
          {
            dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = node.Language, Value = node.Value});
          }
        }
        if(model.AccessType != null&&model.AccessType.HasValue)
        {
          dataContract.AccessType  = model.AccessType.Value.Value;
        }
        if(model.Type != null&&model.Type.HasValue)
        {
          dataContract.Type  = model.Type.Value.Value;
        }
        if(model.OwnerPortalCode != null&&model.OwnerPortalCode.HasValue)
        {
          dataContract.OwnerPortalCode  = model.OwnerPortalCode.Value;
        }
        if(model.OwnerCompanyCode != null&&model.OwnerCompanyCode.HasValue)
        {
          dataContract.OwnerCompanyCode  = model.OwnerCompanyCode.Value;
        }
        if(model.UniqueIdentifier != null&&model.UniqueIdentifier.HasValue)
        {
          dataContract.UniqueIdentifier  = model.UniqueIdentifier.Value;
        }
        if(model.DefaultLanguage != null&&model.DefaultLanguage.HasValue)
        {
          dataContract.DefaultLanguage  = model.DefaultLanguage.Value;
        }
        // Audit data is filled only in this plain contract; the update version below does not call
        // FillAuditData, and this version does not copy VersionNumber.
        ModelHelper.FillAuditData(dataContract, model);
      }
      return dataContract;
    }

    /// <summary>
    /// Returns null rather than an empty list when models is null or has no child nodes; items are
    /// added in ChildNodes order.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentTermsDataContract> Transform(NodeBase<PaymentTermsModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentTermsDataContract> dataContract = null;
      if (models != null && models.HasChildNodes)
      {
        dataContract = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentTermsDataContract>();
        dataContract.Items   = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermsDataContract>();
        foreach (PaymentTermsModelValueNode node in models.ChildNodes)
        {
          dataContract.Items.Add(SupportDataModelsAdapter.Transform(node.Value));
        }
      }
      return dataContract;
    }
  
    
    
    /// <summary>
    /// Same field mapping as the plain contract, except that VersionNumber is also copied and no
    /// audit data is added.
    /// </summary>
    public static PaymentTermsUpdateDataContract TransformToUpdate(PaymentTermsModel model)
    {
      PaymentTermsUpdateDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new PaymentTermsUpdateDataContract();
        if(model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.Id != null && model.Id.HasValue)
        {
          dataContract.Id  = model.Id.Value.Value;
        }
        if(model.ActivationState != null&&model.ActivationState.HasValue)
        {
          dataContract.ActivationState  = model.ActivationState.Value.Value;
        }
        if(model.Description != null&&model.Description.HasValue)
        {
          dataContract.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
          foreach(LocalizedStringValueNode node in model.Description.GetAllValues())
          {
            dataContract.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>{ Language = node.Language, Value = node.Value});
          }
        }
        if(model.AccessType != null&&model.AccessType.HasValue)
        {
          dataContract.AccessType  = model.AccessType.Value.Value;
        }
        if(model.Type != null&&model.Type.HasValue)
        {
          dataContract.Type  = model.Type.Value.Value;
        }
        if(model.OwnerPortalCode != null&&model.OwnerPortalCode.HasValue)
        {
          dataContract.OwnerPortalCode  = model.OwnerPortalCode.Value;
        }
        if(model.OwnerCompanyCode != null&&model.OwnerCompanyCode.HasValue)
        {
          dataContract.OwnerCompanyCode  = model.OwnerCompanyCode.Value;
        }
        if(model.UniqueIdentifier != null&&model.UniqueIdentifier.HasValue)
        {
          dataContract.UniqueIdentifier  = model.UniqueIdentifier.Value;
        }
        if(model.DefaultLanguage != null&&model.DefaultLanguage.HasValue)
        {
          dataContract.DefaultLanguage  = model.DefaultLanguage.Value;
        }
        if(model.VersionNumber != null&&model.VersionNumber.HasValue)
        {
          // VersionNumber is copied only here, so update contracts carry the model's version while
          // plain contracts do not.
          dataContract.VersionNumber  = model.VersionNumber.Value.Value;
        }
      }
      return dataContract;
    }

    /// <summary>
    /// As with the plain list, a null or childless tree yields null, and each child is converted
    /// with the update mapping in ChildNodes order.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentTermsUpdateDataContract> TransformToUpdate(NodeBase<PaymentTermsModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentTermsUpdateDataContract> dataContract = null;
      if (models != null && models.HasChildNodes)
      {
        dataContract = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PaymentTermsUpdateDataContract>();
        dataContract.Items   = new Fenlalio.CommonLibrary.Collections.CustomList<PaymentTermsUpdateDataContract>();
        foreach (PaymentTermsModelValueNode node in models.ChildNodes)
        {
          dataContract.Items.Add(SupportDataModelsAdapter.TransformToUpdate(node.Value));
        }
      }
      return dataContract;
    }
  
    }
  }
