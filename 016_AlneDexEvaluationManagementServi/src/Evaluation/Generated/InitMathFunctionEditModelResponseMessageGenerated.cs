/*
 * Defines the WCF response message contract that returns the state for the math function edit
 * model. It holds the current and selected function, found functions, selected variable ids and
 * the current variables, two option flags, a parent model key, and call-back area, controller and
 * action names. Each item is a private field behind a get/set property marked as a message body
 * member, with no checks. The flags are nullable booleans, so an unset value differs from false.
 * The compiler-supplied public parameterless constructor is the only way to create an instance.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	/// <summary>
	/// Web service response message for init math function edit model variables
	/// </summary>
	[MessageContract]
	public partial class InitMathFunctionEditModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// CurrentFunction and SelectedFunction are separate references, and nothing here requires
		/// them to be the same or different objects.
		/// </summary>
		private MathFunctionDataContract _currentFunction;
		private MathFunctionDataContract _selectedFunction;
		private CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> _foundFunctions;
		/// <summary>
		/// Holds long values only, while CurrentVariables holds full variable contracts, and no
		/// code here links the two lists.
		/// </summary>
		private CustomListDataContract<long> _selectedVariables;
		private CustomListDataContract<MathFunctionVariableDataContract> _currentVariables;
		/// <summary>
		/// Null means the option was not set, so readers should not treat a missing value as false.
		/// </summary>
		private System.Nullable<bool> _allowOtherFunctionSelection;
		private System.Nullable<bool> _requiresInputFunctionSearchParamValue;
		/// <summary>
		/// Plain string with no format check; an empty or null key is stored as given.
		/// </summary>
		private string _parentModelKey;
		/// <summary>
		/// The three call-back names are separate strings, and no code here checks that they form a
		/// valid area, controller and action combination.
		/// </summary>
		private string _callBackAreaName;
		private string _callBackControllerName;
		private string _callBackActionName;
		/// <summary>
		/// Backing store for ExtensionData, kept for IExtensibleDataObject round-tripping.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
							
		/// <summary>
		/// Getter and setter pass the reference straight through, so the caller and the message
		/// share one function object.
		/// </summary>
		[MessageBodyMember]
		public MathFunctionDataContract CurrentFunction
		{
			get
			{
					return _currentFunction;
			}
			set
			{
					_currentFunction = value;
			}
		}
	
		[MessageBodyMember]
		public MathFunctionDataContract SelectedFunction
		{
			get
			{
					return _selectedFunction;
			}
			set
			{
					_selectedFunction = value;
			}
		}
	
		[MessageBodyMember]
		public CustomListDataContract<MathFunctionSearchQueryResultSetDataContract> FoundFunctions
		{
			get
			{
					return _foundFunctions;
			}
			set
			{
					_foundFunctions = value;
			}
		}
	
		[MessageBodyMember]
		public CustomListDataContract<long> SelectedVariables
		{
			get
			{
					return _selectedVariables;
			}
			set
			{
					_selectedVariables = value;
			}
		}
	
		[MessageBodyMember]
		public CustomListDataContract<MathFunctionVariableDataContract> CurrentVariables
		{
			get
			{
					return _currentVariables;
			}
			set
			{
					_currentVariables = value;
			}
		}
	
		[MessageBodyMember]
		public System.Nullable<bool> AllowOtherFunctionSelection
		{
			get
			{
					return _allowOtherFunctionSelection;
			}
			set
			{
					_allowOtherFunctionSelection = value;
			}
		}
	
		[MessageBodyMember]
		public System.Nullable<bool> RequiresInputFunctionSearchParamValue
		{
			get
			{
					return _requiresInputFunctionSearchParamValue;
			}
			set
			{
					_requiresInputFunctionSearchParamValue = value;
			}
		}
	
		[MessageBodyMember]
		public string ParentModelKey
		{
			get
			{
					return _parentModelKey;
			}
			set
			{
					_parentModelKey = value;
			}
		}
	
		[MessageBodyMember]
		public string CallBackAreaName
		{
			get
			{
					return _callBackAreaName;
			}
			set
			{
					_callBackAreaName = value;
			}
		}
	
		[MessageBodyMember]
		public string CallBackControllerName
		{
			get
			{
					return _callBackControllerName;
			}
			set
			{
					_callBackControllerName = value;
			}
		}
	
		[MessageBodyMember]
		public string CallBackActionName
		{
			get
			{
					return _callBackActionName;
			}
			set
			{
					_callBackActionName = value;
			}
		}
	
		/// <summary>
		/// Not a message body member, so it is left out of the body parts of this response.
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
