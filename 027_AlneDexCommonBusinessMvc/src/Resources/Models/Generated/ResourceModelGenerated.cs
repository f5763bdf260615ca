/*
 * Base resource entity holding three value nodes (code, name, resource type), which the
 * constructor creates and registers as child nodes together with a ResourceModelValidator. It
 * combines their dirty flags with the base flag and can clone itself into a new ResourceModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
    [Serializable]
    public abstract class ResourceModelGenerated : MVCEntityModelBase
    {
        #region Private fields

        private StringValueNode _code;
        private StringValueNode _name;
        private ResourceTypeValueNode _resourceType;

        #endregion

        #region Public properties

        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual ResourceTypeValueNode ResourceType
        {
            get { return _resourceType; }
            protected set { _resourceType = value; }
        }

        #endregion

        #region Protected properties

        /// <summary>
        /// True when the base reports a change or any of the three nodes is dirty. It reads the
        /// fields directly, so they must be non-null, which the constructor ensures.
        /// </summary>
        public override bool IsDirty
            { get { return base.IsDirty  || _code.IsDirty || _name.IsDirty || _resourceType.IsDirty; } }

        #endregion

        #region Constructors

        public ResourceModelGenerated()
        {
            Code = new StringValueNode();
            AddChildNode(Code);

            Name = new StringValueNode();
            AddChildNode(Name);

            ResourceType = new ResourceTypeValueNode();
            AddChildNode(ResourceType);
            
            Validator = new ResourceModelValidator();
        }

        #endregion

        #region Public methods

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Copies only the node values and the Id value into a new ResourceModel, which has its own
        /// nodes. With markAsNew the clone is marked new and its Id node is replaced by
        /// GenerateRandomId, so it no longer shares the source's Id. Clone() passes false and keeps
        /// the Id.
        /// </summary>
        public virtual ResourceModel Clone(bool markAsNew)
        {
            ResourceModel clone = new ResourceModel();

            clone.Code.Value = Code.Value;

            clone.Name.Value = Name.Value;

            clone.ResourceType.Value = ResourceType.Value;

            clone.Id.Value = Id.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                clone.Id = GenerateRandomId();
            }

            return clone;
        }
        #endregion

    }
}
