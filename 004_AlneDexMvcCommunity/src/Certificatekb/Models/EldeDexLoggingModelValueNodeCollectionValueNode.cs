namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    

    /// <summary>
	/// Value node
    /// </summary>
	/// <remarks>
	/// This file is generated once. You can put all your additional code here.
	/// </remarks>
    [Serializable]
    public class EldeDexLoggingModelValueNodeCollectionValueNode : EldeDexLoggingModelValueNodeCollectionValueNodeGenerated
    {
    }
}
