using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemsByUIDListQueryParametersGenerated value node objet.
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementItemsByUIDListQueryParametersModel>
	{
         public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeGenerated() : base()
         {
         }
		
        public GetUnitOfMeasurementItemsByUIDListQueryParametersModelValueNodeGenerated(GetUnitOfMeasurementItemsByUIDListQueryParametersModel value)
            : base(value)
        {
        }
	}
}
