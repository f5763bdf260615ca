/*
 * Hand-written half of the bulk-action controller for administrative document templates. It
 * inherits its actions from the generated base class and overrides the custom-action hook with an
 * empty body.
 */
using System;
using System.Xml.XPath;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DataBlocks;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
	#region AdministrativeDocumentTemplate Management Bulk Action

	public partial class AdministrativeDocumentTemplateManagementBulkActionController : AdministrativeDocumentTemplateManagementBulkActionControllerGenerated
	{
		/// <summary>
		/// Empty override: nothing is added to the data block passed in.
		/// </summary>
		protected override void CreateCustomActions(DataBlockBase dataBlock)
		{
		}
	}
	#endregion

}
