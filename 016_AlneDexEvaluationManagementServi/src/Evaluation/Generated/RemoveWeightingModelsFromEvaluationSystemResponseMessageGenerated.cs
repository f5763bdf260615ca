/*
 * Defines the response for removing weighting models from an evaluation system. It declares no
 * body members of its own, so any content it carries comes from ResponseMessageDataContract, and
 * it only keeps unknown incoming data through IExtensibleDataObject.
 */
using System;
using System.Web.Mvc;

using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
using System.Reflection.Emit;
using System.Diagnostics.CodeAnalysis;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.SOA;

using AlneDexWsT1 = AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
	#region [Message] RemoveWeightingModelsFromEvaluationSystemResponseMessageGenerated Class
	[MessageContract]
	public class RemoveWeightingModelsFromEvaluationSystemResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
		#region Declarations
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion
		
        		#region Constructor Summary
        		#endregion
		
		#region Getters and Setters
        /// <summary>
        /// Lacks a MessageBodyMember attribute, so it is not written as a body part.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
			get { return this._extensionDataField; }
			set { this._extensionDataField = value; }
		}
		#endregion
    }

	#endregion
} //End of namespace
