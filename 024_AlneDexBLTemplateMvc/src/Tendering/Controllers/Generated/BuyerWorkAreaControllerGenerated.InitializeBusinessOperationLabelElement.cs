/*
 * Builds, on first request, the view elements for one section of the buyer work area: a "Business
 * Operation" label, a spacer and a value span, plus a public contract notice area whose
 * auto-refresh element targets the CheckContractNoticeCreationState action. Each Initialize method
 * checks its backing field for null, then builds the element with its id, CSS class and parent,
 * and registers it through AddViewElementInstance under a key; later calls do nothing. Container
 * methods assign their own field before calling their children's initializers, so each child
 * captures a non-null parent, and then add the children in a fixed order. Several elements read
 * the controller's Model, so it must be set before these methods run.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Microsoft.VisualBasic;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using ViewModel = AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Entity;
using Fenlalio.CommonLibrary.Common.ComplexTypes;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<BuyerWorkAreaModel>
	{
													
				
		/// <summary>
		/// Business Operation: 
		/// </summary>
		public virtual void InitializeBusinessOperationLabelElement()
		{
			// The null guard makes this idempotent: a second call neither rebuilds the span nor
			// registers it a second time under "BusinessOperationLabel".
			if (this._spnBusinessOperationLabel == null)
			{
                // The help text and the label hold the same literal, and the help text also
                // becomes the Title, so all three properties start with identical wording.
                var _spnBusinessOperationLabelHelpText = "Business Operation: ";
                var _spnBusinessOperationLabelLabel = "Business Operation: ";
				this._spnBusinessOperationLabel = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnBusinessOperationLabel", this)
				{
					Id = "spnBusinessOperationLabel",
					CssClass = "DossierMainInfoDetailBoxTitleLabel",
					ParentElement = this._divBusinessOperation,
					HelpText = new StringValueWrapper(_spnBusinessOperationLabelHelpText),
					Title = new StringValueWrapper(_spnBusinessOperationLabelHelpText),
					Text = new StringValueWrapper(_spnBusinessOperationLabelLabel)
				};
                
                // When the text wrapper is a StringFormatValueWrapper, each of its values becomes
                // an entry with an empty Translated field and its value (or an empty string when
                // it has none) as Sentence. For two values "A" and one with no value, the
                // attribute holds the list
                // [{Translated:"",Sentence:"A"},{Translated:"",Sentence:""}] serialized for HTML.
                if (_spnBusinessOperationLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesBusinessOperationLabel = new List<object>();
                    StringFormatValueWrapper svw = _spnBusinessOperationLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in svw.Values)
                    {
                        sentenceValuesBusinessOperationLabel.Add(new { Translated = string.Empty, Sentence = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    // The list is serialized through JsonHelper.SerializeToHtmlAttribute and
                    // stored under the data-sentencevalues key, replacing any earlier value at
                    // that key.
                    _spnBusinessOperationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesBusinessOperationLabel);
                }
                
                // The registration key drops the "spn" prefix of the Id, so code looking up this
                // element must use "BusinessOperationLabel", not the element Id.
                this.AddViewElementInstance("BusinessOperationLabel", this._spnBusinessOperationLabel);
                        				
			}
		}
			
		/// <summary>
		/// &nbsp;
		/// </summary>
		public virtual void InitializeBusinessOperationSpacer3Element()
		{
			if (this._divBusinessOperationLitSpacer3 == null)
			{
				// The literal passes null as the first constructor argument, unlike the label span
				// above, and its text is the HTML non-breaking space entity.
				this._divBusinessOperationLitSpacer3 = new MVCViewLiteral(null, this)
				{
					Id = "divBusinessOperation_litSpacer3",
					ParentElement = this._divBusinessOperation,
					Text = new StringValueWrapper("&nbsp;"),
				};
                
                // Same sentence-value step as the label; it only adds the attribute when the Text
                // wrapper is a StringFormatValueWrapper.
                if (_divBusinessOperationLitSpacer3.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesBusinessOperationLitSpacer3 = new List<object>();
                    StringFormatValueWrapper svw = _divBusinessOperationLitSpacer3.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in svw.Values)
                    {
                        sentenceValuesBusinessOperationLitSpacer3.Add(new { Translated = string.Empty, Sentence = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    _divBusinessOperationLitSpacer3.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesBusinessOperationLitSpacer3);
                }
                
                this.AddViewElementInstance("BusinessOperationSpacer3", this._divBusinessOperationLitSpacer3);
                        				
			}
		}
			
		public virtual void InitializeBusinessOperationNameElement()
		{
			// Reads the model once, at initialization, so a later change to BusinessOperationName
			// is not reflected unless the field is cleared and this runs again.
			if (this._spnBusinessOperationName == null)
			{
				this._spnBusinessOperationName = new MVCViewSpan(null, this)
				{
					Id = "spnBusinessOperationName",
					CssClass = "DossierMainInfoDetailBoxTitleValue",
					ParentElement = this._divBusinessOperation
				};
                // When BusinessOperationName has no value, Text is set to null; the type check
                // below is then false and no data-sentencevalues attribute is written.
                this._spnBusinessOperationName.Text = this.Model.BusinessOperationName.HasValue ? this.Model.BusinessOperationName : null;
                if (_spnBusinessOperationName.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesBusinessOperationName = new List<object>();
                    StringFormatValueWrapper svw = _spnBusinessOperationName.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in svw.Values)
                    {
                        sentenceValuesBusinessOperationName.Add(new { Translated = string.Empty, Sentence = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    _spnBusinessOperationName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesBusinessOperationName);
                }
                
                this.AddViewElementInstance("BusinessOperationName", this._spnBusinessOperationName);
                        				
			}
		}
			
		public virtual void InitializePublicContractNoticeElement()
		{
			if (this._divPublicContractNotice == null)
			{
				// The div is a child of _divRequestMainInfoContainer, which is captured as it
				// stands now; if that container is not yet built, ParentElement stays null.
				this._divPublicContractNotice = new MVCViewDiv(null, this)
				{
					Id = "divPublicContractNotice",
					CssClass = "AlignLeft",
					IsVisible = new DelegateValueWrapper<System.Nullable<System.Boolean>>(() => this.Model.IsPublicContractNoticeLinkAreaVisible.HasValue && object.Equals(this.Model.IsPublicContractNoticeLinkAreaVisible.Value.Value, true)),
					ParentElement = this._divRequestMainInfoContainer
				};
			
                // The field is already assigned at this point, so the auto-refresh initializer
                // below captures this div as its ParentElement; calling that initializer earlier
                // would leave its parent null.
                this._divPublicContractNotice.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                   InitializeContractNoticeCreationAutoRefreshElement();
                   this._divPublicContractNotice.ChildElements.Add(this._arfContractNoticeCreationAutoRefresh);
                this.AddViewElementInstance("PublicContractNotice", this._divPublicContractNotice);
                        				
			}
		}
			
		public virtual void InitializeContractNoticeCreationAutoRefreshElement()
		{
			if (this._arfContractNoticeCreationAutoRefresh == null)
			{
				// ValueNode is a lambda, so the IsContractNoticeCreationFinished node is fetched
				// from the model each time it is invoked, while ModelKey, AreaName and
				// ControllerName are copied now.
				this._arfContractNoticeCreationAutoRefresh = new MVCViewAutoRefresh(null, this)
				{
					Id = "arfContractNoticeCreationAutoRefresh",
					ValueNode = () => this.Model.IsContractNoticeCreationFinished,
					ParentElement = this._divPublicContractNotice,
					OnAutoRefresh = false,
					AutoRefreshInstruction = new MVCViewAutoRefreshInstruction()
                        {
                            Controller = this,
                            ActionName = new StringValueWrapper("CheckContractNoticeCreationState"),
                            AreaName = new StringValueWrapper(AreaName),
                            ControllerName = new StringValueWrapper(ControllerName),
                            ModelKey = this.Model.ModelKey,
                            Interval = 5000,
                            AutoRefreshElement = this._arfContractNoticeCreationAutoRefresh,
                            JSMethodName = new StringValueWrapper("CheckContractNoticeCreationStateMethod_" + this._arfContractNoticeCreationAutoRefresh.Id)
                        }
				};
			
                // Two separate collections are filled: InitialElements receives only the
                // in-creation div, and SuccessElements receives the notice link elements listed
                // below.
                this._arfContractNoticeCreationAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
                   InitializeInContractNoticeCreationDivElement();
                   this._arfContractNoticeCreationAutoRefresh.InitialElements.Add(this._divInContractNoticeCreationDiv);
                // SuccessElements ends up with eight entries in this order: see-link button,
                // hide-link button, two breaks, link span, two more breaks and the help-text span;
                // the add order sets their order in the collection.
                this._arfContractNoticeCreationAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
                   InitializeSeePublicContractNoticeLinkElement();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._btnSeePublicContractNoticeLink);
                   InitializeHidePublicContractNoticeLinkElement();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._btnHidePublicContractNoticeLink);
                   InitializePublicContractNoticeBreak1Element();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._brkPublicContractNoticeBreak1);
                   InitializePublicContractNoticeBreak2Element();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._brkPublicContractNoticeBreak2);
                   InitializePublicContractNoticeLinkElement();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._spnPublicContractNoticeLink);
                   InitializePublicContractNoticeBreak3Element();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._brkPublicContractNoticeBreak3);
                   InitializePublicContractNoticeBreak4Element();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._brkPublicContractNoticeBreak4);
                   InitializePublicContractNoticeLinkHelpTextElement();
                   this._arfContractNoticeCreationAutoRefresh.SuccessElements.Add(this._spnPublicContractNoticeLinkHelpText);
                // The node identifier is attached only when the model node exists and is enabled;
                // a null or disabled node keeps whatever NodeId it had.
                if (! object.ReferenceEquals(this.Model.IsContractNoticeCreationFinished, null) && this.Model.IsContractNoticeCreationFinished.IsEnabled)
				{
					var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.IsContractNoticeCreationFinished);
					// The identifier name equals this element's Id, tying the model node to the
					// auto-refresh element.
					nodeIdentifier.Name = "arfContractNoticeCreationAutoRefresh";
					this.Model.IsContractNoticeCreationFinished.NodeId = nodeIdentifier;
				}
                // Registered under "ContractNoticeCreationAutoRefresh", which drops the "arf"
                // prefix used in the Id.
                this.AddViewElementInstance("ContractNoticeCreationAutoRefresh", this._arfContractNoticeCreationAutoRefresh);
                        				
			}
		}
			
		public virtual void InitializeInContractNoticeCreationDivElement()
		{
			if (this._divInContractNoticeCreationDiv == null)
			{
				// Its parent is the auto-refresh element, which must already be assigned; when
				// called from the auto-refresh initializer that holds, because that field is set
				// before this call.
				this._divInContractNoticeCreationDiv = new MVCViewDiv(null, this)
				{
					Id = "divInContractNoticeCreationDiv",
					ParentElement = this._arfContractNoticeCreationAutoRefresh
				};
			
                // Four children are added in display order: a break line, the first helper text,
                // the image and the second helper text.
                this._divInContractNoticeCreationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                   InitializeInContractNoticeCreationDivInContractNoticeCreationDivBreakline1Element();
                   this._divInContractNoticeCreationDiv.ChildElements.Add(this._divInContractNoticeCreationDivBrkInContractNoticeCreationDivBreakline1);
                   InitializeInContractNoticeCreationDivHelperText1Element();
                   this._divInContractNoticeCreationDiv.ChildElements.Add(this._spnInContractNoticeCreationDivHelperText1);
                   InitializeInContractNoticeCreationDivHelperImageElement();
                   this._divInContractNoticeCreationDiv.ChildElements.Add(this._imgInContractNoticeCreationDivHelperImage);
                   InitializeInContractNoticeCreationDivHelperText2Element();
                   this._divInContractNoticeCreationDiv.ChildElements.Add(this._spnInContractNoticeCreationDivHelperText2);
                this.AddViewElementInstance("InContractNoticeCreationDiv", this._divInContractNoticeCreationDiv);
                        				
			}
		}
			
		/// <summary>
		/// A break line with no text or CSS class; its Id combines the parent div's Id and its own
		/// name with an underscore.
		/// </summary>
		public virtual void InitializeInContractNoticeCreationDivInContractNoticeCreationDivBreakline1Element()
		{
			if (this._divInContractNoticeCreationDivBrkInContractNoticeCreationDivBreakline1 == null)
			{
				this._divInContractNoticeCreationDivBrkInContractNoticeCreationDivBreakline1 = new MVCViewBreakline(null, this)
				{
					Id = "divInContractNoticeCreationDiv_brkInContractNoticeCreationDivBreakline1",
					ParentElement = this._divInContractNoticeCreationDiv
				};
                this.AddViewElementInstance("InContractNoticeCreationDivInContractNoticeCreationDivBreakline1", this._divInContractNoticeCreationDivBrkInContractNoticeCreationDivBreakline1);
                        				
			}
		}
			
		/// <summary>
		/// The Contract Notice is still being created.
		/// </summary>
		public virtual void InitializeInContractNoticeCreationDivHelperText1Element()
		{
			// Like the business operation label, one literal supplies the help text, the title and
			// the text.
			if (this._spnInContractNoticeCreationDivHelperText1 == null)
			{
                var _spnInContractNoticeCreationDivHelperText1HelpText = "The Contract Notice is still being created.";
                var _spnInContractNoticeCreationDivHelperText1Label = "The Contract Notice is still being created.";
				this._spnInContractNoticeCreationDivHelperText1 = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnInContractNoticeCreationDivHelperText1", this)
				{
					Id = "spnInContractNoticeCreationDivHelperText1",
					CssClass = "PaddingRight10px Italic",
					ParentElement = this._divInContractNoticeCreationDiv,
					HelpText = new StringValueWrapper(_spnInContractNoticeCreationDivHelperText1HelpText),
					Title = new StringValueWrapper(_spnInContractNoticeCreationDivHelperText1HelpText),
					Text = new StringValueWrapper(_spnInContractNoticeCreationDivHelperText1Label)
				};
                
                // Adds the data-sentencevalues attribute only when the Text wrapper is a
                // StringFormatValueWrapper, with one entry per value and an empty string for
                // values without one.
                if (_spnInContractNoticeCreationDivHelperText1.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesInContractNoticeCreationDivHelperText1 = new List<object>();
                    StringFormatValueWrapper svw = _spnInContractNoticeCreationDivHelperText1.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in svw.Values)
                    {
                        sentenceValuesInContractNoticeCreationDivHelperText1.Add(new { Translated = string.Empty, Sentence = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
                    }
                    _spnInContractNoticeCreationDivHelperText1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesInContractNoticeCreationDivHelperText1);
                }
                
                this.AddViewElementInstance("InContractNoticeCreationDivHelperText1", this._spnInContractNoticeCreationDivHelperText1);
                        				
			}
		}
			
		/// <summary>
		/// Please Wait
		/// </summary>
		public virtual void InitializeInContractNoticeCreationDivHelperImageElement()
		{
			// The image has help text and a title but no Text property, so there is no
			// sentence-value step before registration.
			if (this._imgInContractNoticeCreationDivHelperImage == null)
			{
                var _imgInContractNoticeCreationDivHelperImageHelpText = "Please Wait";
				// Alt repeats the help text literal directly, while Source is built through
				// GenerateContentUrl from a relative path written with a backslash separator.
				this._imgInContractNoticeCreationDivHelperImage = new MVCViewImage("BusinessLine.Tendering.BuyerWorkArea.imgInContractNoticeCreationDivHelperImageAlt", this)
				{
					Id = "imgInContractNoticeCreationDivHelperImage",
					CssClass = "PaddingRight10px Italic",
					Alt = new StringValueWrapper("Please Wait"),
					ParentElement = this._divInContractNoticeCreationDiv,
					HelpText = new StringValueWrapper(_imgInContractNoticeCreationDivHelperImageHelpText),
					Title = new StringValueWrapper(_imgInContractNoticeCreationDivHelperImageHelpText),
					Source = new StringValueWrapper(this.GenerateContentUrl("Images\\loading.gif"))
				};
                // Registered under "InContractNoticeCreationDivHelperImage", the Id without its
                // "img" prefix.
                this.AddViewElementInstance("InContractNoticeCreationDivHelperImage", this._imgInContractNoticeCreationDivHelperImage);
                        				
			}
		}
			}
}
