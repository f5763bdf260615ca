/*
 * Builds a tree-model row with one string node, VAT. The constructor creates the node, registers
 * it through AddChildNode and then assigns the concrete validator. IsDirty is true when the base
 * reports changes or VAT does.
 */
namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [Serializable]
    public abstract class GetCompaniesVATByVATListQueryResultSetModelGenerated: MVCModelBase
    {
    
        #region Constructor

        public GetCompaniesVATByVATListQueryResultSetModelGenerated()
        {
            VAT = new StringValueNode();
            AddChildNode(VAT);
			
            Validator = new GetCompaniesVATByVATListQueryResultSetModelValidator();
        }
        #endregion

        #region Fields

        private StringValueNode _vAT;
        #endregion

        #region Properties
        
        public virtual StringValueNode VAT
        {
            get
            {
                return _vAT;
            }
            // Replacing the node here does not register it as a child, and IsDirty reads this
            // field directly.
            protected set
            {
                _vAT = value;
            }
        }


        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _vAT.IsDirty;
            }
        }

        #endregion
    }
}
