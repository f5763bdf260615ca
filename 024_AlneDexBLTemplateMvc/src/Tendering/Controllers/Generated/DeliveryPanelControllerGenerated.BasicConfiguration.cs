/*
 * Builds part of a delivery panel's view-element tree: a Replying Authority fieldset that embeds a
 * company business card, a Variant Proposals fieldset that answers whether variants are allowed,
 * and a span with proposal counters. Each Initialize method creates its element only while its
 * backing field is null, then sets Controller, Id and ParentElement, and a container calls its
 * children's initializers before adding them to ChildElements. Parent links come from fields such
 * as _frmContent, so these methods expect those fields to be set first. Visibility, text and
 * arguments read the Model, so the Model must be populated before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Security;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Helpers.Attributes;
using Fenlalio.CommonLibrary.MetaModels.Models;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Files;
using Fenlalio.CommonLibrary.Services.Contracts.Proxies;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Proxies;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models;
using VortalModels = Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class DeliveryPanelControllerGenerated : BusinessLineControllerBase<DeliveryPanelModel>
	{
	
	  #region Basic configuration
	  
	  
	
	
	
	#region Replying Authority
		
		/// <summary>
		/// Method to create Replying Authority element.
		/// </summary>
		public virtual void InitializeReplyingAuthorityElement()
		{
			// The null guard makes repeated calls do nothing, so the first fieldset and its single
			// child are kept and the child is never added twice.
			if (this._fdsReplyingAuthority == null)
			{
				StringValueWrapper text = new StringValueWrapper("Replying Authority");
				this._fdsReplyingAuthority = new MVCViewFieldSet("BusinessLine.Tendering.DeliveryPanel.fdsReplyingAuthority");
				this._fdsReplyingAuthority.Controller = this;
				this._fdsReplyingAuthority.Id = "fdsReplyingAuthority";
				// The parent is whatever _frmContent holds at this moment; if it has not been
				// created yet, the link stays null.
				this._fdsReplyingAuthority.ParentElement = this._frmContent;
				this._fdsReplyingAuthority.SentenceCode = "BusinessLine.Tendering.DeliveryPanel.fdsReplyingAuthority";
				this._fdsReplyingAuthority.Legend = new StringValueWrapper("Replying Authority");
				this._fdsReplyingAuthority.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The fieldset is assigned to its field before the child initializer runs, because
				// the child reads _fdsReplyingAuthority as its ParentElement; calling the child
				// first would leave that parent null.
				this.InitializeReplyingAuthorityReplyingCompanyContentZoneElement();
				this._fdsReplyingAuthority.ChildElements.Add(this._fdsReplyingAuthorityCtzReplyingCompanyContentZone);
			}
		}
		/// <summary>
		/// Method to create Replying Authority -> Replying Company Content Zone element.
		/// </summary>
		public virtual void InitializeReplyingAuthorityReplyingCompanyContentZoneElement()
		{
			if (this._fdsReplyingAuthorityCtzReplyingCompanyContentZone == null)
			{
				// No sentence code is passed, so this zone carries no translatable sentence of its
				// own.
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone = new MVCViewContentZone(null);
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.Controller = this;
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.Id = "fdsReplyingAuthority_ctzReplyingCompanyContentZone";
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.ParentElement = this._fdsReplyingAuthority;
				// In Action mode the zone renders the BusinessCard action of the
				// CommonLibrary.Businesscards.CompanyBusinessCard instance instead of static
				// content.
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.Mode = ContentZoneModeEnum.Action;
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard";
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.ActionName = "BusinessCard";
				// The action receives three named arguments: the model's replying authority
				// company code, plus the current user's language and culture, which are read from
				// UserContext once, when the zone is built.
				this._fdsReplyingAuthorityCtzReplyingCompanyContentZone.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() /* Code */
					{
						Name = "code",
						Value = this.Model.ReplyingAuthorityCompanyCode
					},
					new MVCViewArgument() /* Current Language */
					{
						Name = "currentLanguage",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)
					},
					new MVCViewArgument() /* Current Culture */
					{
						Name = "currentCulture",
						Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)
					},
				});
				// Passes the single service action key "CompanyBusinessCard.BusinessCard" together
				// with the zone to the base controller's GetServiceActionConfiguration.
				base.GetServiceActionConfiguration(new List<string>()
				{ 
														"CompanyBusinessCard.BusinessCard",
				}, this._fdsReplyingAuthorityCtzReplyingCompanyContentZone);
			}
		}
		#endregion
		#region Variant Proposals
		
		/// <summary>
		/// Method to create Variant Proposals element.
		/// </summary>
		public virtual void InitializeVariantProposalsElement()
		{
			if (this._fdsVariantProposals == null)
			{
				StringValueWrapper text = new StringValueWrapper("Variant Proposals");
				this._fdsVariantProposals = new MVCViewFieldSet("BusinessLine.Tendering.DeliveryPanel.fdsVariantProposals");
				this._fdsVariantProposals.Controller = this;
				this._fdsVariantProposals.Id = "fdsVariantProposals";
				// The delegate runs each time visibility is read, so it follows later changes to
				// the Model. For example, ProposalType Wizard with DisplayVariantProposals true
				// shows the fieldset, and any other proposal type hides it.
				this._fdsVariantProposals.IsVisible = new DelegateValueWrapper<bool?>(delegate
				{
					return Model.ProposalType.Value == ProposalTypeDataContract.Wizard && Model.DisplayVariantProposals.Value.Value;
				});
				this._fdsVariantProposals.ParentElement = this._frmContent;
				this._fdsVariantProposals.SentenceCode = "BusinessLine.Tendering.DeliveryPanel.fdsVariantProposals";
				this._fdsVariantProposals.Legend = new StringValueWrapper("Variant Proposals");
				this._fdsVariantProposals.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// As with the Replying Authority fieldset, the div reads _fdsVariantProposals as
				// its parent, so the fieldset field must already be assigned here.
				this.InitializeVariantProposalsDivElement();
				this._fdsVariantProposals.ChildElements.Add(this._divVariantProposalsDiv);
			}
		}
		/// <summary>
		/// Method to create Variant Proposals -> div element.
		/// </summary>
		public virtual void InitializeVariantProposalsDivElement()
		{
			if (this._divVariantProposalsDiv == null)
			{
				// The three children are added in the order question label, spacer, answer span,
				// and that is the order in which they sit in ChildElements.
				this._divVariantProposalsDiv = new MVCViewDiv(null);
				this._divVariantProposalsDiv.Controller = this;
				this._divVariantProposalsDiv.Id = "divVariantProposalsDiv";
				this._divVariantProposalsDiv.CssClass = "PaddingLeft10";
				this._divVariantProposalsDiv.ParentElement = this._fdsVariantProposals;
				this._divVariantProposalsDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeAllowsVariantProposalsElement();
				this._divVariantProposalsDiv.ChildElements.Add(this._lblAllowsVariantProposals);
				this.InitializeVariantProposalsDivLabel1Element();
				this._divVariantProposalsDiv.ChildElements.Add(this._divVariantProposalsDivLblLabel1);
				this.InitializeAllowsVariantProposalsAnswerElement();
				this._divVariantProposalsDiv.ChildElements.Add(this._spnAllowsVariantProposalsAnswer);
			}
		}
		/// <summary>
		/// Method to create Allows Variant Proposals? element.
		/// </summary>
		public virtual void InitializeAllowsVariantProposalsElement()
		{
			if (this._lblAllowsVariantProposals == null)
			{
				StringValueWrapper text = new StringValueWrapper("Allows Variant Proposals?");
				this._lblAllowsVariantProposals = new MVCViewLabel("BusinessLine.Tendering.DeliveryPanel.lblAllowsVariantProposals");
				this._lblAllowsVariantProposals.Controller = this;
				this._lblAllowsVariantProposals.Id = "lblAllowsVariantProposals";
				this._lblAllowsVariantProposals.CssClass = "Label TextBold";
				this._lblAllowsVariantProposals.ParentElement = this._divVariantProposalsDiv;
				this._lblAllowsVariantProposals.HelpText = text;
				this._lblAllowsVariantProposals.Title = text;
				this._lblAllowsVariantProposals.Text = text;
				// The block turns each value of a formatted label text into an entry with an empty
				// type and the value, or an empty string when the value is missing, and serialises
				// the list into the data-sentencevalues attribute.
				if (_lblAllowsVariantProposals.Text is StringFormatValueWrapper)
				{
					List<dynamic> values = new List<dynamic>();
					StringFormatValueWrapper swv = _lblAllowsVariantProposals.Text as StringFormatValueWrapper;
					foreach (var i in swv.Values)
					{
						values.Add(new { type = string.Empty, value = i.HasValue ? i.Value : string.Empty });
					}
					_lblAllowsVariantProposals.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
			/// <summary>
			/// Method to create Variant Proposals -> div -> lblLabel1 element.
			/// </summary>
			public virtual void InitializeVariantProposalsDivLabel1Element()
			{
				if (this._divVariantProposalsDivLblLabel1 == null)
				{
					// The five-space text with a 5px width acts as a spacer between the question
					// label and the answer span.
					StringValueWrapper text = new StringValueWrapper("     ");
					this._divVariantProposalsDivLblLabel1 = new MVCViewLabel("BusinessLine.Tendering.DeliveryPanel.divVariantProposalsDiv_lblLabel1");
					this._divVariantProposalsDivLblLabel1.Controller = this;
					this._divVariantProposalsDivLblLabel1.Id = "divVariantProposalsDiv_lblLabel1";
					this._divVariantProposalsDivLblLabel1.CssClass = "Label";
					this._divVariantProposalsDivLblLabel1.Width = new System.Web.UI.WebControls.Unit("5px");
					this._divVariantProposalsDivLblLabel1.ParentElement = this._divVariantProposalsDiv;
					this._divVariantProposalsDivLblLabel1.HelpText = text;
					this._divVariantProposalsDivLblLabel1.Title = text;
					this._divVariantProposalsDivLblLabel1.Text = text;
					if (_divVariantProposalsDivLblLabel1.Text is StringFormatValueWrapper)
					{
						List<dynamic> values = new List<dynamic>();
						StringFormatValueWrapper swv = _divVariantProposalsDivLblLabel1.Text as StringFormatValueWrapper;
						foreach (var i in swv.Values)
						{
							values.Add(new { type = string.Empty, value = i.HasValue ? i.Value : string.Empty });
						}
						_divVariantProposalsDivLblLabel1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
					}
				}
			}
		/// <summary>
		/// Method to create Variant Proposals -> div -> {Allows Variant Proposals Answer} element.
		/// </summary>
		public virtual void InitializeAllowsVariantProposalsAnswerElement()
		{
			if (this._spnAllowsVariantProposalsAnswer == null)
			{
				this._spnAllowsVariantProposalsAnswer = new MVCViewSpan(null);
				this._spnAllowsVariantProposalsAnswer.Controller = this;
				this._spnAllowsVariantProposalsAnswer.Id = "spnAllowsVariantProposalsAnswer";
				// ValueNode hands back the model's AllowVariantProposals wrapper on demand,
				// binding the span to that model value.
				this._spnAllowsVariantProposalsAnswer.ValueNode = delegate
				{
					return Model.AllowVariantProposals;
				};
				this._spnAllowsVariantProposalsAnswer.CssClass = "Field TextItalic MarginLeft5";
				this._spnAllowsVariantProposalsAnswer.ParentElement = this._divVariantProposalsDiv;
				// The text is chosen once, at creation, and not re-evaluated later as the
				// IsVisible delegates are. If the value is missing the text is null; if it holds
				// true, the Global.Actions.Yes sentence is used with "Yes" as the default; if it
				// holds false, Global.Actions.No is used with "No" as the default.
				this._spnAllowsVariantProposalsAnswer.Text = Model.AllowVariantProposals.HasValue ? (Model.AllowVariantProposals.Value.Value ? new TranslatorValueWrapper() { ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action, DefaultValue = new StringValueWrapper("Yes") } : new TranslatorValueWrapper() {ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action, DefaultValue = new StringValueWrapper("No") }) : null;
		        if (_spnAllowsVariantProposalsAnswer.Text is StringFormatValueWrapper)
		        {
		            List<dynamic> values = new List<dynamic>();
		            StringFormatValueWrapper swv = _spnAllowsVariantProposalsAnswer.Text as StringFormatValueWrapper;
		            foreach (var i in swv.Values)
		            {
		                values.Add(new { type = string.Empty, value = i.HasValue ? i.Value : string.Empty });
		            }
		            _spnAllowsVariantProposalsAnswer.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
		        }
				// A node identifier named after the span's Id is attached only when the wrapper
				// exists and is enabled, which ties that model value to this element.
				if (Model.AllowVariantProposals != null && Model.AllowVariantProposals.IsEnabled)
				{
					MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.AllowVariantProposals);
					nodeId.Name = "spnAllowsVariantProposalsAnswer";
					Model.AllowVariantProposals.NodeId = nodeId;
				}
			}
		}
		#endregion
		#region Proposals Counters
		
		/// <summary>
		/// Method to create Proposals Counters element.
		/// </summary>
		public virtual void InitializeProposalsCountersElement()
		{
			if (this._spnProposalsCounters == null)
			{
				// The format has two slots: {0} takes TotalProposalsReadyToSubmit and {1} takes
				// TotalProposalsInEdition, in the order they appear in Values. This instance
				// serves as HelpText and Title, while Text below gets a separate but identical
				// wrapper.
				StringFormatValueWrapper text = new StringFormatValueWrapper()
				{
				  FormatString=new StringValueWrapper(
"Ready to Submit: {0} | In Edition: {1}"
),
				  Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
				  {
			Model.TotalProposalsReadyToSubmit,
			Model.TotalProposalsInEdition
				  }),
				};
				this._spnProposalsCounters = new MVCViewSpan("BusinessLine.Tendering.DeliveryPanel.spnProposalsCounters");
				this._spnProposalsCounters.Controller = this;
				this._spnProposalsCounters.Id = "spnProposalsCounters";
				this._spnProposalsCounters.CssClass = "absoluteRight TextItalic TextDecoration6 right10";
				// The span shows only when IsExternalProposal has a value and its inner value is
				// false, so a missing flag hides the counters just as an external proposal does.
				this._spnProposalsCounters.IsVisible = new DelegateValueWrapper<bool?>(delegate
				{
					return Model.IsExternalProposal.HasValue && !Model.IsExternalProposal.Value.Value;
				});
				this._spnProposalsCounters.ParentElement = this._frmContent;
				this._spnProposalsCounters.HelpText = text;
				this._spnProposalsCounters.Title = text;
				this._spnProposalsCounters.Text = new StringFormatValueWrapper()
				{
				  FormatString=new StringValueWrapper(
"Ready to Submit: {0} | In Edition: {1}"
),
				  Values=new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[]
				  {
			Model.TotalProposalsReadyToSubmit,
			Model.TotalProposalsInEdition
				  }),
				};
				// The Text was just set to a StringFormatValueWrapper, so this branch always runs.
				// The entries come straight from the two model counters rather than from
				// swv.Values; for counters 3 and 1 the attribute holds two entries with empty
				// types and the values "3" and "1", and a counter without a value gives an empty
				// string.
				if (_spnProposalsCounters.Text is StringFormatValueWrapper)
				{
					List<dynamic> values = new List<dynamic>()
					{
						new { type = string.Empty, value = Model.TotalProposalsReadyToSubmit.HasValue ? Model.TotalProposalsReadyToSubmit.Value.ToString() : string.Empty },
						new { type = string.Empty, value = Model.TotalProposalsInEdition.HasValue ? Model.TotalProposalsInEdition.Value.ToString() : string.Empty }
					};
					_spnProposalsCounters.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}
		#endregion
		#endregion
	}
}
