/*
 * Holds one company labels row as two StringValueNodes, Code and Name. The constructor creates
 * each node, assigns it through its property and registers it with AddChildNode, then attaches the
 * labels validator. IsDirty is true when the base or either node reports a change.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class GetCompanyLabelsQueryResultSetModelGenerated:MVCModelBase
    {
        private StringValueNode _code = null;
        private StringValueNode _name = null;
    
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
        
            
        public override bool IsDirty
        {
            // Checks the base first and stops at the first dirty node; both fields must be
            // non-null, which only the constructor ensures.
            get { return base.IsDirty || ((NodeBase<INode>) _code).IsDirty || ((NodeBase<INode>) _name).IsDirty; }
        }
        
        
        public GetCompanyLabelsQueryResultSetModelGenerated()
        {
            Code = new StringValueNode();
            
            AddChildNode(Code);
            Name = new StringValueNode();
            
            AddChildNode(Name);
            Validator = new GetCompanyLabelsQueryResultSetModelValidator();
        }
    }

}
