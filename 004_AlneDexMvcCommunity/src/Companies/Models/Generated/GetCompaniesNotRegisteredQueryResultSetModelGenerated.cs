/*
 * Builds a tree-model row with one string node, Code. The constructor creates the node, registers
 * it through AddChildNode and then assigns the concrete validator. IsDirty is true when the base
 * reports changes or Code does.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public abstract class GetCompaniesNotRegisteredQueryResultSetModelGenerated: MVCModelBase
    {
    
        #region Constructor

        public GetCompaniesNotRegisteredQueryResultSetModelGenerated()
        {
            Code = new StringValueNode();
            AddChildNode(Code);
			
            Validator = new GetCompaniesNotRegisteredQueryResultSetModelValidator();
        }
        #endregion

        #region Fields

        private StringValueNode _code;
        #endregion

        #region Properties
        
        public virtual StringValueNode Code
        {
            get
            {
                return _code;
            }
            // Replacing the node here does not register it as a child, and IsDirty reads this
            // field directly.
            protected set
            {
                _code = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _code.IsDirty;
            }
        }

        #endregion
    }
}
