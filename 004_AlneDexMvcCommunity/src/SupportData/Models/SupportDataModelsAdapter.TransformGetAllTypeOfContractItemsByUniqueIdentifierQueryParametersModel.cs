using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
  /// <summary>
  /// Class for transforming EntityModel instances to DataContract ones and vice versa.
  /// </summary>
  public static partial class SupportDataModelsAdapter
  {
    /// <summary>
    /// Wanted data contaract which has all values from passed model.
    /// </summary>
    /// <param name="model">Model which should be transformed to Wanted DataContract.</param>
    /// <returns>Wanted <see cref="GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract"/> DataContact.</returns>
    public static GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract Transform(GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel model)
    {
      GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract()
        {
          InternalUID = model.InternalUID,
        };


        // Each field is copied only when the model wrapper exists and holds a value, so unset
        // fields keep the data contract's defaults.
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
        {
          dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
        }

        if (model.ParentCode != null && model.ParentCode.HasValue)
        {
          dataContract.ParentCode = model.ParentCode.Value;
        }

        if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
        {
          dataContract.GetAuditFields = model.GetAuditFields.Value;
        }
      }

      return dataContract;
    }

    /// <summary>
    /// Wanted List of <see cref="GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract"/> DataContacts
    /// which contains all values from passed models.
    /// </summary>
    /// <param name="models">Models which should be transformed to Wanted List of DataContracs.</param>
    /// <returns>Wanter List of <see cref="GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract"/> DataContracts.</returns>
    public static CustomListDataContract<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode> models)
    {
      CustomListDataContract<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract> dcList = null;
      // A null tree or one without child nodes gives null, not an empty list, so callers must
      // check for null.
      if (models != null && models.HasChildNodes)
      {
        dcList = new CustomListDataContract<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract>();
        dcList.Items = new CustomList<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract>();
        foreach (var model in models.ChildNodes)
        {
          // Each child is converted in tree order. A child whose Value is null adds a null entry
          // to the list.
          dcList.Items.Add(Transform(model.Value));
        }
      }

      return dcList;
    }

    /// <summary>
    /// Fills all properties from passed Model (parameter) with values from passed
    /// DataContract instance (parameter).
    /// If passed model (parameter) is null - new instance will be created and returned.
    /// </summary>
    /// <param name="model">Model which should be filled out.</param>
    /// <param name="dc">Data Contract from which values should be taken and filled in passed model.</param>
    /// <returns>Filled <see cref="GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel"/> Model.</returns>
    public static GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel Transform(GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel model, GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract dc)
    {
      if (dc != null)
      {
        if (model == null)
        {
          // Only a non-null data contract creates a model. With a null data contract, the passed
          // model, possibly null, is returned as is.
          model = new GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel();
        }
        model.InternalUID = dc.InternalUID;

        // UniqueIdentifier is copied without a check, so a null value on the data contract still
        // replaces the model's value, unlike ParentCode and GetAuditFields below. Setting
        // OriginalValue to the same value marks the field as unchanged after loading.
        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
        
        // ParentCode and GetAuditFields are only copied when present, so on an existing model a
        // missing value keeps whatever the model already held.
        if (dc.ParentCode != null)
        {
          model.ParentCode.Value = dc.ParentCode;
          model.ParentCode.OriginalValue = model.ParentCode.Value;
        }
        if (dc.GetAuditFields.HasValue)
        {
          model.GetAuditFields.Value = dc.GetAuditFields;
          model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
        }
      }

      return model;
    }

    /// <summary>
    /// Fills passed TreeStructure List (parameter) with  values from passed
    /// DataContract instance (parameter).
    /// If passed parameters are null - new instance will be created and returned.
    /// When new nodes are created / updated OriginalValues are set to null.
    /// </summary>
    /// <param name="list">Models which should be filled out.</param>
    /// <param name="dcs">Data Contracts from which values should be taken and filled in passed model.</param>
    /// <returns>Filled Tree Structure List (IEnumerable)<see cref="GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode"/> Model.</returns>
    public static NodeBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersDataContract> dcs)
    {
      // A null or empty result returns the passed list unchanged, which may itself be null. The
      // caller gets no new empty tree.
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null)
        {
          list = new NodeBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode>();
        }

        // The flag is overwritten by every non-empty batch, so it always reflects the last page
        // that was merged. An empty or null batch leaves it, and the whole tree, untouched.
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Index the nodes already in the tree by InternalUID so a data contract whose InternalUID
        // is already present updates that model in place instead of adding a second node.
        // ToDictionary throws if two existing nodes share an InternalUID, so the tree must hold
        // unique keys before this call.
        var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel model;
        foreach (var dc in dcs.Items)
        {
          if (!models.ContainsKey(dc.InternalUID))
          {
            model = Transform(null, dc);
            list.AddChildNode(new GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode(model));
            // Register the new model too, so a later data contract in the same batch with the same
            // InternalUID updates this node rather than adding a duplicate. For example, three
            // contracts with UIDs A, B, A over an empty tree give two nodes, and the second A
            // overwrites the first.
            models.Add(dc.InternalUID, model);
          }
          else
          {
            // The returned model is ignored because the existing instance is filled in place and
            // its node already refers to it.
            Transform(models[dc.InternalUID], dc);
          }
        }
      }

      return list;
    }


    /// <summary>
    /// Wanted data contaract which has all values from passed model.
    /// </summary>
    /// <param name="model">Model which should be transformed to Wanted DataContract.</param>
    /// <returns>Wanted <see cref="FrameworkAgreementPointListDataContract"/> DataContact.</returns>
    public static FrameworkAgreementPointListDataContract Transform(FrameworkAgreementPointListModel model)
    {
      FrameworkAgreementPointListDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new FrameworkAgreementPointListDataContract()
        {
          InternalUID = model.InternalUID,
        };

        if (model.FrameworkAgreementPoints != null)
        {
          // Child points go out as a create/update/delete list built from the model's point
          // collection. A null collection leaves the property unset.
          dataContract.FrameworkAgreementPoints = TransformToCUDList(model.FrameworkAgreementPoints);
        }

        if (model.Id != null && model.Id.HasValue)
        {
          // The double Value unwraps the model's field wrapper and then the nullable inside it.
          // HasValue has been checked first, so the inner value is expected to be present.
          dataContract.Id = model.Id.Value.Value;
        }

        if (model.Description != null && model.Description.HasValue)
        {
          // A new collection is built with one entry per language returned by GetAllValues, so the
          // data contract never shares the model's description storage.
          dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
          foreach (var item in model.Description.GetAllValues())
          {
            dataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
          }
        }

        if (model.AccessType != null && model.AccessType.HasValue)
        {
          dataContract.AccessType = model.AccessType.Value.Value;
        }

        if (model.ActivationState != null && model.ActivationState.HasValue)
        {
          dataContract.ActivationState = model.ActivationState.Value.Value;
        }

        if (model.Type != null && model.Type.HasValue)
        {
          dataContract.Type = model.Type.Value.Value;
        }

        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
          dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
        }

        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
          dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }

        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
        {
          dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
        }

        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
          dataContract.DefaultLanguage = model.DefaultLanguage.Value;
        }

        // Audit fields are filled only for this data contract. The update data contract below
        // carries VersionNumber instead and gets no audit data from this method.
        ModelHelper.FillAuditData(dataContract, model);
      }

      return dataContract;
    }

    /// <summary>
    /// Converts every child node with the single-model Transform. It returns null for a null or
    /// childless tree.
    /// </summary>
    public static CustomListDataContract<FrameworkAgreementPointListDataContract> Transform(NodeBase<FrameworkAgreementPointListModelValueNode> models)
    {
      CustomListDataContract<FrameworkAgreementPointListDataContract> dcList = null;
      if (models != null && models.HasChildNodes)
      {
        dcList = new CustomListDataContract<FrameworkAgreementPointListDataContract>();
        dcList.Items = new CustomList<FrameworkAgreementPointListDataContract>();
        foreach (var model in models.ChildNodes)
        {
          dcList.Items.Add(Transform(model.Value));
        }
      }

      return dcList;
    }

    /// <summary>
    /// Wanted data contaract which has all values from passed model.
    /// </summary>
    /// <param name="model">Model which should be transformed to Wanted DataContract.</param>
    /// <returns>Wanted <see cref="FrameworkAgreementPointListUpdateDataContract"/> DataContact.</returns>
    public static FrameworkAgreementPointListUpdateDataContract TransformToUpdate(FrameworkAgreementPointListModel model)
    {
      FrameworkAgreementPointListUpdateDataContract dataContract = null;
      if (model != null)
      {
        dataContract = new FrameworkAgreementPointListUpdateDataContract()
        {
          InternalUID = model.InternalUID,
        };

        if (model.FrameworkAgreementPoints != null)
        {
          dataContract.FrameworkAgreementPoints = TransformToCUDList(model.FrameworkAgreementPoints);
        }

        if (model.Id != null && model.Id.HasValue)
        {
          dataContract.Id = model.Id.Value.Value;
        }

        if (model.Description != null && model.Description.HasValue)
        {
          dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
          foreach (var item in model.Description.GetAllValues())
          {
            dataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
          }
        }

        if (model.AccessType != null && model.AccessType.HasValue)
        {
          dataContract.AccessType = model.AccessType.Value.Value;
        }

        if (model.ActivationState != null && model.ActivationState.HasValue)
        {
          dataContract.ActivationState = model.ActivationState.Value.Value;
        }

        if (model.Type != null && model.Type.HasValue)
        {
          dataContract.Type = model.Type.Value.Value;
        }

        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
          dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
        }

        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
          dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }

        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
        {
          dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
        }

        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
        {
          dataContract.DefaultLanguage = model.DefaultLanguage.Value;
        }

        // VersionNumber is sent only on updates, where it lets the service tell which version of
        // the record the edit was based on.
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
        {
          dataContract.VersionNumber = model.VersionNumber.Value.Value;
        }

      }

      return dataContract;
    }

    /// <summary>
    /// Same as the list Transform above, but each node becomes an update data contract. It returns
    /// null for a null or childless tree.
    /// </summary>
    public static CustomListDataContract<FrameworkAgreementPointListUpdateDataContract> TransformToUpdate(NodeBase<FrameworkAgreementPointListModelValueNode> models)
    {
      CustomListDataContract<FrameworkAgreementPointListUpdateDataContract> dcList = null;
      if (models != null && models.HasChildNodes)
      {
        dcList = new CustomListDataContract<FrameworkAgreementPointListUpdateDataContract>();
        dcList.Items = new CustomList<FrameworkAgreementPointListUpdateDataContract>();
        foreach (var model in models.ChildNodes)
        {
          dcList.Items.Add(TransformToUpdate(model.Value));
        }
      }

      return dcList;
    }
  }
}
