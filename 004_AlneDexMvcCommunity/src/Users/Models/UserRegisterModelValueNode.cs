namespace AlneDex.Mvc.Community.Users.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Mvc.Community.Users.Models.Generated;

    /// <summary>
    /// <para>Represents the Mvc model <i>UserRegisterModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UserRegisterModelValueNode"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public partial class UserRegisterModelValueNode : UserRegisterModelValueNodeGenerated
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModelValueNode"/>.</para>
        /// </summary>
        public UserRegisterModelValueNode() : base() { }
        
        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModelValueNode"/>.
        /// Initializes instance using the specified <paramref name="value"/>.</para>
        /// </summary>
        public UserRegisterModelValueNode(UserRegisterModel value) : base(value) { }
    
#endregion
    }
}
