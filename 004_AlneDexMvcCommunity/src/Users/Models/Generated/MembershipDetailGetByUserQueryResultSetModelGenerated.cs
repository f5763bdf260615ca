/*
 * Holds one row of the membership-detail-by-user result as eight typed value nodes: an Int64
 * identifier, a membership state, three strings, two dates and an Int32. Each node sits in a
 * private field behind a virtual property with a protected setter. The constructor builds every
 * node, registers it with AddChildNode in declaration order, and finally attaches the concrete
 * validator. IsDirty ORs the base flag with every node's flag, so the row counts as dirty as soon
 * as any one node does.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserQueryResultSetModelGenerated : MVCModelBase
    {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _membershipID;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _membershipState;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyVAT;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _requestDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _evaluationDate;
        
        /// <summary>
        /// _wasResent is an Int32 node, so it can hold any integer; nothing in this class restricts
        /// its range.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _wasResent;

        /// <summary>
        /// Outside code can read each node but cannot replace it. The constructor reads each node
        /// back through this virtual getter, so a subclass override runs before that subclass's
        /// constructor body.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MembershipID
        {
            get
            {
                return this._membershipID;
            }
            // Replacing a node here after construction does not register the new node with
            // AddChildNode, though IsDirty checks it because it reads the field.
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RequestDate
        {
            get
            {
                return this._requestDate;
            }
            protected set
            {
                this._requestDate = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode EvaluationDate
        {
            get
            {
                return this._evaluationDate;
            }
            protected set
            {
                this._evaluationDate = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode WasResent
        {
            get
            {
                return this._wasResent;
            }
            protected set
            {
                this._wasResent = value;
            }
        }

        /// <summary>
        /// Stops at the first true operand. Example: with every node clean except _evaluationDate,
        /// the base flag and the six earlier fields read false, _evaluationDate returns true, and
        /// _wasResent is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads fields, not the virtual properties, so property overrides do not affect
                // the check. A null field throws NullReferenceException once evaluation reaches
                // it.
                return base.IsDirty || _membershipID.IsDirty || _membershipState.IsDirty || _companyVAT.IsDirty || _companyName.IsDirty || _companyCode.IsDirty || _requestDate.IsDirty || _evaluationDate.IsDirty || _wasResent.IsDirty;
            }
        }

        /// <summary>
        /// Runs after the MVCModelBase constructor. Each node is created, stored through the
        /// setter, then read back and passed to AddChildNode as INode.
        /// </summary>
        public MembershipDetailGetByUserQueryResultSetModelGenerated()
        {
            MembershipID = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode((INode)this.MembershipID);
            MembershipState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
            this.AddChildNode((INode)this.MembershipState);
            CompanyVAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CompanyVAT);
            CompanyName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CompanyName);
            CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CompanyCode);
            RequestDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode((INode)this.RequestDate);
            EvaluationDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode((INode)this.EvaluationDate);
            WasResent = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            this.AddChildNode((INode)this.WasResent);
            // Set after all eight children are registered. It names the concrete validator because
            // the generated one is abstract, and the inherited OnValidate returns true.
            this.Validator = new MembershipDetailGetByUserQueryResultSetModelValidator();
        }
    }
}
