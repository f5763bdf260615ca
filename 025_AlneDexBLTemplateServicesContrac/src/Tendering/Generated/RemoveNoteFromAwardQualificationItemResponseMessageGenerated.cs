/*
 * Response body for removing a note from an award qualification item. It returns the item as an
 * AwardQualificationItemDataContract together with an error message string, each serialized as its
 * own SOAP body element. It also keeps the ExtensionData slot that IExtensibleDataObject requires.
 */
using System;
using System.Web;

using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class RemoveNoteFromAwardQualificationItemResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract
        ,IExtensibleDataObject
    {
        private AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract _awardQualificationItem;
        /// <summary>
        /// Both body members are plain reference properties, so either one is null whenever the
        /// service leaves it unassigned.
        /// </summary>
        [MessageBodyMember]  public AlneDex.Services.Marketplace.Contracts.Tendering.AwardQualificationItemDataContract AwardQualificationItem
        {
            get { return _awardQualificationItem; }
            set { _awardQualificationItem = value; }
        }
        private string _errorMessage;
        [MessageBodyMember]  public string ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }
        /// <summary>
        /// Serializers that honor NonSerialized exclude this field.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
