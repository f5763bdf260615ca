namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Mvc.Community.Users.Models;

    /// <summary>
    /// <para>Represents the value node for the generated Mvc model <i>UserRegisterModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UserRegisterModelValueNodeGenerated"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public abstract partial class UserRegisterModelValueNodeGenerated : MVCModelValueNodeBase<UserRegisterModel>
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModelValueNodeGenerated"/>.</para>
        /// </summary>
        public UserRegisterModelValueNodeGenerated() : base() { }
        
        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModelValueNodeGenerated"/>.
        /// Initializes instance using the specified <paramref name="value"/>.</para>
        /// </summary>
        public UserRegisterModelValueNodeGenerated(UserRegisterModel value) : base(value) { }
    
#endregion
    }
}
