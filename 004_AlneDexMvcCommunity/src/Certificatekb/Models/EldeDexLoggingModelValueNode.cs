namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
    using AlneDex.Services.Community.Contracts.Certificatekb;

	/// <remarks>
	/// This file is generated once. You can put all your additional code here.
	/// </remarks>
    [Serializable]
    public class EldeDexLoggingModelValueNode : EldeDexLoggingModelValueNodeGenerated    
    {
        /// <summary>
        /// Empty node, used when the log entry is assigned later.
        /// </summary>
        public EldeDexLoggingModelValueNode()
            : base()
        { }

        /// <summary>
        /// Node wrapping an existing log entry.
        /// </summary>
        public EldeDexLoggingModelValueNode(EldeDexLoggingModel value)
            : base(value)
        { }
    }
}
