/*
 * Converts query-parameter objects for several queries between MVC models and service data
 * contracts, in both directions, with every overload named Transform and told apart only by its
 * parameter types. Model-to-contract overloads copy a field only when its wrapper exists and holds
 * a value. Contract-to-model overloads fill a given or new model and set each copied field's
 * OriginalValue to the same value. List overloads go through a node tree or a
 * CustomListDataContract and call the single-item overload for each entry, matching incoming
 * contracts to existing nodes by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TranslationModel;
using System.Dynamic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.SupportData.Models
{
  public static partial class SupportDataModelsAdapter
  {
    #region Comparison + Translation Methods

    #region UniqueID
          #region Model from Data Contract


    /// <summary>
    /// When dc is null the model comes back as passed in, which may be null; otherwise the given
    /// model is filled, or a new one if none was given. A contract field that is null is skipped,
    /// so the model keeps whatever that field already held rather than being cleared.
    /// </summary>
    public static GetPaymentModesItemsByUniqueIdentifierQueryParametersModel Transform(GetPaymentModesItemsByUniqueIdentifierQueryParametersModel model, GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract dc)
    {

      if (dc != null)
      {
        if (model == null) model = new GetPaymentModesItemsByUniqueIdentifierQueryParametersModel();

        model.InternalUID = dc.InternalUID;

        
        
              if (dc.UniqueIdentifier != null)
              {
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                 // Copying Value into OriginalValue records the value the service sent as the
                 // field's baseline, so after this call current and original values agree.
                 model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
              }
        
        // GetAuditFields is a nullable value on the contract, tested with HasValue rather than a
        // null check; when it is empty the model's field is left untouched.
        if (dc.GetAuditFields.HasValue)
        {
          model.GetAuditFields.Value = dc.GetAuditFields;
          model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
        }
       
      }

      return model;
    }
    #endregion
            
            #region Model List from Data ContractList


    /// <summary>
    /// Merges contracts into an existing node tree instead of rebuilding it. A null or empty dcs
    /// returns list as given, possibly null, and HasMoreChildNodes is not updated in that case.
    /// Example: list holds a node for A, and dcs holds A and B; A's model is refreshed in place,
    /// while B becomes a new model appended as a child node.
    /// </summary>
    public static NodeBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) list = new NodeBase<GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        // Existing nodes must have distinct InternalUID values, because ToDictionary throws on a
        // repeated key; the dictionary maps each UID to the model already in the tree.
        Dictionary<Guid, GetPaymentModesItemsByUniqueIdentifierQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        GetPaymentModesItemsByUniqueIdentifierQueryParametersModel model;
        foreach (GetPaymentModesItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
        {
          if (!models.ContainsKey(dc.InternalUID))
          {
            model = Transform(null, dc);
            list.AddChildNode(new GetPaymentModesItemsByUniqueIdentifierQueryParametersModelValueNode(model));
            // Registering the new model means a later contract in dcs with the same InternalUID
            // updates this model instead of adding a second node. For example, two contracts with
            // UID X yield one node, whose fields carry the second contract's non-null values laid
            // over the first's.
            models.Add(dc.InternalUID, model);
          }
          else Transform(models[dc.InternalUID], dc);
        }

      }

      return list;
    }
    #endregion
            #region Data Contract from Model


    /// <summary>
    /// Returns null for a null model. Each optional field is copied only when its wrapper is
    /// non-null and reports HasValue; otherwise the contract property keeps its default.
    /// </summary>
    public static GetActiveFrameworkAgreementPointListQueryParametersDataContract Transform(GetActiveFrameworkAgreementPointListQueryParametersModel model)
    {
      GetActiveFrameworkAgreementPointListQueryParametersDataContract dc = null;

      if (model != null)
      {
        dc = new GetActiveFrameworkAgreementPointListQueryParametersDataContract();
        if (model != null) dc.InternalUID = model.InternalUID;

        
         
         if (model.AccessType != null && model.AccessType.HasValue)
         {
          // The wrapper's Value is itself nullable (the reverse overload stores the nullable
          // dc.AccessType into it), so the second .Value reads the underlying value once the
          // wrapper reports HasValue.
          dc.AccessType = model.AccessType.Value.Value;
         }
        
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
          dc.OwnerPortalCode = model.OwnerPortalCode.Value;
        }
        
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
          dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }
        
        if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
        {
          dc.GetAuditFields = model.GetAuditFields.Value;
        }
        
      }

      return dc;
    }
    #endregion
            #region Data Contract List from Model List


    /// <summary>
    /// Returns null, not an empty list, when models is null or has no child nodes. Children are
    /// converted in ChildNodes order through the single-item overload, so a node whose Value is
    /// null contributes a null entry.
    /// </summary>
    public static CustomListDataContract<GetActiveFrameworkAgreementPointListQueryParametersDataContract> Transform(NodeBase<GetActiveFrameworkAgreementPointListQueryParametersModelValueNode> models)
    {
      CustomListDataContract<GetActiveFrameworkAgreementPointListQueryParametersDataContract> dcs = null;
      if (models != null && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<GetActiveFrameworkAgreementPointListQueryParametersDataContract>();
        dcs.Items = new CustomList<GetActiveFrameworkAgreementPointListQueryParametersDataContract>();
        foreach (GetActiveFrameworkAgreementPointListQueryParametersModelValueNode mdl in models.ChildNodes)
        {
          dcs.Items.Add(Transform(mdl.Value));
        }
      }
      return dcs;
    }
    #endregion
            #region Model from Data Contract


    /// <summary>
    /// AccessType is checked with HasValue because it is a nullable value on the contract, while
    /// the two code fields are checked against null; in every case an absent contract value leaves
    /// the model field as it was.
    /// </summary>
    public static GetActiveFrameworkAgreementPointListQueryParametersModel Transform(GetActiveFrameworkAgreementPointListQueryParametersModel model, GetActiveFrameworkAgreementPointListQueryParametersDataContract dc)
    {

      if (dc != null)
      {
        if (model == null) model = new GetActiveFrameworkAgreementPointListQueryParametersModel();

        model.InternalUID = dc.InternalUID;

        
        
              if (dc.AccessType.HasValue)
              {
                model.AccessType.Value = dc.AccessType; 
                model.AccessType.OriginalValue = model.AccessType.Value;
              }
        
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
        
        if (dc.GetAuditFields.HasValue)
        {
          model.GetAuditFields.Value = dc.GetAuditFields;
          model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
        }
       
      }

      return model;
    }
    #endregion
            
            #region Model List from Data ContractList


    /// <summary>
    /// Same merge-by-InternalUID rules as the other model-list overload: whenever dcs is non-empty,
    /// HasMoreChildNodes is overwritten with dcs.HasMoreEntities, and unmatched contracts are
    /// appended as new nodes after the existing ones.
    /// </summary>
    public static NodeBase<GetActiveFrameworkAgreementPointListQueryParametersModelValueNode> Transform(NodeBase<GetActiveFrameworkAgreementPointListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveFrameworkAgreementPointListQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) list = new NodeBase<GetActiveFrameworkAgreementPointListQueryParametersModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, GetActiveFrameworkAgreementPointListQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        GetActiveFrameworkAgreementPointListQueryParametersModel model;
        foreach (GetActiveFrameworkAgreementPointListQueryParametersDataContract dc in dcs.Items)
        {
          if (!models.ContainsKey(dc.InternalUID))
          {
            model = Transform(null, dc);
            list.AddChildNode(new GetActiveFrameworkAgreementPointListQueryParametersModelValueNode(model));
            models.Add(dc.InternalUID, model);
          }
          else Transform(models[dc.InternalUID], dc);
        }

      }

      return list;
    }
    #endregion
    #endregion
    #region All
          #region Data Contract from Model


    /// <summary>
    /// Returns null for a null model; otherwise builds a contract carrying InternalUID plus
    /// whichever of AccessType, the two owner codes and GetAuditFields hold values in the model.
    /// </summary>
    public static GetActivePaymentModesQueryParametersDataContract Transform(GetActivePaymentModesQueryParametersModel model)
    {
      GetActivePaymentModesQueryParametersDataContract dc = null;

      if (model != null)
      {
        dc = new GetActivePaymentModesQueryParametersDataContract();
        if (model != null) dc.InternalUID = model.InternalUID;

        
         
         if (model.AccessType != null && model.AccessType.HasValue)
         {
          dc.AccessType = model.AccessType.Value.Value;
         }
        
        if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
        {
          dc.OwnerPortalCode = model.OwnerPortalCode.Value;
        }
        
        if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
        {
          dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
        }
        
        if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
        {
          dc.GetAuditFields = model.GetAuditFields.Value;
        }
        
      }

      return dc;
    }
    #endregion
            #region Data Contract List from Model List


    /// <summary>
    /// A null tree or one without child nodes yields null rather than an empty contract list;
    /// otherwise each child's Value goes through the single-item overload in order.
    /// </summary>
    public static CustomListDataContract<GetActivePaymentModesQueryParametersDataContract> Transform(NodeBase<GetActivePaymentModesQueryParametersModelValueNode> models)
    {
      CustomListDataContract<GetActivePaymentModesQueryParametersDataContract> dcs = null;
      if (models != null && models.HasChildNodes)
      {
        dcs = new CustomListDataContract<GetActivePaymentModesQueryParametersDataContract>();
        dcs.Items = new CustomList<GetActivePaymentModesQueryParametersDataContract>();
        foreach (GetActivePaymentModesQueryParametersModelValueNode mdl in models.ChildNodes)
        {
          dcs.Items.Add(Transform(mdl.Value));
        }
      }
      return dcs;
    }
    #endregion
            #region Model from Data Contract


    /// <summary>
    /// Fills the given or a new model only when dc is non-null, copying just the contract values
    /// that are present and pairing each with an equal OriginalValue.
    /// </summary>
    public static GetActivePaymentModesQueryParametersModel Transform(GetActivePaymentModesQueryParametersModel model, GetActivePaymentModesQueryParametersDataContract dc)
    {

      if (dc != null)
      {
        if (model == null) model = new GetActivePaymentModesQueryParametersModel();

        model.InternalUID = dc.InternalUID;

        
        
              if (dc.AccessType.HasValue)
              {
                model.AccessType.Value = dc.AccessType; 
                model.AccessType.OriginalValue = model.AccessType.Value;
              }
        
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
        
        if (dc.GetAuditFields.HasValue)
        {
          model.GetAuditFields.Value = dc.GetAuditFields;
          model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
        }
       
      }

      return model;
    }
    #endregion
            
            #region Model List from Data ContractList


    /// <summary>
    /// Contracts whose InternalUID already has a node update that node's model; the rest get new
    /// nodes. A null or empty dcs leaves list, including its HasMoreChildNodes flag, exactly as
    /// passed.
    /// </summary>
    public static NodeBase<GetActivePaymentModesQueryParametersModelValueNode> Transform(NodeBase<GetActivePaymentModesQueryParametersModelValueNode> list, CustomListDataContract<GetActivePaymentModesQueryParametersDataContract> dcs)
    {
      if (dcs != null && dcs.Count > 0)
      {
        if (list == null) list = new NodeBase<GetActivePaymentModesQueryParametersModelValueNode>();
        list.HasMoreChildNodes = dcs.HasMoreEntities;

        Dictionary<Guid, GetActivePaymentModesQueryParametersModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
        GetActivePaymentModesQueryParametersModel model;
        foreach (GetActivePaymentModesQueryParametersDataContract dc in dcs.Items)
        {
          if (!models.ContainsKey(dc.InternalUID))
          {
            model = Transform(null, dc);
            list.AddChildNode(new GetActivePaymentModesQueryParametersModelValueNode(model));
            models.Add(dc.InternalUID, model);
          }
          else Transform(models[dc.InternalUID], dc);
        }

      }

      return list;
    }
    #endregion
    #endregion
    #region General

    /********** GetAllTypeOfContractExternalIDQuery **********/

    public static GetAllTypeOfContractExternalIDQueryParametersDataContract Transform(GetAllTypeOfContractExternalIDQueryParametersModel model)
    {
      // InternalUID is the only value carried from model to contract; no other member of the model
      // is read.
      GetAllTypeOfContractExternalIDQueryParametersDataContract dc = null;

      if (model != null)
      {
        dc = new GetAllTypeOfContractExternalIDQueryParametersDataContract();
        if (model != null) dc.InternalUID = model.InternalUID;

        
      }

      // Null in gives null out, so callers must handle a missing contract when no model was
      // supplied.
      return dc;
    }
    #endregion
    #endregion
  }
}
