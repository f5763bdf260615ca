namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using System;

	/// <summary>
	/// Class emitting a model for the envelope configuration of a procedure request.
	/// </summary>
	[Serializable]
	public class ProcedureRequestEnvelopeConfigModel : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestEnvelopeConfigModelGenerated
	{
		/// <summary>
		/// Both arguments are nullable: a null init action is read back as Update on first access
		/// and then stored, while a null perspective stays unset and reads as Default each time.
		/// </summary>
		public ProcedureRequestEnvelopeConfigModel (
			System.Nullable<ProcedureRequestEnvelopeConfigInitActionEnum> initAction,
			System.Nullable<ProcedureRequestEnvelopeConfigPerspectiveEnum> initPerspective) 
			: base(initAction,
			initPerspective) 
		{
		}		
	} //end of class ProcedureRequestEnvelopeConfigModel

	/// <summary>
	/// Class emitting a value node for the ProcedureRequestEnvelopeConfigModel class
	/// </summary>
	[Serializable]
	public class ProcedureRequestEnvelopeConfigModelValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestEnvelopeConfigModelValueNodeGenerated
	{
		/// <summary>
		/// Creates the value node with no model attached.
		/// </summary>
		public ProcedureRequestEnvelopeConfigModelValueNode () : base()
		{}

		/// <summary>
		/// Wraps an existing model so it can sit as a child node in another model's tree.
		/// </summary>
		public ProcedureRequestEnvelopeConfigModelValueNode(ProcedureRequestEnvelopeConfigModel value) : base(value)
		{}

	} //end of class ProcedureRequestEnvelopeConfigModelValueNode

	/// <summary>
	/// Class emitting a value node collection for the ProcedureRequestEnvelopeConfigModel class
	/// </summary>	
	[Serializable]
	public class ProcedureRequestEnvelopeConfigModelCollection:AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestEnvelopeConfigModelCollectionGenerated
	{
	}

	/// <summary>
	/// Class emitting a value node collection for the ProcedureRequestEnvelopeConfigModel class as a value node
	/// </summary>	
	[Serializable]
	public class ProcedureRequestEnvelopeConfigModelValueNodeCollectionValueNode : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestEnvelopeConfigModelValueNodeCollectionValueNodeGenerated
	{}

	/// <summary>
	/// Inherits an OnValidate that always returns true, so only rules added here reject a model.
	/// </summary>
	[Serializable]
	public class ProcedureRequestEnvelopeConfigModelValidator :AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureRequestEnvelopeConfigModelValidatorGenerated
	{
	}
}
