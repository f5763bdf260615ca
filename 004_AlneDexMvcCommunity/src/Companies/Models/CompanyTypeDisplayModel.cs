using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// CompanyTypeDisplay model class. Think of this class as your strong facade based on your forms that are going to be used.
    /// This class is an extension of the generated class.
    /// </summary>
    [Serializable]
    public class CompanyTypeDisplayModel : CompanyTypeDisplayModelGenerated
    {

        #region Constructors

        /// <summary>
        /// Main ctor.
        /// </summary>
        public CompanyTypeDisplayModel(CompanyTypeDisplayInitActionEnum? initAction,  CompanyTypeDisplayPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
        #endregion
    }

}
