/*
 * Declares the concrete value node that holds one phone-number result-set model, and its
 * constructors add nothing to the base.
 */
namespace AlneDex.Mvc.Community.Users.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;  // MVCModel related BASE classes.
    using MVCModelBase = Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase;  

    [Serializable]
    public class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode : Generated.GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeGenerated
    {
        #region Generated class members.

        /// <summary>
        /// The base default decides the initial held model.
        /// </summary>
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model as given, and null is not rejected here or in the base.
        /// </summary>
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNode(GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
