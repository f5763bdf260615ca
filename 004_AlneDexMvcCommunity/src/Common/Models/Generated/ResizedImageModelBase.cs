/*
 * Builds an image entity model with a location, an image key and an image name as strings, and an
 * owner company id as a 64-bit integer. Each is a child value node created in the constructor,
 * alongside the Id that the clone code reads from the entity base. IsDirty combines the base flag
 * with the four nodes. Clone copies field values into a fresh concrete ResizedImageModel and can
 * mark the copy as new with a fresh id. The validator, value-node wrapper and collection types
 * support validating, wrapping and grouping the concrete model.
 */
using System;
using System.Web;
using Fenlalio.Archive.ClientDelegate;
using Fenlalio.Archive.DataContracts;
using Fenlalio.Archive.ServiceContracts;
using Fenlalio.BusinessFramework.Collections;
using Fenlalio.BusinessFramework.Configuration;
using Fenlalio.BusinessFramework.Exceptions;
using Fenlalio.BusinessFramework.Localization;
using Fenlalio.BusinessFramework.MetaDataModel;
using Fenlalio.BusinessFramework.MetaDataModel.ProxyClasses;
using Fenlalio.BusinessFramework.QueryExecutor;
using Fenlalio.BusinessFramework.QueryRunner;
using Fenlalio.BusinessFramework.Validation;
using Fenlalio.Common.Helpers;
using Fenlalio.Common.ClientDelegate.Services;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonWeb.Models;
using Fenlalio.ReferenceData.MvcClient.Models;
using Fenlalio.AlneDex.MvcClient.Common.Models;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract partial class ResizedImageModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// IsDirty reads these fields directly rather than through the virtual properties.
        /// </summary>
        private StringValueNode _location;
        private StringValueNode _imageKey;
        private StringValueNode _imageName;
        private Int64ValueNode _ownerCompanyId;
        public virtual StringValueNode Location
        {
            get
            {
                return _location;
            }
            protected set
            {
                _location = value;
            }
        }
        public virtual StringValueNode ImageKey
        {
            get
            {
                return _imageKey;
            }
            protected set
            {
                _imageKey = value;
            }
        }
        public virtual StringValueNode ImageName
        {
            get
            {
                return _imageName;
            }
            protected set
            {
                _imageName = value;
            }
        }
        public virtual Int64ValueNode OwnerCompanyId
        {
            get
            {
                return _ownerCompanyId;
            }
            protected set
            {
                _ownerCompanyId = value;
            }
        }
        /// <summary>
        /// Id is not among the nodes tested here, so only base.IsDirty could report a change to it.
        /// </summary>
        public override bool IsDirty
        {
            get { return base.IsDirty || this._location.IsDirty || this._imageKey.IsDirty || this._imageName.IsDirty || this._ownerCompanyId.IsDirty; }
        }
        public ResizedImageModelGenerated() : base()
        {
            this.Location = new StringValueNode();
            this.AddChildNode(this.Location);
            this.ImageKey = new StringValueNode();
            this.AddChildNode(this.ImageKey);
            this.ImageName = new StringValueNode();
            this.AddChildNode(this.ImageName);
            this.OwnerCompanyId = new Int64ValueNode();
            this.AddChildNode(this.OwnerCompanyId);
            this.Validator = new ResizedImageModelValidator();
        }
        /// <summary>
        /// The parameterless Clone keeps the source Id, e.g. a source with Id.Value 42 gives a copy
        /// whose Id.Value is also 42.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        /// <summary>
        /// The copy is always a ResizedImageModel, not a further-derived type, and only the Value
        /// of each node is carried over, not any other node state.
        /// </summary>
        public virtual ResizedImageModel Clone(bool markAsNew)
        {
            ResizedImageModel clone = new AlneDex.Mvc.Community.Common.Models.ResizedImageModel();
            clone.Location.Value = this.Location.Value;
            clone.ImageKey.Value = this.ImageKey.Value;
            clone.ImageName.Value = this.ImageName.Value;
            // Id is copied like the other values, so without markAsNew the copy shares the source
            // identity.
            clone.Id.Value = this.Id.Value;
            clone.OwnerCompanyId.Value = this.OwnerCompanyId.Value;
            if (markAsNew)
            {
                // MarkNew runs first, and then the whole Id object is replaced with what
                // GenerateRandomId returns, so the copied Id value is discarded instead of being
                // overwritten.
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }
            return clone;
        }
    }
    [Serializable]
    public abstract partial class ResizedImageModelValidatorGenerated : NodeValidator<ResizedImageModel>
    {
        protected override bool OnValidate(AlneDex.Mvc.Community.Common.Models.ResizedImageModel node)
        {
            // Accepts every image model, because valid is never set to false.
            bool valid = true;
            return valid;
        }
    }
    [Serializable]
    public abstract partial class ResizedImageModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Common.Models.ResizedImageModel>
    {
        /// <summary>
        /// Both constructors forward to the entity value-node base, and the second takes the image
        /// model as the node's value.
        /// </summary>
        public ResizedImageModelValueNodeGenerated() : base() { }
        public ResizedImageModelValueNodeGenerated(AlneDex.Mvc.Community.Common.Models.ResizedImageModel value) : base(value) { }
    }
    [Serializable]
    public abstract partial class ResizedImageModelCollectionGenerated : NodeBase<AlneDex.Mvc.Community.Common.Models.ResizedImageModel>
    {
    }
    [Serializable]
    public abstract partial class ResizedImageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlneDex.Mvc.Community.Common.Models.ResizedImageModelValueNode,
                                                                                                   AlneDex.Mvc.Community.Common.Models.ResizedImageModel>
    {
    }
}
