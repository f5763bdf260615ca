#pragma warning disable
namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	using System;
    using IComparable=System.IComparable;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
	
	using Fenlalio.CommonLibrary.MvcLib.Validators;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using AlneDex.Mvc.Community.Advertising.Models;
	using AlneDex.Mvc.Community.Companies.Models;
	
	using Fenlalio.ReferenceData.Mvc.Core.Models;
    /// <summary>
    ///   <para>
    ///     Represents the base class for validators belonging to the corresponding node, the AdInstanceDisplayModelValidator model node.
    ///  </para>
    /// </summary>
    [Serializable]
    public abstract class AdInstanceDisplayModelValidatorGenerated : NodeValidator<AdInstanceDisplayModel>
    {
		/// <summary>
		/// <para>
		///     Executes all validations of the associated model's structure of 
		///     <para>
		///        the AdInstanceDisplayModel model. Includes all nested nodes 
		///     </para>
		/// </para>
		/// </summary>
		/// <param name="node">The model to be validated</param>
        protected override bool OnValidate(AdInstanceDisplayModel node)
        {
            // No rule is checked; validation of this node always succeeds.
            bool result = true;
            return result;
        }
    }
}
#pragma warning restore
