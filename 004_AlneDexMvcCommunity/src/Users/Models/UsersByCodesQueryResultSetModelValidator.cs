#region --------------------- NameSpaces and Deprecated ---------------------

using System;
using AlneDex.Mvc.Community.Users.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// <para>Represents the Mvc model <i>UsersByCodesQueryResultSetModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <see cref="UsersByCodesQueryResultSetModelValidator"/> 
    ///     </item>
    /// </list>
    /// </summary>
    [Serializable]
    public partial class UsersByCodesQueryResultSetModelValidator : UsersByCodesQueryResultSetModelValidatorGenerated
    {
    }
}
