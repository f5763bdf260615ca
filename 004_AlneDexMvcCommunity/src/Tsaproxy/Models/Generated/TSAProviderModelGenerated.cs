/*
 * Holds the editable settings of a timestamp provider as a tree of typed value nodes, with one
 * node per setting. The constructor creates each node, registers it as a child through
 * AddChildNode and then installs a TSAProviderModelValidator. IsDirty combines the base flag with
 * the flag of every node, so editing any single setting marks the whole model dirty. Clone copies
 * each node's value into a fresh TSAProviderModel and, on request, marks the copy as new and gives
 * it a random id.
 */
using Newtonsoft.Json;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	#pragma warning disable 1591

	/// <summary>
	/// Abstract, serializable base for the provider model. Its value nodes are created once in the
	/// constructor and never set to null here, so all members below can read them without null
	/// checks.
	/// </summary>
	[System.SerializableAttribute()]
	public abstract class TSAProviderModelGenerated : MVCEntityModelBase
	{
	
		/// <summary>
		/// Backing fields for the value nodes. Each is assigned exactly once, in the constructor,
		/// through its property's protected setter.
		/// </summary>
		private StringValueNode _providerName;
		private StringValueNode _providerCountryCode;
		private StringValueNode _providerContactPerson;
		private StringValueNode _providerContactPhoneNumber;
		private StringValueNode _providerContactFaxNumber;
		private StringValueNode _providerContactEmail;
		/// <summary>
		/// Uses a dedicated node type rather than a string node, so the mode is stored as its own
		/// typed value.
		/// </summary>
		private TimeStampModesValueNode _timeStampMode;
		private Int32ValueNode _numberOfTries;
		private StringValueNode _serverURL;
		private BooleanValueNode _hasCertAuthentication;
		private BooleanValueNode _hasUserAuthentication;
		private StringValueNode _certFilePath;
		/// <summary>
		/// The only binary node in the model. Clone copies its Value reference like every other
		/// setting.
		/// </summary>
		private BinaryValueNode _certObject;
		private StringValueNode _certPassword;
		private StringValueNode _userName;
		private StringValueNode _userPassword;
		private StringValueNode _internalCertFilePath;
		private StringValueNode _certAlias;
		private StringValueNode _keyCertAlias;
		/// <summary>
		/// This flag and the two backup name nodes after it are separate nodes, so each one tracks
		/// its own dirty state.
		/// </summary>
		private BooleanValueNode _useBackupProviders;
		private StringValueNode _backupProviderName1;
		private StringValueNode _backupProviderName2;
		private StringValueNode _timestampRequestPolicy;
		private BooleanValueNode _concatenateCompanyData;
		/// <summary>
		/// Activation state is the last node registered in the constructor and the last one checked
		/// by IsDirty.
		/// </summary>
		private BaseStateValueNode _activationState;
		
		/// <summary>
		/// Properties are virtual and their setters are protected. A setter only stores the
		/// reference and does not call AddChildNode, so a node swapped in later is not registered
		/// the way the constructor registers the originals.
		/// </summary>
		public virtual StringValueNode ProviderName {
		    get { return _providerName; }
		    protected set { _providerName = value; }
		}
		
		public virtual StringValueNode ProviderCountryCode {
		    get { return _providerCountryCode; }
		    protected set { _providerCountryCode = value; }
		}
		
		public virtual StringValueNode ProviderContactPerson {
		    get { return _providerContactPerson; }
		    protected set { _providerContactPerson = value; }
		}
		
		public virtual StringValueNode ProviderContactPhoneNumber {
		    get { return _providerContactPhoneNumber; }
		    protected set { _providerContactPhoneNumber = value; }
		}
		
		public virtual StringValueNode ProviderContactFaxNumber {
		    get { return _providerContactFaxNumber; }
		    protected set { _providerContactFaxNumber = value; }
		}
		
		public virtual StringValueNode ProviderContactEmail {
		    get { return _providerContactEmail; }
		    protected set { _providerContactEmail = value; }
		}
		
		public virtual TimeStampModesValueNode TimeStampMode {
		    get { return _timeStampMode; }
		    protected set { _timeStampMode = value; }
		}
		
		public virtual Int32ValueNode NumberOfTries {
		    get { return _numberOfTries; }
		    protected set { _numberOfTries = value; }
		}
		
		public virtual StringValueNode ServerURL {
		    get { return _serverURL; }
		    protected set { _serverURL = value; }
		}
		
		public virtual BooleanValueNode HasCertAuthentication {
		    get { return _hasCertAuthentication; }
		    protected set { _hasCertAuthentication = value; }
		}
		
		public virtual BooleanValueNode HasUserAuthentication {
		    get { return _hasUserAuthentication; }
		    protected set { _hasUserAuthentication = value; }
		}
		
		public virtual StringValueNode CertFilePath {
		    get { return _certFilePath; }
		    protected set { _certFilePath = value; }
		}
		
		public virtual BinaryValueNode CertObject {
		    get { return _certObject; }
		    protected set { _certObject = value; }
		}
		
		public virtual StringValueNode CertPassword {
		    get { return _certPassword; }
		    protected set { _certPassword = value; }
		}
		
		public virtual StringValueNode UserName {
		    get { return _userName; }
		    protected set { _userName = value; }
		}
		
		public virtual StringValueNode UserPassword {
		    get { return _userPassword; }
		    protected set { _userPassword = value; }
		}
		
		public virtual StringValueNode InternalCertFilePath {
		    get { return _internalCertFilePath; }
		    protected set { _internalCertFilePath = value; }
		}
		
		public virtual StringValueNode CertAlias {
		    get { return _certAlias; }
		    protected set { _certAlias = value; }
		}
		
		public virtual StringValueNode KeyCertAlias {
		    get { return _keyCertAlias; }
		    protected set { _keyCertAlias = value; }
		}
		
		public virtual BooleanValueNode UseBackupProviders {
		    get { return _useBackupProviders; }
		    protected set { _useBackupProviders = value; }
		}
		
		public virtual StringValueNode BackupProviderName1 {
		    get { return _backupProviderName1; }
		    protected set { _backupProviderName1 = value; }
		}
		
		public virtual StringValueNode BackupProviderName2 {
		    get { return _backupProviderName2; }
		    protected set { _backupProviderName2 = value; }
		}
		
		public virtual StringValueNode TimestampRequestPolicy {
		    get { return _timestampRequestPolicy; }
		    protected set { _timestampRequestPolicy = value; }
		}
		
		public virtual BooleanValueNode ConcatenateCompanyData {
		    get { return _concatenateCompanyData; }
		    protected set { _concatenateCompanyData = value; }
		}
		
		public virtual BaseStateValueNode ActivationState {
		    get { return _activationState; }
		    protected set { _activationState = value; }
		}
		
		/// <summary>
		/// Reports whether the base model or any of the 25 value nodes is dirty. The || chain stops
		/// at the first dirty node, so a changed ProviderName alone returns true without reading
		/// the rest. It reads every node without a null check, so a derived type that sets any node
		/// to null makes this getter throw.
		/// </summary>
		public override bool IsDirty {
		    get { 
		        return 
                    base.IsDirty ||
                    ProviderName.IsDirty ||
                    ProviderCountryCode.IsDirty ||
                    ProviderContactPerson.IsDirty ||
                    ProviderContactPhoneNumber.IsDirty ||
                    ProviderContactFaxNumber.IsDirty ||
                    ProviderContactEmail.IsDirty ||
                    TimeStampMode.IsDirty ||
                    NumberOfTries.IsDirty ||
                    ServerURL.IsDirty ||
                    HasCertAuthentication.IsDirty ||
                    HasUserAuthentication.IsDirty ||
                    CertFilePath.IsDirty ||
                    CertObject.IsDirty ||
                    CertPassword.IsDirty ||
                    UserName.IsDirty ||
                    UserPassword.IsDirty ||
                    InternalCertFilePath.IsDirty ||
                    CertAlias.IsDirty ||
                    KeyCertAlias.IsDirty ||
                    UseBackupProviders.IsDirty ||
                    BackupProviderName1.IsDirty ||
                    BackupProviderName2.IsDirty ||
                    TimestampRequestPolicy.IsDirty ||
                    ConcatenateCompanyData.IsDirty ||
                    ActivationState.IsDirty;
		    }
		}
		
		/// <summary>
		/// Builds every value node before the validator is assigned, so the validator is set only
		/// once the whole tree of children exists. Each node is added as a child right after it is
		/// created. A new setting needs both steps here, and also an entry in IsDirty and in Clone.
		/// </summary>
		public TSAProviderModelGenerated() {
			
			ProviderName = new StringValueNode();
			AddChildNode(ProviderName);
			
			
			ProviderCountryCode = new StringValueNode();
			AddChildNode(ProviderCountryCode);
			
			
			ProviderContactPerson = new StringValueNode();
			AddChildNode(ProviderContactPerson);
			
			
			ProviderContactPhoneNumber = new StringValueNode();
			AddChildNode(ProviderContactPhoneNumber);
			
			
			ProviderContactFaxNumber = new StringValueNode();
			AddChildNode(ProviderContactFaxNumber);
			
			
			ProviderContactEmail = new StringValueNode();
			AddChildNode(ProviderContactEmail);
			
			
			// Created and registered in the same order in which IsDirty checks it and Clone copies
			// it.
			TimeStampMode = new TimeStampModesValueNode();
			AddChildNode(TimeStampMode);
			
			
			NumberOfTries = new Int32ValueNode();
			AddChildNode(NumberOfTries);
			
			
			ServerURL = new StringValueNode();
			AddChildNode(ServerURL);
			
			
			HasCertAuthentication = new BooleanValueNode();
			AddChildNode(HasCertAuthentication);
			
			
			HasUserAuthentication = new BooleanValueNode();
			AddChildNode(HasUserAuthentication);
			
			
			CertFilePath = new StringValueNode();
			AddChildNode(CertFilePath);
			
			
			// Registered like the string nodes. Its content starts as whatever a new
			// BinaryValueNode holds.
			CertObject = new BinaryValueNode();
			AddChildNode(CertObject);
			
			
			CertPassword = new StringValueNode();
			AddChildNode(CertPassword);
			
			
			UserName = new StringValueNode();
			AddChildNode(UserName);
			
			
			UserPassword = new StringValueNode();
			AddChildNode(UserPassword);
			
			
			InternalCertFilePath = new StringValueNode();
			AddChildNode(InternalCertFilePath);
			
			
			CertAlias = new StringValueNode();
			AddChildNode(CertAlias);
			
			
			KeyCertAlias = new StringValueNode();
			AddChildNode(KeyCertAlias);
			
			
			UseBackupProviders = new BooleanValueNode();
			AddChildNode(UseBackupProviders);
			
			
			BackupProviderName1 = new StringValueNode();
			AddChildNode(BackupProviderName1);
			
			
			BackupProviderName2 = new StringValueNode();
			AddChildNode(BackupProviderName2);
			
			
			TimestampRequestPolicy = new StringValueNode();
			AddChildNode(TimestampRequestPolicy);
			
			
			ConcatenateCompanyData = new BooleanValueNode();
			AddChildNode(ConcatenateCompanyData);
			
			
            			// Registered last among the nodes, just before the validator is assigned.
            			ActivationState = new BaseStateValueNode();
			AddChildNode(ActivationState);
			
			// Every instance gets its own validator object, created after all child nodes are in
			// place.
			Validator = new TSAProviderModelValidator();
		}

	    /// <summary>
	    /// The parameterless clone keeps the source Id and does not mark the copy as new.
	    /// </summary>
	    public override object Clone()
		{
			return Clone(false);
		}
		
		
		/// <summary>
		/// Creates a fresh TSAProviderModel and copies only the Value of each node into the nodes
		/// that model already owns, so the two models never share node objects.
		/// </summary>
		public virtual TSAProviderModel Clone(bool markAsNew)
		{
			var model = new TSAProviderModel();
			
			// Copies each setting in the order the nodes were declared. Id, inherited from the
			// base model, is the only value copied that is not declared in this class.
			model.ProviderName.Value = ProviderName.Value;
			
			model.ProviderCountryCode.Value = ProviderCountryCode.Value;
			
			model.ProviderContactPerson.Value = ProviderContactPerson.Value;
			
			model.ProviderContactPhoneNumber.Value = ProviderContactPhoneNumber.Value;
			
			model.ProviderContactFaxNumber.Value = ProviderContactFaxNumber.Value;
			
			model.ProviderContactEmail.Value = ProviderContactEmail.Value;
			
			model.TimeStampMode.Value = TimeStampMode.Value;
			
			model.NumberOfTries.Value = NumberOfTries.Value;
			
			model.ServerURL.Value = ServerURL.Value;
			
			model.HasCertAuthentication.Value = HasCertAuthentication.Value;
			
			model.HasUserAuthentication.Value = HasUserAuthentication.Value;
			
			model.CertFilePath.Value = CertFilePath.Value;
			
			// Assigns the Value as it is. Whether the binary content is duplicated depends on what
			// Value holds.
			model.CertObject.Value = CertObject.Value;
			
			model.CertPassword.Value = CertPassword.Value;
			
			model.UserName.Value = UserName.Value;
			
			model.UserPassword.Value = UserPassword.Value;
			
			model.InternalCertFilePath.Value = InternalCertFilePath.Value;
			
			model.CertAlias.Value = CertAlias.Value;
			
			model.KeyCertAlias.Value = KeyCertAlias.Value;
			
			model.UseBackupProviders.Value = UseBackupProviders.Value;
			
			model.BackupProviderName1.Value = BackupProviderName1.Value;
			
			model.BackupProviderName2.Value = BackupProviderName2.Value;
			
			model.TimestampRequestPolicy.Value = TimestampRequestPolicy.Value;
			
			model.ConcatenateCompanyData.Value = ConcatenateCompanyData.Value;
			
			// Id is copied before the markAsNew check. A plain clone therefore shares its identity
			// with the source, for example when it is used as an edit buffer.
			model.Id.Value = Id.Value;
			
			model.ActivationState.Value = ActivationState.Value;
			
			
			// With markAsNew true, the copy is flagged as new and the copied Id is thrown away. If
			// the source Id were 42, the clone would first get 42 and then a randomly generated
			// one.
			if (markAsNew) {
			    model.MarkNew();
			    // Replaces the whole Id node instead of setting its Value, so the 42 copied
			    // earlier does not survive on the returned model.
			    model.Id = MVCEntityModelBase.GenerateRandomId();
			}
			
			// Returns the copy with every setting carried over, and with its identity either
			// shared or regenerated as described above.
			return model;
		}
		
	}
}
