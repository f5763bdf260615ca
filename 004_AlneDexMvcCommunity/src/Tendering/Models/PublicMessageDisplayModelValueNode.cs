using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public class PublicMessageDisplayModelValueNode: PublicMessageDisplayModelValueNodeGenerated
    {

        /// <summary> (Generated) </summary>
        public PublicMessageDisplayModelValueNode(): base()
        {
        }
        
        /// <summary> (Generated) </summary>
        public PublicMessageDisplayModelValueNode(PublicMessageDisplayModel value): base(value)
        {
        }
    }
}
