/*
 * Defines the ad instance model as a tree node with fourteen child value nodes, one per field,
 * each created and registered with AddChildNode in the constructor. IsDirty combines the base flag
 * with the flags of all fourteen children. Clone builds a fresh AdInstanceModel and copies values
 * into its own nodes, optionally marking the copy new with a generated Id. The constructor also
 * installs AdInstanceModelValidator, so every instance built through it carries the required-Name
 * rule.
 */
namespace AlneDex.Mvc.Community.Advertising.Models.Generated {
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using StarterSTSLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Services.Community.Contracts.Advertising.Generated;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    
    [Serializable]
    public abstract class AdInstanceModelGenerated : MVCEntityModelBase {
        
        #region Nodes
        
        /// <summary>
        /// Each backing field is assigned in the constructor and read directly by IsDirty and
        /// through its property by Clone, so each must be non-null before either is used.
        /// </summary>
        private StringValueNode _name;
        
        private StringValueNode _description;
        
        private Int64ValueNode _typeId;
        
        private Int64ValueNode _zoneId;
        
        private Int64ValueNode _fileToDisplayId;
        
        private StringValueNode _content;
        
        private StringValueNode _targetURL;
        
        /// <summary>
        /// Holds a list node whose items are Int64ValueNode, as Clone shows; Clone copies items
        /// only when the list has a value and at least one item.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode _targetCompaniesIds;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _activationState;
        
        private StringValueNode _targetCategoryCode;
        
        private StringValueNode _targetCategoryVersion;
        
        private StringValueNode _targetCategoryNorm;
        
        private StringValueNode _targetCategoryDefaultCategoryCode;
        
        private Int64ValueNode _campaignId;
        
        /// <summary>Gets or sets the Name</summary>
        public virtual StringValueNode Name
        {
            get
            {
                return _name; 
            }
            // Setters are protected, so only this class and subclasses can replace a node.
            // AddChildNode is called only in the constructor, so a node swapped in later is read
            // by IsDirty and Clone but is not itself added as a child, while the node it replaced
            // stays a child.
            protected set 
            {
                _name = value; 
            }
        }
        
        /// <summary>Gets or sets the Description</summary>
        public virtual StringValueNode Description
        {
            get
            {
                return _description; 
            }
            protected set 
            {
                _description = value; 
            }
        }
        
        /// <summary>Gets or sets the TypeId</summary>
        public virtual Int64ValueNode TypeId
        {
            get
            {
                return _typeId; 
            }
            protected set 
            {
                _typeId = value; 
            }
        }
        
        /// <summary>Gets or sets the ZoneId</summary>
        public virtual Int64ValueNode ZoneId
        {
            get
            {
                return _zoneId; 
            }
            protected set 
            {
                _zoneId = value; 
            }
        }
        
        /// <summary>Gets or sets the FileToDisplayId</summary>
        public virtual Int64ValueNode FileToDisplayId
        {
            get
            {
                return _fileToDisplayId; 
            }
            protected set 
            {
                _fileToDisplayId = value; 
            }
        }
        
        /// <summary>Gets or sets the Content</summary>
        public virtual StringValueNode Content
        {
            get
            {
                return _content; 
            }
            protected set 
            {
                _content = value; 
            }
        }
        
        /// <summary>Gets or sets the TargetURL</summary>
        public virtual StringValueNode TargetURL
        {
            get
            {
                return _targetURL; 
            }
            protected set 
            {
                _targetURL = value; 
            }
        }
        
        /// <summary>Gets or sets the TargetCompaniesIds</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.AggregationListValueNode TargetCompaniesIds
        {
            get
            {
                return _targetCompaniesIds; 
            }
            protected set 
            {
                _targetCompaniesIds = value; 
            }
        }
        
        /// <summary>Gets or sets the ActivationState</summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode ActivationState
        {
            get
            {
                return _activationState; 
            }
            protected set 
            {
                _activationState = value; 
            }
        }
        
        /// <summary>Gets or sets the TargetCategoryCode</summary>
        public virtual StringValueNode TargetCategoryCode
        {
            get
            {
                return _targetCategoryCode; 
            }
            protected set 
            {
                _targetCategoryCode = value; 
            }
        }
        
        /// <summary>Gets or sets the TargetCategoryVersion</summary>
        public virtual StringValueNode TargetCategoryVersion
        {
            get
            {
                return _targetCategoryVersion; 
            }
            protected set 
            {
                _targetCategoryVersion = value; 
            }
        }
        
        /// <summary>Gets or sets the TargetCategoryNorm</summary>
        public virtual StringValueNode TargetCategoryNorm
        {
            get
            {
                return _targetCategoryNorm; 
            }
            protected set 
            {
                _targetCategoryNorm = value; 
            }
        }
        
        /// <summary>Gets or sets the TargetCategoryDefaultCategoryCode</summary>
        public virtual StringValueNode TargetCategoryDefaultCategoryCode
        {
            get
            {
                return _targetCategoryDefaultCategoryCode; 
            }
            protected set 
            {
                _targetCategoryDefaultCategoryCode = value; 
            }
        }
        
        /// <summary>Gets or sets the CampaignId</summary>
        public virtual Int64ValueNode CampaignId
        {
            get
            {
                return _campaignId; 
            }
            protected set 
            {
                _campaignId = value; 
            }
        }
        #endregion
        
