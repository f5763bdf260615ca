namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    using System;
    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Services.Community.Contracts.SupportData;

    ///<summary>Strongly typed code generated MVC model class for <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase" />.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UoMVCModelGenerated : MVCEntityModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _languageID;
        ///<summary>Strongly typed reference to a data node. For more details see the description of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase" />.</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode LanguageID
        {
            get { return _languageID; }
            protected set { _languageID = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _description;
        ///<summary>Strongly typed reference to a data node. For more details see the description of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase" />.</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Description
        {
            get { return _description; }
            protected set { _description = value; }
        }

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;
        ///<summary>Strongly typed reference to a data node. For more details see the description of <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase" />.</summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
            get { return _reference; }
            protected set { _reference = value; }
        }

        /// <summary>
        /// Dirty when the base state or any of the three string nodes has changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _languageID.IsDirty || _description.IsDirty || _reference.IsDirty;
            }
        }

        ///<summary>Default constructor of model class.</summary>
        public UoMVCModelGenerated() : base()
        {
            // Each value node is created and then attached as a child, so the base tree sees it
            // for state and binding.
            this.LanguageID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.LanguageID);
            this.Description = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Description);
            this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Reference);

            // The validator is set last, after every node it may inspect exists.
            this.Validator = new UoMVCModelValidator();
        }


        /// <summary>Inherited from ICloneable. Performs a deep copy and returns the new object. Child nodes are deeply copied and parent relationship is reconstructed accordingly. However, the id of the original item is persisted.</summary>
        public override object Clone()
        {
            // Keeps the original id, unlike Clone(true).
            return Clone(false);
        }

        /// <summary>Overload of regular <see cref="ICloneable" /> method, which provides extended options. Performs a deep copy and returns the new object. Child nodes are deeply copied and parent relationship is reconstructed accordingly.</summary>
        public virtual UoMVCModel Clone(Boolean markAsNew)
        {
            // Only the three string values and the id are copied into a new model.
            var entity = new UoMVCModel();
            entity.LanguageID.Value = this.LanguageID.Value;
            entity.Description.Value = this.Description.Value;
            entity.Reference.Value = this.Reference.Value;

            entity.Id.Value = this.Id.Value;

            // When marked as new, the copied id is replaced by a random one, so the clone cannot
            // overwrite the source record when saved.
            if (markAsNew)
            {
                entity.MarkNew();
                entity.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return entity;
        }
    }

    ///<summary>Strongly typed code generated validator class for <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator" />.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UoMVCModelValidatorGenerated : NodeValidator<UoMVCModel>
    {
        ///<summary>Method that is fired when a validation is started. Override this method to implement any custom validation rules. See <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator" /> for further details.</summary>
        ///<param name="node">The node that is being validated.</param>
        ///<returns>True if node is valid, false otherwise.</returns>
        protected override bool OnValidate(UoMVCModel node)
        {
            ///define default return value
            bool valid = true;
            // There are no rules, so this model always validates.
            return valid;
        }
    }

    ///<summary>Strongly typed code-generated node representation class for <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase" />. Value nodes are wrapper classes which provide a standardized way of working with single data entities, when they are part of an overall separate entity graph as per MVC requirements.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UoMVCModelValueNodeGenerated : MVCEntityModelValueNodeBase<UoMVCModel>
    {
        public UoMVCModelValueNodeGenerated() : base() { }
        public UoMVCModelValueNodeGenerated(UoMVCModel value) : base(value) { }
    }

    [Serializable]
    public abstract class UoMVCModelCollectionGenerated : NodeBase<UoMVCModel>
    {
    }

    ///<summary>Strongly typed code-generated node representation class for <see cref="Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase" />. Value node collections are lightweight containers, which use their items' IsDirty and IsValid properties to determine their own state.</summary>
    ///<remarks>Do not make any changes to this file, it is automatically generated from the database.</remarks>
    [Serializable]
    public abstract class UoMVCModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UoMVCModelValueNode, UoMVCModel>
    {
    }
}
