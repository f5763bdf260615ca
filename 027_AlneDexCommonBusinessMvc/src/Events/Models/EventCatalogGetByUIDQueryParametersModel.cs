using System;
using AlneDex.CommonBusiness.Services.Contracts.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// The <see cref="EventCatalogGetByUIDQueryParametersModel"/> type.
	/// </summary>
	[Serializable()]
	public class EventCatalogGetByUIDQueryParametersModel : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogGetByUIDQueryParametersModelGenerated
	{
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// A wrapper class for the <see cref="EventCatalogGetByUIDQueryParametersModel"/> class so it can be used as a <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNode"/> inside 
	/// some other model.
	/// </summary>
	[Serializable()]
	public class EventCatalogGetByUIDQueryParametersModelValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogGetByUIDQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="EventCatalogGetByUIDQueryParametersModelValueNode"/> class. 
		/// </summary>
		public EventCatalogGetByUIDQueryParametersModelValueNode()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="EventCatalogGetByUIDQueryParametersModelValueNode"/> class from a <see cref="EventCatalogGetByUIDQueryParametersModel"/> instance. 
		/// </summary>
		public EventCatalogGetByUIDQueryParametersModelValueNode(EventCatalogGetByUIDQueryParametersModel value)
			: base(value)
		{
		}
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// A <see cref="Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase{EventCatalogGetByUIDQueryParametersModel}"/> type that is a collection of <see cref="EventCatalogGetByUIDQueryParametersModel"/> instances.
	/// </summary>
	[Serializable()]
	public class EventCatalogGetByUIDQueryParametersModelCollection : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogGetByUIDQueryParametersModelCollectionGenerated
	{
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// A value node that can hold a collection of <see cref="EventCatalogGetByUIDQueryParametersModel"/> instances inside it.
	/// </summary>
	[Serializable()]
	public class EventCatalogGetByUIDQueryParametersModelValueNodeCollectionValueNode : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogGetByUIDQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
	}
}
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	/// <summary>
	/// Validator class for the <see cref="EventCatalogGetByUIDQueryParametersModel"/> type.
	/// </summary>
	[Serializable()]
	public class EventCatalogGetByUIDQueryParametersModelValidator : AlneDex.CommonBusiness.Mvc.Events.Models.Generated.EventCatalogGetByUIDQueryParametersModelValidatorGenerated
	{
	}
}
