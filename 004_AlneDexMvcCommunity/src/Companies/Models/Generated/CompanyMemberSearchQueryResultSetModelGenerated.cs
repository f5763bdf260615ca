/*
 * Holds one company member search result as five value nodes: the company id as an Int64ValueNode,
 * and the company code, name, VAT and IBAN as StringValueNode. The constructor creates each node,
 * passes it to AddChildNode, and then sets a fresh CompanyMemberSearchQueryResultSetModelValidator
 * as Validator. IsDirty combines the base flag with each node's own flag, so a change in any
 * single field marks the whole model as dirty.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System;

    [Serializable]
    public abstract class CompanyMemberSearchQueryResultSetModelGenerated : MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _companyId;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _companyCode;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _vAT;

        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iBAN;

        /// <summary>
        /// The properties are virtual, and the constructor reads them through the getters when
        /// calling AddChildNode, so a subclass override runs during base construction; IsDirty
        /// reads the backing fields instead, so an overridden getter does not change the dirty
        /// check.
        /// </summary>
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode VAT
        {
            get
            {
                return this._vAT;
            }
            protected set
            {
                this._vAT = value;
            }
        }

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IBAN
        {
            get
            {
                return this._iBAN;
            }
            protected set
            {
                this._iBAN = value;
            }
        }

        /// <summary>
        /// Evaluation stops at the first true flag; because it reads the fields directly, a
        /// subclass that sets a property to null through its protected setter makes this getter
        /// throw NullReferenceException once evaluation reaches that field.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || this._companyId.IsDirty || this._companyCode.IsDirty || this._name.IsDirty || this._vAT.IsDirty || this._iBAN.IsDirty;
            }
        }

        public CompanyMemberSearchQueryResultSetModelGenerated()
        {
            // Each node is assigned before AddChildNode reads it back through the getter; swapping
            // the two lines of a pair would pass null.
            this.CompanyId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.CompanyId);
            this.CompanyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.VAT = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.VAT);
            this.IBAN = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.IBAN);
            Validator = new CompanyMemberSearchQueryResultSetModelValidator();
        }
    }
}
