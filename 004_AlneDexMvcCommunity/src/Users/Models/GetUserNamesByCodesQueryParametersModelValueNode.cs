/*
 * Declares the concrete value node for a user-names parameters model, and its two constructors
 * only forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.

namespace AlneDex.Mvc.Community.Users.Models
{

    [Serializable]
    public class GetUserNamesByCodesQueryParametersModelValueNode : Generated.GetUserNamesByCodesQueryParametersModelValueNodeGenerated
    {
        #region Generated class members.

        public GetUserNamesByCodesQueryParametersModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model as given to the base constructor.
        /// </summary>
        public GetUserNamesByCodesQueryParametersModelValueNode(GetUserNamesByCodesQueryParametersModel value) : base(value)
        {
        }

        #endregion
    }
}
