/*
 * Base code-behind for the video tutorial edit view, typed to VideoTutorialEditModel. During page
 * initialisation it runs the base OnInit and then pulls the main form and its container table out
 * of ViewData into protected fields for subclasses to use.
 */
using System;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;
using System.Net.Mime;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Main;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using AlneDex.Mvc.Community.Videotutorial.Models;
namespace AlneDex.Mvc.Community.Videotutorial.Views.Generated
{
	/// <summary>
	/// Generated ASP Code-behind class for VideoTutorialEditViewGenerated
	/// </summary> 
	public abstract class VideoTutorialEditViewGenerated : MVCCommonViewPage<VideoTutorialEditModel>
	{
		#region Protected Fields

		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainer;

		#endregion

		#region Methods

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			// InitControls runs after base.OnInit, so an override of InitControls sees a page the
			// base has already initialised.
			InitControls();
		}

		/// <summary>
		/// InitControls
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
			// The table is read from the key tblContainer, which differs from the field name. A
			// missing key leaves the field null, and a value of another type throws
			// InvalidCastException.
			_frmMainFormTblContainer = (MVCViewTable) ViewData["tblContainer"];

		}

		#endregion
	}
}
