/*
 * Holds one company autocomplete result row as a small tree of value nodes: an Int64ValueNode for
 * the company id and nine StringValueNodes for the code, name, logo, VAT and country data. The
 * constructor creates each node, stores it through its property and registers it with
 * AddChildNode, then attaches the row's validator. IsDirty combines the base flag with the flag of
 * every one of the ten nodes. The concrete GetCompanyInfoForAutocompleteQueryResultSetModel adds
 * nothing, so this constructor sets up every instance of it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyInfoForAutocompleteQueryResultSetModelGenerated:MVCModelBase
    {
        /// <summary>
        /// Every backing field starts null and is filled only by the constructor, so the getters
        /// and IsDirty rely on that constructor having run first.
        /// </summary>
        private Int64ValueNode _companyId = null;
        private StringValueNode _code = null;
        private StringValueNode _name = null;
        private StringValueNode _logoHash = null;
        private StringValueNode _logoImage = null;
        private StringValueNode _originalLogoHash = null;
        private StringValueNode _originalLogoName = null;
        private StringValueNode _vAT = null;
        private StringValueNode _country = null;
        private StringValueNode _countryDivision = null;
    
        public virtual Int64ValueNode CompanyId
        {
            get { return _companyId; }
            
            // Assigning a node through this protected setter does not call AddChildNode, while
            // IsDirty reads the backing field, so IsDirty would then check the new node.
            protected set { _companyId = value; }
        }
        
        public virtual StringValueNode Code
        {
            get { return _code; }
            
            protected set { _code = value; }
        }
        
        public virtual StringValueNode Name
        {
            get { return _name; }
            
            protected set { _name = value; }
        }
        
        public virtual StringValueNode LogoHash
        {
            get { return _logoHash; }
            
            protected set { _logoHash = value; }
        }
        
        public virtual StringValueNode LogoImage
        {
            get { return _logoImage; }
            
            protected set { _logoImage = value; }
        }
        
        public virtual StringValueNode OriginalLogoHash
        {
            get { return _originalLogoHash; }
            
            protected set { _originalLogoHash = value; }
        }
        
        public virtual StringValueNode OriginalLogoName
        {
            get { return _originalLogoName; }
            
            protected set { _originalLogoName = value; }
        }
        
        public virtual StringValueNode VAT
        {
            get { return _vAT; }
            
            protected set { _vAT = value; }
        }
        
        public virtual StringValueNode Country
        {
            get { return _country; }
            
            protected set { _country = value; }
        }
        
        public virtual StringValueNode CountryDivision
        {
            get { return _countryDivision; }
            
            protected set { _countryDivision = value; }
        }
        
            
        /// <summary>
        /// Lets callers ask one question for the whole row instead of checking each field node
        /// separately.
        /// </summary>
        public override bool IsDirty
        {
            // Evaluates left to right and stops at the first true flag, base first. Each field is
            // cast to NodeBase<INode> to reach its IsDirty, so a field that is null throws a
            // NullReferenceException and a node not of that type throws an InvalidCastException.
            get { return base.IsDirty || ((NodeBase<INode>) _companyId).IsDirty || ((NodeBase<INode>) _code).IsDirty || ((NodeBase<INode>) _name).IsDirty || ((NodeBase<INode>) _logoHash).IsDirty || ((NodeBase<INode>) _logoImage).IsDirty || ((NodeBase<INode>) _originalLogoHash).IsDirty || ((NodeBase<INode>) _originalLogoName).IsDirty || ((NodeBase<INode>) _vAT).IsDirty || ((NodeBase<INode>) _country).IsDirty || ((NodeBase<INode>) _countryDivision).IsDirty; }
        }
        
        
        /// <summary>
        /// Runs the same two steps for each field in declaration order: the property assignment
        /// fills the field that IsDirty reads, and AddChildNode passes the same instance to the
        /// base.
        /// </summary>
        public GetCompanyInfoForAutocompleteQueryResultSetModelGenerated()
        {
            CompanyId = new Int64ValueNode();
            
            AddChildNode(CompanyId);
            Code = new StringValueNode();
            
            AddChildNode(Code);
            Name = new StringValueNode();
            
            AddChildNode(Name);
            LogoHash = new StringValueNode();
            
            AddChildNode(LogoHash);
            LogoImage = new StringValueNode();
            
            AddChildNode(LogoImage);
            OriginalLogoHash = new StringValueNode();
            
            AddChildNode(OriginalLogoHash);
            OriginalLogoName = new StringValueNode();
            
            AddChildNode(OriginalLogoName);
            VAT = new StringValueNode();
            
            AddChildNode(VAT);
            Country = new StringValueNode();
            
            AddChildNode(Country);
            CountryDivision = new StringValueNode();
            
            AddChildNode(CountryDivision);
            // Set after all ten nodes exist; the OnValidate of this validator type ignores the
            // node and returns true.
            Validator = new GetCompanyInfoForAutocompleteQueryResultSetModelValidator();
        }
    }

}