        #region IsDirty
        /// <summary>
        /// True when the base reports a change or any of the fourteen child nodes does, and ||
        /// stops at the first dirty one. A field added to the class must also be added here, as
        /// well as in the constructor and Clone, or its edits will not count.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (base.IsDirty || _name.IsDirty || _description.IsDirty 
                            || _typeId.IsDirty || _zoneId.IsDirty 
                            || _fileToDisplayId.IsDirty || _content.IsDirty 
                            || _targetURL.IsDirty || _targetCompaniesIds.IsDirty 
                            || _activationState.IsDirty || _targetCategoryCode.IsDirty 
                            || _targetCategoryVersion.IsDirty || _targetCategoryNorm.IsDirty 
                            || _targetCategoryDefaultCategoryCode.IsDirty || _campaignId.IsDirty);
            }
        }
        #endregion
        
        #region .ctor
        /// <summary>
        /// Each field node is created and then passed to AddChildNode; a new field needs both
        /// steps, plus entries in IsDirty and Clone.
        /// </summary>
        public AdInstanceModelGenerated() : base()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.Description = new StringValueNode();
            this.AddChildNode(this.Description);
            this.TypeId = new Int64ValueNode();
            this.AddChildNode(this.TypeId);
            this.ZoneId = new Int64ValueNode();
            this.AddChildNode(this.ZoneId);
            this.FileToDisplayId = new Int64ValueNode();
            this.AddChildNode(this.FileToDisplayId);
            this.Content = new StringValueNode();
            this.AddChildNode(this.Content);
            this.TargetURL = new StringValueNode();
            this.AddChildNode(this.TargetURL);
            this.TargetCompaniesIds = new AggregationListValueNode();
            this.AddChildNode(this.TargetCompaniesIds);
            this.ActivationState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.ActivationState);
            this.TargetCategoryCode = new StringValueNode();
            this.AddChildNode(this.TargetCategoryCode);
            this.TargetCategoryVersion = new StringValueNode();
            this.AddChildNode(this.TargetCategoryVersion);
            this.TargetCategoryNorm = new StringValueNode();
            this.AddChildNode(this.TargetCategoryNorm);
            this.TargetCategoryDefaultCategoryCode = new StringValueNode();
            this.AddChildNode(this.TargetCategoryDefaultCategoryCode);
            this.CampaignId = new Int64ValueNode();
            this.AddChildNode(this.CampaignId);
            // The validator is cast to INodeValidator and stored in Validator, so any model built
            // here is checked by the Name rule in AdInstanceModelValidatorGenerated.
            this.Validator = (INodeValidator)new AdInstanceModelValidator();
        }
        #endregion
        
        #region Clone methods
        
        /// <summary>Creates a deep copy of the current node</summary>
        public override object Clone()
        {
            // Gives the same copy as Clone(false): the source Id is kept and the copy is not
            // marked new.
            return this.Clone(false);
        }
        /// <summary>Creates a deep copy of the current node and optionally mark it as new</summary>
        public virtual AdInstanceModel Clone(bool markAsNew)
        {
            // The new AdInstanceModel runs the full constructor, so the clone gets its own child
            // nodes and validator; only values move across, never the node objects.
            AdInstanceModel clone = new AdInstanceModel();
            clone.Name.Value = this.Name.Value;
            clone.Description.Value = this.Description.Value;
            clone.TypeId.Value = this.TypeId.Value;
            clone.ZoneId.Value = this.ZoneId.Value;
            clone.FileToDisplayId.Value = this.FileToDisplayId.Value;
            clone.Content.Value = this.Content.Value;
            clone.TargetURL.Value = this.TargetURL.Value;
            // When the source list has no value or no items, the clone keeps the list node its
            // constructor made, so an absent list and an empty one give the same result.
            if (TargetCompaniesIds.HasValue && TargetCompaniesIds.Value.ChildNodesCount > 0)
            {
                // A fresh list container is created so the clone does not share the source's
                // container, and the Int64 item nodes inside it are copied.
                clone.TargetCompaniesIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode item in this.TargetCompaniesIds.Value)
                {
                    // Each item becomes a new Int64ValueNode holding the same Value, so editing
                    // clone items leaves the source alone; a source list holding 5 and 9 yields
                    // two new nodes holding 5 and 9.
                    clone.TargetCompaniesIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode { Value = item.Value });
                }
            }
            // Id is copied even when markAsNew is set; the branch below then replaces it.
            clone.Id.Value = this.Id.Value;
            clone.ActivationState.Value = this.ActivationState.Value;
            clone.TargetCategoryCode.Value = this.TargetCategoryCode.Value;
            clone.TargetCategoryVersion.Value = this.TargetCategoryVersion.Value;
            clone.TargetCategoryNorm.Value = this.TargetCategoryNorm.Value;
            clone.TargetCategoryDefaultCategoryCode.Value = this.TargetCategoryDefaultCategoryCode.Value;
            clone.CampaignId.Value = this.CampaignId.Value;
            
            // With markAsNew the clone is marked new through MarkNew and its Id is replaced with
            // one from GenerateRandomId, so it no longer carries the source's identifier.
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = AdInstanceModel.GenerateRandomId();
            }
            
            return clone;
        }
        #endregion
    }
}
