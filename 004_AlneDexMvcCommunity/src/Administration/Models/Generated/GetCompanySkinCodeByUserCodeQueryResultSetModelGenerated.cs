/*
 * Holds one string value node, SkinCode, as a child of the model tree, reports the model as dirty
 * when either the base or that node is, and attaches a validator during construction.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// Assigned once in the constructor and dereferenced by IsDirty, so it has to stay
        /// non-null.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _skinCode;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SkinCode
        {
            get
            {
                return _skinCode;
            }
            protected set
            {
                _skinCode = value;
            }
        }

        /// <summary>
        /// Short-circuits, so when base.IsDirty is true the SkinCode node is not consulted.
        /// </summary>
        public override bool IsDirty => base.IsDirty || 
             _skinCode.IsDirty;
	   
        public GetCompanySkinCodeByUserCodeQueryResultSetModelGenerated()
            : base()
        {
            #region Value node creation
            SkinCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // SkinCode was assigned on the line above, so the child registered here is the new
            // instance rather than null.
            this.AddChildNode(SkinCode);
            #endregion
            // Runs after the child node exists, and every new model gets its own validator
            // instance.
            this.Validator = new GetCompanySkinCodeByUserCodeQueryResultSetModelValidator();
        }
    }
}
