namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Mvc.Community.Users.Models.Generated;

    /// <summary>
    /// <para>Represents the Mvc model <i>UsersByCodesQueryResultSetModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UsersByCodesQueryResultSetModelValueNode"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public partial class UsersByCodesQueryResultSetModelValueNode : UsersByCodesQueryResultSetModelValueNodeGenerated
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModelValueNode"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModelValueNode() : base() { }
        
        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModelValueNode"/>.
        /// Initializes instance using the specified <paramref name="value"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModelValueNode(UsersByCodesQueryResultSetModel value) : base(value) { }
    
#endregion
    }
}
