/*
 * Declares the validator that the generated date-term constructor assigns. It adds no rules, so
 * validation always succeeds through the generated base.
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

namespace AlneDex.Mvc.Community.Tendering.Models {
	[global::System.SerializableAttribute()]
	public class DateTermModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.DateTermModelValidatorGenerated {
	}
}
