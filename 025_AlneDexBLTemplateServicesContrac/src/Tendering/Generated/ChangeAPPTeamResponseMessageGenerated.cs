/*
 * Generated response body that returns a ProcedureTeamId and an ErrorMessage. It defines only
 * plain properties plus the extension data slot.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public partial class ChangeAPPTeamResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Declarations
        
        /// <summary>
        /// Non-nullable Int64, so a response whose id is never set reports 0, which a reader cannot
        /// tell apart from an assigned 0.
        /// </summary>
        private System.Int64 _procedureTeamId;
        /// <summary>
        /// Null until set. It is independent of ProcedureTeamId, so both can be filled at once.
        /// </summary>
        private System.String _errorMessage;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
        #region Constructor/Destructor
        public ChangeAPPTeamResponseMessageGenerated()
        {
        }
        #endregion
        #region Properties
        [MessageBodyMember]
        public System.Int64 ProcedureTeamId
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
        public System.String ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
            set
            {
                _errorMessage = value;
            }
        }

		/// <summary>
		/// Holds members that the data-contract serializer reads but cannot map.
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
