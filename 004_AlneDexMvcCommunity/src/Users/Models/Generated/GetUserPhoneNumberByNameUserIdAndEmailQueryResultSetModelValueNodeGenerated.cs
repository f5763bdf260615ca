/*
 * Provides the abstract value node for one phone-number result-set model, with constructors that
 * only forward to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;  // MVCModel related BASE classes.
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel>
    {
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// The model goes to the base constructor as given, and null is not rejected here.
        /// </summary>
        public GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModelValueNodeGenerated(GetUserPhoneNumberByNameUserIdAndEmailQueryResultSetModel value) : base(value)
        {
        }
    }
}
