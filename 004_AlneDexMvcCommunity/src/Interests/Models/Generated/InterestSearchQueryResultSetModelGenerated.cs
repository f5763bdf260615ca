using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Culture;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Vortal.Translator.Mvc;
using AlneDex.Services.Community.Contracts.Interests;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Interests.Models;
using System.ComponentModel;

namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    /// <summary>
    /// Interest search result
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class InterestSearchQueryResultSetModelGenerated: MVCModelBase
    {

        /// <summary>
        /// Attribute for MVCInt64PropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;


        /// <summary>
        /// Attribute for MVCStringPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _reference;


        /// <summary>
        /// Attribute for MVCStringPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _title;


        /// <summary>
        /// Attribute for MVCDateTimePropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _createDate;


        /// <summary>
        /// Attribute for MVCEnumPropertyValueNode property holder.
        /// </summary>
        private InterestScopeValueNode _scope;


        /// <summary>
        /// Attribute for MVCEnumPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;

        /// <summary>
        /// Attribute for MVCStringPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;


        /// <summary>
        /// Attribute for MVCBooleanPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _accessedByAllUsers;


        /// <summary>
        /// Attribute for MVCStringPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _starterUsersGroup;


        /// <summary>
        /// Attribute for MVCEnumPropertyValueNode property holder.
        /// </summary>
        private CreationTypeValueNode _creationType;


        /// <summary>
        /// Attribute for MVCStringPropertyValueNode property holder.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;


        #region Properties

        /// <summary>
        /// Gets/sets Id
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                //ReturnAccessor get Id
                return _id;
            }
            protected set
            {
                // Set accessor Id
                _id = value;
            }
        }


        /// <summary>
        /// Gets/sets Reference
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Reference
        {
            get
            {
                //ReturnAccessor get Reference
                return _reference;
            }
            protected set
            {
                // Set accessor Reference
                _reference = value;
            }
        }


        /// <summary>
        /// Gets/sets Title
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Title
        {
            get
            {
                //ReturnAccessor get Title
                return _title;
            }
            protected set
            {
                // Set accessor Title
                _title = value;
            }
        }


        /// <summary>
        /// Gets/sets CreateDate
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode CreateDate
        {
            get
            {
                //ReturnAccessor get CreateDate
                return _createDate;
            }
            protected set
            {
                // Set accessor CreateDate
                _createDate = value;
            }
        }


        /// <summary>
        /// Gets/sets Scope
        /// </summary>
        public virtual InterestScopeValueNode Scope
        {
            get
            {
                //ReturnAccessor get Scope
                return _scope;
            }
            protected set
            {
                // Set accessor Scope
                _scope = value;
            }
        }


        /// <summary>
        /// Gets/sets State
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
            get
            {
                //ReturnAccessor get State
                return _state;
            }
            protected set
            {
                // Set accessor State
                _state = value;
            }
        }


        /// <summary>
        /// Gets/sets DisplayName
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
        {
            get
            {
                //ReturnAccessor get DisplayName
                return _displayName;
            }
            protected set
            {
                // Set accessor DisplayName
                _displayName = value;
            }
        }


        /// <summary>
        /// Gets/sets AccessedByAllUsers
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode AccessedByAllUsers
        {
            get
            {
                //ReturnAccessor get AccessedByAllUsers
                return _accessedByAllUsers;
            }
            protected set
            {
                // Set accessor AccessedByAllUsers
                _accessedByAllUsers = value;
            }
        }


        /// <summary>
        /// Gets/sets StarterUsersGroup
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode StarterUsersGroup
        {
            get
            {
                //ReturnAccessor get StarterUsersGroup
                return _starterUsersGroup;
            }
            protected set
            {
                // Set accessor StarterUsersGroup
                _starterUsersGroup = value;
            }
        }


        /// <summary>
        /// Gets/sets CreationType
        /// </summary>
        public virtual CreationTypeValueNode CreationType
        {
            get
            {
                //ReturnAccessor get CreationType
                return _creationType;
            }
            protected set
            {
                // Set accessor CreationType
                _creationType = value;
            }
        }


        /// <summary>
        /// Gets/sets VAT
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
        {
            get
            {
                //ReturnAccessor get VAT
                return _vAT;
            }
            protected set
            {
                // Set accessor VAT
                _vAT = value;
            }
        }

        #endregion Properties

        /// <summary>
        /// Indicates that there are some child nodes dirty
        /// </summary>
        public override bool IsDirty
        {
            // Same rule as the query model: dirty when the base or any child is dirty. The
            // trailing false has no effect on the result, and every child has to be listed here
            // for its edits to register.
            get
            {
                //OnIsDirty
                return (
                    base.IsDirty || _id.IsDirty || _reference.IsDirty || _title.IsDirty || _createDate.IsDirty || _scope.IsDirty 
                        || _state.IsDirty || _displayName.IsDirty || _accessedByAllUsers.IsDirty
                        || _starterUsersGroup.IsDirty || _creationType.IsDirty || _vAT.IsDirty || false);
                //ReturnIsDirty
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public InterestSearchQueryResultSetModelGenerated()
        {
            // OnConstructorStart
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // A result row starts with every field as an empty child node. The order of these
            // calls sets the order the children are added to the tree.
            this.AddChildNode(this.Id);

            this.Reference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Reference);

            this.Title = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Title);

            this.CreateDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.CreateDate);

            this.Scope = new InterestScopeValueNode();
            this.AddChildNode(this.Scope);

            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State); 

            this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DisplayName);

            this.AccessedByAllUsers = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode(this.AccessedByAllUsers);

            this.StarterUsersGroup = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.StarterUsersGroup);

            this.CreationType = new CreationTypeValueNode();
            this.AddChildNode(this.CreationType);

            this.VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.VAT);

            // The result row validator accepts every row.
            this.Validator = new InterestSearchQueryResultSetModelValidator();

            //OnConstructorEnd
        }
    }
}
