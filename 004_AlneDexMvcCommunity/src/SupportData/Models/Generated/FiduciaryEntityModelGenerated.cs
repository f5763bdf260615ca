/*
 * Defines the data shape of a fiduciary entity model as a node tree. Eight value nodes are created
 * in the constructor, each registered as a child node, and a FiduciaryEntityModelValidator is
 * attached. Clone copies the Id and every node value into a new FiduciaryEntityModel and can mark
 * the copy as new with a fresh random Id. IsDirty combines the base flag with each node's flag, so
 * a change to any one node makes the whole model dirty. The interface methods forward to these
 * public members.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FiduciaryEntityModelGenerated : MVCEntityModelBase, ISupportDataItemModel
    {
        /// <summary>
        /// Each node is created once in the constructor; the setters are protected, so outside code
        /// changes only the values inside the nodes.
        /// </summary>
        private BaseStateValueNode _activationState;
        private MultiLanguageStringValueNode _description;
        private StringValueNode _externalID;
        private BooleanValueNode _disabled;
        private StringValueNode _mappingID;
        private StringValueNode _uniqueIdentifier;
        private Int64ValueNode _fiduciaryEntitiesId;
        private StringValueNode _defaultLanguage;

        #region public properties

        public virtual BaseStateValueNode ActivationState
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

        public virtual MultiLanguageStringValueNode Description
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

        public virtual StringValueNode ExternalID
        {
            get
            {
                return _externalID;
            }
            protected set
            {
                _externalID = value;
            }
        }

        public virtual BooleanValueNode Disabled
        {
            get
            {
                return _disabled;
            }
            protected set
            {
                _disabled = value;
            }
        }

        public virtual StringValueNode MappingID
        {
            get
            {
                return _mappingID;
            }
            protected set
            {
                _mappingID = value;
            }
        }

        public virtual StringValueNode UniqueIdentifier
        {
            get
            {
                return _uniqueIdentifier;
            }
            protected set
            {
                _uniqueIdentifier = value;
            }
        }

        public virtual Int64ValueNode FiduciaryEntitiesId
        {
            get
            {
                return _fiduciaryEntitiesId;
            }
            protected set
            {
                _fiduciaryEntitiesId = value;
            }
        }

        public virtual StringValueNode DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            protected set
            {
                _defaultLanguage = value;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Each node is added with AddChildNode right after it is created; a new field needs a line
        /// here, a line in Clone and a term in IsDirty.
        /// </summary>
        public FiduciaryEntityModelGenerated()
            : base()
        {
            ActivationState = new BaseStateValueNode();
            this.AddChildNode(ActivationState);

            Description = new MultiLanguageStringValueNode();
            this.AddChildNode(Description);

            ExternalID = new StringValueNode();
            this.AddChildNode(ExternalID);

            Disabled = new BooleanValueNode();
            this.AddChildNode(Disabled);

            MappingID = new StringValueNode();
            this.AddChildNode(MappingID);

            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);

            FiduciaryEntitiesId = new Int64ValueNode();
            this.AddChildNode(FiduciaryEntitiesId);

            DefaultLanguage = new StringValueNode();
            this.AddChildNode(DefaultLanguage);

            this.Validator = new FiduciaryEntityModelValidator();
        }

        public override object Clone()
        {
            // The parameterless form keeps the source Id and does not mark the copy as new.
            return this.Clone(false);
        }

        public virtual FiduciaryEntityModel Clone(bool markAsNew)
        {
            // The copy is always the concrete FiduciaryEntityModel, and each node's Value is then
            // assigned from this instance.
            var copy = new FiduciaryEntityModel();

            copy.Id.Value = Id.Value;
            copy.ActivationState.Value = ActivationState.Value;
            copy.Description.Value = Description.Value;
            copy.ExternalID.Value = ExternalID.Value;
            copy.Disabled.Value = Disabled.Value;
            copy.MappingID.Value = MappingID.Value;
            copy.UniqueIdentifier.Value = UniqueIdentifier.Value;
            copy.FiduciaryEntitiesId.Value = FiduciaryEntitiesId.Value;
            copy.DefaultLanguage.Value = DefaultLanguage.Value;

            // With markAsNew, MarkNew is called and the Id node is replaced by GenerateRandomId,
            // so the Id copied above is dropped; with false, the copy carries the source's Id
            // value.
            if (markAsNew)
            {
                copy.MarkNew();
                copy.Id = GenerateRandomId();
            }

            return copy;
        }

        ISupportDataItemModel ISupportDataItemModel.Clone()
        {
            // Clone() returns object, so its result is cast back to the interface.
            return (ISupportDataItemModel)Clone();
        }

        ISupportDataItemModel ISupportDataItemModel.Clone(bool markAsNew)
        {
            // The FiduciaryEntityModel result converts to the interface because this base
            // implements it.
            return Clone(markAsNew);
        }

        public override bool IsDirty
        {
            get
            {
                // True when the base reports a change or any of the eight nodes does.
                return base.IsDirty || ActivationState.IsDirty || Description.IsDirty || ExternalID.IsDirty || Disabled.IsDirty || MappingID.IsDirty || UniqueIdentifier.IsDirty || FiduciaryEntitiesId.IsDirty || DefaultLanguage.IsDirty;
            }
        }

        #endregion
    }
}
