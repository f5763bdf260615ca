using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetGenerated value node objet.
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel>
	{
         public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeGenerated() : base()
         {
         }
		
        public GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValueNodeGenerated(GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel value)
            : base(value)
        {
        }
	}
}
