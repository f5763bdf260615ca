using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    ///     <para>Validator for the model <see cref="CompanyRegistryFieldGroupModel" />.</para>
    /// </summary>
    [Serializable]
    public class CompanyRegistryFieldGroupModelValidator : CompanyRegistryFieldGroupModelValidatorGenerated
    {
        #region Constructors and destructors

        /// <summary>
        ///     <para>Creates an instance of the <see cref="CompanyRegistryFieldGroupModelValidator"/> class.</para>
        /// </summary>
        public CompanyRegistryFieldGroupModelValidator()
        {
        }

        #endregion

    }
}
