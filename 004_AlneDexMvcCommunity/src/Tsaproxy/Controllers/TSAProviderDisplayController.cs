/*
 * Concrete TSA provider display controller that adds the record Id to the init request and keeps
 * the base model filling unchanged.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    public class TSAProviderDisplayController : TSAProviderDisplayControllerGenerated
    {
        protected override void FillInitModelRequestMessage(InitTSAProviderDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);


            // The base call has already set the action name. A missing IndexId then throws
            // ArgumentException naming "Id", so init cannot proceed without an Id.
            if (this.IndexId != null) // InitId
            { 
                req.Id = this.IndexId.Value; 
            } 
            else { throw new ArgumentException("Id"); }
        }

        /// <summary>
        /// Adds nothing beyond the base filling.
        /// </summary>
        protected override void FillModel(InitTSAProviderDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);

        }
    }
}
