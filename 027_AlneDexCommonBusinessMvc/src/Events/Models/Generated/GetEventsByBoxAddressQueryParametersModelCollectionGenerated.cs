using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace AlneDex.CommonBusiness.Mvc.Events.Models.Generated
{
	/// <summary>
	/// Represents a generated node. This is a descendant of the <see cref="Vortal.CommonLibrary.MvcLib.TreeModel.NodeBase{GetEventsByBoxAddressQueryParametersModel}"/> class. Represents a collection of GetEventsByBoxAddressQueryParametersModel
	/// </summary>
  /// <remarks>
	/// <para>If you want to make any changes to this class it is recommended to use the extension class (<see cref="GetEventsByBoxAddressQueryParametersModelCollectionGenerated.cs"/>) instead.</para>
	/// </remarks>
  [Serializable]
  public abstract class GetEventsByBoxAddressQueryParametersModelCollectionGenerated : NodeBase<GetEventsByBoxAddressQueryParametersModel>
	{
  }
}
