/*
 * Declares the buyer dossier workspace detail page. It adds no members, so everything it renders
 * or initializes comes from BuyerDossierWorkspaceDetailViewGenerated.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Runtime;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using WebResources;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
	public class BuyerDossierWorkspaceDetailView : BuyerDossierWorkspaceDetailViewGenerated
	{
	}		
}
