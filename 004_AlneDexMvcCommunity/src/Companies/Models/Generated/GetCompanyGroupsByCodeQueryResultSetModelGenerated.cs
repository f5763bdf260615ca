/*
 * Holds one result row of the company groups by code query. The row has a 64-bit company id;
 * company code, name, VAT and IBAN strings; and a registration date, each kept as a value node.
 * The constructor builds the six nodes in declaration order, registers each as a child and then
 * attaches the row validator. IsDirty combines the base flag with each node's own flag.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community;
using Fenlalio.Translator.Mvc.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyGroupsByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _companyId;
        private StringValueNode _companyCode;
        private StringValueNode _name;
        private StringValueNode _vAT;
        private StringValueNode _iBAN;
        private DateTimeValueNode _registrationDate;

        public virtual Int64ValueNode CompanyId
        {
            get { return _companyId; }
            protected set { _companyId = value; }
        }

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode VAT
        {
            get { return _vAT; }
            protected set { _vAT = value; }
        }

        public virtual StringValueNode IBAN
        {
            get { return _iBAN; }
            protected set { _iBAN = value; }
        }

        public virtual DateTimeValueNode RegistrationDate
        {
            get { return _registrationDate; }
            protected set { _registrationDate = value; }
        }

        public override bool IsDirty
        {
            get
            {
                // The evaluation short-circuits, so it returns true at the first changed node.
                // Every field must be non-null, which the constructor ensures.
                return
                    base.IsDirty
                     || _companyId.IsDirty
                    || _companyCode.IsDirty
                    || _name.IsDirty
                    || _vAT.IsDirty
                    || _iBAN.IsDirty
                    || _registrationDate.IsDirty;
            }
        }

        public GetCompanyGroupsByCodeQueryResultSetModelGenerated()
            : base()
        {
            
            // Each node is stored through its property setter before being added as a child, so
            // the property and the child list point to one instance.
            CompanyId = new Int64ValueNode();
            this.AddChildNode(CompanyId);
            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            Name = new StringValueNode();
            this.AddChildNode(Name);
            VAT = new StringValueNode();
            this.AddChildNode(VAT);
            IBAN = new StringValueNode();
            this.AddChildNode(IBAN);
            RegistrationDate = new DateTimeValueNode();
            this.AddChildNode(RegistrationDate);

            // The validator is set last, after all child nodes exist.
            base.Validator = new GetCompanyGroupsByCodeQueryResultSetModelValidator();
        }
    }
}
