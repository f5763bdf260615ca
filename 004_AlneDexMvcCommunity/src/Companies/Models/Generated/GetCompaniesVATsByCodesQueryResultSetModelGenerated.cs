/*
 * Builds a tree-model row of three value nodes: a 64-bit Id plus the strings Code and VAT. The
 * constructor creates each node and registers it as a child in that order, then assigns the
 * concrete validator last. IsDirty combines the base flag with the three nodes' flags.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public abstract class GetCompaniesVATsByCodesQueryResultSetModelGenerated: MVCModelBase
    {
    
        #region Constructor

        public GetCompaniesVATsByCodesQueryResultSetModelGenerated()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);

            Code = new StringValueNode();
            AddChildNode(Code);

            VAT = new StringValueNode();
            AddChildNode(VAT);
			
            Validator = new GetCompaniesVATsByCodesQueryResultSetModelValidator();
        }
        #endregion

        #region Fields

        private Int64ValueNode _id;
        private StringValueNode _code;
        private StringValueNode _vAT;
        #endregion

        #region Properties
        
        public virtual Int64ValueNode Id
        {
            get
            {
                return _id;
            }
            // Setting a node here skips AddChildNode; the field must stay non-null, since IsDirty
            // dereferences it.
            protected set
            {
                _id = value;
            }
        }
        
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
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
                // Evaluated left to right with short-circuiting: if only Id changed, true is
                // returned before Code or VAT are read.
                return base.IsDirty || _id.IsDirty
                || _code.IsDirty
                || _vAT.IsDirty;
            }
        }

        #endregion
    }
}
