using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Certificatekb.Views.Generated;
using Fenlalio.CommonLibrary.Common.Utilities;
using AlneDex.Mvc.Community.Certificatekb.Models;


namespace AlneDex.Mvc.Community.Certificatekb.Views
{
	public class ImportCertificateDataSupportView : ImportCertificateDataSupportViewGenerated
	{
	}

}
