/*
 * Converts operation-type tree models into service data contracts in three shapes: a full
 * contract, a management-grid contract and a drop-down contract. Each shape has a single-model
 * overload and a collection overload. Every collection overload walks the child nodes of a
 * NodeBase and passes each node's Value to the matching single-model overload, so the per-item
 * rules stay the same in both. Single-model overloads return null for a null model; otherwise they
 * always copy InternalUID and copy each optional field only when its node is present and holds a
 * value.
 */
using AlneDex.Services.Community.Contracts.Operations;



using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ReferenceTypes;
using Fenlalio.CommonLibrary.MvcLib.Transformations;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.SOA;


using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Extensions.ConversionExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {

        #region From Model to Contract

		#region OperationTypeModel

		/// <summary>
		/// Full mapping. Optional fields that are unset on the model keep the contract's defaults
		/// rather than being cleared. For example, a model whose Description node is null or has no
		/// value yields a contract whose Description is never assigned.
		/// </summary>
		public static OperationTypeDataContract Transform(OperationTypeModel model)
		{
			OperationTypeDataContract _result = null;

			if (model != null)
			{
				_result = new OperationTypeDataContract();
				_result.InternalUID = model.InternalUID;
				// A Name holding two localized values produces a new collection of two
				// language/value entries, in the order GetAllValues returns them. A Name node
				// without a value leaves the contract's Name unassigned rather than set to an
				// empty collection.
				if (model.Name != null && model.Name.HasValue)
				{
					_result.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode _nameLoop in model.Name.GetAllValues())
					{
						_result.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
								Language = _nameLoop.Language,
								Value = _nameLoop.Value,

						});
					}
				}
				if (model.Description != null && model.Description.HasValue)
				{
					_result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode _descriptionLoop in model.Description.GetAllValues())
					{
						_result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
								Language = _descriptionLoop.Language,
								Value = _descriptionLoop.Value,

						});
					}
				}
				// The id lists are checked only for null, not HasValue, and each is passed whole
				// to SOAAdapter.Transform for conversion.
				if (model.BusinessProcessesIds != null)
				{
					_result.BusinessProcessesIds = SOAAdapter.Transform(model.BusinessProcessesIds);
				}
				if (model.MarketsIds != null)
				{
					_result.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
				}
				if (model.PortalsIds != null)
				{
					_result.PortalsIds = SOAAdapter.Transform(model.PortalsIds);
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id and ActivationState are unwrapped twice, because the node's Value is
					// itself a wrapper whose Value is the plain contract value. Code and
					// DefaultLanguage are unwrapped once.
					_result.Id = model.Id.Value.Value;
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					_result.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					_result.Code = model.Code.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					_result.DefaultLanguage = model.DefaultLanguage.Value;
				}
				// FillAuditData receives both the contract and the model, after every other field
				// is set. Only this full mapping calls it; the grid and drop-down mappings do not.
				ModelHelper.FillAuditData(_result, model);
				
			}

			return _result;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must handle null. Each child's Value goes through the single-model Transform, so a child
		/// whose Value is null adds a null item to the list.
		/// </summary>
		public static CustomListDataContract<OperationTypeDataContract> Transform(NodeBase<OperationTypeModelValueNode> models)
		{
			CustomListDataContract<OperationTypeDataContract> _result = null;

			if (models != null && models.HasChildNodes)
			{
				_result = new CustomListDataContract<OperationTypeDataContract>();
				_result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeDataContract>();
				foreach (OperationTypeModelValueNode _modelsLoop in models.ChildNodes)
				{
					_result.Items.Add(Transform(_modelsLoop.Value));
				}
			}
		
			return _result;
		}

		
		#endregion
		#region OperationTypeOperationTypeManagementGridModel

		/// <summary>
		/// Grid shape: copies Id, Code, Name, ActivationState and DefaultLanguage with the same
		/// presence checks as the full mapping. It leaves out Description, the three id lists and
		/// the FillAuditData call.
		/// </summary>
		public static OperationTypeOperationTypeManagementGridDataContract TransformToOperationTypeManagementGrid(OperationTypeModel model)
		{
			OperationTypeOperationTypeManagementGridDataContract _result = null;

			if (model != null)
			{
				_result = new OperationTypeOperationTypeManagementGridDataContract();
				_result.InternalUID = model.InternalUID;
				if (model.Id != null && model.Id.HasValue)
				{
					_result.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					_result.Code = model.Code.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					_result.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode _nameLoop in model.Name.GetAllValues())
					{
						_result.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
								Language = _nameLoop.Language,
								Value = _nameLoop.Value,

						});
					}
				}
				if (model.ActivationState != null && model.ActivationState.HasValue)
				{
					_result.ActivationState = model.ActivationState.Value.Value;
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					_result.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}

			return _result;
		}

		/// <summary>
		/// Follows the same null-for-null-or-childless rule as the full collection overload, but
		/// maps each child through the grid overload.
		/// </summary>
		public static CustomListDataContract<OperationTypeOperationTypeManagementGridDataContract> TransformToOperationTypeManagementGrid(NodeBase<OperationTypeModelValueNode> models)
		{
			CustomListDataContract<OperationTypeOperationTypeManagementGridDataContract> _result = null;

			if (models != null && models.HasChildNodes)
			{
				_result = new CustomListDataContract<OperationTypeOperationTypeManagementGridDataContract>();
				_result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeOperationTypeManagementGridDataContract>();
				foreach (OperationTypeModelValueNode _modelsLoop in models.ChildNodes)
				{
					_result.Items.Add(TransformToOperationTypeManagementGrid(_modelsLoop.Value));
				}
			}
		
			return _result;
		}

		
		#endregion
		#region OperationTypeDropDownModel

		/// <summary>
		/// Drop-down shape: the grid fields without ActivationState, so only Id, Code, Name and
		/// DefaultLanguage are copied after InternalUID.
		/// </summary>
		public static OperationTypeDropDownDataContract TransformToDropDown(OperationTypeModel model)
		{
			OperationTypeDropDownDataContract _result = null;

			if (model != null)
			{
				_result = new OperationTypeDropDownDataContract();
				_result.InternalUID = model.InternalUID;
				if (model.Id != null && model.Id.HasValue)
				{
					_result.Id = model.Id.Value.Value;
				}
				if (model.Code != null && model.Code.HasValue)
				{
					_result.Code = model.Code.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					_result.Name = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string>();
					foreach (LocalizedStringValueNode _nameLoop in model.Name.GetAllValues())
					{
						_result.Name.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>()
						{
								Language = _nameLoop.Language,
								Value = _nameLoop.Value,

						});
					}
				}
				if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
				{
					_result.DefaultLanguage = model.DefaultLanguage.Value;
				}
			}

			return _result;
		}

		/// <summary>
		/// Maps each child through the drop-down overload. A null or childless node again yields
		/// null instead of an empty list.
		/// </summary>
		public static CustomListDataContract<OperationTypeDropDownDataContract> TransformToDropDown(NodeBase<OperationTypeModelValueNode> models)
		{
			CustomListDataContract<OperationTypeDropDownDataContract> _result = null;

			if (models != null && models.HasChildNodes)
			{
				_result = new CustomListDataContract<OperationTypeDropDownDataContract>();
				_result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeDropDownDataContract>();
				foreach (OperationTypeModelValueNode _modelsLoop in models.ChildNodes)
				{
					_result.Items.Add(TransformToDropDown(_modelsLoop.Value));
				}
			}
		
			return _result;
		}

		#endregion


		#endregion
    }
}
