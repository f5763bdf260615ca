/*
 * Defines the reply to the not-editable state change as a WCF message contract that declares no
 * body members of its own. It carries only what ResponseMessageDataContract defines, plus any
 * extension data kept through ExtensionData.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	[MessageContract()]
	public  class ProcurementContractChangeStateNotEditableResponseMessageGenerated : ResponseMessageDataContract , IExtensibleDataObject 
	{
		#region Fields

		[NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        #endregion Fields
		#region Properties

		/// <summary>
        ///Gets/Sets the extension data assigned to this entity.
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


		#endregion Properties

		/// <summary>
		/// Public parameterless constructor that defers entirely to the base.
		/// </summary>
		public ProcurementContractChangeStateNotEditableResponseMessageGenerated() : base()
		{
		}
	}
}
