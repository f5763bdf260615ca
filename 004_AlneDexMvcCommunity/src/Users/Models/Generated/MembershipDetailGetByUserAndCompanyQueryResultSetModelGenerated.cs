/*
 * Holds one row of the membership-detail-by-user-and-company result as nine typed value nodes,
 * each kept in a private field behind a virtual property with a protected setter. The constructor
 * creates every node, stores it through its setter and registers it as a child with AddChildNode.
 * After all nine are registered, it attaches the concrete validator. IsDirty combines the base
 * flag with every node's own flag, so one dirty node makes the whole row dirty. IsDirty
 * dereferences each field without a check, so it relies on the constructor having filled all of
 * them.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserAndCompanyQueryResultSetModelGenerated : MVCModelBase
    {
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _membershipID;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _membershipState;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyVAT;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _requestDate;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _evaluationDate;
        
        /// <summary>
        /// _wasResent is an Int32 node rather than a Boolean one, and this class places no limit on
        /// the integer it carries.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode _wasResent;
        
        /// <summary>
        /// _cAT is the one node this model has beyond the by-user detail model; it is created,
        /// registered and checked for dirtiness like the other eight.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _cAT;

        /// <summary>
        /// Properties are virtual, and the constructor reads each one back through its getter to
        /// register it. A subclass override of a getter therefore decides which node is registered,
        /// and that override runs before the subclass's own constructor body.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode MembershipID
        {
            get
            {
                return this._membershipID;
            }
            // Only this class and its subclasses can replace a node. A replacement set here is not
            // passed to AddChildNode, but IsDirty still checks it because it reads the field.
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CAT
        {
            get
            {
                return this._cAT;
            }
            protected set
            {
                this._cAT = value;
            }
        }

        /// <summary>
        /// Evaluates left to right, returns at the first true operand, and returns false only if
        /// all ten operands are false. Example: if only _wasResent reports dirty, the base flag and
        /// the seven fields before it read false, _wasResent yields true, and _cAT is never read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Reads the private fields, not the virtual properties, so property overrides do
                // not change what is checked. A field set to null through a protected setter
                // throws NullReferenceException when evaluation reaches it.
                return base.IsDirty || _membershipID.IsDirty || _membershipState.IsDirty || _companyVAT.IsDirty || _companyName.IsDirty || _companyCode.IsDirty || _requestDate.IsDirty || _evaluationDate.IsDirty || _wasResent.IsDirty || _cAT.IsDirty;
            }
        }

        public MembershipDetailGetByUserAndCompanyQueryResultSetModelGenerated()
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
            CAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode((INode)this.CAT);
            // Assigned last. The generated validator class is abstract, so the concrete subclass
            // is created here, and its inherited OnValidate returns true for any model.
            this.Validator = new MembershipDetailGetByUserAndCompanyQueryResultSetModelValidator();
        }
    }
}
