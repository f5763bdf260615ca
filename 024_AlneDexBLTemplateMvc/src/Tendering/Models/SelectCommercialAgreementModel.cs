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
	#region Manual Code for SelectCommercialAgreementModel

	/// <summary>
	/// Select Commercial agreement information
	/// </summary>
	[Serializable]
	public partial class SelectCommercialAgreementModel : SelectCommercialAgreementModelGenerated 
	{
        /// <summary>
        /// Both arguments are passed on unchanged; null means the base defaults of Select and
        /// Default apply.
        /// </summary>
        public SelectCommercialAgreementModel(SelectCommercialAgreementInitActionEnum? initAction, SelectCommercialAgreementPerspectiveEnum? initPerspective ):base( initAction, initPerspective )
		{
		}
		
	}
	#endregion // End of Manual Code for SelectCommercialAgreementModel

	#region Value node for SelectCommercialAgreementModel

	/// <summary>
	/// Holder for the strongly typed data model for SelectCommercialAgreementModel
	/// </summary>
	[Serializable]
	public partial class SelectCommercialAgreementModelValueNode : SelectCommercialAgreementModelValueNodeGenerated 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectCommercialAgreementModelValueNode() : base()
		{
		}
			/// <summary>
			/// Constructor with initial value
			/// </summary>
		public SelectCommercialAgreementModelValueNode(SelectCommercialAgreementModel value):base(value)
		{
		}
	}
	#endregion // End value node for the type SelectCommercialAgreementModel

	#region Strongly typed data model for a collection of SelectCommercialAgreementModel

	/// <summary>
	/// Holder for the strongly typed data model for the type collection SelectCommercialAgreementModel
	/// </summary>
	[Serializable]
	public partial class SelectCommercialAgreementModelCollection : SelectCommercialAgreementModelCollectionGenerated 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectCommercialAgreementModelCollection() : base()
		{
		}

	}
	#endregion // End - Strongly typed data model for a collection of SelectCommercialAgreementModel

	#region Value node for the type collection of SelectCommercialAgreementModel

	/// <summary>
	/// Value node for the type SelectCommercialAgreementModelValueNodeCollectionValueNode with holders
	/// </summary>
	[Serializable]
	public partial class SelectCommercialAgreementModelValueNodeCollectionValueNode : SelectCommercialAgreementModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectCommercialAgreementModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	#endregion // Value node for the type SelectCommercialAgreementModelCollection
}
