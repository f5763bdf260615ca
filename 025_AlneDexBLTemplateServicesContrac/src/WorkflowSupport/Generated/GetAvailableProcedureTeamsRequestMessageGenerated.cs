/*
 * Defines the body of a request for available procedure teams: a company code, a catalog name and
 * version, and a buyer-side flag. Each is a MessageBodyMember next to the requestor data in
 * RequestMessageDataContract. The matching response,
 * GetAvailableProcedureTeamsResponseMessageGenerated, returns the result as a
 * CustomListDataContract of ProcedureTeamDataContract. Callers create the request with requestor
 * data and then set the four properties, which are stored without checks.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.WorkflowSupport.Generated
{
    [MessageContract]
    public class GetAvailableProcedureTeamsRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        private string _companyCode;
        private string _catalogName;
        /// <summary>
        /// A plain int and a plain bool here, unlike the nullable version and buyer-side values in
        /// the InitProcedureWorkflowViewModel request, so an unset CatalogVersion sends 0 and an
        /// unset BuyerSide sends false.
        /// </summary>
        private int _catalogVersion;
        private bool _buyerSide;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        #region GetAvailableProcedureTeamsRequestMessageGenerated()
        /// <summary>
        /// Protected; outside code must use a public constructor that supplies requestor data.
        /// </summary>
        protected GetAvailableProcedureTeamsRequestMessageGenerated() 
        { }
        #endregion

        #region GetAvailableProcedureTeamsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller)
        /// <summary>
        ///	 Constructs a new request with requestor info
        /// </summary>
        public GetAvailableProcedureTeamsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) 
			: base(reqCaller)
		{ }
        #endregion

        #region GetAvailableProcedureTeamsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestorInfo)
        /// <summary>
        ///	 Constructs a new request with requestor basic info
        /// </summary>
        public GetAvailableProcedureTeamsRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) 
			: base(reqInfo) 
		{ }
        #endregion

        #endregion

        #region Properties

        #region CompanyCode
        /// <summary>
        /// CompanyCode and CatalogName are strings that may be null; nothing here checks them.
        /// </summary>
        [MessageBodyMember]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }

        #endregion

        #region CatalogName
        [MessageBodyMember]
        public string CatalogName
        {
            get
            {
                return this._catalogName;
            }
            set
            {
                this._catalogName = value;
            }
        }

        #endregion

        #region CatalogVersion
        /// <summary>
        /// Example: a caller that sets only CompanyCode and CatalogName sends CatalogVersion 0 and
        /// BuyerSide false, not an absent value.
        /// </summary>
        [MessageBodyMember]
        public int CatalogVersion
        {
            get
            {
                return this._catalogVersion;
            }
            set
            {
                this._catalogVersion = value;
            }
        }

        #endregion

        #region BuyerSide
        /// <summary>
        /// false is both the default and an explicit value, so the two cannot be told apart.
        /// </summary>
        [MessageBodyMember]
        public bool BuyerSide
        {
            get
            {
                return this._buyerSide;
            }
            set
            {
                this._buyerSide = value;
            }
        }

        #endregion

        #region ExtensionData
        /// <summary>
        /// Implement this interface for data contract evolution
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
        #endregion

        #endregion
    }
}
