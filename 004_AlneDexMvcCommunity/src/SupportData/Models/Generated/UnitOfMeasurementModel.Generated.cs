/*
 * Generated base layer for the unit-of-measurement model: a validator for its required fields,
 * plus abstract bases for wrapping one model as a value node, for holding models as child nodes,
 * and for holding a collection of such value nodes. OnValidate tests Symbol and Description only
 * when the validation context selects both the node and its named rule. A missing value records a
 * Required message on that node. Checking carries on after a failure. The concrete validator,
 * value node, collection and collection value node classes derive from these bases.
 */
#region Generated code

using AlneDex.Services.Community.Contracts.SecurityManagement;
using AlneDex.Services.Community.Contracts.SecurityManagement.Access;
using AlneDex.Services.Community.Contracts.SecurityManagement.Role;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Content;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.json;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Fault;
using Fenlalio.CommonLibrary.SOA.FilteredAndSortedQuery;
using Fenlalio.CommonLibrary.SOA.PagedQuery;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	///  Base validator class for UnitOfMeasurementModel.
	/// </summary>
	[Serializable]
	public abstract class UnitOfMeasurementModelValidatorGenerated : NodeValidator<UnitOfMeasurementModel>
	{
		/// <summary>
		/// Returns false if any checked node lacks a value. A node the context skips counts as
		/// valid, so the rule names "requiredSymbol" and "requiredDescription" decide whether each
		/// check runs at all.
		/// </summary>
		protected override bool OnValidate(UnitOfMeasurementModel node)
		{
			// Starts true, so a model whose checks are both skipped by the context validates as
			// true.
			bool isValid = true;
	
			if(NodeValidationContext.ShouldValidateNode(node.Symbol) && NodeValidationContext.ShouldValidateNodeRule(node.Symbol, "requiredSymbol"))
			{
				if(!(node.Symbol).HasValue)
				{
					isValid = false;
					// The message is attached to the Symbol node itself rather than to the whole
					// model.
					ValidationHelper.AddValidationErrorMessage(node.Symbol, ValidationMessagesTypeEnum.Required, "Fix this node.Symbol");
				}
			}
			// Runs even when the Symbol check failed, so a model missing both fields gets two
			// messages in one pass.
			if(NodeValidationContext.ShouldValidateNode(node.Description) && NodeValidationContext.ShouldValidateNodeRule(node.Description, "requiredDescription"))
			{
				if(!(node.Description).HasValue)
				{
					isValid = false;
					ValidationHelper.AddValidationErrorMessage(node.Description, ValidationMessagesTypeEnum.Required, "Fix this node.Description");
				}
			}
			return isValid;
		}
	}
	
	/// <summary>
	///  Base value class for UnitOfMeasurementModel.
	/// </summary>
	[Serializable]
	public abstract class UnitOfMeasurementModelValueNodeGenerated : MVCEntityModelValueNodeBase<UnitOfMeasurementModel>
	{
		public UnitOfMeasurementModelValueNodeGenerated() {}
		/// <summary>
		/// Hands the wrapped model to the base node.
		/// </summary>
		public UnitOfMeasurementModelValueNodeGenerated(UnitOfMeasurementModel value) : base(value) { }
	}
	
	/// <summary>
	///  Base collection class for UnitOfMeasurementModel.
	/// </summary>
	[Serializable]
	public abstract class UnitOfMeasurementModelCollectionGenerated : NodeBase<UnitOfMeasurementModel>
	{
		protected UnitOfMeasurementModelCollectionGenerated() {}
	}
	
	/// <summary>
	///  Base value collection value class for UnitOfMeasurementModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class UnitOfMeasurementModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<UnitOfMeasurementModelValueNode, UnitOfMeasurementModel>
	{
		protected UnitOfMeasurementModelValueNodeCollectionValueNodeGenerated() {}
	}
}

#endregion
