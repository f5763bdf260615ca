using System;
using System.Linq;
using System.Security.Principal;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

using AlneDex.BusinessItemLibrary.MVC.Common.Models;
using Fenlalio.CommonLibrary.Common.IoC;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region  model validator

    /// <summary>
    /// Validator of model ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyEditModelValidatorGenerated : NodeValidator<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
        /// <summary>
        /// Always reports the model as valid, so any rule for ProcedureReplyEditModel has to go in
        /// an override in the partial ProcedureReplyEditModelValidator.
        /// </summary>
        protected override bool OnValidate(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel node)
        {
            // Starts at true so that each added check can only turn the result to false and never
            // back to true.
            bool result = true;
    
            return result;
    
        }
    }

    #endregion


    #region Model single value node

    /// <summary>
    /// A ValueNode for the model ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public abstract partial class ProcedureReplyEditModelValueNodeGenerated : MVCModelValueNodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
	{
		/// <summary>
		/// Default constructor
		/// </summary>
        public ProcedureReplyEditModelValueNodeGenerated() { }

		/// <summary>
		/// Constructor from value
		/// </summary>
		/// <value cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel">The node value to be set</value>
		public ProcedureReplyEditModelValueNodeGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel value):
            base(value) {}

	}
    #endregion

    #region Model collection node

    /// <summary>
    /// A Node containing a collection of ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyEditModelCollectionGenerated : NodeBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
    }
    #endregion

    #region Collection only ValueNode

    /// <summary>
    /// A Node containing a collection of ProcedureReplyEditModel
    /// </summary>
    [Serializable]
    public abstract class ProcedureReplyEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ProcedureReplyEditModelValueNode, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyEditModel>
    {
    }
    #endregion
}
