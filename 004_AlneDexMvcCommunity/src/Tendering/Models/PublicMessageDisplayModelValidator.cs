using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    
    /// <summary> (Generated) </summary>
	[Serializable]
    public class PublicMessageDisplayModelValidator: PublicMessageDisplayModelValidatorGenerated
    {
        /// <summary> (Generated) </summary>
        public PublicMessageDisplayModelValidator()
        {
        }
    }
}
