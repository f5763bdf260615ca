/*
 * Defines a WCF response body holding two result lists, user tasks and process instances, and
 * three parallel groups of nullable paging values prefixed Task, Process and Request. Each group
 * has the same four fields: page number, start index, end index and paging style. All members are
 * plain field-backed body properties with no logic, so unassigned values stay null and the groups
 * never affect one another. InitTenderingManagementModelResponseMessage derives from it unchanged.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.ExternalInterfacesServices.ERP;
using AlneDex.Services.Marketplace.Contracts.Contract;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Enums;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.MarketplaceController;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// IsWrapped=false writes all fourteen body members as direct SOAP body children. Because they
	/// have no Order values, they are sorted by name, so the Process, Request and Task groups
	/// appear alphabetically rather than in source order.
	/// </summary>
	[MessageContract(IsWrapped=false)]
	public class InitTenderingManagementModelResponseMessageGenerated
		: ResponseMessageDataContract, IExtensibleDataObject
	{

		/// <summary>
		/// This constructor is public and parameterless, so no caller context is needed to build a
		/// response.
		/// </summary>
		public InitTenderingManagementModelResponseMessageGenerated()
		{

		}
 
		 #region Properties

		/// <summary>
		/// Each list starts null and is set independently, so one list can be filled while the
		/// other stays null.
		/// </summary>
		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskSearchQueryResultSetDataContract> _myTasks;
 	
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.UserTaskSearchQueryResultSetDataContract> MyTasks
		{
			get
			{
				return _myTasks;
			}
			set
			{
				_myTasks = value;
			}
		}

		private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcessInstanceSearchQueryResultSetDataContract> _myProcesses;
 	
		[MessageBodyMember]
		public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ProcessInstanceSearchQueryResultSetDataContract> MyProcesses
		{
			get
			{
				return _myProcesses;
			}
			set
			{
				_myProcesses = value;
			}
		}

		/// <summary>
		/// The task paging values belong with MyTasks by name only. Nothing links them to the list,
		/// so the item count and TaskEndIndex are never compared here.
		/// </summary>
		private System.Nullable<System.Int32> _taskPageNumber;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> TaskPageNumber
		{
			get
			{
				return _taskPageNumber;
			}
			set
			{
				_taskPageNumber = value;
			}
		}

		private System.Nullable<System.Int32> _taskStartIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> TaskStartIndex
		{
			get
			{
				return _taskStartIndex;
			}
			set
			{
				_taskStartIndex = value;
			}
		}

		private System.Nullable<System.Int32> _taskEndIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> TaskEndIndex
		{
			get
			{
				return _taskEndIndex;
			}
			set
			{
				_taskEndIndex = value;
			}
		}

		/// <summary>
		/// Paging style is a raw Int32 in each group, so any integer is accepted.
		/// </summary>
		private System.Nullable<System.Int32> _taskCurrentPagingStyle;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> TaskCurrentPagingStyle
		{
			get
			{
				return _taskCurrentPagingStyle;
			}
			set
			{
				_taskCurrentPagingStyle = value;
			}
		}

		/// <summary>
		/// The process paging group has the same layout as the task group and is set separately
		/// from it. For example, TaskPageNumber 2 and ProcessPageNumber 1 can travel in the same
		/// response.
		/// </summary>
		private System.Nullable<System.Int32> _processPageNumber;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> ProcessPageNumber
		{
			get
			{
				return _processPageNumber;
			}
			set
			{
				_processPageNumber = value;
			}
		}

		private System.Nullable<System.Int32> _processStartIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> ProcessStartIndex
		{
			get
			{
				return _processStartIndex;
			}
			set
			{
				_processStartIndex = value;
			}
		}

		private System.Nullable<System.Int32> _processEndIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> ProcessEndIndex
		{
			get
			{
				return _processEndIndex;
			}
			set
			{
				_processEndIndex = value;
			}
		}

		private System.Nullable<System.Int32> _processCurrentPagingStyle;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> ProcessCurrentPagingStyle
		{
			get
			{
				return _processCurrentPagingStyle;
			}
			set
			{
				_processCurrentPagingStyle = value;
			}
		}

		/// <summary>
		/// This is the third paging group, with the same four nullable fields as the task and
		/// process groups.
		/// </summary>
		private System.Nullable<System.Int32> _requestPageNumber;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> RequestPageNumber
		{
			get
			{
				return _requestPageNumber;
			}
			set
			{
				_requestPageNumber = value;
			}
		}

		private System.Nullable<System.Int32> _requestStartIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> RequestStartIndex
		{
			get
			{
				return _requestStartIndex;
			}
			set
			{
				_requestStartIndex = value;
			}
		}

		private System.Nullable<System.Int32> _requestEndIndex;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> RequestEndIndex
		{
			get
			{
				return _requestEndIndex;
			}
			set
			{
				_requestEndIndex = value;
			}
		}

		private System.Nullable<System.Int32> _requestCurrentPagingStyle;
 	
		[MessageBodyMember]
		public System.Nullable<System.Int32> RequestCurrentPagingStyle
		{
			get
			{
				return _requestCurrentPagingStyle;
			}
			set
			{
				_requestCurrentPagingStyle = value;
			}
		}

		#endregion //Properties

		#region Extensibility

		/// <summary>
		/// The field is NonSerialized and ExtensionData is not a body member, so extension data is
		/// not sent as a body part.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;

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

		#endregion 
	}
}
