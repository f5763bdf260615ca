using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Resource;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Block;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Composite;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.HTML;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events.Dto;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.DTOs;
using Fenlalio.CommonLibrary.MvcBase.Workflows.Generic;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Querybuilder.Querybuilder.Services.Contracts.DTOs;

using AlneDex.AlriTo.Mvc.Financial.Models;

namespace AlneDex.AlriTo.Mvc.Financial.Views.Generated
{
    //WARNING: POTENTIALY unsecure - make sure that the members are properly typed
	//WARNING: POTENTIALY unsecure - make sure that the access to the serializable members has proper back-end checks

     ///<summary>
    ///This is the controller class that represents the model through which the view is rendered.
    ///At this point, your view should be complete, as the framework will take care to render any
    ///necessary event bindings and validation triggers based on the properties of each view element.
    ///</summary>
    public abstract class SalesContractIntegrationViewGenerated:MVCCommonViewPage<SalesContractIntegrationModel>
    {
    	#region Controls
    	
    	// Form
    	protected MVCViewForm _frmMainForm;
    	
    	// Table
    	protected MVCViewTable _tblMainTable;
    	#endregion
    
    	///<summary>
    	///Workaround for ASP.Net runtime calling the constructor twice.
    	///</summary>
    	protected override void OnInit(EventArgs e)
    	{
    		// The base initialisation runs first so that ViewData is ready before the controls are
    		// read from it.
    		base.OnInit(e);
    		InitControls();
    	}
    
    	/// <summary>
    	/// Controls come from ViewData entries set by the controller, not from page markup, which
    	/// keeps the instance fields in step however many times the page object is constructed.
    	/// </summary>
    	protected virtual void InitControls()
    	{
    		// The cast throws if an entry holds another type; a missing key gives null, and later
    		// use of that field fails.
    		_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
    		_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
    	}
    }
}
