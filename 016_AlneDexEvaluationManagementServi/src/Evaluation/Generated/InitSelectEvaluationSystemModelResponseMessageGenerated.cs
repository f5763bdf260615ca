/*
 * Defines the WCF response message contract that returns the state for the select evaluation
 * system model. It carries the found evaluation systems, the selected evaluation id and name,
 * start and end indexes, and a flag about excluding results with max or min functions. Each value
 * is a private field behind a get/set property marked as a message body member, with no logic. The
 * compiler supplies the public parameterless constructor, since none is declared.
 */
using System;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service response message for init select evaluation system model variables
	/// </summary>
	[MessageContract]
	public partial class InitSelectEvaluationSystemModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Stores the list reference given, and stays null when nothing was set, which differs from
		/// an empty list.
		/// </summary>
		private CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> _foundEvaluationSystems;
		/// <summary>
		/// The id and the name are separate fields, and nothing here checks that they refer to the
		/// same evaluation or that either one appears in FoundEvaluationSystems.
		/// </summary>
		private System.Nullable<long> _selectedEvaluationId;
		private string _selectedEvaluationName;
		/// <summary>
		/// StartIndex and EndIndex are independent nullable ints, and no code here checks that the
		/// start comes before the end or that both fall within the list.
		/// </summary>
		private System.Nullable<int> _startIndex;
		private System.Nullable<int> _endIndex;
		/// <summary>
		/// Null means the option was not supplied, which differs from an explicit false.
		/// </summary>
		private System.Nullable<bool> _excludeResultsWithMaxOrMinFunctions;
		/// <summary>
		/// Backing store for ExtensionData, used for IExtensibleDataObject round-tripping.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
							
		[MessageBodyMember]
		public CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> FoundEvaluationSystems
		{
			get
			{
					return _foundEvaluationSystems;
			}
			set
			{
					_foundEvaluationSystems = value;
			}
		}
	
		[MessageBodyMember]
		public System.Nullable<long> SelectedEvaluationId
		{
			get
			{
					return _selectedEvaluationId;
			}
			set
			{
					_selectedEvaluationId = value;
			}
		}
	
		[MessageBodyMember]
		public string SelectedEvaluationName
		{
			get
			{
					return _selectedEvaluationName;
			}
			set
			{
					_selectedEvaluationName = value;
			}
		}
	
		[MessageBodyMember]
		public System.Nullable<int> StartIndex
		{
			get
			{
					return _startIndex;
			}
			set
			{
					_startIndex = value;
			}
		}
	
		[MessageBodyMember]
		public System.Nullable<int> EndIndex
		{
			get
			{
					return _endIndex;
			}
			set
			{
					_endIndex = value;
			}
		}
	
		[MessageBodyMember]
		public System.Nullable<bool> ExcludeResultsWithMaxOrMinFunctions
		{
			get
			{
					return _excludeResultsWithMaxOrMinFunctions;
			}
			set
			{
					_excludeResultsWithMaxOrMinFunctions = value;
			}
		}
	
		/// <summary>
		/// Left out of the message body because it carries no body member attribute.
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
