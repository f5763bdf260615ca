/*
 * The concrete main form model. All of its fields, defaults, dirty tracking and validator come
 * from MainFormEditModelGenerated, and this class only exposes the constructor.
 */
using System;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class MainFormEditModel : MainFormEditModelGenerated
	{
		#region construction and destruction

		/// <summary>
		/// Passes both nullable arguments through unchanged. With null, null, InitAction later
		/// reads as Update and CurrentPerspective as Default.
		/// </summary>
		public MainFormEditModel( MainFormEditInitActionEnum? initAction, MainFormEditPerspectiveEnum? initPerspective ) : base( initAction, initPerspective ) {}

		#endregion construction and destruction
	}

}
