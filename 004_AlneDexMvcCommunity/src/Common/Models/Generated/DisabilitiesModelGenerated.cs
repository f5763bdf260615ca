/*
 * Abstract entity model for a disabilities record: seven Boolean nodes for kinds of disability
 * plus two Int64 id nodes. The constructor creates each of them and registers it as a child node.
 * IsDirty combines the base flag with the dirty flag of every field node, so a change to any one
 * field marks the whole model dirty. Clone copies each field value and the base Id into a new
 * DisabilitiesModel. When asked, it also marks the copy as new and gives it a generated id.
 */
using System;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    [Serializable]
    public abstract class DisabilitiesModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each field is a node rather than a plain value, so it carries its own dirty state. The
        /// constructor fills every field, which IsDirty relies on because it reads these fields
        /// directly.
        /// </summary>
        private BooleanValueNode _auditory ;
        private BooleanValueNode _physical ;
        private BooleanValueNode _intellectual ;
        private BooleanValueNode _multiple ;
        private BooleanValueNode _psychosocial ;
        private BooleanValueNode _deafblindness ;
        private BooleanValueNode _visual ;
        /// <summary>
        /// Int64 id nodes kept alongside the base Id; Clone copies both of them as values.
        /// </summary>
        private Int64ValueNode _companyDisabilitiesId ;
        private Int64ValueNode _userDisabilitiesId ;

        /// <summary>
        /// Setters are protected, so only derived classes can swap a node; other code changes data
        /// through the node's Value.
        /// </summary>
        public virtual BooleanValueNode Auditory
        {
            get
            {
                return _auditory;
            }
            protected set
            {
                _auditory = value;
            }
        }
        public virtual BooleanValueNode Physical
        {
            get
            {
                return _physical;
            }
            protected set
            {
                _physical = value;
            }
        }
        public virtual BooleanValueNode Intellectual
        {
            get
            {
                return _intellectual;
            }
            protected set
            {
                _intellectual = value;
            }
        }
        public virtual BooleanValueNode Multiple
        {
            get
            {
                return _multiple;
            }
            protected set
            {
                _multiple = value;
            }
        }
        public virtual BooleanValueNode Psychosocial
        {
            get
            {
                return _psychosocial;
            }
            protected set
            {
                _psychosocial = value;
            }
        }
        public virtual BooleanValueNode Deafblindness
        {
            get
            {
                return _deafblindness;
            }
            protected set
            {
                _deafblindness = value;
            }
        }
        public virtual BooleanValueNode Visual
        {
            get
            {
                return _visual;
            }
            protected set
            {
                _visual = value;
            }
        }
        public virtual Int64ValueNode CompanyDisabilitiesId
        {
            get
            {
                return _companyDisabilitiesId;
            }
            protected set
            {
                _companyDisabilitiesId = value;
            }
        }
        public virtual Int64ValueNode UserDisabilitiesId
        {
            get
            {
                return _userDisabilitiesId;
            }
            protected set
            {
                _userDisabilitiesId = value;
            }
        }
        public override bool IsDirty
        {
            get
            {
                // Reads the backing fields, not the virtual properties, so each field must stay
                // non-null; a node swapped in through a setter is what gets checked.
                return base.IsDirty || _auditory.IsDirty || _physical.IsDirty || _intellectual.IsDirty || _multiple.IsDirty || _psychosocial.IsDirty || _deafblindness.IsDirty || _visual.IsDirty || _companyDisabilitiesId.IsDirty || _userDisabilitiesId.IsDirty;
            }
        }
        public DisabilitiesModelGenerated()
            : base()        
        {
            Auditory = new BooleanValueNode();
            // AddChildNode registers the field with this model in the tree. Every field below
            // follows the same pattern, so a new field needs these two lines plus entries in
            // IsDirty and Clone.
            this.AddChildNode(Auditory);
        
            Physical = new BooleanValueNode();
            this.AddChildNode(Physical);
        
            Intellectual = new BooleanValueNode();
            this.AddChildNode(Intellectual);
        
            Multiple = new BooleanValueNode();
            this.AddChildNode(Multiple);
        
            Psychosocial = new BooleanValueNode();
            this.AddChildNode(Psychosocial);
        
            Deafblindness = new BooleanValueNode();
            this.AddChildNode(Deafblindness);
        
            Visual = new BooleanValueNode();
            this.AddChildNode(Visual);
        
            CompanyDisabilitiesId = new Int64ValueNode();
            this.AddChildNode(CompanyDisabilitiesId);
        
            UserDisabilitiesId = new Int64ValueNode();
            this.AddChildNode(UserDisabilitiesId);
        
            // Attaches the derived DisabilitiesModelValidator, so any rules added there apply to
            // this model.
            Validator = new DisabilitiesModelValidator();
        }
    
        public override System.Object Clone()
        {
            // Passes false, so the copy keeps the source's Id and is not marked new.
            return this.Clone(false);
        }
    
        public virtual DisabilitiesModel Clone(Boolean markAsNew)
        {
            // Starts from a fresh DisabilitiesModel, whose constructor builds new field nodes,
            // then copies only values across, so the copy shares no node with the source.
            DisabilitiesModel _clone = new DisabilitiesModel();
            _clone.Auditory.Value = this.Auditory.Value;
            _clone.Physical.Value = this.Physical.Value;
            _clone.Intellectual.Value = this.Intellectual.Value;
            _clone.Multiple.Value = this.Multiple.Value;
            _clone.Psychosocial.Value = this.Psychosocial.Value;
            _clone.Deafblindness.Value = this.Deafblindness.Value;
            _clone.Visual.Value = this.Visual.Value;
            // The base Id is copied too, so a plain clone refers to the same record as the source.
            _clone.Id.Value = this.Id.Value;
            _clone.CompanyDisabilitiesId.Value = this.CompanyDisabilitiesId.Value;
            _clone.UserDisabilitiesId.Value = this.UserDisabilitiesId.Value;
            
            // With markAsNew the copy is flagged new, and its whole Id node is replaced by the one
            // GenerateRandomId returns. This discards the Id value copied above, so the copy no
            // longer carries the source's id.
            if(markAsNew)
            {            
                 _clone.MarkNew();
                _clone.Id = MVCEntityModelBase.GenerateRandomId();
            }
        
            return _clone;
        }
    }
}
