using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Util.General;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Serializers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validators;
using Fenlalio.ReferenceData.Utils.General.Models;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node model for GetDeliveryConditionsItemsByExternalIdQueryParametersModel
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
						
		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated()
			: base()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeGenerated(GetDeliveryConditionsItemsByExternalIdQueryParametersModel value)
			: base(value)
		{
			
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// GetDeliveryConditionsItemsByExternalIdQueryParametersModel node collection
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollectionGenerated : NodeBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		protected GetDeliveryConditionsItemsByExternalIdQueryParametersModelCollectionGenerated()
		{
		}
	}
}
namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// MVC empty value node collection model for GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode
	/// </summary>
	[Serializable]
	public abstract partial class GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetDeliveryConditionsItemsByExternalIdQueryParametersModelValueNode, GetDeliveryConditionsItemsByExternalIdQueryParametersModel>
	{
	}
}
