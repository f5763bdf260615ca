/*
 * Defines the abstract bases for one company VAT search result row and for the node types that
 * carry rows. The row model holds four plain value nodes, for company id, company code, name and
 * VAT. Its constructor builds them and registers them as children, then attaches the validator
 * last. IsDirty combines the model's own flag with the flag of each node. The value-node base
 * wraps one row, and the value-node collection base is typed on that wrapper and the row, which is
 * the type that CompanyVATSearchViewModel.Companies uses.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryResultSetModelGenerated : MVCModelBase
    {
        public CompanyVATSearchQueryQueryResultSetModelGenerated()
        {
            // The query parameters use query parameter nodes, but the row fields are plain value
            // nodes of the matching types. Each is stored in its property before AddChildNode, so
            // the registered child and the property refer to the same instance.
            this.CompanyId = new Int64ValueNode();
            this.AddChildNode(this.CompanyId);
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.VAT = new StringValueNode();
            this.AddChildNode(this.VAT);
			
            this.Validator = new CompanyVATSearchQueryQueryResultSetModelValidator();
        }
		
        private Int64ValueNode _companyId;
        public virtual Int64ValueNode CompanyId
        {
            get { return _companyId; }
            protected set { _companyId = value; }
        }
		
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }
		
        private StringValueNode _name;
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
		
        private StringValueNode _vAT;
        public virtual StringValueNode VAT
        {
            get { return _vAT; }
            protected set { _vAT = value; }
        }
		
        public override bool IsDirty
        {
            get
            {
                // True when the row's own base flag or any of its four field nodes is dirty.
                return  base.IsDirty || this.CompanyId.IsDirty || this.CompanyCode.IsDirty || this.Name.IsDirty || this.VAT.IsDirty
                ;
            }
        }
		

    }

    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyVATSearchQueryQueryResultSetModel>
    {
        public CompanyVATSearchQueryQueryResultSetModelValueNodeGenerated()
        {
        }
        public CompanyVATSearchQueryQueryResultSetModelValueNodeGenerated(CompanyVATSearchQueryQueryResultSetModel value) : base(value)
        {
        }
    }
	
    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<CompanyVATSearchQueryQueryResultSetModel>
    {
    }

    /// <summary>
    /// Typed on both the row's value-node wrapper and the row model itself.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CompanyVATSearchQueryQueryResultSetModelValueNode, CompanyVATSearchQueryQueryResultSetModel>
    {

    }
	
	[System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<CompanyVATSearchQueryQueryResultSetModel>
    {
        protected override bool OnValidate(CompanyVATSearchQueryQueryResultSetModel node)
        {
            // No field is checked, so OnValidate returns true for every row.
            bool result = true;
            
            return result;
        }
    }
}
