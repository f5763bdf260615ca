/*
 * Defines the abstract base for the company VAT search query parameters: a command that carries
 * four query parameter nodes, for company id, company code, name and VAT. The constructor creates
 * each node, registers it as a child and then attaches the parameters validator. IsDirty combines
 * the command's own flag with the flag of each node. The value-node collection and validator bases
 * that follow are typed on the concrete parameters model, so the concrete classes supply the type
 * arguments.
 */
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ParameterNodes;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryParametersModelGenerated : MVCCommand
    {
        public CompanyVATSearchQueryQueryParametersModelGenerated()
        {
            // Each node is stored in its property before it is passed to AddChildNode. The
            // registered child is therefore the same instance that the property and IsDirty read.
            this.CompanyId = new Int64QueryParameterNode();
            this.AddChildNode(this.CompanyId);
            this.CompanyCode = new StringQueryParameterNode();
            this.AddChildNode(this.CompanyCode);
            this.Name = new StringQueryParameterNode();
            this.AddChildNode(this.Name);
            this.VAT = new StringQueryParameterNode();
            this.AddChildNode(this.VAT);
			
            this.Validator = new CompanyVATSearchQueryQueryParametersModelValidator();
        }
		
        private Int64QueryParameterNode _companyId;
        public virtual Int64QueryParameterNode CompanyId
        {
            get { return _companyId; }
            protected set { _companyId = value; }
        }
		
        private StringQueryParameterNode _companyCode;
        public virtual StringQueryParameterNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }
		
        private StringQueryParameterNode _name;
        public virtual StringQueryParameterNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }
		
        private StringQueryParameterNode _vAT;
        public virtual StringQueryParameterNode VAT
        {
            get { return _vAT; }
            protected set { _vAT = value; }
        }
		
        public override bool IsDirty
        {
            get
            {
                // The command counts as changed when its own base flag or any one of the four
                // parameter nodes is dirty. A parameter node added to the constructor is tracked
                // here only if it is also added to this chain.
                return  base.IsDirty || this.CompanyId.IsDirty || this.CompanyCode.IsDirty || this.Name.IsDirty || this.VAT.IsDirty
                ;
            }
        }
		

    }

	
	[System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCCommandValueNodeCollection<CompanyVATSearchQueryQueryParametersModel>
    {

    }
	
	[System.SerializableAttribute()]
    public abstract class CompanyVATSearchQueryQueryParametersModelValidatorGenerated : NodeValidator<CompanyVATSearchQueryQueryParametersModel>
    {
        protected override bool OnValidate(CompanyVATSearchQueryQueryParametersModel node)
        {
            // OnValidate checks no parameter and always returns true.
            bool result = true;
            
            return result;
        }
    }
}
