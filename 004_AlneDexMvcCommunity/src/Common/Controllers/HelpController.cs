using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Notifications;

using AlneDex.Services.Community.Contracts.Common;

using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers.Generated;

namespace AlneDex.Mvc.Community.Common.Controllers
{
	/// <summary>
	/// Controller to handle all actions related to Help.
	/// </summary>
	[HandleError]
	public class HelpController : HelpControllerGenerated
	{
        #region Model initialization and transaction call section

        /// <summary>
        /// Skips the model initialization transaction.
        /// </summary>
        protected override void InitModelInternal()
        {

        }
        #endregion
	}
}
