#region --------------------- NameSpaces and Deprecated ---------------------

using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// <para>Represents the generated validator for Mvc model <i>UserRegisterModel</i>, encapsulating the following functionality:</para>
    /// <list type="bullet">
    ///     <item>
    ///         <b>Validate</b>: <see cref="OnValidate(UserRegisterModel)"/>
    ///     </item>
    /// </list>
    /// </summary>
#if DEBUG
    [Serializable]
#endif
    public abstract partial class UserRegisterModelValidatorGenerated : NodeValidator<UserRegisterModel>
    {
        #region Protected Methods

        /// <summary>
        /// <para>Use this method to perform any required validation and/or post-processing.</para>
        /// </summary>
        protected override bool OnValidate(UserRegisterModel node)
        {
            var result = true;

            return result;
        }

        #endregion
    }
}
