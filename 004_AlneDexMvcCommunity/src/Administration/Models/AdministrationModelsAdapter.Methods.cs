/*
 * Converts market data between the MVC MarketModel, whose fields are value holders with Value and
 * OriginalValue, and the service data contracts. The single-model methods build a new contract and
 * copy only the fields whose holder exists and reports a value. The list overloads apply the
 * matching single-model method to each child node of a NodeBase tree. In the other direction,
 * Transform fills or creates a MarketModel from a MarketDataContract, and the list Transform
 * merges a contract list into a node tree keyed by InternalUID, updating matching models in place
 * and appending new ones.
 */
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;


namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region Methods

        #region Transform to list model

		/// <summary>
/// Transforms the models to drop down.
/// </summary>
/// <param name="models">The models.</param>
/// <returns></returns>
		public static CustomListDataContract<MarketDropDownDataContract> TransformToDropDown(NodeBase<MarketModelValueNode> models)
		{
		 // The result stays null when models is null or has no child nodes, so callers get null
		 // rather than an empty list in both cases.
		 CustomListDataContract<MarketDropDownDataContract> results = null;
		
		 if (models != null && models.HasChildNodes)
		 {
		  results = new CustomListDataContract<MarketDropDownDataContract>();
		  results.Items = new CustomList<MarketDropDownDataContract>();
		
		  // Children are converted in their node order through the single-model
		  // TransformToDropDown overload, one item per child.
		  foreach (MarketModelValueNode m in models.ChildNodes)
		  {
		   results.Items.Add(TransformToDropDown(m.Value));
		  }
		 }
		 return results;
		}


		/// <summary>
/// Transforms to referenced market by code attr group.
/// </summary>
/// <param name="model">The model.</param>
/// <returns></returns>
		public static MarketReferencedMarketByCodeAttrGroupDataContract TransformToReferencedMarketByCodeAttrGroup(MarketModel model)
		{
		 // Only InternalUID is copied unconditionally; Code and Name keep the contract's defaults
		 // when their holders are null or report no value.
		 MarketReferencedMarketByCodeAttrGroupDataContract dataContract = null;
		
		 if (model != null)
		 {
		  dataContract = new MarketReferencedMarketByCodeAttrGroupDataContract();
		
		    if(model != null)
		    {
		        dataContract.InternalUID = model.InternalUID;
		    }if((model.Code != null) && (model.Code.HasValue))
		    {
		        dataContract.Code = (System.String)model.Code.Value;
		    }if((model.Name != null) && (model.Name.HasValue))
		    {
		        dataContract.Name = (System.String)model.Name.Value;
		    }
		  
		 }
		
		 return dataContract;
		}


		/// <summary>
/// Transforms to referenced market by code attr group.
/// </summary>
/// <param name="models">The models.</param>
/// <returns></returns>
		public static CustomListDataContract<MarketReferencedMarketByCodeAttrGroupDataContract> TransformToReferencedMarketByCodeAttrGroup(NodeBase<MarketModelValueNode> models)
		{
		 // As with the drop-down list, a null or childless node yields null, not an empty list.
		 CustomListDataContract<MarketReferencedMarketByCodeAttrGroupDataContract> results = null;
		
		 if (models != null && models.HasChildNodes)
		 {
		  results = new CustomListDataContract<MarketReferencedMarketByCodeAttrGroupDataContract>();
		  results.Items = new CustomList<MarketReferencedMarketByCodeAttrGroupDataContract>();
		
		  foreach (MarketModelValueNode m in models.ChildNodes)
		  {
		   // A child whose Value is null adds a null entry, because the single-model overload
		   // returns null for a null model.
		   results.Items.Add(TransformToReferencedMarketByCodeAttrGroup(m.Value));
		  }
		 }
		 return results;
		}


		/// <summary>
