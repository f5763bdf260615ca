/*
 * Defines an announcement type item as a tree of value nodes. Each property wraps one node held in
 * a private field. The constructor creates every node, registers it with AddChildNode and then
 * attaches a validator. IsDirty combines the dirty flags of all eleven nodes with the base flag.
 * Clone copies each node's Value into a new BaseAnnouncementTypeItemModel and can also mark the
 * copy as new with a fresh Id; the explicit ISupportDataItemModel members route to these methods.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.SupportData.Security;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
  /// <summary>
  /// Abstract and serializable; Clone always produces a BaseAnnouncementTypeItemModel, whatever the
  /// runtime type of the source.
  /// </summary>
  [Serializable]
  public abstract class BaseAnnouncementTypeItemModelGenerated : MVCEntityModelBase, ISupportDataItemModel, IDefaultLanguageValueNode
  {
	
		/// <summary>
		/// Each field backs a virtual property with a protected setter. IsDirty reads the fields
		/// directly, while the constructor and Clone go through the properties.
		/// </summary>
		private StringValueNode _fenlalioId;
		public virtual StringValueNode FenlalioId { get { return _fenlalioId; } protected set { _fenlalioId = value; } }
		
		private StringValueNode _baseId;
		public virtual StringValueNode BaseId { get { return _baseId; } protected set { _baseId = value; } }
		
		private StringValueNode _baseDescription;
		public virtual StringValueNode BaseDescription { get { return _baseDescription; } protected set { _baseDescription = value; } }
		
		private BooleanValueNode _isFallback;
		public virtual BooleanValueNode IsFallback { get { return _isFallback; } protected set { _isFallback = value; } }
		
		private MultiLanguageStringValueNode _description;
		public virtual MultiLanguageStringValueNode Description { get { return _description; } protected set { _description = value; } }
		
		private StringValueNode _externalID;
		public virtual StringValueNode ExternalID { get { return _externalID; } protected set { _externalID = value; } }
		
		private BooleanValueNode _disabled;
		public virtual BooleanValueNode Disabled { get { return _disabled; } protected set { _disabled = value; } }
		
		private StringValueNode _mappingID;
		public virtual StringValueNode MappingID { get { return _mappingID; } protected set { _mappingID = value; } }
		
		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
		
		private Int64ValueNode _baseAnnouncementTypesId;
		public virtual Int64ValueNode BaseAnnouncementTypesId { get { return _baseAnnouncementTypesId; } protected set { _baseAnnouncementTypesId = value; } }
		
		private StringValueNode _defaultLanguage;
		public virtual StringValueNode DefaultLanguage { get { return _defaultLanguage; } protected set { _defaultLanguage = value; } }
    
    /// <summary>
    /// Each node is created and then registered in turn. Because the properties are virtual, a
    /// derived override of a setter runs here, before the derived constructor's body.
    /// </summary>
    public BaseAnnouncementTypeItemModelGenerated()
    {
		
          FenlalioId = new StringValueNode();
          AddChildNode(FenlalioId);
          
          BaseId = new StringValueNode();
          AddChildNode(BaseId);
          
          BaseDescription = new StringValueNode();
          AddChildNode(BaseDescription);
          
          IsFallback = new BooleanValueNode();
          AddChildNode(IsFallback);
          
          Description = new MultiLanguageStringValueNode();
          AddChildNode(Description);
          
          ExternalID = new StringValueNode();
          AddChildNode(ExternalID);
          
          Disabled = new BooleanValueNode();
          AddChildNode(Disabled);
          
          MappingID = new StringValueNode();
          AddChildNode(MappingID);
          
          UniqueIdentifier = new StringValueNode();
          AddChildNode(UniqueIdentifier);
          
          BaseAnnouncementTypesId = new Int64ValueNode();
          AddChildNode(BaseAnnouncementTypesId);
          
          DefaultLanguage = new StringValueNode();
          AddChildNode(DefaultLanguage);
          
		// The validator is attached last, after all child nodes exist.
		Validator = new BaseAnnouncementTypeItemModelValidator();
    }
	
	/// <summary>
	/// True when the base reports dirty or any of the eleven nodes does, so editing one field is
	/// enough to flag the whole model.
	/// </summary>
	public override bool IsDirty
    {
        get { return base.IsDirty || _fenlalioId.IsDirty || _baseId.IsDirty || _baseDescription.IsDirty || _isFallback.IsDirty || _description.IsDirty || _externalID.IsDirty || _disabled.IsDirty || _mappingID.IsDirty || _uniqueIdentifier.IsDirty || _baseAnnouncementTypesId.IsDirty || _defaultLanguage.IsDirty; }
    }
    
    /// <summary>
    /// Keeps the source Id and does not mark the copy new, so it stands for the same entity.
    /// </summary>
    public override object Clone()
    {
        return Clone(false);
    }
    
    /// <summary>
    /// The copy gets its own nodes from its constructor; only each node's Value is assigned over,
    /// so later edits to the copy's nodes leave the source's nodes untouched.
    /// </summary>
    public virtual BaseAnnouncementTypeItemModel Clone(bool markAsNew)
    {
        BaseAnnouncementTypeItemModel copy = new BaseAnnouncementTypeItemModel();
         
            copy.FenlalioId.Value =  FenlalioId.Value;
            copy.BaseId.Value =  BaseId.Value;
            copy.BaseDescription.Value =  BaseDescription.Value;
            copy.IsFallback.Value =  IsFallback.Value;
            // Id is copied alongside the declared fields so that Clone(false) keeps the entity's
            // identity.
            copy.Id.Value = this.Id.Value;
            copy.Description.Value =  Description.Value;
            copy.ExternalID.Value =  ExternalID.Value;
            copy.Disabled.Value =  Disabled.Value;
            copy.MappingID.Value =  MappingID.Value;
            copy.UniqueIdentifier.Value =  UniqueIdentifier.Value;
            copy.BaseAnnouncementTypesId.Value =  BaseAnnouncementTypesId.Value;
            copy.DefaultLanguage.Value =  DefaultLanguage.Value;
           
        // For a new copy, MarkNew runs and then the Id node copied above is replaced entirely by
        // GenerateRandomId, so the copy no longer shares the source's identifier.
        if (markAsNew)
        {
            copy.MarkNew();
            copy.Id = GenerateRandomId();
        }

        return copy;
    }
    
    /// <summary>
    /// Clone() is declared to return object, so its result is cast back to the interface type.
    /// </summary>
    ISupportDataItemModel ISupportDataItemModel.Clone()
    {
        return (ISupportDataItemModel)this.Clone();
    }

    /// <summary>
    /// No cast is needed because BaseAnnouncementTypeItemModel is returned directly.
    /// </summary>
    ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
    {
        return this.Clone(markAsNew);
    }
	
	
  }  
}
