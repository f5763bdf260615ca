namespace AlneDex.Mvc.Community.Common.Models
{
    using System;

    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.ServiceInterface;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Common.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Containers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Proxy;
    using Fenlalio.CommonLibrary.Services.Proxy.ServiceCalls;
    using Fenlalio.CommonLibrary.Services.Proxy.Service;
	
	
    /// <summary>
    /// The view model of FileBaseConfigurationsEditModel.
    /// </summary>
	[Serializable()]
	public class FileBaseConfigurationsEditModel : Generated.FileBaseConfigurationsEditModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileBaseConfigurationsEditModel" /> class.
        /// </summary>
		/// <param name="initAction">The init action.</param>
		/// <param name="initPerspective">The init perspective.</param>
		public FileBaseConfigurationsEditModel(FileBaseConfigurationsEditInitActionEnum? initAction, FileBaseConfigurationsEditPerspectiveEnum? initPerspective)
            :base(initAction,  initPerspective)
		{

		} 
    }
}