/// Transforms to create.
/// </summary>
/// <param name="model">The model.</param>
/// <returns></returns>
		public static MarketCreateDataContract TransformToCreate(MarketModel model)
		{
		 // Every field except InternalUID and Countries is copied only when its holder is non-null
		 // and HasValue. For example, a model with only Name set gives a contract with InternalUID
		 // and Name filled and every other member left at its default.
		 MarketCreateDataContract dataContract = null;
		
		 if (model != null)
		 {
		  dataContract = new MarketCreateDataContract();
		
		    if(model != null)
		    {
		        dataContract.InternalUID = model.InternalUID;
		    }if((model.Name != null) && (model.Name.HasValue))
		    {
		        dataContract.Name = (System.String)model.Name.Value;
		    }if((model.Description != null) && (model.Description.HasValue))
		    {
		        dataContract.Description = (System.String)model.Description.Value;
		    }if((model.WorldWide != null) && (model.WorldWide.HasValue))
		    {
		        dataContract.WorldWide = (System.Boolean)model.WorldWide.Value;
		    }if((model.DefaultLegalFrameworkUID != null) && (model.DefaultLegalFrameworkUID.HasValue))
		    {
		        dataContract.DefaultLegalFrameworkUID = (System.String)model.DefaultLegalFrameworkUID.Value;
		    }if((model.ResponsibleUserId != null) && (model.ResponsibleUserId.HasValue))
		    {
		        dataContract.ResponsibleUserId = model.ResponsibleUserId.Value;
		    }if((model.TechnicalSupportContact != null) && (model.TechnicalSupportContact.HasValue))
		    {
		        // Contacts are converted by CommonModelsAdapter.Transform instead of being cast,
		        // because their model and contract types differ.
		        dataContract.TechnicalSupportContact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.TechnicalSupportContact.Value);
		    }if((model.OperationalSupportContact != null) && (model.OperationalSupportContact.HasValue))
		    {
		        dataContract.OperationalSupportContact = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.OperationalSupportContact.Value);
		    }if(model.Countries != null)
		    {
		        // Countries is checked only for a non-null holder, not HasValue, and the holder
		        // itself rather than its Value is passed to TransformToCUDList.
		        dataContract.Countries = TransformToCUDList(model.Countries);
		    }if((model.DefaultSkinId != null) && (model.DefaultSkinId.HasValue))
		    {
		        dataContract.DefaultSkinId = model.DefaultSkinId.Value;
		    }if((model.Id != null) && (model.Id.HasValue))
		    {
		        dataContract.Id = (System.Int64)model.Id.Value;
		    }if((model.ActivationState != null) && (model.ActivationState.HasValue))
		    {
		        dataContract.ActivationState = (Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract)model.ActivationState.Value;
		    }if((model.Code != null) && (model.Code.HasValue))
		    {
		        dataContract.Code = (System.String)model.Code.Value;
		    }
		  
		 }
		
		 return dataContract;
		}


		/// <summary>
/// Transforms to create.
/// </summary>
/// <param name="models">The models.</param>
/// <returns></returns>
		public static CustomListDataContract<MarketCreateDataContract> TransformToCreate(NodeBase<MarketModelValueNode> models)
		{
		 // A null or childless node yields null here too.
		 CustomListDataContract<MarketCreateDataContract> results = null;
		
		 if (models != null && models.HasChildNodes)
		 {
		  results = new CustomListDataContract<MarketCreateDataContract>();
		  results.Items = new CustomList<MarketCreateDataContract>();
		
		  foreach (MarketModelValueNode m in models.ChildNodes)
		  {
		   // A child with a null Value becomes a null entry, since TransformToCreate returns null
		   // for a null model.
		   results.Items.Add(TransformToCreate(m.Value));
		  }
		 }
		 return results;
		}


		/// <summary>
/// Transforms to global search.
/// </summary>
/// <param name="model">The model.</param>
/// <returns></returns>
		public static MarketGlobalSearchDataContract TransformToGlobalSearch(MarketModel model)
		{
		 // The global-search contract carries only InternalUID, Id and Name, each copied under the
		 // same has-value rule.
		 MarketGlobalSearchDataContract dataContract = null;
		
		 if (model != null)
		 {
		  dataContract = new MarketGlobalSearchDataContract();
		
		    if(model != null)
		    {
		        dataContract.InternalUID = model.InternalUID;
		    }if((model.Id != null) && (model.Id.HasValue))
		    {
		        dataContract.Id = (System.Int64)model.Id.Value;
		    }if((model.Name != null) && (model.Name.HasValue))
		    {
		        dataContract.Name = (System.String)model.Name.Value;
		    }
		  
		 }
		
		 return dataContract;
		}


		/// <summary>
/// Transforms to global search.
/// </summary>
/// <param name="models">The models.</param>
/// <returns></returns>
		public static CustomListDataContract<MarketGlobalSearchDataContract> TransformToGlobalSearch(NodeBase<MarketModelValueNode> models)
		{
		 // A null or childless node returns null rather than an empty list.
		 CustomListDataContract<MarketGlobalSearchDataContract> results = null;
		
		 if (models != null && models.HasChildNodes)
		 {
		  results = new CustomListDataContract<MarketGlobalSearchDataContract>();
		  results.Items = new CustomList<MarketGlobalSearchDataContract>();
		
		  foreach (MarketModelValueNode m in models.ChildNodes)
		  {
		   results.Items.Add(TransformToGlobalSearch(m.Value));
		  }
		 }
		 return results;
		}


        #endregion
        #region Transform from contract



		/// <summary>
