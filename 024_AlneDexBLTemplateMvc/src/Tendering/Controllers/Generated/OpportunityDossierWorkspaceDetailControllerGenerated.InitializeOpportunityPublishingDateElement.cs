/*
 * Lazily builds part of a detail page's view-element tree: the publishing-date line (label, spacer
 * and read-only date box) and the top-left column, which holds either the buyer company logo or a
 * blank placeholder. Each Initialize method does work only while its backing field is null, so
 * repeat calls reuse the element already built. A container creates its element first, then calls
 * each child's initializer and appends the child to its ChildElements. Because children read the
 * container's field as their ParentElement, a child initialized before its container gets a null
 * parent. Every element is also registered under a key through AddViewElementInstance.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Common.Extensions;
	using Fenlalio.ReferenceData.Mvc.Controllers;
	using Fenlalio.ReferenceData.Mvc.Models;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Html;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.Validation;
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Web.Mvc.Html;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Entity;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.STS;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using AlneDex.Mvc.Community.Controllers.Generated;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Common;
	using AlneDex.Mvc.Community.ViewModels;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.DataContracts;
	using AlneDex.Services.Community.Contracts.Exceptions;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using AlneDex.ProcurementProcedureDocuments.MetaModel;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.ProcurementProcedureProfile.Engine.Models;
	using AlneDex.ProcurementProcedureProfile.Engine;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
	using AlneDex.Services.Marketplace.Contracts.Exceptions;
	using AlneDex.DataSheetManager;
	using Newtonsoft.Json;
	using AlneDex.BLTemplate.Mvc;
	using AlneDex.BLTemplate.Mvc.Controllers;
	using AlneDex.BLTemplate.Mvc.Models;

	public abstract partial class OpportunityDossierWorkspaceDetailControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.OpportunityDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkspaceDetailModel>
	{

// OpportunityPublishingDate
		public virtual void InitializeOpportunityPublishingDateElement()
		{
			{
				// The null check makes this idempotent: a second call neither rebuilds the div nor
				// adds its children again.
				if(_divOpportunityPublishingDate == null)
				{
					_divOpportunityPublishingDate = new MVCViewDiv { Controller = this, Id="divOpportunityPublishingDate", ParentElement = _divCommonAreaTop_Column2_Line3_OpportunityPublishingDate };
					// The collection must exist before the child initializers run, because each
					// child is added to it right after its initializer returns.
					_divOpportunityPublishingDate.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
					// The children are added in this order: label, spacer, then date box.
					InitializePublishedDateLabelElement();
					_divOpportunityPublishingDate.ChildElements.Add(_spnPublishedDateLabel);
					InitializeSpace4Element();
					_divOpportunityPublishingDate.ChildElements.Add(_spnSpace4);
					InitializePublishedDateElement();
					_divOpportunityPublishingDate.ChildElements.Add(_dtmbPublishedDate);
					// The key registered here is the element name without the "div" prefix, which
					// matches how the other initializers name their keys.
					this.AddViewElementInstance("OpportunityPublishingDate", _divOpportunityPublishingDate);
				}
			}
		}

		public virtual void InitializePublishedDateLabelElement()
		{
			{
				if(_spnPublishedDateLabel == null)
				{
					// One wrapper instance is shared by HelpText, Title and Text, so the tooltip,
					// title and visible text all show the same literal.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Published:");
					_spnPublishedDateLabel = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.spnPublishedDateLabel") { Controller = this, Id="spnPublishedDateLabel", CssClass="BoldGrey_12", ParentElement = _divOpportunityPublishingDate, HelpText = helpText, Title = helpText, Text = helpText };
					// This branch runs only when Text is a StringFormatValueWrapper. It then
					// exposes the format's values to client script as a JSON data attribute.
					if(_spnPublishedDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
					var sentencevalues_spnPublishedDateLabel = new System.Collections.Generic.List<object>();
					var sentences_spnPublishedDateLabel = _spnPublishedDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		foreach (var value in sentences_spnPublishedDateLabel.Values)
						{
							// Each entry has an empty Code. A value whose HasValue is false is
							// written as an empty string instead of being skipped, so the entries
							// keep the order and count of the format's values.
							sentencevalues_spnPublishedDateLabel.Add(new { Code = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)value).HasValue ? value.Value : string.Empty} );
						}
						// The list is serialized with the helper meant for HTML attributes and
						// stored as data-sentencevalues on the span.
						_spnPublishedDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues_spnPublishedDateLabel);
					}
					this.AddViewElementInstance("PublishedDateLabel", _spnPublishedDateLabel);
				}
			}
		}

		public virtual void InitializeSpace4Element()
		{

// Space4
			{
				if(_spnSpace4 == null)
				{
					// Unlike the label, this span is built without a resource key, CSS class or
					// help text.
					_spnSpace4 = new MVCViewSpan { Controller = this, Id="spnSpace4", ParentElement = _divOpportunityPublishingDate};
					// The text is the HTML entity for a non-breaking space, which keeps a visible
					// gap between the label and the date box.
					_spnSpace4.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("&nbsp;");
					// This repeats the label's sentence-values handling, keyed to the spacer's own
					// variables.
					if(_spnSpace4.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
					{
					var sentencevalues_spnSpace4 = new System.Collections.Generic.List<object>();
					var sentences_spnSpace4 = _spnSpace4.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
		foreach (var value in sentences_spnSpace4.Values)
						{
							sentencevalues_spnSpace4.Add(new { Code = string.Empty, Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)value).HasValue ? value.Value : string.Empty} );
						}
						_spnSpace4.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentencevalues_spnSpace4);
					}
					this.AddViewElementInstance("Space4", _spnSpace4);
				}
			}
		}

		public virtual void InitializePublishedDateElement()
		{

// PublishedDate
			{
				if(_dtmbPublishedDate == null)
				{
					// The help text is an empty literal, so the date box's tooltip and title are
					// empty.
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
					// ValueNode is a lambda that re-reads Model.OpportunityPublishingDate whenever
					// it is invoked. Value is the node read once, at this moment. IsEnabled=false
					// renders the box read-only, and the DateTime pattern shows both date and
					// time.
					_dtmbPublishedDate = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkspaceDetail.dtmbPublishedDate") { Controller = this, Id="dtmbPublishedDate", Name="dtmbPublishedDate", ValueNode = () => Model.OpportunityPublishingDate, CssClass="Grey_12", IsEnabled=false, ParentElement = _divOpportunityPublishingDate, HelpText = helpText, Title = helpText, Value = Model.OpportunityPublishingDate, Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.DateTime};
					// ValidateWorkingHours is evaluated once, here, with the element and the
					// "Model_OpportunityPublishingDate" key. Its result is frozen into a
					// BooleanValueWrapper, so later model changes do not re-evaluate it.
					_dtmbPublishedDate.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(this._dtmbPublishedDate, "Model_OpportunityPublishingDate"));

					// The ReferenceEquals test must come first: if the node is null, reading
					// IsEnabled would throw. When the node is null or disabled, its NodeId is left
					// unchanged.
					if(!ReferenceEquals(Model.OpportunityPublishingDate, null) && Model.OpportunityPublishingDate.IsEnabled)
					{
						// This links the model node back to the view element: the identifier is
						// built from the node, named "dtmbPublishedDate_txt" and stored as the
						// node's NodeId.
						var identifierOpportunityPublishingDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.OpportunityPublishingDate);
						identifierOpportunityPublishingDate.Name = "dtmbPublishedDate_txt";
						Model.OpportunityPublishingDate.NodeId = identifierOpportunityPublishingDate;
					}
					this.AddViewElementInstance("PublishedDate", _dtmbPublishedDate);
				}
			}
		}

// CommonAreaTop_Column1
		public virtual void InitializeCommonAreaTop_Column1Element()
		{
			{
				if(_divCommonAreaTop_Column1 == null)
				{
					_divCommonAreaTop_Column1 = new MVCViewDiv { Controller = this, Id="divCommonAreaTop_Column1", ParentElement = _divCommonAreaTop_Parent };
					// The inline style positions the column absolutely, 78px wide, at left 0 and
					// top 2px, with 10px side margins.
					_divCommonAreaTop_Column1.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("float:left;margin-left:10px;position:absolute;left:0px;margin-right:10px;width:78px;top:2px;");
					_divCommonAreaTop_Column1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
					// Both the logo container and the blank container are always added. Their
					// complementary IsVisible delegates decide which one shows.
					InitializeCommonAreaTop_Column_CompanyLogoElement();
					_divCommonAreaTop_Column1.ChildElements.Add(_divCommonAreaTop_Column_CompanyLogo);
					InitializeCommonAreaTop_Column_CompanyLogo_BlankElement();
					_divCommonAreaTop_Column1.ChildElements.Add(_divCommonAreaTop_Column_CompanyLogo_Blank);
					this.AddViewElementInstance("CommonAreaTop_Column1", _divCommonAreaTop_Column1);
				}
			}
		}

// CommonAreaTop_Column_CompanyLogo
		public virtual void InitializeCommonAreaTop_Column_CompanyLogoElement()
		{
			{
				if(_divCommonAreaTop_Column_CompanyLogo == null)
				{
					// IsVisible is a delegate, so it is evaluated when visibility is checked, not
					// at initialization. The logo shows only when IsOpportunityProjected is false.
					// If Model.Parent is null or not an OpportunityDossierTile, the as cast yields
					// null and evaluating the delegate throws NullReferenceException.
					_divCommonAreaTop_Column_CompanyLogo = new MVCViewDiv { Controller = this, Id="divCommonAreaTop_Column_CompanyLogo", IsVisible = new DelegateValueWrapper<bool?>(() => !(this.Model.Parent as OpportunityDossierTile).IsOpportunityProjected), ParentElement = _divCommonAreaTop_Column1};
					_divCommonAreaTop_Column_CompanyLogo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
					InitializeCommonAreaTop_Column_CompanyLogoBuyerCompanyLogoElement();
					// The child is stored in the field with "Ctz" in its name, while its element
					// Id uses "_ctzBuyerCompanyLogo"; the two spellings differ.
					_divCommonAreaTop_Column_CompanyLogo.ChildElements.Add(_divCommonAreaTop_Column_CompanyLogoCtzBuyerCompanyLogo);
					this.AddViewElementInstance("CommonAreaTop_Column_CompanyLogo", _divCommonAreaTop_Column_CompanyLogo);
				}
			}
		}

// CommonAreaTop_Column_CompanyLogo_ctzBuyerCompanyLogo
		public virtual void InitializeCommonAreaTop_Column_CompanyLogoBuyerCompanyLogoElement()
		{
			{
				if(_divCommonAreaTop_Column_CompanyLogoCtzBuyerCompanyLogo == null)
				{
					// The content zone renders the CompanyLogo action of
					// CommonLibrary.Businesscards.CompanyBusinessCard in relative mode. It passes
					// four arguments: the buyer company code, ignoreNullLogo set to true, and the
					// current user's language and culture. The language and culture are read from
					// UserContext once, when the zone is created.
					_divCommonAreaTop_Column_CompanyLogoCtzBuyerCompanyLogo = new MVCViewContentZone { Controller = this, Id="divCommonAreaTop_Column_CompanyLogo_ctzBuyerCompanyLogo", ParentElement = _divCommonAreaTop_Column_CompanyLogo, Mode = ContentZoneModeEnum.RELATIVE, MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard", ActionName = "CompanyLogo", Arguments = new MVCViewArgumentCollection{new MVCViewArgument{Name="code",Value = Model.BuyerCompanyCode},new MVCViewArgument{Name="ignoreNullLogo",Value = new BooleanValueWrapper(true)}, new MVCViewArgument{Name="currentLanguage",Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage)},new MVCViewArgument{Name="currentCulture",Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode)}}};
					// GetServiceActionConfiguration is given the "CompanyBusinessCard.CompanyLogo"
					// key together with the zone, after the zone's arguments are in place.
					this.GetServiceActionConfiguration(new string[] {"CompanyBusinessCard.CompanyLogo"}, _divCommonAreaTop_Column_CompanyLogoCtzBuyerCompanyLogo);
					this.AddViewElementInstance("CommonAreaTop_Column_CompanyLogoBuyerCompanyLogo", _divCommonAreaTop_Column_CompanyLogoCtzBuyerCompanyLogo);
				}
			}
		}

// CommonAreaTop_Column_CompanyLogo_Blank
		public virtual void InitializeCommonAreaTop_Column_CompanyLogo_BlankElement()
		{
			{
				if(_divCommonAreaTop_Column_CompanyLogo_Blank == null)
				{
					// This delegate is the exact negation of the logo's. For example, when
					// IsOpportunityProjected is true, the logo is hidden and this placeholder is
					// shown. It has the same NullReferenceException behavior if Parent is not an
					// OpportunityDossierTile.
					_divCommonAreaTop_Column_CompanyLogo_Blank = new MVCViewDiv { Controller = this, Id="divCommonAreaTop_Column_CompanyLogo_Blank", IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.Parent as OpportunityDossierTile).IsOpportunityProjected), CssClass="logoImageBlankContainer", ParentElement = _divCommonAreaTop_Column1};
					_divCommonAreaTop_Column_CompanyLogo_Blank.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
					// The inner div built here carries the logoImageBlank class inside the
					// logoImageBlankContainer div.
					InitializeLogo_BlankElement();
					_divCommonAreaTop_Column_CompanyLogo_Blank.ChildElements.Add(_divLogo_Blank);
					this.AddViewElementInstance("CommonAreaTop_Column_CompanyLogo_Blank", _divCommonAreaTop_Column_CompanyLogo_Blank);
				}
			}
		}

// Logo_Blank
		public virtual void InitializeLogo_BlankElement()
		{
			{
				if(_divLogo_Blank == null)
				{
					// This leaf div has no children and no text; it is styled only through its CSS
					// class.
					_divLogo_Blank = new MVCViewDiv { Controller = this, Id="divLogo_Blank", CssClass="logoImageBlank", ParentElement = _divCommonAreaTop_Column_CompanyLogo_Blank};
					this.AddViewElementInstance("Logo_Blank", _divLogo_Blank);
				}
			}
		}
	}
}
#pragma warning restore 1591
