/*
 * Converts "last updates" query rows between the MVC model, whose fields are wrappers with Value,
 * HasValue and OriginalValue, and the service data contract, in both directions. A single model
 * becomes a contract by copying only the fields that hold a value. A tree of value nodes becomes a
 * list contract by passing each child's model through that single-model conversion. A contract is
 * copied back into a given model, or into a new one, with each field's OriginalValue set to match
 * its Value.
 */
using System.IO;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.CollectionModel;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Client.Mvc;
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.SOA;
using System.Web;


namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// Defines class <c>AlneDex.Mvc.Community.Directory.Models.DirectoryModelsAdapter</c>.
    /// </summary>
    public static partial class DirectoryModelsAdapter
    {
        
		/// <summary>
		/// Defines method <c>Transform</c>.
		/// </summary>
		public static GetLastUpdatesQueryResultSetDataContract Transform(GetLastUpdatesQueryResultSetModel model)
		{
			// Stays null when the model is null, so callers get null rather than an empty
			// contract.
			GetLastUpdatesQueryResultSetDataContract returnDataContract = null;

			if (model != null)
			{
					
				returnDataContract = new GetLastUpdatesQueryResultSetDataContract();
				
				if (model != null)
				{
					returnDataContract.InternalUID = model.InternalUID;
				}
				
				// A field is copied only when its wrapper exists and HasValue is true; other
				// contract fields keep their defaults.
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					returnDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				
				if (model.Id != null && model.Id.HasValue)
				{
					// Id and EffectiveDate need a second Value to unwrap the value held inside the
					// wrapper.
					returnDataContract.Id = model.Id.Value.Value;
				}
				
				if (model.Label != null && model.Label.HasValue)
				{
					returnDataContract.Label = model.Label.Value;
				}
				
				if (model.EffectiveDate != null && model.EffectiveDate.HasValue)
				{
					returnDataContract.EffectiveDate = model.EffectiveDate.Value.Value;
				}
				
				if (model.AuthorLoginName != null && model.AuthorLoginName.HasValue)
				{
					returnDataContract.AuthorLoginName = model.AuthorLoginName.Value;
				}
				
				if (model.AuthorCompanyCode != null && model.AuthorCompanyCode.HasValue)
				{
					returnDataContract.AuthorCompanyCode = model.AuthorCompanyCode.Value;
				}
					
			}
			
			return returnDataContract;
		}
		
		
		/// <summary>
		/// Defines method <c>Transform</c>.
		/// </summary>
		public static CustomListDataContract<GetLastUpdatesQueryResultSetDataContract> Transform(NodeBase<GetLastUpdatesQueryResultSetModelValueNode> models)
		{
		    CustomListDataContract<GetLastUpdatesQueryResultSetDataContract> returnDataContract = null;

		    // Null or childless input gives null rather than an empty list.
		    if (models != null && models.HasChildNodes)
		    {
		        returnDataContract = new CustomListDataContract<GetLastUpdatesQueryResultSetDataContract>();
		        returnDataContract.Items = new CustomList<GetLastUpdatesQueryResultSetDataContract>();

		        // Only direct children are read, in their order; each child's model goes through
		        // the single-model Transform, so a null model adds a null item.
		        foreach (GetLastUpdatesQueryResultSetModelValueNode item in models.ChildNodes)
		        {
		            returnDataContract.Items.Add(Transform(item.Value));
		        }
		    }

		    return returnDataContract;
		}


		/// <summary>
		/// Defines method <c>Transform</c>.
		/// </summary>
		public static GetLastUpdatesQueryResultSetModel Transform(GetLastUpdatesQueryResultSetModel model, GetLastUpdatesQueryResultSetDataContract dc)
		{
			// With a null contract the model is returned as passed in, possibly null.
			if (dc != null)
			{
				
				if (model == null)
				{
					model = new GetLastUpdatesQueryResultSetModel();
				}
				// Every field wrapper on the model is used directly, so each must already exist.
				model.InternalUID = dc.InternalUID;
	
				model.Id.Value = dc.Id;
				// Setting OriginalValue to the loaded value makes Value and OriginalValue start
				// equal for every field.
				model.Id.OriginalValue = model.Id.Value;

				model.UniqueIdentifier.Value = dc.UniqueIdentifier;
				model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

				model.Label.Value = dc.Label;
				model.Label.OriginalValue = model.Label.Value;

				model.EffectiveDate.Value = dc.EffectiveDate;
				model.EffectiveDate.OriginalValue = model.EffectiveDate.Value;

				model.AuthorLoginName.Value = dc.AuthorLoginName;
				model.AuthorLoginName.OriginalValue = model.AuthorLoginName.Value;

				model.AuthorCompanyCode.Value = dc.AuthorCompanyCode;
				model.AuthorCompanyCode.OriginalValue = model.AuthorCompanyCode.Value;
				
					
			}
			
			return model;
		}
    }
}
