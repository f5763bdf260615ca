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
    ///         <see cref="UserRegisterModelValueNodeCollectionValueNode"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public partial class UserRegisterModelValueNodeCollectionValueNode : UserRegisterModelValueNodeCollectionValueNodeGenerated
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UserRegisterModelValueNodeCollectionValueNode"/>.</para>
        /// </summary>
        public UserRegisterModelValueNodeCollectionValueNode() : base() { }
        
#endregion
    }
}
