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
    ///         <see cref="UsersByCodesQueryResultSetModelCollection"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
public partial class UsersByCodesQueryResultSetModelCollection : UsersByCodesQueryResultSetModelCollectionGenerated
    {
#region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModelCollection"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModelCollection() : base() { }
        
#endregion
    }
}
