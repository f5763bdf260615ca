/*
 * Default validation for SelectCompanyForProcedureReplyModel: OnValidate returns true for any
 * node, so the generated check never fails a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Interfaces;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	#region SelectCompanyForProcedureReplyModelValidator

	/// <summary>
	/// Generated Validator for the value node of type SelectCompanyForProcedureReplyModelValidator
	/// </summary>
	[Serializable]
	public abstract partial class SelectCompanyForProcedureReplyModelValidatorGenerated : NodeValidator<SelectCompanyForProcedureReplyModel>
	{
		protected override bool OnValidate( SelectCompanyForProcedureReplyModel node )
		{
			// The node argument is ignored and success stays true.
			bool success = true;
			return success;
		}
	}
	#endregion // End of Default Validation for SelectCompanyForProcedureReplyModel
}
