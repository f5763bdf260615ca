namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	using Microsoft.VisualBasic;
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts;
	using System.Runtime.Serialization.Formatters.Binary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using System.Web.Script.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA.Workflow;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Num;
	using System.Data.SqlClient;
	using AlneDex.Services.Marketplace.Contracts.RequestCenter;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	
	
	/// <summary>
	/// <para xml:lang="en">The request for the ChangeDossierTeamService process.</para>
	/// <para xml:lang="pt">O pedido para o processo de ChangeDossierTeamService.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDossierTeamRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
		/// <summary>
		/// Kept only to round-trip unknown elements; excluded by NonSerialized.
		/// </summary>
		[NonSerializedAttribute()]
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		/// <summary>
		/// A string identifier, so an omitted element arrives as null.
		/// </summary>
		private string dossierUniqueIdentifierField;
		
		/// <summary>
		/// Nullable so that "not given" is distinct from zero; explicitly defaulted to null.
		/// </summary>
		private Nullable<long> procedureTeamIdField = default(Nullable<long>);
		
		/// <summary>
		/// Also nullable and defaulting to null; nothing here requires either team id to be set, or
		/// forbids both.
		/// </summary>
		private Nullable<long> teamIdField = default(Nullable<long>);
		
		/// <summary>
		/// Type defined elsewhere; its default applies when the element is omitted.
		/// </summary>
		private ProcedureOriginSideDataContract originSideField;
		
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeDossierTeamRequestMessageGenerated() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDossierTeamRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeDossierTeamRequestMessageGenerated(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDossierTeamRequestMessageGenerated instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeDossierTeamRequestMessageGenerated(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the DossierUniqueIdentifier value</para>
		/// <para xml:lang="pt">O parâmetro DossierUniqueIdentifier</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public string DossierUniqueIdentifier
		{
			get
			{
				return this.dossierUniqueIdentifierField;
			}
			set
			{
				// No format or null check on the dossier identifier.
				this.dossierUniqueIdentifierField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the ProcedureTeamId value</para>
		/// <para xml:lang="pt">O parâmetro ProcedureTeamId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public Nullable<long> ProcedureTeamId
		{
			get
			{
				return this.procedureTeamIdField;
			}
			set
			{
				// Null means the value was not supplied, not an id of zero.
				this.procedureTeamIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the TeamId value</para>
		/// <para xml:lang="pt">O parâmetro TeamId</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public Nullable<long> TeamId
		{
			get
			{
				return this.teamIdField;
			}
			set
			{
				// Null means the value was not supplied, not an id of zero.
				this.teamIdField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Data Member, to be serialized, containing the OriginSide value</para>
		/// <para xml:lang="pt">O parâmetro OriginSide</para>
		/// </summary>
		[MessageBodyMemberAttribute()]
		public ProcedureOriginSideDataContract OriginSide
		{
			get
			{
				return this.originSideField;
			}
			set
			{
				// Stored as given with no validation.
				this.originSideField = value;
			}
		}
		
		/// <summary>
		/// <para xml:lang="en">Gets or sets meta information</para>
		/// </summary>
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				// Replacing this discards round-tripped unknown members.
				this.extensionDataField = value;
			}
		}
	}
}
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	using Microsoft.VisualBasic;
	using System;
	using System.ServiceModel;
	using System.Runtime.Serialization;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.Services.Marketplace.Contracts;
	using System.Runtime.Serialization.Formatters.Binary;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	using System.Web.Script.Serialization;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.SOA.Workflow;
	using AlneDex.Services.Marketplace.Contracts.Tendering;
	using Fenlalio.CommonLibrary.Num;
	using System.Data.SqlClient;
	using AlneDex.Services.Marketplace.Contracts.RequestCenter;
	using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
	
	
	/// <summary>
	/// <para xml:lang="en">The request for the ChangeDossierTeamService process.</para>
	/// <para xml:lang="pt">O pedido para o processo de ChangeDossierTeamService.</para>
	/// </summary>
	[MessageContractAttribute()]
	public partial class ChangeDossierTeamRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.ChangeDossierTeamRequestMessageGenerated
	{
		/// <summary>
		///  Constructor for serializers
		/// </summary>
		protected ChangeDossierTeamRequestMessage() : 
				base()
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDossierTeamRequestMessage instance. 
		/// </summary>
		/// <param name="reqCaller"> Caller with user credentials</param>
		public ChangeDossierTeamRequestMessage(IRequestCaller reqCaller) : 
				base(reqCaller)
		{
		}
		
		/// <summary>
		/// Constructs a new ChangeDossierTeamRequestMessage instance. 
		/// </summary>
		/// <param name="reqInfo"> Request information with credentials, and other information</param>
		public ChangeDossierTeamRequestMessage(RequestMessageInfo reqInfo) : 
				base(reqInfo)
		{
		}
	}
}
