/*
 * Holds one row of the membership-by-user result as eleven typed value nodes: four Int64 nodes, a
 * membership state node, three string nodes and three Boolean nodes. Each node sits in a private
 * field behind a virtual property with a protected setter. Unlike the two detail models, it
 * carries no date nodes and no WasResent node, and it adds company, contact and flag nodes
 * instead. The constructor creates each node, registers it with AddChildNode in declaration order
 * and then attaches the concrete validator. IsDirty reports true when the base or any one node is
 * dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelGenerated : MVCModelBase
    {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _membershipID;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _membershipState;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        
        /// <summary>
        /// _companyId is an Int64 node kept separately from the string nodes _companyName,
        /// _companyCode and _companyVAT; nothing here keeps the four consistent with one another.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyVAT;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _primaryContactId;
        
        /// <summary>
        /// _responsable is an Int64 node while _isReponsable is a Boolean node; they are distinct
        /// children that are set, registered and checked for dirtiness independently.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _responsable;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isFirstLogin;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isReponsable;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isToSendRequest;

        /// <summary>
        /// Each property is virtual, and the constructor passes the getter's result to
        /// AddChildNode. A subclass override therefore decides what is registered, and it runs
        /// before the subclass's own constructor body has executed.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MembershipID
        {
            get
            {
                return this._membershipID;
            }
            // Protected setters let only this class and its subclasses replace a node. Replacing
            // one later skips AddChildNode, yet IsDirty sees the replacement because it reads the
            // field.
            protected set
            {
                this._membershipID = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode MembershipState
        {
            get
            {
                return this._membershipState;
            }
            protected set
            {
                this._membershipState = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyName
        {
            get
            {
                return this._companyName;
            }
            protected set
            {
                this._companyName = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            protected set
            {
                this._companyCode = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode CompanyId
        {
            get
            {
                return this._companyId;
            }
            protected set
            {
                this._companyId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CompanyVAT
        {
            get
            {
                return this._companyVAT;
            }
            protected set
            {
                this._companyVAT = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode PrimaryContactId
        {
            get
            {
                return this._primaryContactId;
            }
            protected set
            {
                this._primaryContactId = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Responsable
        {
            get
            {
                return this._responsable;
            }
            protected set
            {
                this._responsable = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsFirstLogin
        {
            get
            {
                return this._isFirstLogin;
            }
            protected set
            {
                this._isFirstLogin = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsReponsable
        {
            get
            {
                return this._isReponsable;
            }
            protected set
            {
                this._isReponsable = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsToSendRequest
        {
            get
            {
                return this._isToSendRequest;
            }
            protected set
            {
                this._isToSendRequest = value;
            }
        }

        /// <summary>
        /// Short-circuit OR over twelve operands: the base flag first, then the fields in
        /// declaration order. Example: if only _isFirstLogin and _isToSendRequest report dirty, the
        /// first nine operands read false, _isFirstLogin returns true, and neither _isReponsable
        /// nor _isToSendRequest is read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Fields are read directly rather than through the virtual properties, so
                // overriding a property leaves this check unchanged. Any null field reached here
                // throws NullReferenceException.
                return base.IsDirty || _membershipID.IsDirty || _membershipState.IsDirty || _companyName.IsDirty || _companyCode.IsDirty || _companyId.IsDirty || _companyVAT.IsDirty || _primaryContactId.IsDirty || _responsable.IsDirty || _isFirstLogin.IsDirty || _isReponsable.IsDirty || _isToSendRequest.IsDirty;
            }
        }

        /// <summary>
        /// Runs after the MVCModelBase constructor. Nodes are added as children in the order
        /// written, which is also the order in which IsDirty checks them.
        /// </summary>
        public MembershipGetByUserQueryResultSetModelGenerated()
        {
            MembershipID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode((INode)this.MembershipID);
            MembershipState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
            this.AddChildNode((INode)this.MembershipState);
            CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CompanyName);
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CompanyCode);
            CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode((INode)this.CompanyId);
            CompanyVAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CompanyVAT);
            PrimaryContactId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode((INode)this.PrimaryContactId);
            Responsable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode((INode)this.Responsable);
            IsFirstLogin = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode((INode)this.IsFirstLogin);
            IsReponsable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode((INode)this.IsReponsable);
            IsToSendRequest = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            this.AddChildNode((INode)this.IsToSendRequest);
            // Set once all eleven children are registered. The concrete validator is needed
            // because its generated base is abstract, and it accepts every model since OnValidate
            // returns true.
            this.Validator = new MembershipGetByUserQueryResultSetModelValidator();
        }
    }
}
