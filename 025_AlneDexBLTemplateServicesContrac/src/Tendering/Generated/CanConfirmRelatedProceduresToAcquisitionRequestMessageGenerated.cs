/*
 * Generated request body that carries a list of long ids and two strings as SOAP body members. Its
 * constructors mirror the base: a protected empty one, plus two public ones that hand caller or
 * request info straight to RequestMessageDataContract. The properties are plain get/set pairs with
 * no checks, so null and empty values travel as given.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class CanConfirmRelatedProceduresToAcquisitionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Stores the caller's list reference without copying, so changes made to that list after
        /// assignment show up in the message. It is null until set.
        /// </summary>
        private CustomListDataContract<long> _buyerDossierIds;
        /// <summary>
        /// A single string despite the plural name. Any separator or format inside it is left to
        /// the sender and receiver.
        /// </summary>
        private string _acquisitionCategories;
        private string _acquisitionPPCUniqueName;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        protected CanConfirmRelatedProceduresToAcquisitionRequestMessageGenerated()
        {
        }
        public CanConfirmRelatedProceduresToAcquisitionRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public CanConfirmRelatedProceduresToAcquisitionRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public CustomListDataContract<long> BuyerDossierIds
        {
            get
            {
                return _buyerDossierIds;
            }
            set
            {
                _buyerDossierIds = value;
            }
        }

        [MessageBodyMember]
        public string AcquisitionCategories
        {
            get
            {
                return _acquisitionCategories;
            }
            set
            {
                _acquisitionCategories = value;
            }
        }

        [MessageBodyMember]
        public string AcquisitionPPCUniqueName
        {
            get
            {
                return _acquisitionPPCUniqueName;
            }
            set
            {
                _acquisitionPPCUniqueName = value;
            }
        }

		/// <summary>
		/// Not a body member. The data-contract serializer places unmapped incoming members here so
		/// they can be written back out.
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
		#endregion
    }
}
