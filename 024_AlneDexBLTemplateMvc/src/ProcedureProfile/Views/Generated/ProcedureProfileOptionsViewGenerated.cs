/*
 * Abstract page base, typed to ProcedureProfileOptionsModel, that reads three div elements out of
 * ViewData into protected fields when the page initializes: a toolbar, a container and a modal
 * script holder. OnInit finishes the inherited initialization first and then calls InitControls,
 * so the three fields are null until then.
 */
using System;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;

using Fenlalio.BI.MvcLib.ViewElements;

using Fenlalio.ReferenceData.Services.Exchange;

using AlneDex.CommonBusiness.Services.Exchange;
using AlneDex.Mvc.Marketplace.Helpers;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated
{
    public abstract class ProcedureProfileOptionsViewGenerated : MVCCommonViewPage<ProcedureProfileOptionsModel>
    {

         /// <summary>
         /// Each of the three div fields is filled from the ViewData entry whose key is its name
         /// without the leading underscore. A null entry leaves the matching field null.
         /// </summary>
         protected MVCViewDiv _divToolBarDiv;

         protected MVCViewDiv _divContainer;

         protected MVCViewDiv _divModalScriptDiv;

		 protected override void OnInit(EventArgs e)
         {

             base.OnInit(e);

             InitControls();
         }
        
         /// <summary>
         /// Overridable so a derived page can read more entries. An override must call this base
         /// version to keep the three divs assigned. Any entry holding another type makes its cast
         /// throw InvalidCastException.
         /// </summary>
         protected virtual void InitControls() {

            _divToolBarDiv = (MVCViewDiv)ViewData["divToolBarDiv"];
            _divContainer = (MVCViewDiv)ViewData["divContainer"];
            _divModalScriptDiv = (MVCViewDiv)ViewData["divModalScriptDiv"];
         }
    }
}
