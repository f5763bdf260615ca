/*
 * Carries the reply of an available-teams lookup as a WCF message contract. One body member holds
 * a list of team entries, and an extension slot holds data the serializer does not recognize. The
 * class only stores values: a service fills AvailableProcedureTeams, and the caller reads it back
 * after deserialization.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    ///<summary>
    /// Auto-generated partial class for the GetAvailableTeamsResponseMessage class.
    ///</summary>
    
	[MessageContract()]
	public partial class GetAvailableTeamsResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
	{

        #region Private/Protected Instance fields
		// Initialize message fields
		private Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> _availableProcedureTeams = default(Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureTeamAvailableTeamsDataContract>);
		/// <summary>
		/// Filled through the ExtensionData property rather than as a field of its own, so members
		/// that come in unrecognized can be written back out.
		/// </summary>
		[NonSerialized]
		private ExtensionDataObject _extensionDataField;
		#endregion
		
		/// <summary>
		/// Auto-generated instance for the message body member called "AvailableProcedureTeams" 
		///</summary>
		[MessageBodyMember()]
		public  Fenlalio.CommonLibrary.SOA.CustomListDataContract<ProcedureTeamAvailableTeamsDataContract> AvailableProcedureTeams
		{
			get
			{	
				// Returns the list as stored, which is null until a setter assigns one because the
				// field starts at its default.
				return _availableProcedureTeams;
			}
			set
			{
				_availableProcedureTeams = value;
			}
		}
		
		#region Extension Properties

		/// <summary>
		/// Implementation of the IExtensibleDataObject interface
		///</summary>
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
		
		public GetAvailableTeamsResponseMessageGenerated() : base ()
		{
		}
	}
}
