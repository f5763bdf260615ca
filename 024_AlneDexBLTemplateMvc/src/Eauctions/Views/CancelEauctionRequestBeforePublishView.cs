/*
 * Declares the concrete view page for the cancel-before-publish e-auction screen. All its
 * behaviour comes from the generated base page, which reads the frmMainForm and divContainer
 * controls out of ViewData during OnInit.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewEngines;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Messages.RequestMessages;
using Fenlalio.CommonLibrary.MvcLib.Messages.ResponseMessages;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.ReferenceData.Mvc.ViewUsercontrols;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Diagnostics;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Views
{
    /// <summary>
    /// Adds no members, so the typed model and both controls are set up by the base. An override of
    /// the virtual InitControls added here must call the base version to keep both control fields
    /// assigned.
    /// </summary>
    public class CancelEauctionRequestBeforePublishView : AlneDex.BLTemplate.Mvc.Eauctions.Views.Generated.CancelEauctionRequestBeforePublishViewGenerated
    {
    }
}
