/*
 * Concrete types for the company selection model, each deriving from its generated base: the model
 * itself, a value node that holds one model, a collection of models, and a value node that holds a
 * collection of those value nodes. None adds state or behaviour here; every constructor only
 * forwards its arguments or calls the base with none. The generated base builds the children, so a
 * new instance already has all eight child nodes and its validator.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Interfaces;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Features;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Common.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region Manual Code for SelectCompanyForProcedureReplyModel

	/// <summary>
	/// Select company model
	/// </summary>
	[Serializable]
	public partial class SelectCompanyForProcedureReplyModel : SelectCompanyForProcedureReplyModelGenerated 
	{
        /// <summary>
        /// Both arguments go straight to the base. Passing null for both gives a model whose
        /// InitAction reads as Single and whose CurrentPerspective reads as Default; passing a
        /// value stores it unchanged.
        /// </summary>
        public SelectCompanyForProcedureReplyModel(SelectCompanyForProcedureReplyInitActionEnum? initAction, SelectCompanyForProcedureReplyPerspectiveEnum? initPerspective ):base( initAction, initPerspective )
		{
		}
		
	}
	#endregion // End of Manual Code for SelectCompanyForProcedureReplyModel

	#region Value node for SelectCompanyForProcedureReplyModel

	/// <summary>
	/// Holder for the strongly typed data model for SelectCompanyForProcedureReplyModel
	/// </summary>
	[Serializable]
	public partial class SelectCompanyForProcedureReplyModelValueNode : SelectCompanyForProcedureReplyModelValueNodeGenerated 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectCompanyForProcedureReplyModelValueNode() : base()
		{
		}
			/// <summary>
			/// Constructor with initial value
			/// </summary>
		public SelectCompanyForProcedureReplyModelValueNode(SelectCompanyForProcedureReplyModel value):base(value)
		{
		}
	}
	#endregion // End value node for the type SelectCompanyForProcedureReplyModel

	#region Strongly typed data model for a collection of SelectCompanyForProcedureReplyModel

	/// <summary>
	/// Holder for the strongly typed data model for the type collection SelectCompanyForProcedureReplyModel
	/// </summary>
	[Serializable]
	public partial class SelectCompanyForProcedureReplyModelCollection : SelectCompanyForProcedureReplyModelCollectionGenerated 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectCompanyForProcedureReplyModelCollection() : base()
		{
		}

	}
	#endregion // End - Strongly typed data model for a collection of SelectCompanyForProcedureReplyModel

	#region Value node for the type collection of SelectCompanyForProcedureReplyModel

	/// <summary>
	/// Value node for the type SelectCompanyForProcedureReplyModelValueNodeCollectionValueNode with holders
	/// </summary>
	[Serializable]
	public partial class SelectCompanyForProcedureReplyModelValueNodeCollectionValueNode : SelectCompanyForProcedureReplyModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectCompanyForProcedureReplyModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	#endregion // Value node for the type SelectCompanyForProcedureReplyModelCollection
}
