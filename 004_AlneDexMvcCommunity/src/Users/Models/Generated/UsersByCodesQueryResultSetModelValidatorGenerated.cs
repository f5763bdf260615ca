#region --------------------- NameSpaces and Deprecated ---------------------
#pragma warning disable 159,169,219,162,660,661

using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
#endregion

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// <para>Represents the generated validator for Mvc model <i>UsersByCodesQueryResultSetModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <b>Validate</b>: <see cref="OnValidate(UsersByCodesQueryResultSetModel)"/>
    ///     </item>
    /// </list>
    /// </summary>
    [Serializable]
    public abstract partial class UsersByCodesQueryResultSetModelValidatorGenerated : NodeValidator<UsersByCodesQueryResultSetModel>
    {
        #region Protected Methods

        /// <summary>
        /// <para>Use this method to perform any required validation and/or post-processing.</para>
        /// </summary>
        protected override bool OnValidate(UsersByCodesQueryResultSetModel node)
        {
            // Starts as true and has no checks, so this generated step never rejects a result set
            // on its own.
            var result = true;

            // Any rules for the Id, Code, DisplayName and EmailAddress nodes would have to be
            // added in the partial validator, which adds none.
            return result;
        }

        #endregion
    }
}
