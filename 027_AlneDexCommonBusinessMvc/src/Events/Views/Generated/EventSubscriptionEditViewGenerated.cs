/*
 * Abstract page base for the event subscription edit view, bound to EventSubscriptionEditModel;
 * OnInit hands off to InitControls, which casts a form and a table from ViewData into protected
 * fields.
 */
using System;
using System.Resources;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;

using AlneDex.CommonBusiness.Mvc.Events.Models;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValidationModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
namespace AlneDex.CommonBusiness.Mvc.Events.Views.Generated
{
	/// <summary>
	/// Base class for view 
	/// <c>EventSubscriptionEditView</c>
	/// </summary>
	public abstract class EventSubscriptionEditViewGenerated : MVCCommonViewPage<EventSubscriptionEditModel>
	{
        /// <summary>
        /// <see cref="MVCViewForm"/>: m frm main form
        /// </summary>
		protected MVCViewForm _frmMainForm;

        /// <summary>
        /// <see cref="MVCViewTable"/>: m frm main form tbl container
        /// </summary>
		protected MVCViewTable _frmMainFormTblContainer;
		protected override void OnInit(EventArgs e)
		{
            base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Virtual so a derived view can fetch extra elements; overrides need to call this base
		/// version or both fields stay unset.
		/// </summary>
		protected virtual void InitControls()
		{
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The key "tblContainer" must match what ViewData was filled with; the field name
            // alone does not give it.
            _frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
		}
	}
}
