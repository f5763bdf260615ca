/*
 * Validates the TSA provider edit form on top of the base validation. It checks the format of the
 * contact email and server URL when they are present. It then checks the fields an internal
 * provider needs, the user or certificate credentials an external provider needs, and the first
 * backup provider name when backups are on. Each failure sets the result to false and attaches a
 * message to the offending node. Checking carries on after a failure, so one call reports every
 * problem at once.
 */
using System.Text.RegularExpressions;

using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
	[System.Serializable]
	public class TSAProviderEditModelValidator : AlneDex.Mvc.Community.Tsaproxy.Models.Generated.TSAProviderEditModelValidatorGenerated
	{
	  public override bool Validate(TSAProviderEditModel node)
	  {
	    // Starts from the base result, so a base failure keeps the result false even if every rule
	    // here passes.
	    bool retVal = base.Validate(node);
	    
	    Regex regex  = null;
	    
	      // The email is optional: an empty value is skipped, and only a supplied value must match
	      // the address pattern.
	      if(node.CurrentTSAProvider.Value.ProviderContactEmail.HasValue)
	      {
	      	regex  = new Regex( @"^(?(\"")(\"".+?\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$");
	      	if(!regex.IsMatch(node.CurrentTSAProvider.Value.ProviderContactEmail.Value))
	      	{
	      		retVal = false;
	      		ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.ProviderContactEmail, ValidationMessagesTypeEnum.InvalidEmail, "node.CurrentTSAProvider.Value.ProviderContactEmail", null, null, null, null, null );
	      	}
	      }
	      
	      if(node.CurrentTSAProvider.Value.ServerURL.HasValue)
	      {
	      	// Accepts only http, https, ftp or ftps schemes followed by a host that begins with a
	      	// letter or digit.
	      	regex  = new Regex( @"^(ht|f)tp(s?)\:\/\/[0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*(:(0-9)*)*(\/?)([a-zA-Z0-9\-\.\?\,\'\/\\\+&amp;%\$#_]*)?$");
	      	if(!regex.IsMatch(node.CurrentTSAProvider.Value.ServerURL.Value))
	      	{
	      		retVal = false;
	      		ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.ServerURL, ValidationMessagesTypeEnum.InvalidURLAddress, "node.CurrentTSAProvider.Value.ServerURL", null, null, null, null, null );
	      	}
	      }
	      
	      // The internal and external branches are tested independently, and nothing here stops
	      // both from running for the same node.
	      if(node.IsInternal.Value.Value)
	      {
	      
		      // A missing path gets a required-field message. A supplied path must be a
		      // drive-letter or UNC path with at least one segment and a final extension; for
		      // example, C:\certs\tsa.pfx passes as drive C:, segments \certs and \tsa, and
		      // extension .pfx.
		      if(!node.CurrentTSAProvider.Value.InternalCertFilePath.HasValue)
		      {
		      	retVal = false;
		      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.InternalCertFilePath, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.InternalCertFilePath", null, null, null, null, null );
		      }
		      else
		      {
		      	regex  = new Regex( @"^([a-zA-Z]\:|\\\\[^\/\\:*?""<>|]+\\[^\/\\:*?""<>|]+)(\\[^\/\\:*?""<>|]+)+(\.[^\/\\:*?""<>|]+)$");
		      	if(!regex.IsMatch(node.CurrentTSAProvider.Value.InternalCertFilePath.Value))
		      	{
		      		retVal = false;
		      		ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.InternalCertFilePath, ValidationMessagesTypeEnum.InvalidFilePath, "node.CurrentTSAProvider.Value.InternalCertFilePath", null, null, null, null, null );
		      	}
		      }  
		      
		      // The certificate alias, key alias and password are each reported separately, so an
		      // internal provider with all three empty gets three messages.
		      if(!node.CurrentTSAProvider.Value.CertAlias.HasValue)
		      {
		      	retVal = false;
		      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.CertAlias, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.CertAlias", null, null, null, null, null );
		      }      
		      
		      if(!node.CurrentTSAProvider.Value.KeyCertAlias.HasValue)
		      {
		      	retVal = false;
		      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.KeyCertAlias, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.KeyCertAlias", null, null, null, null, null );
		      }       
		      
		      if(!node.CurrentTSAProvider.Value.CertPassword.HasValue)
		      {
		      	retVal = false;
		      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.CertPassword, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.CertPassword", null, null, null, null, null );
		      }
		      
	      }
	      
	      if(node.IsExternal.Value.Value)
	      {
	      
	      	// The user name and password are required only when user authentication is switched
	      	// on.
	      	if(node.CurrentTSAProvider.Value.HasUserAuthentication.Value.Value)
		      {
		      
			      if(!node.CurrentTSAProvider.Value.UserName.HasValue)
			      {
			      	retVal = false;
			      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.UserName, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.UserName", null, null, null, null, null );
			      }       
			      
			      if(!node.CurrentTSAProvider.Value.UserPassword.HasValue)
			      {
			      	retVal = false;
			      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.UserPassword, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.UserPassword", null, null, null, null, null );
			      }
		      
		      }
	      
	      	// Certificate authentication uses the same path rule as the internal branch.
	      	if(node.CurrentTSAProvider.Value.HasCertAuthentication.Value.Value)
		      {
		      
			      if(!node.CurrentTSAProvider.Value.CertFilePath.HasValue)
			      {
			      	retVal = false;
			      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.CertFilePath, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.CertFilePath", null, null, null, null, null );
			      }
			      else
			      {
			      	regex  = new Regex( @"^([a-zA-Z]\:|\\\\[^\/\\:*?""<>|]+\\[^\/\\:*?""<>|]+)(\\[^\/\\:*?""<>|]+)+(\.[^\/\\:*?""<>|]+)$");
			      	if(!regex.IsMatch(node.CurrentTSAProvider.Value.CertFilePath.Value))
			      	{
			      		retVal = false;
			      		ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.CertFilePath, ValidationMessagesTypeEnum.InvalidFilePath, "node.CurrentTSAProvider.Value.CertFilePath", null, null, null, null, null );
			      	}
			      }  
			      
			      // CertPassword is also checked in the internal branch, so a provider flagged
			      // both internal and external, using certificate authentication and with no
			      // password, receives this message twice.
			      if(!node.CurrentTSAProvider.Value.CertPassword.HasValue)
			      {
			      	retVal = false;
			      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.CertPassword, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.CertPassword", null, null, null, null, null );
			      }
		      
		      }
	      
	      }
	      
	      // When backups are enabled, only BackupProviderName1 is required.
	      if(node.CurrentTSAProvider.Value.UseBackupProviders.Value.Value && !node.CurrentTSAProvider.Value.BackupProviderName1.HasValue)
	      {
	      	retVal = false;
	      	ValidationHelper.AddValidationErrorMessage( node.CurrentTSAProvider.Value.BackupProviderName1, ValidationMessagesTypeEnum.RequiredPropery, "node.CurrentTSAProvider.Value.BackupProviderName1", null, null, null, null, null );
	      }
	      
	    return retVal;
	  }
	}
}
