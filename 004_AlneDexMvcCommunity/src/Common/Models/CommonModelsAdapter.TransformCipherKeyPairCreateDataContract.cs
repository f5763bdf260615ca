/*
 * Converts cipher key pair and file base configuration data between the MVC tree models and the
 * service data contracts, in both directions. The single-item Transform overloads fill a model
 * from a contract and set each wrapped field's Value and OriginalValue together.
 * TransformToCreate, TransformToUpdate and the model-taking Transform build outgoing contracts.
 * The list overloads merge a page of contracts into an existing node tree keyed by InternalUID and
 * hand each item to the matching single-item overload, so a model that is already present is
 * updated in place rather than replaced. Null or empty input returns null or the list unchanged
 * rather than failing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models
{
  public static partial class  CommonModelsAdapter 
  { 
    /// <summary>
    /// Merges a page of create contracts into the tree. For example, if the list holds A and B and
    /// the page holds B' and C, B is overwritten in place with B' and C is appended, giving A, B,
    /// C. Nodes missing from the page are never removed.
    /// </summary>
    public static NodeBase<CipherKeyPairModelValueNode> Transform(NodeBase<CipherKeyPairModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CipherKeyPairCreateDataContract> dcs)
    {
      // A null or empty page returns the caller's list as given, which may be null, and leaves its
      // HasMoreChildNodes flag unchanged.
      if(dcs != null && dcs.Count > 0)
      {
          if(list == null)
            {
                list = new NodeBase<CipherKeyPairModelValueNode>();
            }
            // Paging state comes from the latest page only, so each merge overwrites the flag.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // The lookup is built from the nodes already in the tree. ToDictionary throws if two
            // existing nodes share an InternalUID.
            Dictionary<Guid, CipherKeyPairModel> existingItems = list.ToDictionary(o=> o.Value.InternalUID, o=> o.Value);

            foreach(var dc in dcs.Items)
            {
                // New entries go into the lookup as they are added. A second contract with the
                // same InternalUID in one page therefore updates the node created for the first
                // one instead of adding a duplicate.
                if(!existingItems.ContainsKey(dc.InternalUID))
                {
                    // Passing null makes the overload create a fresh model.
                    CipherKeyPairModel model = Transform(null, dc);
                    list.AddChildNode(new CipherKeyPairModelValueNode(model));
                    existingItems.Add(dc.InternalUID, model);
                }
                else
                {
                    // The return value is ignored because the existing model object is mutated
                    // directly, and the tree keeps that same instance.
                    Transform(existingItems[dc.InternalUID], dc);
                }
            }
      }
        return list;
    }
    /// <summary>
    /// Fills a model from an update contract, creating the model when null is passed. A null
    /// contract returns the model untouched.
    /// </summary>
    public static CipherKeyPairModel Transform(CipherKeyPairModel model, AlneDex.Services.Community.Contracts.Common.CipherKeyPairUpdateDataContract dc)
    {       
        if(dc != null)
        {
            if(model == null)
            {
                model = new CipherKeyPairModel();
            }
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Setting OriginalValue equal to Value marks the freshly loaded field as unchanged, so
            // later edits can be compared against it.
            model.Id.OriginalValue = model.Id.Value;
            // The three document fields are copied only when the contract carries them. A null
            // leaves whatever the model already held, which matters when an existing model is
            // being updated.
            if(dc.DocumentReference != null)
            {
              model.DocumentReference.Value = dc.DocumentReference;
              model.DocumentReference.OriginalValue = model.DocumentReference.Value;
            }
            if(dc.DocumentUID != null)
            {
              model.DocumentUID.Value = dc.DocumentUID;
              model.DocumentUID.OriginalValue = model.DocumentUID.Value;
            }
            if(dc.DocumentType != null)
            {
              model.DocumentType.Value = dc.DocumentType;
              model.DocumentType.OriginalValue = model.DocumentType.Value;
            }
            // Unlike the document fields, the keys and version number are always overwritten,
            // including with null.
            model.PublicKey.Value = dc.PublicKey;
            model.PublicKey.OriginalValue = model.PublicKey.Value;
            model.PrivateKey.Value = dc.PrivateKey;
            model.PrivateKey.OriginalValue = model.PrivateKey.Value;
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
        }
        return model;
    	}
	
    /// <summary>
    /// Same merge as the create-contract overload, but each item goes through the update-contract
    /// Transform above, so document fields that are null in the page keep their existing values.
    /// </summary>
    public static NodeBase<CipherKeyPairModelValueNode> Transform(NodeBase<CipherKeyPairModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CipherKeyPairUpdateDataContract> dcs)
    {
      if(dcs != null && dcs.Count > 0)
      {
          if(list == null)
            {
                list = new NodeBase<CipherKeyPairModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Throws if the existing tree already contains duplicate InternalUIDs.
            Dictionary<Guid, CipherKeyPairModel> existingItems = list.ToDictionary(o=> o.Value.InternalUID, o=> o.Value);

            foreach(var dc in dcs.Items)
            {
                if(!existingItems.ContainsKey(dc.InternalUID))
                {
                    CipherKeyPairModel model = Transform(null, dc);
                    list.AddChildNode(new CipherKeyPairModelValueNode(model));
                    existingItems.Add(dc.InternalUID, model);
                }
                else
                {
                    Transform(existingItems[dc.InternalUID], dc);
                }
            }
      }
        return list;
    }
    /// <summary>
    /// Builds a full data contract from a model, returning null for a null model. Each wrapped
    /// field is copied only when it is non-null and holds a value, so unset fields keep the
    /// contract's defaults.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract Transform(FileBaseConfigurationsModel model)
    {        
        AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract dc = null;
        if(model != null)
        {
            dc = new AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract();
            if(model != null) { dc.InternalUID = model.InternalUID; }
            // Value.Value unwraps the field wrapper and then the nullable inside it. The HasValue
            // check guards that unwrap.
            if(model.MaxAllowedFileSizeInMegaBytes != null && model.MaxAllowedFileSizeInMegaBytes.HasValue){ dc.MaxAllowedFileSizeInMegaBytes = model.MaxAllowedFileSizeInMegaBytes.Value.Value;}
            if(model.Id != null && model.Id.HasValue){ dc.Id = model.Id.Value.Value;}  
            // This is the only outgoing conversion in this group that carries audit data.
            ModelHelper.FillAuditData(dc, model);
        }
        return dc;
    }
    
    /// <summary>
    /// Returns null rather than an empty contract list when there are no models or no child nodes.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract> Transform(NodeBase<FileBaseConfigurationsModelValueNode> models)
    {
        CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract> dcs = null;
        // Only direct child nodes are converted, in tree order. Deeper levels are not walked here.
        if(models != null && models.HasChildNodes)
        {
            dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract>();
            dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract>();
            foreach(var node in models.ChildNodes)
            {
                // A node whose Value is null adds a null entry, because the single-model overload
                // returns null for it.
                dcs.Items.Add(Transform(node.Value));
            }
        }
        return dcs;
    }
    
    /// <summary>
    /// Create contracts carry only the identifier, the size limit and InternalUID, with no audit
    /// data and no version number.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract TransformToCreate(FileBaseConfigurationsModel model)
    {        
        AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract dc = null;
        if(model != null)
        {
            dc = new AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract();
            if(model != null) { dc.InternalUID = model.InternalUID; }
            if(model.MaxAllowedFileSizeInMegaBytes != null && model.MaxAllowedFileSizeInMegaBytes.HasValue){ dc.MaxAllowedFileSizeInMegaBytes = model.MaxAllowedFileSizeInMegaBytes.Value.Value;}
            if(model.Id != null && model.Id.HasValue){ dc.Id = model.Id.Value.Value;}  
        }
        return dc;
    }
    
    /// <summary>
    /// Same shape as the full-contract list conversion, returning null when there are no child
    /// nodes.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract> TransformToCreate(NodeBase<FileBaseConfigurationsModelValueNode> models)
    {
        CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract> dcs = null;
        if(models != null && models.HasChildNodes)
        {
            dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract>();
            dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract>();
            foreach(var node in models.ChildNodes)
            {
                dcs.Items.Add(TransformToCreate(node.Value));
            }
        }
        return dcs;
    }
    
    /// <summary>
    /// Update contracts add VersionNumber on top of the create fields, again only when the wrapper
    /// holds a value.
    /// </summary>
    public static AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract TransformToUpdate(FileBaseConfigurationsModel model)
    {        
        AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract dc = null;
        if(model != null)
        {
            dc = new AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract();
            if(model != null) { dc.InternalUID = model.InternalUID; }
            if(model.MaxAllowedFileSizeInMegaBytes != null && model.MaxAllowedFileSizeInMegaBytes.HasValue){ dc.MaxAllowedFileSizeInMegaBytes = model.MaxAllowedFileSizeInMegaBytes.Value.Value;}
            if(model.Id != null && model.Id.HasValue){ dc.Id = model.Id.Value.Value;}
            if(model.VersionNumber != null && model.VersionNumber.HasValue){ dc.VersionNumber = model.VersionNumber.Value.Value;}
        }
        return dc;
    }
    
    /// <summary>
    /// Returns null for an empty tree, and each child maps through TransformToUpdate.
    /// </summary>
    public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract> TransformToUpdate(NodeBase<FileBaseConfigurationsModelValueNode> models)
    {
        CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract> dcs = null;
        if(models != null && models.HasChildNodes)
        {
            dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract>();
            dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsUpdateDataContract>();
            foreach(var node in models.ChildNodes)
            {
                dcs.Items.Add(TransformToUpdate(node.Value));
            }
        }
        return dcs;
    }
    
    /// <summary>
    /// Fills a model from a full contract. Unlike the create overload, it also copies audit
    /// information back onto the model.
    /// </summary>
    public static FileBaseConfigurationsModel Transform(FileBaseConfigurationsModel model, AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract dc)
    {       
        if(dc != null)
        {
            if(model == null)
            {
                model = new FileBaseConfigurationsModel();
            }
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            // The size limit is copied unconditionally, so a missing value in the contract
            // overwrites the model's value.
            model.MaxAllowedFileSizeInMegaBytes.Value = dc.MaxAllowedFileSizeInMegaBytes;
            model.MaxAllowedFileSizeInMegaBytes.OriginalValue = model.MaxAllowedFileSizeInMegaBytes.Value;            
            // Audit data is filled after the plain fields have been set.
            ModelAdapterHelper.FillModelAudit(model, dc);            
        }
        return model;
    }
    
    /// <summary>
    /// Merges full contracts into the tree by InternalUID, with the same add-or-update rules and
    /// paging-flag handling as the cipher key pair merges.
    /// </summary>
    public static NodeBase<FileBaseConfigurationsModelValueNode> Transform(NodeBase<FileBaseConfigurationsModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsDataContract> dcs)
    {
      if(dcs != null && dcs.Count > 0)
      {
          if(list == null)
            {
                list = new NodeBase<FileBaseConfigurationsModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, FileBaseConfigurationsModel> existingItems = list.ToDictionary(o=> o.Value.InternalUID, o=> o.Value);

            foreach(var dc in dcs.Items)
            {
                if(!existingItems.ContainsKey(dc.InternalUID))
                {
                    FileBaseConfigurationsModel model = Transform(null, dc);
                    list.AddChildNode(new FileBaseConfigurationsModelValueNode(model));
                    existingItems.Add(dc.InternalUID, model);
                }
                else
                {
                    Transform(existingItems[dc.InternalUID], dc);
                }
            }
      }
        return list;
    }
    
    /// <summary>
    /// Fills a model from a create contract with the same field rules as the full-contract
    /// overload, but without audit data.
    /// </summary>
    public static FileBaseConfigurationsModel Transform(FileBaseConfigurationsModel model, AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract dc)
    {       
        if(dc != null)
        {
            if(model == null)
            {
                model = new FileBaseConfigurationsModel();
            }
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            model.MaxAllowedFileSizeInMegaBytes.Value = dc.MaxAllowedFileSizeInMegaBytes;
            model.MaxAllowedFileSizeInMegaBytes.OriginalValue = model.MaxAllowedFileSizeInMegaBytes.Value;
        }
        return model;
    }
    
    /// <summary>
    /// Merge variant for create contracts. Existing models are updated through the create overload,
    /// so no audit data reaches them from this path.
    /// </summary>
    public static NodeBase<FileBaseConfigurationsModelValueNode> Transform(NodeBase<FileBaseConfigurationsModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.FileBaseConfigurationsCreateDataContract> dcs)
    {
      if(dcs != null && dcs.Count > 0)
      {
          if(list == null)
            {
                list = new NodeBase<FileBaseConfigurationsModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, FileBaseConfigurationsModel> existingItems = list.ToDictionary(o=> o.Value.InternalUID, o=> o.Value);

            foreach(var dc in dcs.Items)
            {
                if(!existingItems.ContainsKey(dc.InternalUID))
                {
                    FileBaseConfigurationsModel model = Transform(null, dc);
                    list.AddChildNode(new FileBaseConfigurationsModelValueNode(model));
                    existingItems.Add(dc.InternalUID, model);
                }
                else
                {
                    Transform(existingItems[dc.InternalUID], dc);
                }
            }
      }
        return list;
    }
  }
}
