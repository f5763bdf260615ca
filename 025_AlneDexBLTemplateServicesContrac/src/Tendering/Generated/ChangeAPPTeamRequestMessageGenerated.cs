/*
 * Generated request body with three members: an optional ProcedureTeamId, a non-nullable APPId and
 * a PPI string. It uses the standard constructors: a protected empty one, plus two public ones
 * that forward caller or request info to the base.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class ChangeAPPTeamRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Nullable, so a caller can send no team at all. The response's ProcedureTeamId is a plain
        /// Int64, so it always carries a number.
        /// </summary>
        private System.Nullable<long> _procedureTeamId;
        /// <summary>
        /// A plain long, so it always has a value; if left unset it goes out as 0.
        /// </summary>
        private long _aPPId;
        /// <summary>
        /// Null until set, with no check on its content.
        /// </summary>
        private string _pPI;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        protected ChangeAPPTeamRequestMessageGenerated()
        {
        }
        public ChangeAPPTeamRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public ChangeAPPTeamRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public System.Nullable<long> ProcedureTeamId
        {
            get
            {
                return _procedureTeamId;
            }
            set
            {
                _procedureTeamId = value;
            }
        }

        [MessageBodyMember]
        public long APPId
        {
            get
            {
                return _aPPId;
            }
            set
            {
                _aPPId = value;
            }
        }

        [MessageBodyMember]
        public string PPI
        {
            get
            {
                return _pPI;
            }
            set
            {
                _pPI = value;
            }
        }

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
