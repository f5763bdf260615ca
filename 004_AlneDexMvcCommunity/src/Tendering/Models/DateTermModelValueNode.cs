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
	/// <summary>
	/// Value-node wrapper so a date term can be held inside another model's tree.
	/// </summary>
	[global::System.SerializableAttribute()]
	public class DateTermModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.DateTermModelValueNodeGenerated {
	
		/// <summary>
		/// Initializes a new instance of the DateTermModelValueNode class.
		/// </summary>
		public DateTermModelValueNode() {
		}
		
		/// <summary>
		/// Initializes a new instance of the DateTermModelValueNode class.
		/// </summary>
		public DateTermModelValueNode(DateTermModel value) : 
				base(value) {
		}
	}
}
