/*
 * Defines the abstract generated validator for DateTermModel as a NodeValidator over it.
 */
using System.Web;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.DocumentManager;
using System.Linq.Expressions;
using Fenlalio.CommonBusiness.ViewHelpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
	[global::System.SerializableAttribute()]
	public abstract class DateTermModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlneDex.Mvc.Community.Tendering.Models.DateTermModel> {

		/// <summary>
		/// Checks none of the date, day, month, year or value nodes and returns true for every
		/// node, null included, so any rule belongs in an override.
		/// </summary>
		protected override bool OnValidate(AlneDex.Mvc.Community.Tendering.Models.DateTermModel node)  {
			bool valid = true;
			return valid;
		}
	}
}
