#region --------------------- NameSpaces and Deprecated ---------------------

using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>Represents the Mvc model <i>UsersByCodesQueryResultSetModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UsersByCodesQueryResultSetModel"/> 
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
    public partial class UsersByCodesQueryResultSetModel : UsersByCodesQueryResultSetModelGenerated
    {
        #region Constructors and Destructors

        /// <summary>
        /// <para>Constructor, used to construct a new instance of <see cref="UsersByCodesQueryResultSetModel"/>.</para>
        /// </summary>
        public UsersByCodesQueryResultSetModel() { }

        #endregion
    }
}