/// Method transform from MarketDataContract to Market model.
/// </summary>
/// <param name="model">The model.</param>
/// <param name="dc">The dc.</param>
/// <returns></returns>
		public static MarketModel Transform(MarketModel model, MarketDataContract dc)
		{
		 // When dc is null, the model argument is returned untouched, so the result may be null.
		 if (dc != null)
		 {
		  if (model == null)
		  {
		   model = new MarketModel();
		  }
		
		  model.InternalUID = dc.InternalUID;
		
		  // OriginalValue is set to the new Value for each field, so right after loading the two
		  // agree. Id, Name, WorldWide, DefaultLegalFrameworkUID and ActivationState are
		  // overwritten even when the contract value is null, while the guarded fields below keep
		  // their existing model values when the contract holds null.
		  model.Id.Value = dc.Id;
		  model.Id.OriginalValue = model.Id.Value;
		
		  model.Name.Value = dc.Name;
		  model.Name.OriginalValue = model.Name.Value;
		
		  if (dc.Description != null)
		  {
		   model.Description.Value = dc.Description;
		   model.Description.OriginalValue = model.Description.Value;
		  }
		
		  model.WorldWide.Value = dc.WorldWide;
		  model.WorldWide.OriginalValue = model.WorldWide.Value;
		
		  model.DefaultLegalFrameworkUID.Value = dc.DefaultLegalFrameworkUID;
		  model.DefaultLegalFrameworkUID.OriginalValue = model.DefaultLegalFrameworkUID.Value;
		
		  if (dc.ResponsibleUserId != null)
		  {
		   model.ResponsibleUserId.Value = dc.ResponsibleUserId;
		   model.ResponsibleUserId.OriginalValue = model.ResponsibleUserId.Value;
		  }
		
		  if (dc.TechnicalSupportContact != null)
		  {
		   // The existing contact model is passed in, so the common adapter can fill it or return
		   // a replacement; whatever it returns becomes both Value and OriginalValue.
		   model.TechnicalSupportContact.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.TechnicalSupportContact.Value, dc.TechnicalSupportContact);
		   model.TechnicalSupportContact.OriginalValue = model.TechnicalSupportContact.Value;
		  }
		
		  if (dc.OperationalSupportContact != null)
		  {
		   model.OperationalSupportContact.Value = AlneDex.Mvc.Community.Common.Models.CommonModelsAdapter.Transform(model.OperationalSupportContact.Value, dc.OperationalSupportContact);
		   model.OperationalSupportContact.OriginalValue = model.OperationalSupportContact.Value;
		  }
		
		  if (dc.Countries != null)
		  {
		   // The countries value is rebuilt by another Transform overload from the current model
		   // value and the contract list.
		   model.Countries.Value = Transform(model.Countries.Value, dc.Countries);
		   model.Countries.OriginalValue = model.Countries.Value;
		  }
		
		  if (dc.DefaultSkinId != null)
		  {
		   model.DefaultSkinId.Value = dc.DefaultSkinId;
		   model.DefaultSkinId.OriginalValue = model.DefaultSkinId.Value;
		  }
		
		  model.ActivationState.Value = dc.ActivationState;
		  model.ActivationState.OriginalValue = model.ActivationState.Value;
		
		  if (dc.Code != null)
		  {
		   model.Code.Value = dc.Code;
		   model.Code.OriginalValue = model.Code.Value;
		  }
		
		  // Audit data is copied last from the contract by ModelAdapterHelper.FillModelAudit.
		  ModelAdapterHelper.FillModelAudit(model, dc);
		 }
		 return model;
		}


		/// <summary>
/// Method transform from a list of MarketDataContracts to a model list.
/// </summary>
/// <param name="list">The list.</param>
/// <param name="dcs">The business context items.</param>
/// <returns></returns>
		public static NodeBase<MarketModelValueNode> Transform(NodeBase<MarketModelValueNode> list, CustomListDataContract<MarketDataContract> dcs)
		{
		 // A null or empty dcs returns list as given, possibly null, with HasMoreChildNodes left
		 // unchanged.
		 if (dcs != null && dcs.Count>0)
		  {
		  if (list == null)
		  {
		   list = new NodeBase<MarketModelValueNode>();
		  }
		
		  // The node mirrors the contract list's HasMoreEntities flag, even when every item turns
		  // out to be an update.
		  list.HasMoreChildNodes = dcs.HasMoreEntities;
		
		  // Existing children are indexed by InternalUID. ToDictionary throws if two existing
		  // children share an InternalUID.
		  Dictionary<Guid, MarketModel> current = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
		  MarketModel m = null;
		  foreach (MarketDataContract dc in dcs.Items)
		  {
		   // For example, if list holds A and B and dcs holds B and C, B is updated in place, C is
		   // appended, A is kept, and the result is A, B, C. Because each new model is also added
		   // to current, a repeated UID later in dcs updates that model instead of adding a second
		   // node.
		   if (!current.ContainsKey(dc.InternalUID))
		   {
		    m = Transform(null, dc);
		
		    list.AddChildNode(new MarketModelValueNode(m));
		    current.Add(dc.InternalUID, m);
		   }
		   else
		   {
		    // The return value is ignored because Transform mutates and returns the same non-null
		    // model it is given.
		    Transform(current[dc.InternalUID], dc);
		   }
		  }
		 }
		 // The same list instance that was passed in is returned whenever it was non-null, so
		 // callers may rely on in-place merging.
		 return list;
		}


        #endregion

        #endregion
    }
}
