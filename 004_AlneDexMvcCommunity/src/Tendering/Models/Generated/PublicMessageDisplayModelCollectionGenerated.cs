using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Patterns.Composite.NonCatatonic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Serialization.Serializers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary> (Generated) </summary>
	[Serializable]
    public abstract class PublicMessageDisplayModelCollectionGenerated: NodeBase<PublicMessageDisplayModel>
    {

        /// <summary> (Generated) </summary>
        protected PublicMessageDisplayModelCollectionGenerated(): base()
        {
        }
    }
}
