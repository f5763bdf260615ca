/*
 * Holds the state of a skin logo upload form as a tree of value nodes: eight string nodes, two
 * integer nodes and one boolean node. The constructor creates each node and attaches it as a child
 * of this model. The init action and perspective are kept nullable and are resolved to defaults
 * only when read. IsDirty reports a change when the base or any of the eleven child nodes is
 * dirty, and a SkinLogoUploaderModelValidator is attached for validation.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class SkinLogoUploaderModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Stores the two nullable arguments as given, without applying defaults, so a null is
        /// resolved later by the InitAction and CurrentPerspective getters.
        /// </summary>
        public SkinLogoUploaderModelGenerated(SkinLogoUploaderInitActionEnum? initAction, SkinLogoUploaderPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // The identifier's Owner points back to this instance, tying the node name to this
            // model.
            this.NodeId = new NodeIdentifier() { Name = "SkinLogoUploaderModel", Owner = this};
            
            // Every value node must be created here, because IsDirty reads all eleven backing
            // fields directly and would throw NullReferenceException if one were left null.
            this.SkinLogoPath = new StringValueNode();
            this.AddChildNode(this.SkinLogoPath);
            
            this.LogoImage = new StringValueNode();
            this.AddChildNode(this.LogoImage);
            
            this.LogoFileId = new StringValueNode();
            this.AddChildNode(this.LogoFileId);
            
            this.ImageData = new StringValueNode();
            this.AddChildNode(this.ImageData);
            
            this.WhiteListIds = new StringValueNode();
            this.AddChildNode(this.WhiteListIds);
            
            this.SkinLogoPathTemp = new StringValueNode();
            this.AddChildNode(this.SkinLogoPathTemp);
            
            this.LogoImageTemp = new StringValueNode();
            this.AddChildNode(this.LogoImageTemp);
            
            this.LogoFileIdTemp = new StringValueNode();
            this.AddChildNode(this.LogoFileIdTemp);
            
            this.SkinLogoWidth = new Int32ValueNode();
            this.AddChildNode(this.SkinLogoWidth);
            
            this.SkinLogoHeight = new Int32ValueNode();
            this.AddChildNode(this.SkinLogoHeight);
            
            this.SkinLogoValidating = new BooleanValueNode();
            this.AddChildNode(this.SkinLogoValidating);
            
            // The attached validator inherits an OnValidate that returns true, so validation
            // through it accepts any state of these nodes.
            this.Validator = new SkinLogoUploaderModelValidator();
        }
        private SkinLogoUploaderInitActionEnum? _initAction;
        public SkinLogoUploaderInitActionEnum InitAction
        {
            get
            {
                // On first read a null is replaced by Index and stored, so later reads see a set
                // value. For example, a model built with null reads Index, and the field then has
                // HasValue true.
                if(!this._initAction.HasValue) {
                    this._initAction = SkinLogoUploaderInitActionEnum.Index;
                }
                
                return this._initAction.Value;
            }
            set
            {
                this._initAction = value;
            }
        }
        
        /// <summary>
        /// This initializer runs before the constructor body, which then overwrites the field with
        /// the initPerspective argument.
        /// </summary>
        private SkinLogoUploaderPerspectiveEnum? _enumCurrentPerspective = default(SkinLogoUploaderPerspectiveEnum?);
        public SkinLogoUploaderPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the Admin default is returned without being stored, so the
                // field stays null until the setter is called.
                if(!this._enumCurrentPerspective.HasValue)
                {
                    return SkinLogoUploaderPerspectiveEnum.Admin;
                }
                
                return this._enumCurrentPerspective.Value;
            }
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        private StringValueNode _skinLogoPath;
        /// <summary>
        /// The protected setter lets a subclass swap the node, but this class passes only the nodes
        /// created in the constructor to AddChildNode.
        /// </summary>
        public virtual StringValueNode SkinLogoPath
        {
            get { return _skinLogoPath; }
            protected set { _skinLogoPath = value; }
        }
        
        private StringValueNode _logoImage;
        public virtual StringValueNode LogoImage
        {
            get { return _logoImage; }
            protected set { _logoImage = value; }
        }
        
        private StringValueNode _logoFileId;
        public virtual StringValueNode LogoFileId
        {
            get { return _logoFileId; }
            protected set { _logoFileId = value; }
        }
        
        private StringValueNode _imageData;
        public virtual StringValueNode ImageData
        {
            get { return _imageData; }
            protected set { _imageData = value; }
        }
        
        private StringValueNode _whiteListIds;
        public virtual StringValueNode WhiteListIds
        {
            get { return _whiteListIds; }
            protected set { _whiteListIds = value; }
        }
        
        private StringValueNode _skinLogoPathTemp;
        public virtual StringValueNode SkinLogoPathTemp
        {
            get { return _skinLogoPathTemp; }
            protected set { _skinLogoPathTemp = value; }
        }
        
        private StringValueNode _logoImageTemp;
        public virtual StringValueNode LogoImageTemp
        {
            get { return _logoImageTemp; }
            protected set { _logoImageTemp = value; }
        }
        
        private StringValueNode _logoFileIdTemp;
        public virtual StringValueNode LogoFileIdTemp
        {
            get { return _logoFileIdTemp; }
            protected set { _logoFileIdTemp = value; }
        }
        
        private Int32ValueNode _skinLogoWidth;
        public virtual Int32ValueNode SkinLogoWidth
        {
            get { return _skinLogoWidth; }
            protected set { _skinLogoWidth = value; }
        }
        
        private Int32ValueNode _skinLogoHeight;
        public virtual Int32ValueNode SkinLogoHeight
        {
            get { return _skinLogoHeight; }
            protected set { _skinLogoHeight = value; }
        }
        
        private BooleanValueNode _skinLogoValidating;
        public virtual BooleanValueNode SkinLogoValidating
        {
            get { return _skinLogoValidating; }
            protected set { _skinLogoValidating = value; }
        }
        
        public override Boolean IsDirty
        {
            // Checks the backing fields, not the virtual properties, so an override of
            // SkinLogoPath or a sibling property does not change what is checked. A single dirty
            // child, such as SkinLogoWidth, makes the whole model dirty.
            get { return base.IsDirty || this._skinLogoPath.IsDirty || this._logoImage.IsDirty || this._logoFileId.IsDirty || this._imageData.IsDirty || this._whiteListIds.IsDirty || this._skinLogoPathTemp.IsDirty || this._logoImageTemp.IsDirty || this._logoFileIdTemp.IsDirty || this._skinLogoWidth.IsDirty || this._skinLogoHeight.IsDirty || this._skinLogoValidating.IsDirty; }
        }
    }
}
