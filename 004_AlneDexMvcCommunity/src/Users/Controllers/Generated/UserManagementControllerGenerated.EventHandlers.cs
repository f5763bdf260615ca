/*
 * Builds, once per controller instance, the "Change paging style" link that sits inside the custom
 * query result grid, and wires its click to the ChangePagingStyle action. The link keeps its help
 * text, title and visible text in one shared string wrapper. If that text is a format wrapper, its
 * values are written into an HTML data attribute for the client. On click, the link sends an AJAX
 * POST that carries three kinds of arguments: model values copied as strings when the link is
 * built, live form field values read through delegates, and a client-side script expression. The
 * finished link is then passed to GetServiceActionConfiguration with the action key.
 */
using Microsoft.CSharp;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.Common.Helpers;
using AlneDex.Mvc.Community.Users.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller 'UserManagementController' generated based on the 'UserManagement' model.
	/// This file can be copied to allow better customizations if needed.
	/// </summary>
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Users.Models.UserManagementModel>//<auto-generation-controller-class-line-marker-symbol>
	{
		#region Event Handlers

		/// <summary>
		/// <auto-generation property="Community.Users.UserManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle" trackingId="c029bcd0-a5fa-4a38-9a23-9fa105344099" markersVersion="1">
		/// Initializes the event handler bindings for the element 'grdCustomQueryResultGrid_lnkLinkChangePagingStyle' (and all its child elements).
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement() //<auto-generation-init-event-handler-method-name-marker-symbol grdCustomQueryResultGrid_lnkLinkChangePagingStyle>
		{
	#region grdCustomQueryResultGrid_lnkLinkChangePagingStyle setup

			// The null check makes the build happen once. Later calls leave the existing link
			// untouched, including the argument values it copied from the model. To rebuild the
			// link against the current model, the field has to be set back to null first.
			if (this._grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper instance is assigned to HelpText, Title and Text below. All three
				// therefore show the same string, and any change made through this one object
				// shows up in all three.
				StringValueWrapper grdCustomQueryResultGridLnkLinkChangePagingStyleSharedWrapper = new StringValueWrapper("Change paging style"); //<auto-generation something="grdCustomQueryResultGridLnkLinkChangePagingStyleSharedWrapper" type="Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper" category="value-wrapper-instance-definition-"  />
				// The constructor takes the fully qualified element key, while Id holds only the
				// short name. IsVisible and OpenInNewWindow are delegates that always return true
				// and false. ParentElement reads _grdCustomQueryResultGrid as it stands at this
				// moment, because it is not a lambda. The grid field should therefore be set
				// before this method runs, or the link gets a null parent.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.UserManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle") //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle" type="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink" category="mvc-component-instance-creation"  />
				{
					Controller = this, //<auto-generation something="Controller" type="" category="generic-property"  />
					Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement.Id" type="" category="generic-property"  />
					IsVisible = new DelegateValueWrapper<bool?>(() => true), //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Visible" type="Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper" category="delegate-value-wrapper-instance"  datatype="Boolean?"  />
					ParentElement = _grdCustomQueryResultGrid, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.ParentElement" type="Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement" category="generic-property"  />
					HelpText = grdCustomQueryResultGridLnkLinkChangePagingStyleSharedWrapper, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.HelpText" type="Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper(Of System.String)" category="value-wrapper-assign"  />
					Title = grdCustomQueryResultGridLnkLinkChangePagingStyleSharedWrapper, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Title" type="Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper(Of System.String)" category="value-wrapper-assign"  />
					Text = grdCustomQueryResultGridLnkLinkChangePagingStyleSharedWrapper, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.Text" type="Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper(Of System.String)" category="value-wrapper-assign"  />
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OpenNewWindow" type="Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper" category="delegate-value-wrapper-instance"  datatype="Boolean"  />
				};

				// The sentence values are exported only when the assigned Text wrapper is a
				// StringFormatValueWrapper. For any other wrapper type, no data-sentencevalues
				// attribute is added.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
				{
					// The list holds anonymous objects because it exists only to be serialized.
					// Each entry becomes a JSON object with the fields type and value.
					var wrappers = new List<object>();
					// The "as" cast cannot give null here, because the type test just above has
					// already passed.
					var sentenceValues = _grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
					// Each format value adds one entry, in the same order as Values. A value
					// without HasValue is stored as an empty string rather than skipped, so
					// positions stay aligned with the format's placeholders. Example: for the
					// values "5" and one with no value, the list becomes [{type:"", value:"5"},
					// {type:"", value:""}].
					foreach (var seValue in sentenceValues.Values)
					{
						// The type field is always an empty string in this code. Only the value
						// field carries data.
						wrappers.Add(new
						{
							type = string.Empty,
							value = seValue.HasValue ? seValue.Value : string.Empty
						});
					}
					// The list is serialized with the helper meant for HTML attribute values and
					// stored under data-sentencevalues in the link's Attributes. This lets client
					// script read the format values straight from the rendered element.
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
				}
				// Clicking the link sends an AJAX POST to the ChangePagingStyle action of the
				// UserManagement controller in AREA_NAME, and the form is blocked while the
				// request runs. Argument names must match the action's parameter names for the
				// values to bind. The argument list mixes three sources: copied model values, form
				// elements resolved through lambdas, and one literal script expression.
				this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger() //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick" type="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger" category="add-collection-item"  />
				{
					AreaName = AREA_NAME, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.AreaName" type="" category="generic-property"  />
					ControllerName = "UserManagement", //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.ControllerName" type="" category="generic-property"  />
					ActionName = "ChangePagingStyle", //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.ActionName" type="" category="generic-property"  />
					UseAjax = true, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.UseAjax" type="" category="generic-property"  datatype="Boolean"  />
					BlockForm = true, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.BlockForm" type="" category="generic-property"  datatype="Boolean"  />
					Method = HttpVerbs.Post, //<auto-generation something="this._grdCustomQueryResultGridLnkLinkChangePagingStyle.OnClick.Method" type="" category="generic-property"  />
					Arguments = new MVCViewArgumentCollection(new[] //<auto-generation something="Arguments" type="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection" category="generic-assign"  />
					{
						new MVCViewArgument()
						{
							// Arguments built as new StringValueWrapper(Model.X.ToString()) call
							// ToString right here, at build time. Because the link is built only
							// once, these send the model's state from that first call. Example: if
							// PageNumber is 3 when this runs, "3" is posted on every click until
							// the link is rebuilt. This applies to perspective, initAction,
							// pageNumber, startIndex, endIndex, currentPagingStyle, orderParam and
							// searchExecuted. The MVCViewFormElementArgumentValue arguments
							// instead wrap each field in a lambda, so the field is read only when
							// the argument is evaluated, and those elements may be created after
							// this method. displayAdvancedParams sends a jQuery expression that is
							// marked AvoidEncode, so it is emitted unencoded and reports whether
							// #trAdvancedSearchParams is visible at click time.
							Name = "perspective", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						},
						new MVCViewArgument()
						{
							Name = "initAction", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.InitAction.ToString())
						},
						new MVCViewArgument
						{
							Name = "allWords2Search", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property" datatype="String" />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
						},
						new MVCViewArgument()
						{
							Name = "pageNumber", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.PageNumber.ToString())
						},
						new MVCViewArgument()
						{
							Name = "startIndex", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.StartIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "endIndex", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.EndIndex.ToString())
						},
						new MVCViewArgument()
						{
							Name = "currentPagingStyle", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						},
						new MVCViewArgument()
						{
							Name = "displayAdvancedParams", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
							{
								AvoidCommas = true
							},
							AvoidEncode = true
						},
						new MVCViewArgument()
						{
							Name = "orderParam", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
						},
						new MVCViewArgument()
						{
							Name = "searchExecuted", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						},
						new MVCViewArgument()
						{
							Name = "userCode", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtUserCode }
						},
						new MVCViewArgument()
						{
							Name = "completeName", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtCompleteName }
						},
						new MVCViewArgument()
						{
							Name = "displayName", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtDisplayName }
						},
						new MVCViewArgument()
						{
							Name = "userName", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtUserName }
						},
						new MVCViewArgument()
						{
							Name = "email", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtEmail }
						},
						new MVCViewArgument()
						{
							Name = "createDateFrom", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom }
						},
						new MVCViewArgument()
						{
							Name = "createDateTo", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo }
						},
						new MVCViewArgument()
						{
							Name = "jobTitle", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtJobTitle }
						},
						new MVCViewArgument()
						{
							Name = "idNumber", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtIdNumber }
						},
						new MVCViewArgument()
						{
							Name = "phone", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtPhone }
						},
						new MVCViewArgument()
						{
							Name = "fax", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtFax }
						},
						new MVCViewArgument()
						{
							Name = "memberIn", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _hdnMemberInHidden }
						},
						new MVCViewArgument()
						{
							Name = "memberInText", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtMemberInText }
						},
						new MVCViewArgument()
						{
							Name = "state", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _selState }
						},
						new MVCViewArgument()
						{
							Name = "gender", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _selGender }
						},
						new MVCViewArgument()
						{
							Name = "address", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtAddress }
						},
						new MVCViewArgument()
						{
							Name = "zipCode", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtZipCode }
						},
						new MVCViewArgument()
						{
							Name = "province", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _txtProvince }
						},
						new MVCViewArgument()
						{
							Name = "country", //<auto-generation something="Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewTriggerBase.Name" type="" category="generic-property"  datatype="String"  />
							Value = new MVCViewFormElementArgumentValue { Element = () => _selCountry }
						}
					})
				});

				// This call runs after the click trigger and all its arguments are in place, so it
				// receives the finished link. It passes the link together with the single action
				// key "UserManagement.ChangePagingStyle", which matches the ActionName given to
				// the trigger.
				GetServiceActionConfiguration(new string[]
				{
					"UserManagement.ChangePagingStyle"
				}, _grdCustomQueryResultGridLnkLinkChangePagingStyle);

	#endregion

			}
		}//<auto-generation-init-event-handler-method-symobl line="67777eae-2fb0-49f7-986b-d3ebf8e82f0d"/>
		#endregion

	}//<auto-generation-controller-class-symobl line="051152a2-18ea-4965-a4ee-a86c4adf554f"/>
}
