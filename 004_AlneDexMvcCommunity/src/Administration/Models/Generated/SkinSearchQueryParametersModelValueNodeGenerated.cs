#region

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during 
    [Serializable]
    public abstract class SkinSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SkinSearchQueryParametersModel>
    {
        /// <summary>
        /// Parameterless form, which wraps no model value.
        /// </summary>
        public SkinSearchQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Constructor for a MVCValueNode which wraps the actual value in the form of a ..._Model.
        /// </summary>
        /// <param name="value">Value of this MVCValueNode in the form of ..._Model.</param>
        public SkinSearchQueryParametersModelValueNodeGenerated(SkinSearchQueryParametersModel value) : base(value)
        {
            
        }
    }
}
