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
    /// Represents the base class for the:
    /// <see cref="AdInstanceDisplayModelValueNodeCollectionValueNode"/> model node class's 
    /// </summary>
    [Serializable]
    public abstract class AdInstanceDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdInstanceDisplayModelValueNode, AdInstanceDisplayModel>
    {
    }
}
#pragma warning restore
