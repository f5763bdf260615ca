/*
 * Concrete page for the import and export screen; it adds nothing to its generated base, which
 * binds the form and table from ViewData during OnInit.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Views.Generated;


using Fenlalio.CommonLibrary.MvcLib.Views;


namespace AlneDex.Mvc.Community.Directory.Views
{
    public class ImportExportView : ImportExportViewGenerated
    {
	}
}
