/*
 * Builds a tree-model row with four value nodes: a 64-bit CompanyId and the strings CompanyCode,
 * Name and VAT. The constructor creates each node, registers it as a child with AddChildNode, and
 * assigns the concrete validator as its last step. The properties expose the nodes, and IsDirty
 * combines the base flag with each node's own flag.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public abstract class GetCompaniesInSearchViewByCodesQueryResultSetModelGenerated: MVCModelBase
    {
    
        #region Constructor

        public GetCompaniesInSearchViewByCodesQueryResultSetModelGenerated()
        {
            // Each node is created through its protected setter and then registered; the fields
            // stay non-null afterwards unless a setter later assigns null, which would make
            // IsDirty throw.
            CompanyId = new Int64ValueNode();
            AddChildNode(CompanyId);

            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);

            Name = new StringValueNode();
            AddChildNode(Name);

            VAT = new StringValueNode();
            AddChildNode(VAT);
			
            Validator = new GetCompaniesInSearchViewByCodesQueryResultSetModelValidator();
        }
        #endregion

        #region Fields

        private Int64ValueNode _companyId;
        private StringValueNode _companyCode;
        private StringValueNode _name;
        private StringValueNode _vAT;
        #endregion

        #region Properties
        
        public virtual Int64ValueNode CompanyId
        {
            get
            {
                return _companyId;
            }
            // Assigning a new node here only replaces the field; it does not call AddChildNode.
            protected set
            {
                _companyId = value;
            }
        }
        
        public virtual StringValueNode CompanyCode
        {
            get
            {
                return _companyCode;
            }
            protected set
            {
                _companyCode = value;
            }
        }
        
        public virtual StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual StringValueNode VAT
        {
            get
            {
                return _vAT;
            }
            protected set
            {
                _vAT = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                // Reads the fields, not the virtual properties, and short-circuits: with only Name
                // changed it returns true without checking VAT.
                return base.IsDirty || _companyId.IsDirty
                || _companyCode.IsDirty
                || _name.IsDirty
                || _vAT.IsDirty;
            }
        }

        #endregion
    }
}
