/*
 * Search-parameter model for error messages, identified by a Guid. Its constructor calls an
 * initialization hook whose body is empty.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Common;

//{DontGenerate}

namespace AlneDex.Mvc.Community.Common.Models
{
    using ApplicationServiceContract = Services.Community.Contracts.ApplicationService;

    public partial class ErrorMessageSearchQueryParametersModel : IMVCModel
    {
        #region Ctors and Destructor

        public ErrorMessageSearchQueryParametersModel()
        {
            this.InitializeProperties();
        }

        #endregion


        #region Properties

        /// <summary>
        /// The adapter matches incoming data contracts to existing tree nodes by this key.
        /// </summary>
        public System.Guid InternalUID { get; set; }

        #endregion

        #region Methods

        private void InitializeProperties()
        {
        }

        #endregion
    }
}
