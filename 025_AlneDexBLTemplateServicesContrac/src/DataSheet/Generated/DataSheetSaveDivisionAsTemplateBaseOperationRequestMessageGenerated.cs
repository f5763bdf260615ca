/*
 * Generated layer that adds the template name and template type to the data-line request for
 * saving a division as a template. Both values are plain backing fields exposed as message body
 * members, with no validation or defaulting. It also implements IExtensibleDataObject through a
 * stored ExtensionData property. Constructors pass the caller or request info straight through to
 * DataSheetDataLineBaseOperationRequestMessage.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Query;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Sys.Context;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Query;

using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts.PurchasingRequest;
using AlneDex.Services.Community.Contracts.Query;
using AlneDex.Services.Marketplace.Contracts.Contract;

namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    [MessageContract]
    public class DataSheetSaveDivisionAsTemplateBaseOperationRequestMessageGenerated : DataSheetDataLineBaseOperationRequestMessage, IExtensibleDataObject
    {
		/// <summary>
		/// Stored exactly as set; null or empty names pass through without checks here.
		/// </summary>
		private string _templateName;

		/// <summary>
		/// Nullable, so a request that never sets the type keeps null rather than the enum's
		/// default member.
		/// </summary>
		private Nullable<DataSheetTemplateTypeDataContract> _templateType;

        /// <summary>
        /// Marked NonSerialized, so serializers that honour that attribute skip this field.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #region ctors
        /// <summary>
        /// Protected, so only derived types, such as the non-generated request, can create an
        /// instance without a caller or info.
        /// </summary>
        protected DataSheetSaveDivisionAsTemplateBaseOperationRequestMessageGenerated() : base() { }

        public DataSheetSaveDivisionAsTemplateBaseOperationRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}

        public DataSheetSaveDivisionAsTemplateBaseOperationRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        #endregion

		/// <remarks/>
		[MessageBodyMember]
		public string TemplateName
		{
			get
			{
				return this._templateName;
			}
			set
			{
				this._templateName = value;
			}
		}

		/// <remarks/>
		[MessageBodyMember]
		public Nullable<DataSheetTemplateTypeDataContract> TemplateType
		{
			get
			{
				return this._templateType;
			}
			set
			{
				this._templateType = value;
			}
		}

        /// <summary>
        /// IExtensibleDataObject member. It is not a MessageBodyMember, so it does not appear as a
        /// named part of the message body.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
