/*
 * Converts framework agreement pillar list view models into create and update service contracts,
 * and fills a view model back from a read contract. The single-model TransformToUpdate and
 * TransformToCreate copy only the fields whose value nodes exist and hold a value. The list
 * overloads walk the child nodes of a tree node and call the single-model version for each child.
 * Transform writes each field into both Value and OriginalValue of its node, so a loaded model
 * starts with both equal, then adds audit data through ModelAdapterHelper. Nested pillars are
 * converted through TransformToCUDList and through the Transform overload that takes the pillar
 * collection.
 */
using AlneDex.ReferenceData.Mvc;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using System;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
  /// <summary>
  /// Class SupportDataModelsAdapter.
  /// </summary>
  public static partial class SupportDataModelsAdapter
  {

    /// <summary>
    /// Transforms to update.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <returns></returns>
    public static FrameworkAgreementPillarListUpdateDataContract TransformToUpdate(FrameworkAgreementPillarListModel model)
    {
      // Stays null when model is null, so callers get null back rather than an empty contract.
      FrameworkAgreementPillarListUpdateDataContract dataContract = null;

      if (model != null)
      {
        dataContract = new FrameworkAgreementPillarListUpdateDataContract();

        if (model != null)
        {
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.FrameworkAgreementPillars != null)
        {
          // The nested pillar collection is converted by TransformToCUDList; when the model has no
          // pillar node, the contract's pillar property is left at its default.
          dataContract.FrameworkAgreementPillars = TransformToCUDList(model.FrameworkAgreementPillars);
        }

        // The node's Value is nullable, so it is read twice: the first Value gets the node's
        // nullable content and the second unwraps it. HasValue guards the unwrap; for example, an
        // Id node holding 42 yields dataContract.Id = 42, and an empty node leaves Id at its
        // default.
        if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
        if (model.Description != null && model.Description.HasValue)
        {
          // A new collection is built with one entry per localized value returned by GetAllValues,
          // copying language and text, so the contract holds only the languages the node currently
          // carries.
          dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
          foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
          {
            dataContract.Description.Add(new MultiLanguageDataContractValue<string>()
            {
              Language = item.Language,
              Value = item.Value
            });
          }
        }
        if (model.AccessType != null && model.AccessType.HasValue) dataContract.AccessType = model.AccessType.Value.Value;
        if (model.ActivationState != null && model.ActivationState.HasValue) dataContract.ActivationState = model.ActivationState.Value.Value;
        if (model.Type != null && model.Type.HasValue) dataContract.Type = model.Type.Value.Value;
        // The string-valued nodes are assigned with a single Value, because no nullable wrapper
        // needs unwrapping.
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dataContract.DefaultLanguage = model.DefaultLanguage.Value;
        // VersionNumber is set here on the update contract; the create mapping below copies the
        // same fields apart from this one.
        if (model.VersionNumber != null && model.VersionNumber.HasValue) dataContract.VersionNumber = model.VersionNumber.Value.Value;
      }
      return dataContract;
    }

    /// <summary>
    /// Transforms to update.
    /// </summary>
    /// <param name="models">The models.</param>
    /// <returns></returns>
    public static CustomListDataContract<FrameworkAgreementPillarListUpdateDataContract> TransformToUpdate(NodeBase<FrameworkAgreementPillarListModelValueNode> models)
    {
      CustomListDataContract<FrameworkAgreementPillarListUpdateDataContract> result = null;

      // A null tree node and a node with no children both give null, not an empty list.
      if (models != null && models.HasChildNodes)
      {
        result = new CustomListDataContract<FrameworkAgreementPillarListUpdateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPillarListUpdateDataContract>();

        foreach (FrameworkAgreementPillarListModelValueNode model in models.ChildNodes)
        {
          // Items follow the order of ChildNodes. A child whose Value is null adds a null entry,
          // because the single-model overload returns null for a null model.
          result.Items.Add(TransformToUpdate(model.Value));
        }
      }

      return result;
    }

    /// <summary>
    /// Transforms to create.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <returns></returns>
    public static FrameworkAgreementPillarListCreateDataContract TransformToCreate(FrameworkAgreementPillarListModel model)
    {
      FrameworkAgreementPillarListCreateDataContract dataContract = null;

      if (model != null)
      {
        dataContract = new FrameworkAgreementPillarListCreateDataContract();

        if (model != null)
        {
          // InternalUID is copied unconditionally once the model is non-null, with no HasValue
          // check.
          dataContract.InternalUID = model.InternalUID;
        }
        if (model.FrameworkAgreementPillars != null)
        {
          dataContract.FrameworkAgreementPillars = TransformToCUDList(model.FrameworkAgreementPillars);
        }

        if (model.Id != null && model.Id.HasValue) dataContract.Id = model.Id.Value.Value;
        if (model.Description != null && model.Description.HasValue)
        {
          dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
          foreach (LocalizedStringValueNode item in model.Description.GetAllValues())
          {
            dataContract.Description.Add(new MultiLanguageDataContractValue<string>()
            {
              Language = item.Language,
              Value = item.Value
            });
          }
        }
        if (model.AccessType != null && model.AccessType.HasValue) dataContract.AccessType = model.AccessType.Value.Value;
        if (model.ActivationState != null && model.ActivationState.HasValue) dataContract.ActivationState = model.ActivationState.Value.Value;
        if (model.Type != null && model.Type.HasValue) dataContract.Type = model.Type.Value.Value;
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
        // Create ends with DefaultLanguage and sets no VersionNumber.
        if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) dataContract.DefaultLanguage = model.DefaultLanguage.Value;
      }
      return dataContract;
    }

    /// <summary>
    /// Transforms to create.
    /// </summary>
    /// <param name="models">The models.</param>
    /// <returns></returns>
    public static CustomListDataContract<FrameworkAgreementPillarListCreateDataContract> TransformToCreate(NodeBase<FrameworkAgreementPillarListModelValueNode> models)
    {
      CustomListDataContract<FrameworkAgreementPillarListCreateDataContract> result = null;

      if (models != null && models.HasChildNodes)
      {
        result = new CustomListDataContract<FrameworkAgreementPillarListCreateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPillarListCreateDataContract>();

        foreach (FrameworkAgreementPillarListModelValueNode model in models.ChildNodes)
        {
          // Each child is converted independently, so the result list has exactly one entry per
          // child node.
          result.Items.Add(TransformToCreate(model.Value));
        }
      }

      return result;
    }

    /// <summary>
    /// Transforms the specified model.
    /// </summary>
    /// <param name="model">The model.</param>
    /// <param name="dc">The dc.</param>
    /// <returns></returns>
    public static FrameworkAgreementPillarListModel Transform(FrameworkAgreementPillarListModel model, FrameworkAgreementPillarListDataContract dc)
    {
      // When dc is null, the passed model is returned untouched, and it may itself be null.
      if (dc != null)
      {
        if (model == null)
        {
          // A fresh model is created only when none was supplied; otherwise the caller's instance
          // is filled in place and returned.
          model = new FrameworkAgreementPillarListModel();
        }
        model.InternalUID = dc.InternalUID;

        model.Id.Value = dc.Id;
        // Copying Value into OriginalValue records the loaded state next to the current one for
        // every field set this way.
        model.Id.OriginalValue = model.Id.Value;

        if (dc.FrameworkAgreementPillars != null)
        {
          // The existing pillar value is passed in so the overload can fill it, and its result
          // becomes both the current and the original value.
          model.FrameworkAgreementPillars.Value = Transform(model.FrameworkAgreementPillars.Value, dc.FrameworkAgreementPillars);
          model.FrameworkAgreementPillars.OriginalValue = model.FrameworkAgreementPillars.Value;
        }
        if (dc.Description != null)
        {
          // Each language entry is applied through SetValueFromCulture. This loop does not clear
          // languages already present in the model that dc does not mention.
          foreach (var item in dc.Description)
          {
            model.Description.SetValueFromCulture(item.Language, item.Value);
          }
        }
        // The contract enums are wrapped in nullable form to match the node's value type; these
        // three fields are always overwritten.
        model.AccessType.Value = new SupportDataAccessTypeDataContract?(dc.AccessType);
        model.AccessType.OriginalValue = model.AccessType.Value;
        model.ActivationState.Value = new BaseStateDataContract?(dc.ActivationState);
        model.ActivationState.OriginalValue = model.ActivationState.Value;
        model.Type.Value = new SupportDataTypeDataContract?(dc.Type);
        model.Type.OriginalValue = model.Type.Value;
        // The two owner codes are only written when dc carries them, so a null code in dc keeps
        // whatever the model already held.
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
        // Unlike the owner codes, UniqueIdentifier and DefaultLanguage are always assigned, even
        // when dc holds null.
        model.UniqueIdentifier.Value = dc.UniqueIdentifier;
        model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
        model.DefaultLanguage.Value = dc.DefaultLanguage;
        model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

        // Audit fields are filled last from the same contract once all data fields are set.
        ModelAdapterHelper.FillModelAudit(model, dc);
      }
      return model;
    }
  }
}
