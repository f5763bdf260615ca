/*
 * Request body that names one categorization by a numeric id and pairs with a response returning a
 * list of simple item views. CategoryId is a plain long, so an unset value travels as 0 rather
 * than being absent. Construction goes through an IRequestCaller or a RequestMessageInfo handed to
 * the base.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
	[MessageContract]
	public partial class GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		#region Properties.
		[MessageBodyMember]
		public long CategoryId
		{
			get { return _categoryId; }
			set { _categoryId = value; }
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
		private long _categoryId;
		/// <summary>
		/// [NonSerialized] keeps the extension data out of formatter-based serialization, and it is
		/// not a message body member.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
	
		#region Constructors.
		protected GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated()
			: base()
		{
		}
	
		public GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}
	
		public GetSimpleAndComplexCategorizationItemsFromCategorizationIdRequestMessageGenerated(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
		#endregion
	}
}
