using System;  using System.Collections.Generic;  using System.Linq; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; using Fenlalio.CommonLibrary.MvcLib.Models; using Fenlalio.CommonLibrary.MvcLib.Utils;
namespace AlneDex.Mvc.Community.Common.Models.Generated {
                        ///<summary>
            ///Base class for ErrorMessageSearchQueryParametersModelValueNode.
            ///</summary><remarks>
            ///No modifications should be applied to this file. All changes should be applied to the derived class.
            ///</remarks>
                    [Serializable()]
public abstract class ErrorMessageSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ErrorMessageSearchQueryParametersModel>
    {
        #region Constructors
		/// <summary>
		/// The parameterless constructor leaves the wrapped model to the base class; the other
		/// constructor hands the given model to the base.
		/// </summary>
		public ErrorMessageSearchQueryParametersModelValueNodeGenerated() { }
        public ErrorMessageSearchQueryParametersModelValueNodeGenerated(ErrorMessageSearchQueryParametersModel value) : base(value) { }
        #endregion

    }
}
