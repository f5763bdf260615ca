using System.Linq; 
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models.Lookups;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using System.Linq.Expressions;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using DCS = AlneDex.Services.Community.Contracts.Tsaproxy;
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	/// <summary>
	/// Adaptor is used to transform Models into Contracts and vice versa.
	/// This is one of the ways of eliminating the direct connection of fields
	/// from View, and Model.
	/// </summary>
	public static partial class TsaproxyModelsAdapter
	{

		#region TSACertificatesDataContract
		///<summary>
		///This method transforms a Model to a TSACertificatesDataContract contract.
		///</summary>
		///<param name="model"> Model that represents TSACertificates.</param>
		///<returns> TSACertificatesDataContract.</returns>
		public static DCS.TSACertificatesDataContract Transform(TSACertificatesModel model)
		{
			// A null model gives a null contract, never an empty one.
			DCS.TSACertificatesDataContract dc = null;

			if (model != null)
			{
				dc = new DCS.TSACertificatesDataContract();
				// This check is always true inside the outer null check, so InternalUID is always
				// copied.
				if (model != null)
					dc.InternalUID = model.InternalUID;
				// A field is copied only when its wrapper exists and holds a value; otherwise the
				// contract keeps its default, so an empty field on the screen is never sent as an
				// explicit value.
				if ((model.Value != null) && (model.Value.HasValue))
					dc.Value = model.Value.Value;
				if ((model.Id != null) && (model.Id.HasValue))
					dc.Id = model.Id.Value.Value;
				if ((model.RFC3161TSACertificatesId != null) && (model.RFC3161TSACertificatesId.HasValue))
					dc.RFC3161TSACertificatesId = model.RFC3161TSACertificatesId.Value.Value;
				// Audit data is added to the plain contract only; the create and update contracts
				// never receive it here.
				ModelHelper.FillAuditData(dc, model);
			}

			return dc;
		}
		#endregion
		#region TSACertificatesCreateDataContract
		///<summary>
		///This method transforms a Model to a TSACertificatesCreateDataContract contract.
		///</summary>
		///<param name="model"> Model that represents TSACertificates.</param>
		///<returns> TSACertificatesCreateDataContract.</returns>
		public static DCS.TSACertificatesCreateDataContract TransformToCreate(TSACertificatesModel model)
		{
			DCS.TSACertificatesCreateDataContract dc = null;

			if (model != null)
			{
				dc = new DCS.TSACertificatesCreateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if ((model.Value != null) && (model.Value.HasValue))
					dc.Value = model.Value.Value;
				if ((model.Id != null) && (model.Id.HasValue))
					dc.Id = model.Id.Value.Value;
				if ((model.RFC3161TSACertificatesId != null) && (model.RFC3161TSACertificatesId.HasValue))
					dc.RFC3161TSACertificatesId = model.RFC3161TSACertificatesId.Value.Value;
			}

			return dc;
		}
        ///<summary>
	  ///This method transforms Models to list of TSACertificatesCreateDataContract contracts.
	  ///</summary>
	  ///<param name="models"> Models that represent TSACertificates.</param>
	  ///<returns> List of TSACertificatesCreateDataContracts.</returns>
		public static CustomListDataContract<DCS.TSACertificatesCreateDataContract> TransformToCreate(NodeBase<TSACertificatesModelValueNode> models)
		{
			// A null tree or one without child nodes gives null rather than an empty list, so
			// callers must check for null. Each child node is converted on its own and added in
			// tree order.
			CustomListDataContract<DCS.TSACertificatesCreateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DCS.TSACertificatesCreateDataContract>();
				dcs.Items = new CustomList<TSACertificatesCreateDataContract>();
				// A child whose Value is null adds a null item to the list, since the
				// single-record conversion returns null for it.
				foreach (TSACertificatesModelValueNode node in models.ChildNodes)
					dcs.Items.Add(TransformToCreate(node.Value));
			}

			return dcs;
		}
		#endregion
		#region TSACertificatesDataContract

		///<summary>
		///This method transforms a TSACertificatesDataContract contract to a Model.
		///</summary>
		///<param name="model"> Model that represents TSACertificates.</param>
		///<param name="dc"> TSACertificatesDataContract.</param>
		///<returns> TSACertificates Model.</returns>
		public static TSACertificatesModel Transform(TSACertificatesModel model, DCS.TSACertificatesDataContract dc)
		{
			if (dc != null)
			{
				if (model == null)
					model = new TSACertificatesModel();

				// An existing model is filled in place and returned; a new model is created only
				// when none is passed. When dc is null the model is returned untouched, which may
				// be null.
				model.InternalUID = dc.InternalUID;
				// Values read back from the service are copied into OriginalValue as well, so the
				// loaded record starts out unchanged from what the service holds.
				model.Id.Value = dc.Id;
				model.Id.OriginalValue = model.Id.Value;
				model.Value.Value = dc.Value;
				model.Value.OriginalValue = model.Value.Value;
				model.RFC3161TSACertificatesId.Value = dc.RFC3161TSACertificatesId;
				model.RFC3161TSACertificatesId.OriginalValue = model.RFC3161TSACertificatesId.Value;
				//WARNING : Adapter tightly coupled with TSACertificatesModel and TSACertificatesDataContract generator.
				ModelAdapterHelper.FillModelAudit(model, dc);
			}

			return model;
		}

		///<summary>
		///This method transforms Models to list of TSACertificatesDataContract contracts.
		///</summary>
		///<param name="models"> Models that represent TSACertificates.</param>
		///<returns> List of TSACertificatesDataContracts.</returns>
		public static CustomListDataContract<DCS.TSACertificatesDataContract> Transform(NodeBase<TSACertificatesModelValueNode> models)
		{
			CustomListDataContract<DCS.TSACertificatesDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DCS.TSACertificatesDataContract>();
				dcs.Items = new CustomList<TSACertificatesDataContract>();
				foreach (TSACertificatesModelValueNode node in models.ChildNodes)
					dcs.Items.Add(Transform(node.Value));
			}

			return dcs;
		}
		#endregion
		#region TSACertificatesUpdateDataContract
		public static TSACertificatesUpdateDataContract TransformToUpdate(TSACertificatesModel model)
		{
			TSACertificatesUpdateDataContract dc = null;

			if (model != null)
			{
				dc = new TSACertificatesUpdateDataContract();
				if (model != null)
					dc.InternalUID = model.InternalUID;
				if ((model.Value != null) && (model.Value.HasValue))
					dc.Value = model.Value.Value;
				if ((model.Id != null) && (model.Id.HasValue))
					dc.Id = model.Id.Value.Value;
				if ((model.RFC3161TSACertificatesId != null) && (model.RFC3161TSACertificatesId.HasValue))
					dc.RFC3161TSACertificatesId = model.RFC3161TSACertificatesId.Value.Value;
				// Only the update contract carries VersionNumber; a model without one sends the
				// contract's default instead.
				if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
					dc.VersionNumber = model.VersionNumber.Value.Value;
			}

			return dc;
		}
        ///<summary>
		///This method transforms Models to list of TSACertificatesUpdateDataContract contracts.
		///</summary>
		///<param name="models"> Models that represent TSACertificates.</param>
		///<returns> List of TSACertificatesUpdateDataContracts.</returns>
		public static CustomListDataContract<TSACertificatesUpdateDataContract> TransformToUpdate(NodeBase<TSACertificatesModelValueNode> models)
		{
			CustomListDataContract<DCS.TSACertificatesUpdateDataContract> dcs = null;

			if (models != null && models.HasChildNodes)
			{
				dcs = new CustomListDataContract<DCS.TSACertificatesUpdateDataContract>();
				dcs.Items = new CustomList<TSACertificatesUpdateDataContract>();
				foreach (TSACertificatesModelValueNode node in models.ChildNodes)
					dcs.Items.Add(TransformToUpdate(node.Value));
			}

			return dcs;
		}
		#endregion
	}
}
