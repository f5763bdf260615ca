/*
 * Defines the abstract generated base of the date-term value node on the entity variant,
 * MVCEntityModelValueNodeBase. The parameterless constructor leaves the wrapped model unset. The
 * other passes the given DateTermModel straight to the library base. Neither constructor adds
 * state or checks.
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
	public abstract class DateTermModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.DateTermModel> {
		/// <summary>
		/// Initializes a new instance of the DateTermModelValueNodeGenerated class.
		/// </summary>
		public DateTermModelValueNodeGenerated() {
		}
		
		/// <summary>
		/// Initializes a new instance of the DateTermModelValueNodeGenerated class.
		/// </summary>
		public DateTermModelValueNodeGenerated(AlneDex.Mvc.Community.Tendering.Models.DateTermModel value) :
				base(value) {
		}
	}
}
