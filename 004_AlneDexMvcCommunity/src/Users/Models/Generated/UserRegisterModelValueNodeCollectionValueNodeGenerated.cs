namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    using AlneDex.Mvc.Community.Users.Models;

    /// <summary>
    /// <para>Represents the value node of a collection of the generated Mvc model <i>UserRegisterModel</i>,
    /// encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UserRegisterModelValueNodeCollectionValueNodeGenerated"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public abstract partial class UserRegisterModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<UserRegisterModelValueNode, UserRegisterModel>
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModelValueNodeCollectionValueNodeGenerated"/>.</para>
        /// </summary>
        protected UserRegisterModelValueNodeCollectionValueNodeGenerated() : base() { }
        
#endregion
    }
}
