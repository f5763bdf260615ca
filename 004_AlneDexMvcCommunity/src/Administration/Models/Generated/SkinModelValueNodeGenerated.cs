#region

using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

#endregion

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    //Auto-generated code, but will be transitioned into a custom partial class (ex: part.cs) during 
    [Serializable]
    public abstract class SkinModelValueNodeGenerated : MVCEntityModelValueNodeBase<SkinModel>
    {
        /// <summary>
        /// The parameterless constructor leaves the node without a wrapped SkinModel, unlike the
        /// overload below.
        /// </summary>
        public SkinModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Constructor for a MVCValueNode which wraps the actual value in the form of a ..._Model.
        /// </summary>
        /// <param name="value">Value of this MVCValueNode in the form of ..._Model.</param>
        public SkinModelValueNodeGenerated(SkinModel value) : base(value)
        {
            
        }
    }
}
