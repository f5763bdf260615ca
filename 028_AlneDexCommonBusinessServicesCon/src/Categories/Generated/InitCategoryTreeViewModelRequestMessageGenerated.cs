/*
 * Request body for initialising the category tree view. It carries only the controller init action
 * name, plus ExtensionData for unrecognised elements. Callers build it from an IRequestCaller or a
 * RequestMessageInfo, each passed unchanged to RequestMessageDataContract. The parameterless
 * constructor is protected, so outside code cannot create an instance without one of them.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class InitCategoryTreeViewModelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		[MessageBodyMember]
		public string ControllerInitActionName
		{
			get { return _controllerInitActionName; }
			set { _controllerInitActionName = value; }
		}
		#endregion
	
		#region IExtensibleDataObject implementation.
		public ExtensionDataObject ExtensionData
		{
			get { return _extensionDataField; }
			set { _extensionDataField = value; }
		}
		#endregion
	
		#region Private members.
		private string _controllerInitActionName;
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region Constructors.
		protected InitCategoryTreeViewModelRequestMessageGenerated()
			: base()
		{
		}
	
		public InitCategoryTreeViewModelRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
	
		public InitCategoryTreeViewModelRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
	}
}
