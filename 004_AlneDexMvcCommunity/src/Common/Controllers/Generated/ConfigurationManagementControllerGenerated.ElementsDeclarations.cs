/*
 * Builds the navigation links of the configuration-management page, one lazily created MVCViewLink
 * per method, each pointing at a management screen in another area. Every Initialize method
 * follows the same path: it checks its backing field, builds the link with one fixed caption, may
 * attach format values as a JSON attribute, adds a click trigger that redirects to an Index
 * action, stores the link in ViewData under its Id, and finally passes the link to
 * GetServiceActionConfiguration with the matching "Controller.Action" name. The backing fields are
 * declared in another part of this partial class, and the views read the links back from ViewData.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager.Managers;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	#region Controller Configuration
	
	public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<ConfigurationManagementModel>
	{
		#region Elements Declarations
		
		#region Elements Declaration for lnkDirectoryImportExportLink1 
				
		/// <summary>
		/// Creates the link to the Directory area's ImportExport Index screen. It is virtual, so a
		/// derived controller can replace or extend how this link is built; it returns nothing and
		/// only fills the field and ViewData.
		/// </summary>
		public virtual void InitializeDirectoryImportExportLink1Element()
		{
			// The null check makes the method idempotent on one controller instance. A second call
			// finds the field already set and skips everything, including the ViewData entry and
			// the service-action call, so those side effects happen once per instance.
			if (_lnkDirectoryImportExportLink1 == null)
			{
				const string linkValue = "Directory Import / Export Data";	
				// One wrapper instance is given to HelpText, Title and Text below, so the tooltip,
				// the title and the visible caption all show the same string.
				var linkValueWrapper = new StringValueWrapper(linkValue);

				// The constructor receives a qualified name made of area, controller and Id, while
				// Id alone is the key used for ViewData and the HTML id. OpenInNewWindow is a
				// delegate that always yields false, so the redirect stays in the current window.
				_lnkDirectoryImportExportLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkDirectoryImportExportLink1")
				{
				    Controller = this,
					Id = "lnkDirectoryImportExportLink1",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				// The format-value handling runs only when Text is a StringFormatValueWrapper;
				// otherwise no data-sentencevalues attribute is added.
				if (_lnkDirectoryImportExportLink1.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkDirectoryImportExportLink1.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						// Each format value becomes an object with an empty name and the wrapped
						// value, or an empty string when the wrapper holds no value. For example,
						// two values where only the first is set give [{name:"", value:X},
						// {name:"", value:""}].
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					// The list is serialized through the HTML-attribute helper, so the JSON can be
					// written into the element's attribute markup.
					_lnkDirectoryImportExportLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					// Add appends to the OnClick collection, which lets a click carry more than
					// one trigger. This trigger redirects to Directory/ImportExport/Index and is
					// linked back to this controller.
					_lnkDirectoryImportExportLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Directory", ControllerName = "ImportExport", ActionName = "Index"
						});
											
				// The ViewData key matches the Id, which is how the view finds this instance;
				// renaming one without the other breaks the lookup.
				ViewData["lnkDirectoryImportExportLink1"] = _lnkDirectoryImportExportLink1;
				// The action name passed here is "Controller.Action" without the area, and it
				// matches the redirect target above. It is called after the link is fully built
				// and registered, so it receives the final element.
				GetServiceActionConfiguration(new [] { "ImportExport.Index" }, _lnkDirectoryImportExportLink1);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkFileRestrictionManagementLink1 
				
		/// <summary>
		/// Same pattern for the Documents area's FileExtensionManagement screen. The Id and method
		/// name say "FileRestriction" while the controller is FileExtensionManagement, so searches
		/// for either name find only part of the wiring.
		/// </summary>
		public virtual void InitializeFileRestrictionManagementLink1Element()
		{
			if (_lnkFileRestrictionManagementLink1 == null)
			{
				const string linkValue = "File Extension Management";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkFileRestrictionManagementLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkFileRestrictionManagementLink1")
				{
				    Controller = this,
					Id = "lnkFileRestrictionManagementLink1",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkFileRestrictionManagementLink1.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkFileRestrictionManagementLink1.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkFileRestrictionManagementLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					// Targets Documents/FileExtensionManagement/Index; the area is part of the
					// trigger but not of the name passed to GetServiceActionConfiguration.
					_lnkFileRestrictionManagementLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Documents", ControllerName = "FileExtensionManagement", ActionName = "Index"
						});
											
				ViewData["lnkFileRestrictionManagementLink1"] = _lnkFileRestrictionManagementLink1;
				// "FileExtensionManagement.Index" must stay in step with the ControllerName and
				// ActionName of the trigger above.
				GetServiceActionConfiguration(new [] { "FileExtensionManagement.Index" }, _lnkFileRestrictionManagementLink1);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkAdCampaignLink1 
				
		/// <summary>
		/// Builds the "Advertising" link to Advertising/AdCampaignManagement/Index.
		/// </summary>
		public virtual void InitializeAdCampaignLink1Element()
		{
			if (_lnkAdCampaignLink1 == null)
			{
				const string linkValue = "Advertising";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkAdCampaignLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkAdCampaignLink1")
				{
				    Controller = this,
					Id = "lnkAdCampaignLink1",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkAdCampaignLink1.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkAdCampaignLink1.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkAdCampaignLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					_lnkAdCampaignLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Advertising", ControllerName = "AdCampaignManagement", ActionName = "Index"
						});
											
				ViewData["lnkAdCampaignLink1"] = _lnkAdCampaignLink1;
				// Link1 and Link2 pass the same action name here, so each is configured against
				// the same service action.
				GetServiceActionConfiguration(new [] { "AdCampaignManagement.Index" }, _lnkAdCampaignLink1);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkAdCampaignLink2 
				
		/// <summary>
		/// Builds the "Ad Campaign" link. Its redirect target and action name are the same as
		/// lnkAdCampaignLink1's; only its caption, Id and ViewData key differ.
		/// </summary>
		public virtual void InitializeAdCampaignLink2Element()
		{
			if (_lnkAdCampaignLink2 == null)
			{
				const string linkValue = "Ad Campaign";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkAdCampaignLink2 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkAdCampaignLink2")
				{
				    Controller = this,
					Id = "lnkAdCampaignLink2",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkAdCampaignLink2.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkAdCampaignLink2.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkAdCampaignLink2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					// Same area, controller and action as the trigger in
					// InitializeAdCampaignLink1Element, so both links lead to one page.
					_lnkAdCampaignLink2.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Advertising", ControllerName = "AdCampaignManagement", ActionName = "Index"
						});
											
				ViewData["lnkAdCampaignLink2"] = _lnkAdCampaignLink2;
				GetServiceActionConfiguration(new [] { "AdCampaignManagement.Index" }, _lnkAdCampaignLink2);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkAdCampaignLink3 
				
		/// <summary>
		/// Builds the "Ad Zone Management" link. Despite the AdCampaign name, it targets
		/// AdZoneManagement/Index in the Advertising area.
		/// </summary>
		public virtual void InitializeAdCampaignLink3Element()
		{
			if (_lnkAdCampaignLink3 == null)
			{
				const string linkValue = "Ad Zone Management";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkAdCampaignLink3 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkAdCampaignLink3")
				{
				    Controller = this,
					Id = "lnkAdCampaignLink3",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkAdCampaignLink3.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkAdCampaignLink3.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkAdCampaignLink3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					_lnkAdCampaignLink3.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Advertising", ControllerName = "AdZoneManagement", ActionName = "Index"
						});
											
				ViewData["lnkAdCampaignLink3"] = _lnkAdCampaignLink3;
				// The action name follows the trigger's controller, AdZoneManagement, not the
				// AdCampaign naming of the field.
				GetServiceActionConfiguration(new [] { "AdZoneManagement.Index" }, _lnkAdCampaignLink3);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkAdCampaignLink4 
				
		/// <summary>
		/// Builds the "Ad Type Management" link. It targets AdTypeManagement/Index in the
		/// Advertising area and is configured with the same controller name.
		/// </summary>
		public virtual void InitializeAdCampaignLink4Element()
		{
			if (_lnkAdCampaignLink4 == null)
			{
				const string linkValue = "Ad Type Management";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkAdCampaignLink4 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkAdCampaignLink4")
				{
				    Controller = this,
					Id = "lnkAdCampaignLink4",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkAdCampaignLink4.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkAdCampaignLink4.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkAdCampaignLink4.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					_lnkAdCampaignLink4.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Advertising", ControllerName = "AdTypeManagement", ActionName = "Index"
						});
											
				ViewData["lnkAdCampaignLink4"] = _lnkAdCampaignLink4;
				GetServiceActionConfiguration(new [] { "AdTypeManagement.Index" }, _lnkAdCampaignLink4);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkMembershipAdministrativeUserManagementLink1 
				
		/// <summary>
		/// Builds the link to MembershipAdministrativeUserManagement/Index in the Users area,
		/// captioned "Administrative Users Management".
		/// </summary>
		public virtual void InitializeMembershipAdministrativeUserManagementLink1Element()
		{
			if (_lnkMembershipAdministrativeUserManagementLink1 == null)
			{
				const string linkValue = "Administrative Users Management";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkMembershipAdministrativeUserManagementLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkMembershipAdministrativeUserManagementLink1")
				{
				    Controller = this,
					Id = "lnkMembershipAdministrativeUserManagementLink1",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkMembershipAdministrativeUserManagementLink1.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkMembershipAdministrativeUserManagementLink1.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkMembershipAdministrativeUserManagementLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					_lnkMembershipAdministrativeUserManagementLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Users", ControllerName = "MembershipAdministrativeUserManagement", ActionName = "Index"
						});
											
				// Stored under its full Id, which views need to use exactly as written here.
				ViewData["lnkMembershipAdministrativeUserManagementLink1"] = _lnkMembershipAdministrativeUserManagementLink1;
				GetServiceActionConfiguration(new [] { "MembershipAdministrativeUserManagement.Index" }, _lnkMembershipAdministrativeUserManagementLink1);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkCertificateRequestManagementLink1 
				
		/// <summary>
		/// Builds the "Certificate Requests Management" link to CertificateRequestManagement/Index,
		/// also in the Users area.
		/// </summary>
		public virtual void InitializeCertificateRequestManagementLink1Element()
		{
			if (_lnkCertificateRequestManagementLink1 == null)
			{
				const string linkValue = "Certificate Requests Management";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkCertificateRequestManagementLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkCertificateRequestManagementLink1")
				{
				    Controller = this,
					Id = "lnkCertificateRequestManagementLink1",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkCertificateRequestManagementLink1.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkCertificateRequestManagementLink1.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkCertificateRequestManagementLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					_lnkCertificateRequestManagementLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Users", ControllerName = "CertificateRequestManagement", ActionName = "Index"
						});
											
				ViewData["lnkCertificateRequestManagementLink1"] = _lnkCertificateRequestManagementLink1;
				GetServiceActionConfiguration(new [] { "CertificateRequestManagement.Index" }, _lnkCertificateRequestManagementLink1);
			}
		}	
		#endregion 
		#region Elements Declaration for lnkBatchInputManagementLink1 
				
		/// <summary>
		/// Builds the "Batch Input Management" link. The field and caption say
		/// BatchInputManagement, while the trigger targets the BatchInputProcessManagement
		/// controller.
		/// </summary>
		public virtual void InitializeBatchInputManagementLink1Element()
		{
			if (_lnkBatchInputManagementLink1 == null)
			{
				const string linkValue = "Batch Input Management";	
				var linkValueWrapper = new StringValueWrapper(linkValue);

				_lnkBatchInputManagementLink1 = new MVCViewLink("Community.Common.ConfigurationManagement.lnkBatchInputManagementLink1")
				{
				    Controller = this,
					Id = "lnkBatchInputManagementLink1",
					HelpText = linkValueWrapper,
					Title = linkValueWrapper,
					Text = linkValueWrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				
				if (_lnkBatchInputManagementLink1.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatText = _lnkBatchInputManagementLink1.Text as StringFormatValueWrapper;
					foreach (var wrapper in stringFormatText.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
					}
					
					_lnkBatchInputManagementLink1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
					// The area is written "Batchinput" with a lowercase i, and the redirect uses
					// this exact string.
					_lnkBatchInputManagementLink1.OnClick.Add(new MVCViewElementRedirectToActionTrigger
						{
						    Controller = this,
							AreaName = "Batchinput", ControllerName = "BatchInputProcessManagement", ActionName = "Index"
						});
											
				ViewData["lnkBatchInputManagementLink1"] = _lnkBatchInputManagementLink1;
				// The name passed is "BatchInputProcessManagement.Index", taken from the trigger's
				// controller rather than from the link's Id.
				GetServiceActionConfiguration(new [] { "BatchInputProcessManagement.Index" }, _lnkBatchInputManagementLink1);
			}
		}	
		#endregion 
		#endregion
		
	}
	
	#endregion
}
