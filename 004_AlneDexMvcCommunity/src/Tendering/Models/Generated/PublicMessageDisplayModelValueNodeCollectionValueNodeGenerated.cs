using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicMessageDisplayModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<PublicMessageDisplayModelValueNode, PublicMessageDisplayModel>
    {

        /// <summary> (Generated) </summary>
        protected PublicMessageDisplayModelValueNodeCollectionValueNodeGenerated(): base()
        {
        }
    }
}
