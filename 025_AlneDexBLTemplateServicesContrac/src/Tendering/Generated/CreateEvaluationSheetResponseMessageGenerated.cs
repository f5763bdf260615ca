/*
 * Response message contract for creating an evaluation sheet: it returns the created sheet, an
 * error text, a StepMetaDataDataContract under DorviFen and a flag about moving to that step.
 * Every accessor is a plain field read or write, so the sender decides which members are filled.
 * Nothing ties the created sheet to the error text.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using System.Runtime.Serialization;
// Imports on Fenlalio.CommonDomainModel
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Domain;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Data Contract for service CreateEvaluationSheetResponseMessageGenerated
	/// </summary>
	[MessageContract]
	public partial class CreateEvaluationSheetResponseMessageGenerated:ResponseMessageDataContract,  IExtensibleDataObject
	{
		#region Private Members
		/// <summary>
		/// Read together with NeedsRedirectToDorviFen, which tells the client whether to move on to
		/// this step.
		/// </summary>
		private StepMetaDataDataContract _dorviFen;
		/// <summary>
		/// Defaults to false even when DorviFen holds a step; the flag isn't derived from that
		/// field.
		/// </summary>
		private bool _needsRedirectToDorviFen;
		/// <summary>
		/// Null unless the sender sets it; its presence doesn't change any other member.
		/// </summary>
		private string _errorMessage;
		/// <summary>
		/// Null until the sender assigns the created sheet.
		/// </summary>
		private EvaluationSheetDataContract _createdEvaluationSheet;

		/// <summary>Field used to store extended property values</summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

		#endregion

		#region Public Accessors
		[MessageBodyMember]
		public StepMetaDataDataContract DorviFen
		{
			get
			{
			    return _dorviFen;
			}
			set
			{
                _dorviFen = value;
			}
		}

		[MessageBodyMember]
		public bool NeedsRedirectToDorviFen
		{
			get
			{
			    return _needsRedirectToDorviFen;
			}
			set
			{
                _needsRedirectToDorviFen = value;
			}
		}

		[MessageBodyMember]
		public string ErrorMessage
		{
			get
			{
			    return _errorMessage;
			}
			set
			{
                _errorMessage = value;
			}
		}

		[MessageBodyMember]
		public EvaluationSheetDataContract CreatedEvaluationSheet
		{
			get
			{
			    return _createdEvaluationSheet;
			}
			set
			{
                _createdEvaluationSheet = value;
			}
		}
		#endregion

        /// <summary>
        /// Holds data members the receiver doesn't recognise so they can be sent back unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		} 
	}
}
