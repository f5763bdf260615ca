namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Mvc.Community.Users.Models;

    /// <summary>
    /// <para>Represents the value node for the generated Mvc model <i>UsersByCodesQueryResultSetModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UsersByCodesQueryResultSetModelValueNodeGenerated"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public abstract partial class UsersByCodesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<UsersByCodesQueryResultSetModel>
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModelValueNodeGenerated"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModelValueNodeGenerated() : base() { }
        
        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModelValueNodeGenerated"/>.
        /// Initializes instance using the specified <paramref name="value"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModelValueNodeGenerated(UsersByCodesQueryResultSetModel value) : base(value) { }
    
#endregion
    }
}
