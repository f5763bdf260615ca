/*
 * Defines the edit-screen counterpart of the ad type model: the same tree of a current ad type
 * node and a format-type collection, plus an init action and a perspective. The init action falls
 * back to Create when absent, and the perspective falls back to Default. The concrete model marks
 * the type's Name and Format as required when asked to fill required attributes. The file also
 * defines an enum-backed value node for the format type. That node can be compared with a string,
 * which is parsed as a name of the enum before the two are compared. The companion wrapper,
 * collection and validator classes mirror the other models.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
    [Serializable]
    public abstract class AdTypeEditModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
    {
        /// <summary>
        /// A null value means not yet chosen. The getter below stores Create here the first time it
        /// is read.
        /// </summary>
        private AdTypeEditInitActionEnum? _initAction;
        private Nullable<AdTypeEditPerspectiveEnum> _enumCurrentPerspective = null;
        private AdTypeModelValueNode _currentType;
        private AdTypeFormatTypeValueNodeCollection _typeFormatTypes;

        /// <summary>
        /// Example: new AdTypeEditModel(null, null).InitAction returns Create and persists it. If
        /// Detail-style init values were passed in instead, they would be returned as given.
        /// </summary>
        public AdTypeEditInitActionEnum InitAction
        {
            get
            {
                if (!_initAction.HasValue)
                    _initAction = AdTypeEditInitActionEnum.Create;
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        /// <summary>
        /// Returns Default without storing it, so the field remains null until a perspective is
        /// supplied or assigned.
        /// </summary>
        public AdTypeEditPerspectiveEnum CurrentPerspective
        {
            get
            {
                if (!_enumCurrentPerspective.HasValue)
                    return AdTypeEditPerspectiveEnum.Default;
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        public virtual AdTypeModelValueNode CurrentType
        {
            get
            {
                return _currentType;
            }

            protected set
            {
                _currentType = (AdTypeModelValueNode)value;
            }
        }

        public virtual AdTypeFormatTypeValueNodeCollection TypeFormatTypes
        {
            get
            {
                return _typeFormatTypes;
            }

            protected set
            {
                _typeFormatTypes = (AdTypeFormatTypeValueNodeCollection)value;
            }
        }

        /// <summary>
        /// Dirty when the base state, the current type node or the format-type collection reports a
        /// change. All of them must be non-null.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _currentType.IsDirty ||
                _typeFormatTypes.IsDirty;
            }
        }
        List<string> availableScreenCodes;

        /// <summary>
        /// Stores the optional init values unchanged and identifies the node as AdTypeEditModel
        /// with itself as owner. It then adds the two children, and attaches the validator last.
        /// </summary>
        public AdTypeEditModelGenerated(AdTypeEditInitActionEnum? initAction, AdTypeEditPerspectiveEnum? initPerspective) : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            NodeId = new NodeIdentifier
            {
                Name = "AdTypeEditModel",
                Owner = this
            };

            // ===== CurrentType =====
            CurrentType = new AdTypeModelValueNode();
            AddChildNode(CurrentType);

            // ===== TypeFormatTypes =====
            TypeFormatTypes = new AdTypeFormatTypeValueNodeCollection();
            AddChildNode(TypeFormatTypes);

            Validator = new AdTypeEditModelValidator();
        }
    }

    [Serializable]
    public abstract class AdTypeEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AdTypeEditModel>
    {
        /// <summary>
        /// Every edit model passes; result is true from start to end.
        /// </summary>
        protected override bool OnValidate(AdTypeEditModel node)
        {
            var result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class AdTypeEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AdTypeEditModel>
    {
        public AdTypeEditModelValueNodeGenerated()
            : base()
        {
        }

        public AdTypeEditModelValueNodeGenerated(AdTypeEditModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public abstract class AdTypeEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeEditModel>
    {
    }

    [Serializable]
    public abstract class AdTypeEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AdTypeEditModelValueNode, AdTypeEditModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public class AdTypeEditModel : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeEditModelGenerated
    {
        public AdTypeEditModel(AdTypeEditInitActionEnum? initAction, AdTypeEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }

        #region IInitRequiredModel Members

        /// <summary>
        /// The base method runs first, then one shared wrapper that always yields true is assigned
        /// to both the Name and Format fields of the current type. CurrentType.Value must already
        /// hold a model, because a null Value throws when its Name is read.
        /// </summary>
        public override void FillRequiredModelAttributes()
        {
            base.FillRequiredModelAttributes();

            DelegateValueWrapper<bool> fpn = new DelegateValueWrapper<bool>(() => true);
            CurrentType.Value.Name.IsRequiredAttribute = fpn;
            CurrentType.Value.Format.IsRequiredAttribute = fpn;
        }
        #endregion IInitRequiredModel Members
    }

    [Serializable]
    public class AdTypeEditModelValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeEditModelValueNodeGenerated
    {
        public AdTypeEditModelValueNode()
            : base()
        {
        }

        public AdTypeEditModelValueNode(AdTypeEditModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdTypeEditModelCollection : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeEditModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdTypeEditModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeEditModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class AdTypeEditModelValidator : AlneDex.Mvc.Community.Advertising.Models.Generated.AdTypeEditModelValidatorGenerated
    {
    }
    
    #region Enums

    /// <summary>
    /// A value node whose value is the format-type enum, or null when no value is held.
    /// </summary>
    [Serializable]
    public class AdTypeFormatTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract>
    {
        public AdTypeFormatTypeValueNode() :
            base()
        {

        }

        public AdTypeFormatTypeValueNode(AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract value) :
            base(value)
        {

        }

        /// <summary>
        /// When the node holds a value, a blank string compares false; otherwise the string is
        /// parsed as an enum name and compared with the held value. Enum.Parse throws if the text
        /// matches no member. When the node or its value is null, the result is true only for a
        /// null, empty or whitespace string. For example, an empty node == "  " gives true.
        /// </summary>
        public static bool operator ==(AdTypeFormatTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value == (AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract), v2);
                else
                    return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        /// <summary>
        /// Exact negation of ==, worked case by case: a set node with a blank string gives true, a
        /// set node with text compares for inequality, an empty node with text gives true, and an
        /// empty node with a blank string gives false.
        /// </summary>
        public static bool operator !=(AdTypeFormatTypeValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value != (AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract), v2);
                else
                    return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }


        /// <summary>
        /// Hashing and Equals keep the base behaviour. The string operators above do not change how
        /// nodes are hashed or compared as objects.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    #endregion Enums
}
