/*
 * Holds one row with a single StringValueNode for the company's main categorization system code.
 * The constructor creates that node, registers it with AddChildNode and then attaches the matching
 * validator. IsDirty is true when the base or that one node reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyMainCategorizationSystemCodeQueryResultSetModelGenerated:MVCModelBase
    {
        private StringValueNode _mainCategorizationSystemCode = null;
    
        public virtual StringValueNode MainCategorizationSystemCode
        {
            get { return _mainCategorizationSystemCode; }
            
            protected set { _mainCategorizationSystemCode = value; }
        }
        
            
        public override bool IsDirty
        {
            // Needs the field to be set, which only the constructor does; if it were null, the
            // IsDirty call here would throw whenever the base is not already dirty.
            get { return base.IsDirty || ((NodeBase<INode>) _mainCategorizationSystemCode).IsDirty; }
        }
        
        
        public GetCompanyMainCategorizationSystemCodeQueryResultSetModelGenerated()
        {
            MainCategorizationSystemCode = new StringValueNode();
            
            AddChildNode(MainCategorizationSystemCode);
            Validator = new GetCompanyMainCategorizationSystemCodeQueryResultSetModelValidator();
        }
    }

}
