/*
 * Declares a categories service whose behavior all comes from CategoriesServiceGenerated; it adds
 * no members of its own.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Implementation;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

using AlneDex.CommonBusiness.Entities;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Services.Implementation.Categories {
    public class CategoriesService : CategoriesServiceGenerated {
        /// <summary>
        /// The empty constructor leaves all setup to the base type's parameterless constructor.
        /// </summary>
        public CategoriesService() {
        }
    }
}
