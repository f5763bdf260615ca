/*
 * Builds, once per controller instance, the navigation links on the configuration management page,
 * each leading to an Index or Create action. Every initializer follows the same steps. It returns
 * at once if its backing field is already set. Otherwise it creates an MVCViewLink whose help
 * text, title and caption share one string wrapper, copies any format arguments of that caption
 * into a data attribute, and attaches a click trigger that redirects to a fixed controller action.
 * It then stores the link in ViewData under its Id and passes the link, with the matching
 * "Controller.Action" name, to GetServiceActionConfiguration. Apart from that call, each method
 * writes only its own field and its own ViewData key.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    using Models;
    
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Data;
    using Fenlalio.CommonLibrary.Data.Expressions;
    using Fenlalio.CommonLibrary.Documents;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.Serializers;
    using Fenlalio.CommonLibrary.Services.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Requests;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Community.Common.Models;
    using AlneDex.Mvc.Community.Common.Controllers;



	public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<ConfigurationManagementModel>
	{

		#region LnkHelpManagerLink1 Element Initializer

		/// <summary>
		/// Builds the link to the Help area's HelpManagerManagement Index page and makes it
		/// available to the view.
		/// </summary>
		public virtual void InitializeHelpManagerLink1Element()
		{
			// The null check makes repeated calls harmless: once the field is set, later calls
			// return without rebuilding the link or adding a second trigger to OnClick.
			if( _lnkHelpManagerLink1 == null )
			{
				// One wrapper instance is assigned to HelpText, Title and Text below, so all three
				// show the same caption and a change to the wrapper reaches all three.
				var textWrapper1 = new StringValueWrapper( "Help Manager" );
				// The Id matches the ViewData key used below. OpenInNewWindow is a delegate that
				// yields false each time it is read, not a stored flag.
				_lnkHelpManagerLink1 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkHelpManagerLink1" )
				{
					Controller = this,
					Id = "lnkHelpManagerLink1",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				// This block runs only when Text holds a StringFormatValueWrapper. For any other
				// wrapper type it is skipped and no data-sentencevalues attribute is set.
				if (_lnkHelpManagerLink1.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkHelpManagerLink1.Text as StringFormatValueWrapper;
					// Each entry of format.Values becomes one object with an empty Key, and a
					// wrapper without a value contributes an empty string. Example: Values holding
					// "3" and an unset wrapper yield two entries, with Value "3" and Value "".
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					// The list goes through JsonHelper.SerializeToHtmlAttribute into the
					// data-sentencevalues attribute. If Values is empty, the attribute is still
					// set, from an empty list.
					_lnkHelpManagerLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// The area, controller and action are literal strings, so renaming the target
				// requires editing them here. Controller = this ties the trigger to this
				// controller instance.
				_lnkHelpManagerLink1.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Help",
					ControllerName = @"HelpManagerManagement",
					ActionName = @"Index",
				} );
				// The ViewData key and the link Id are the same string; the view reaches the link
				// through this entry.
				ViewData[ @"lnkHelpManagerLink1" ] = _lnkHelpManagerLink1;
				// The single name passed is the trigger's ControllerName and ActionName joined by
				// a dot, so a change to the redirect target needs the same change here.
				GetServiceActionConfiguration( new [] { @"HelpManagerManagement.Index" }, _lnkHelpManagerLink1 );
			}
		}

		#endregion

		#region LnkAdministrativeDocumentDossiersLink1 Element Initializer

		/// <summary>
		/// Builds the link to the AdministrativeDossierTemplateManagement Index page in the
		/// Administrativedocuments area. Its steps match the help manager initializer, and only the
		/// strings differ.
		/// </summary>
		public virtual void InitializeAdministrativeDocumentDossiersLink1Element()
		{
			// As with the other links, a set field means the link, its trigger and its ViewData
			// entry already exist, and nothing is redone.
			if( _lnkAdministrativeDocumentDossiersLink1 == null )
			{
				var textWrapper1 = new StringValueWrapper( "Administrative Document Dossiers" );
				_lnkAdministrativeDocumentDossiersLink1 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkAdministrativeDocumentDossiersLink1" )
				{
					Controller = this,
					Id = "lnkAdministrativeDocumentDossiersLink1",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkAdministrativeDocumentDossiersLink1.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkAdministrativeDocumentDossiersLink1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkAdministrativeDocumentDossiersLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// Administrativedocuments is also the area of the Create link built next, so these
				// two links differ only in controller and action.
				_lnkAdministrativeDocumentDossiersLink1.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Administrativedocuments",
					ControllerName = @"AdministrativeDossierTemplateManagement",
					ActionName = @"Index",
				} );
				ViewData[ @"lnkAdministrativeDocumentDossiersLink1" ] = _lnkAdministrativeDocumentDossiersLink1;
				// The name is AdministrativeDossierTemplateManagement.Index, matching the trigger
				// above.
				GetServiceActionConfiguration( new [] { @"AdministrativeDossierTemplateManagement.Index" }, _lnkAdministrativeDocumentDossiersLink1 );
			}
		}

		#endregion

		#region LnkAdministrativeDocumentDossiersLink2 Element Initializer

		/// <summary>
		/// Pairs with the previous link. It uses the same area but goes to the Create action of
		/// AdministrativeDossierTemplateEdit instead of the management Index, and it has its own
		/// caption.
		/// </summary>
		public virtual void InitializeAdministrativeDocumentDossiersLink2Element()
		{
			if( _lnkAdministrativeDocumentDossiersLink2 == null )
			{
				var textWrapper1 = new StringValueWrapper( "Create new administrative document dossier" );
				_lnkAdministrativeDocumentDossiersLink2 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkAdministrativeDocumentDossiersLink2" )
				{
					Controller = this,
					Id = "lnkAdministrativeDocumentDossiersLink2",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkAdministrativeDocumentDossiersLink2.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkAdministrativeDocumentDossiersLink2.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkAdministrativeDocumentDossiersLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// The Edit controller handles this target, not the Management controller used by
				// the Link1 dossier link.
				_lnkAdministrativeDocumentDossiersLink2.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Administrativedocuments",
					ControllerName = @"AdministrativeDossierTemplateEdit",
					ActionName = @"Create",
				} );
				ViewData[ @"lnkAdministrativeDocumentDossiersLink2" ] = _lnkAdministrativeDocumentDossiersLink2;
				// Passes the Edit controller's Create name, so this link is configured against the
				// create action alone, separately from the dossier list link.
				GetServiceActionConfiguration( new [] { @"AdministrativeDossierTemplateEdit.Create" }, _lnkAdministrativeDocumentDossiersLink2 );
			}
		}

		#endregion

		#region LnkCertificateKnowledgeDatabaseLink1 Element Initializer

		/// <summary>
		/// Builds the Certificatekb area link to RecognizedCertificateManagement Index, the list
		/// counterpart of the Create link built next.
		/// </summary>
		public virtual void InitializeCertificateKnowledgeDatabaseLink1Element()
		{
			if( _lnkCertificateKnowledgeDatabaseLink1 == null )
			{
				var textWrapper1 = new StringValueWrapper( "Certificate Knowledge Database" );
				_lnkCertificateKnowledgeDatabaseLink1 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkCertificateKnowledgeDatabaseLink1" )
				{
					Controller = this,
					Id = "lnkCertificateKnowledgeDatabaseLink1",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkCertificateKnowledgeDatabaseLink1.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkCertificateKnowledgeDatabaseLink1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkCertificateKnowledgeDatabaseLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// Certificatekb is written in lower case after its first letter, in the same form
				// as the other certificate links.
				_lnkCertificateKnowledgeDatabaseLink1.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Certificatekb",
					ControllerName = @"RecognizedCertificateManagement",
					ActionName = @"Index",
				} );
				ViewData[ @"lnkCertificateKnowledgeDatabaseLink1" ] = _lnkCertificateKnowledgeDatabaseLink1;
				// The name matches the trigger: RecognizedCertificateManagement with action Index.
				GetServiceActionConfiguration( new [] { @"RecognizedCertificateManagement.Index" }, _lnkCertificateKnowledgeDatabaseLink1 );
			}
		}

		#endregion

		#region LnkCertificateKnowledgeDatabaseLink2 Element Initializer

		/// <summary>
		/// Works like the first certificate link but targets RecognizedCertificateEdit Create. Its
		/// own field, Id and ViewData key end in Link2, so both links can exist at once.
		/// </summary>
		public virtual void InitializeCertificateKnowledgeDatabaseLink2Element()
		{
			if( _lnkCertificateKnowledgeDatabaseLink2 == null )
			{
				var textWrapper1 = new StringValueWrapper( "Create new Certificate Knowledge Database" );
				_lnkCertificateKnowledgeDatabaseLink2 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkCertificateKnowledgeDatabaseLink2" )
				{
					Controller = this,
					Id = "lnkCertificateKnowledgeDatabaseLink2",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkCertificateKnowledgeDatabaseLink2.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkCertificateKnowledgeDatabaseLink2.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkCertificateKnowledgeDatabaseLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				_lnkCertificateKnowledgeDatabaseLink2.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Certificatekb",
					ControllerName = @"RecognizedCertificateEdit",
					ActionName = @"Create",
				} );
				ViewData[ @"lnkCertificateKnowledgeDatabaseLink2" ] = _lnkCertificateKnowledgeDatabaseLink2;
				// Configured against RecognizedCertificateEdit.Create, not the management Index
				// used by Link1.
				GetServiceActionConfiguration( new [] { @"RecognizedCertificateEdit.Create" }, _lnkCertificateKnowledgeDatabaseLink2 );
			}
		}

		#endregion

		#region LnkCertificateKnowledgeDatabaseLink3 Element Initializer

		/// <summary>
		/// Builds the link to the certificate-authority logs. It sits under the certificate
		/// knowledge base regions but targets its own controller, EldeDexManagement.
		/// </summary>
		public virtual void InitializeCertificateKnowledgeDatabaseLink3Element()
		{
			if( _lnkCertificateKnowledgeDatabaseLink3 == null )
			{
				var textWrapper1 = new StringValueWrapper( "View Fenlalio CA Logs" );
				_lnkCertificateKnowledgeDatabaseLink3 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkCertificateKnowledgeDatabaseLink3" )
				{
					Controller = this,
					Id = "lnkCertificateKnowledgeDatabaseLink3",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkCertificateKnowledgeDatabaseLink3.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkCertificateKnowledgeDatabaseLink3.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkCertificateKnowledgeDatabaseLink3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// This link shares the Certificatekb area with the two recognized-certificate
				// links, so only ControllerName and ActionName set this redirect apart.
				_lnkCertificateKnowledgeDatabaseLink3.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Certificatekb",
					ControllerName = @"EldeDexManagement",
					ActionName = @"Index",
				} );
				ViewData[ @"lnkCertificateKnowledgeDatabaseLink3" ] = _lnkCertificateKnowledgeDatabaseLink3;
				// Checked against EldeDexManagement.Index, independent of the other certificate
				// links.
				GetServiceActionConfiguration( new [] { @"EldeDexManagement.Index" }, _lnkCertificateKnowledgeDatabaseLink3 );
			}
		}

		#endregion

		#region LnkCreditManagementLink1 Element Initializer

		/// <summary>
		/// Builds the CreditManagement Index link. Unlike the other links, its area comes from the
		/// AREA_NAME member rather than a literal.
		/// </summary>
		public virtual void InitializeCreditManagementLink1Element()
		{
			if( _lnkCreditManagementLink1 == null )
			{
				var textWrapper1 = new StringValueWrapper( "Credit Management" );
				_lnkCreditManagementLink1 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkCreditManagementLink1" )
				{
					Controller = this,
					Id = "lnkCreditManagementLink1",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkCreditManagementLink1.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkCreditManagementLink1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkCreditManagementLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// Because AreaName takes AREA_NAME, this redirect follows whatever area that
				// member names, while every other link here hard-codes its area.
				_lnkCreditManagementLink1.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = AREA_NAME,
					ControllerName = @"CreditManagement",
					ActionName = @"Index",
				} );
				ViewData[ @"lnkCreditManagementLink1" ] = _lnkCreditManagementLink1;
				// The name holds only controller and action, with no area, like the names passed
				// by the other links.
				GetServiceActionConfiguration( new [] { @"CreditManagement.Index" }, _lnkCreditManagementLink1 );
			}
		}

		#endregion

		#region LnkContractNoticeManagementLink1 Element Initializer

		/// <summary>
		/// Builds the Tendering area link to the ContractNoticeManagement Index page, following the
		/// same lazy steps as the other initializers.
		/// </summary>
		public virtual void InitializeContractNoticeManagementLink1Element()
		{
			if( _lnkContractNoticeManagementLink1 == null )
			{
				var textWrapper1 = new StringValueWrapper( "Contract Notice Management" );
				_lnkContractNoticeManagementLink1 = new MVCViewLink( "Community.Common.ConfigurationManagement.lnkContractNoticeManagementLink1" )
				{
					Controller = this,
					Id = "lnkContractNoticeManagementLink1",
					HelpText = textWrapper1,
					Title = textWrapper1,
					Text = textWrapper1,
					OpenInNewWindow = new DelegateValueWrapper<bool>( () => false )
				};

				if (_lnkContractNoticeManagementLink1.Text is StringFormatValueWrapper)
				{
					var arguments = new List<object>();
					var format = _lnkContractNoticeManagementLink1.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in format.Values)
					{
						arguments.Add(new
						{
							Key = string.Empty,
							Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
						});
					}							
					_lnkContractNoticeManagementLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arguments);
				}

				// Tendering is used by no other link here, so this is the one redirect into that
				// area.
				_lnkContractNoticeManagementLink1.OnClick.Add( new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					AreaName = @"Tendering",
					ControllerName = @"ContractNoticeManagement",
					ActionName = @"Index",
				} );
				ViewData[ @"lnkContractNoticeManagementLink1" ] = _lnkContractNoticeManagementLink1;
				// As for the other links, the name passed matches the redirect target. A mismatch
				// would configure the link against a different action than the one it opens.
				GetServiceActionConfiguration( new [] { @"ContractNoticeManagement.Index" }, _lnkContractNoticeManagementLink1 );
			}
		}

		#endregion
	}
}
