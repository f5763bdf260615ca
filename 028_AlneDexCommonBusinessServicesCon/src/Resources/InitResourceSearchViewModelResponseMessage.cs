using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Resources;

namespace AlneDex.CommonBusiness.Services.Contracts.Resources
{
    /// <summary>
    /// Response with the initial data for the search forms
    /// </summary>
    [MessageContract]
    public class InitResourceSearchViewModelResponseMessage : Generated.InitResourceSearchViewModelResponseMessageGenerated
    {
        /// <summary>
        /// Public parameterless constructor, because a response carries no caller information.
        /// </summary>
        public InitResourceSearchViewModelResponseMessage()
        { }
    }
}
