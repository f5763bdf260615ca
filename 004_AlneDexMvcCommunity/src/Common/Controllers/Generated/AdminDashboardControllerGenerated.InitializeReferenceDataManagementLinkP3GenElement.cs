/*
 * Lazily builds the view elements for the maintenance "more options" cell of the admin dashboard:
 * six navigation links and five break lines, all parented to _tdMaintenance_MoreOptionsItemsCell.
 * Each link initializer creates its link only while the backing field is null. It uses one text
 * wrapper for help text, title and text, attaches a redirect trigger that passes the current
 * page's URL and name along, and then calls GetServiceActionConfiguration on every call. The
 * parent cell field should be set before any of these run, because its current value is copied
 * into ParentElement when each element is constructed. Model must be non-null when a link is first
 * built, since the trigger reads its CurrentUrl and CurrentPageName.
 */
namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;

	// Fenlalio usings
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Common.Enumerations;

	using Fenlalio.CommonLibrary.DocumentsManager;




	// Alnedex usings

	using AlneDex.CommonBusiness.Mvc.Controllers;
	using Controllers = AlneDex.Mvc.Community.Common.Controllers;
	using Controllers2 = AlneDex.Mvc.Community.Common.Controllers.Generated;
	using Controllers4 = Fenlalio.CommonLibrary.MvcLib.Controllers;
	using DTOs = AlneDex.Services.Community.Contracts.DataTransferObjects;
	using Entities = AlneDex.Services.Community.Contracts.Entities;
	using Enums = AlneDex.Services.Community.Contracts.Enumerations;
	using Models = AlneDex.Mvc.Community.Common.Models;
	using Services = AlneDex.Services.Community.Contracts;
	using RefDataModels = Fenlalio.ReferenceData.Mvc.Models;		
	
	public abstract partial class AdminDashboardControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Common.Models.AdminDashboardModel>
	{
		// Methods
		public virtual void InitializeReferenceDataManagementLinkP3GenElement()
		{
			// The null check makes the method idempotent. A second call reuses the existing link
			// and skips the text and trigger setup, so OnClick never receives a duplicate redirect
			// trigger.
			if (_lnkReferenceDataManagementLinkP3Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
				// title and visible label all show the same literal.
				var wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Reference Data Management");

				// The constructor string is the element's qualified key (release, area,
				// controller, element id), while Id is the short client-side id. ParentElement
				// captures whatever the cell field holds at this moment; if it is still null here,
				// the link is created without a parent.
				this._lnkReferenceDataManagementLinkP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkReferenceDataManagementLinkP3Gen")
				{
					Controller = this, Id = @"lnkReferenceDataManagementLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = _tdMaintenance_MoreOptionsItemsCell, HelpText = wrapper, Title = wrapper, Text = wrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(
					() => { return false; } )
				};

				// This block runs only when Text is a StringFormatValueWrapper. For such text it
				// publishes the format arguments to the client in a data attribute.
				if (this._lnkReferenceDataManagementLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lnkReferenceDataManagementLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					// Each format value becomes one entry, so the list keeps the order and count
					// of Values. An empty Values collection yields an empty list, which is still
					// serialized and written to the attribute.
					foreach (var value in stringFormatValueWrapper.Values)
					{
						// A value with no content is sent as an empty string rather than null. For
						// example, Values holding "A" and an empty value produce entries with
						// value "A" and value "", both with nested "".
						sentenceValues.Add(new
						{
							nested = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					// Assigning through the indexer replaces any earlier data-sentencevalues entry
					// rather than adding a second one. SerializeToHtmlAttribute produces the JSON
					// text for use as an HTML attribute value.
					this._lnkReferenceDataManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				

			// The trigger sits inside the null check, so it is added exactly once, when the link
			// is created. Model.CurrentUrl and Model.CurrentPageName are read at that time and
			// become the prevCtxUrl and prevCtxLbl arguments. The target page receives the
			// dashboard's address and label from the moment the link was built.
			this._lnkReferenceDataManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = @"ReferenceData",
				ControllerName = @"ReferenceDataManagement",
				ActionName = @"Index",
				ReleaseName = @"Community",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = @"prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() { Name = @"prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
			}

			// This call is outside the null check and runs on every invocation, including when the
			// link already existed. The service action name is the trigger's ControllerName plus
			// ".Index", which ties the link to the same action it redirects to.
			this.GetServiceActionConfiguration(new string[] { @"ReferenceDataManagement.Index" }, _lnkReferenceDataManagementLinkP3Gen);



		}
		
		/// <summary>
		/// Creates the separator element once and has no trigger or service configuration. Its Id
		/// is the cell id plus "_brk" plus the break line's name, which keeps it unique inside the
		/// cell.
		/// </summary>
		public virtual void InitializeMaintenance_MoreOptionsItemsCellReferenceDataManagementBreakLineElement()
		{
			if (_tdMaintenance_MoreOptionsItemsCellBrkReferenceDataManagementBreakLine == null)
			{
				this._tdMaintenance_MoreOptionsItemsCellBrkReferenceDataManagementBreakLine = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"tdMaintenance_MoreOptionsItemsCell_brkReferenceDataManagementBreakLine",
					ParentElement = _tdMaintenance_MoreOptionsItemsCell
				};
	
			}


		}

		/// <summary>
		/// Follows the same create-once pattern as the reference data link. Here the link label and
		/// element id differ from the controller it targets.
		/// </summary>
		public virtual void InitializeEventNotificationManagementLinkP3GenElement()
		{
			if (_lnkEventNotificationManagementLinkP3Gen == null)
			{
				var wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Event Notification Management");

				this._lnkEventNotificationManagementLinkP3Gen = new MVCViewLink(@"Community.Common.AdminDashboard.lnkEventNotificationManagementLinkP3Gen")
				{
					Controller = this, Id = @"lnkEventNotificationManagementLinkP3Gen", CssClass = @"MoreOptionsLink", ParentElement = _tdMaintenance_MoreOptionsItemsCell, HelpText = wrapper, Title = wrapper, Text = wrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(
					() => { return false; } )
				};

				// The same StringFormatValueWrapper check and attribute serialization apply. A
				// change to the per-link sentence-value logic has to be repeated in each link
				// initializer in this file.
				if (this._lnkEventNotificationManagementLinkP3Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lnkEventNotificationManagementLinkP3Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							nested = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkEventNotificationManagementLinkP3Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				

			// Unlike its "Event Notification" label, this trigger targets
			// EventSubscriptionCommunityManagement in the Events area. ReleaseName is set to
			// Community, as it is for the reference data and company registration links.
			this._lnkEventNotificationManagementLinkP3Gen.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = @"Events",
				ControllerName = @"EventSubscriptionCommunityManagement",
				ActionName = @"Index",
				ReleaseName = @"Community",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = @"prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() { Name = @"prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
			}

			// The configured action name follows the trigger's controller,
			// EventSubscriptionCommunityManagement.Index, not the link's id or label.
			this.GetServiceActionConfiguration(new string[] { @"EventSubscriptionCommunityManagement.Index" }, _lnkEventNotificationManagementLinkP3Gen);



		}
		
		/// <summary>
		/// Adds the break line placed with the template management link in the maintenance cell.
		/// Calling it again leaves the existing element untouched.
		/// </summary>
		public virtual void InitializeMaintenance_MoreOptionsItemsCellTemplateManagementLinkBreakLineElement()
		{
			if (_tdMaintenance_MoreOptionsItemsCellBrkTemplateManagementLinkBreakLine == null)
			{
				this._tdMaintenance_MoreOptionsItemsCellBrkTemplateManagementLinkBreakLine = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"tdMaintenance_MoreOptionsItemsCell_brkTemplateManagementLinkBreakLine",
					ParentElement = _tdMaintenance_MoreOptionsItemsCell
				};
	
			}


		}

		/// <summary>
		/// Builds the template management link with the same create-once pattern, label wrapper and
		/// parent cell as the other links.
		/// </summary>
		public virtual void InitializeTemplateManagementLinkElement()
		{
			if (_lnkTemplateManagementLink == null)
			{
				var wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Template Management");

				this._lnkTemplateManagementLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkTemplateManagementLink")
				{
					Controller = this, Id = @"lnkTemplateManagementLink", CssClass = @"MoreOptionsLink", ParentElement = _tdMaintenance_MoreOptionsItemsCell, HelpText = wrapper, Title = wrapper, Text = wrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(
					() => { return false; } )
				};

				if (this._lnkTemplateManagementLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lnkTemplateManagementLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							nested = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkTemplateManagementLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				

			// This trigger sets no ReleaseName, so the redirect uses whatever release the trigger
			// resolves when none is given. The email template and email content links, and the
			// categories groups link, also omit it.
			this._lnkTemplateManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = @"Events",
				ControllerName = @"EmailTemplateManagement",
				ActionName = @"Index",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = @"prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() { Name = @"prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
			}

			// Service action configuration uses EmailTemplateManagement.Index and is reapplied on
			// every call, as for the other links.
			this.GetServiceActionConfiguration(new string[] { @"EmailTemplateManagement.Index" }, _lnkTemplateManagementLink);



		}
		
		/// <summary>
		/// Adds the break line for the content management link. It is created once, with the same
		/// parent cell as the links.
		/// </summary>
		public virtual void InitializeMaintenance_MoreOptionsItemsCellContentManagementLinkBreakLineElement()
		{
			if (_tdMaintenance_MoreOptionsItemsCellBrkContentManagementLinkBreakLine == null)
			{
				this._tdMaintenance_MoreOptionsItemsCellBrkContentManagementLinkBreakLine = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"tdMaintenance_MoreOptionsItemsCell_brkContentManagementLinkBreakLine",
					ParentElement = _tdMaintenance_MoreOptionsItemsCell
				};
	
			}


		}

		/// <summary>
		/// Builds the content management link; apart from its id, label and target it follows the
		/// template management link exactly.
		/// </summary>
		public virtual void InitializeContentManagementLinkElement()
		{
			if (_lnkContentManagementLink == null)
			{
				var wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Content Management");

				this._lnkContentManagementLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkContentManagementLink")
				{
					Controller = this, Id = @"lnkContentManagementLink", CssClass = @"MoreOptionsLink", ParentElement = _tdMaintenance_MoreOptionsItemsCell, HelpText = wrapper, Title = wrapper, Text = wrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(
					() => { return false; } )
				};

				if (this._lnkContentManagementLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lnkContentManagementLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							nested = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkContentManagementLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				

			// This link also redirects into the Events area, to EmailContentManagement, and like
			// the template link it sets no ReleaseName.
			this._lnkContentManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = @"Events",
				ControllerName = @"EmailContentManagement",
				ActionName = @"Index",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = @"prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() { Name = @"prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
			}

			// The action name EmailContentManagement.Index matches the trigger target above.
			this.GetServiceActionConfiguration(new string[] { @"EmailContentManagement.Index" }, _lnkContentManagementLink);



		}
		
		/// <summary>
		/// Adds the break line for the company registration confirmation link. It is created only
		/// while its field is null.
		/// </summary>
		public virtual void InitializeMaintenance_MoreOptionsItemsCellCompanyRegistrationConfirmationManagementLinkBreakLineElement()
		{
			if (_tdMaintenance_MoreOptionsItemsCellBrkCompanyRegistrationConfirmationManagementLinkBreakLine == null)
			{
				this._tdMaintenance_MoreOptionsItemsCellBrkCompanyRegistrationConfirmationManagementLinkBreakLine = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"tdMaintenance_MoreOptionsItemsCell_brkCompanyRegistrationConfirmationManagementLinkBreakLine",
					ParentElement = _tdMaintenance_MoreOptionsItemsCell
				};
	
			}


		}

		/// <summary>
		/// Builds the company registration confirmation link. It has the longest label, which is
		/// shared by its help text, title and text.
		/// </summary>
		public virtual void InitializeCompanyRegistrationConfirmationManagementLinkElement()
		{
			if (_lnkCompanyRegistrationConfirmationManagementLink == null)
			{
				var wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Company Registration Confirmation Management");

				this._lnkCompanyRegistrationConfirmationManagementLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkCompanyRegistrationConfirmationManagementLink")
				{
					Controller = this, Id = @"lnkCompanyRegistrationConfirmationManagementLink", CssClass = @"MoreOptionsLink", ParentElement = _tdMaintenance_MoreOptionsItemsCell, HelpText = wrapper, Title = wrapper, Text = wrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(
					() => { return false; } )
				};

				if (this._lnkCompanyRegistrationConfirmationManagementLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lnkCompanyRegistrationConfirmationManagementLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							nested = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkCompanyRegistrationConfirmationManagementLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				

			// This trigger targets the Companies area and sets ReleaseName to Community.
			this._lnkCompanyRegistrationConfirmationManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = @"Companies",
				ControllerName = @"CompanyRegistrationConfirmationManagement",
				ActionName = @"Index",
				ReleaseName = @"Community",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = @"prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() { Name = @"prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
			}

			// The action name CompanyRegistrationConfirmationManagement.Index is configured on
			// every call, even after the link has been built.
			this.GetServiceActionConfiguration(new string[] { @"CompanyRegistrationConfirmationManagement.Index" }, _lnkCompanyRegistrationConfirmationManagementLink);



		}
		
		/// <summary>
		/// Adds the break line for the categories groups link. It is created once, under the same
		/// maintenance cell.
		/// </summary>
		public virtual void InitializeMaintenance_MoreOptionsItemsCellCategoriesGroupsManagementLinkBreakLineElement()
		{
			if (_tdMaintenance_MoreOptionsItemsCellBrkCategoriesGroupsManagementLinkBreakLine == null)
			{
				this._tdMaintenance_MoreOptionsItemsCellBrkCategoriesGroupsManagementLinkBreakLine = new MVCViewBreakline()
				{
					Controller = this,
					Id = @"tdMaintenance_MoreOptionsItemsCell_brkCategoriesGroupsManagementLinkBreakLine",
					ParentElement = _tdMaintenance_MoreOptionsItemsCell
				};
	
			}


		}

		/// <summary>
		/// Builds the categories groups link, the last link in this set, with the same create-once
		/// pattern.
		/// </summary>
		public virtual void InitializeCategoriesGroupsManagementLinkElement()
		{
			if (_lnkCategoriesGroupsManagementLink == null)
			{
				var wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Categories Groups Management");

				this._lnkCategoriesGroupsManagementLink = new MVCViewLink(@"Community.Common.AdminDashboard.lnkCategoriesGroupsManagementLink")
				{
					Controller = this, Id = @"lnkCategoriesGroupsManagementLink", CssClass = @"MoreOptionsLink", ParentElement = _tdMaintenance_MoreOptionsItemsCell, HelpText = wrapper, Title = wrapper, Text = wrapper, OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Boolean>(
					() => { return false; } )
				};

				if (this._lnkCategoriesGroupsManagementLink.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lnkCategoriesGroupsManagementLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new
						{
							nested = string.Empty,
							value = value.HasValue ? value.Value : string.Empty
						});
					}
					this._lnkCategoriesGroupsManagementLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				
				

			// This trigger targets the Categories area and, like the email links, sets no
			// ReleaseName.
			this._lnkCategoriesGroupsManagementLink.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
			{
				Controller = this,
				AreaName = @"Categories",
				ControllerName = @"CategoriesGroupsManagement",
				ActionName = @"Index",
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = @"prevCtxUrl", Value = Model.CurrentUrl },
					new MVCViewArgument() { Name = @"prevCtxLbl", Value = Model.CurrentPageName }
				})
			});
			}

			// The action name CategoriesGroupsManagement.Index is configured on every call,
			// matching the trigger's controller and Index action.
			this.GetServiceActionConfiguration(new string[] { @"CategoriesGroupsManagement.Index" }, _lnkCategoriesGroupsManagementLink);



		}
	}
}
