using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicMessageDisplayModelValueNodeGenerated: MVCModelValueNodeBase<PublicMessageDisplayModel>
    {

        /// <summary> (Generated) </summary>
        public PublicMessageDisplayModelValueNodeGenerated(): base()
        {
        }

        /// <summary> (Generated) </summary>
        public PublicMessageDisplayModelValueNodeGenerated(PublicMessageDisplayModel value): base(value)
        {
        }
    }
}
