/*
 * Builds the view element tree for the negotiation reply edit screen as an abstract base
 * controller. Each Initialize method creates its element only while the backing field is still
 * null, points it at this controller and registers it by name through AddViewElementInstance. The
 * breadcrumb gets a title label that depends on the current perspective and three redirect links,
 * then goes into ViewData under "breadcrumbKey". The post-it container calls its child
 * initializers in a fixed order and appends each child right after creating it, so the children
 * render in that order. The string properties carry per-action JSON payloads and model keys that
 * other code sets and reads.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
	public abstract partial class NegotiationReplyEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationReplyEditModel>
	{
		/// <summary>
		/// Backing fields for the eight JSON payload properties: one business item payload and one
		/// pricelist line payload for each of save, document state change, full questionnaire
		/// refresh and questionnaire lock. Each stays null until its setter runs, and the setters
		/// store the value as given with no parsing.
		/// </summary>
		private string _saveViewModelsDataJSONStringBusinessItemValues;
		private string _saveViewModelsDataJSONPricelistLineValues;
		private string _changeDocStateViewModelsDataJSONStringBusinessItemValues;
		private string _changeDocStateViewModelsDataJSONPricelistLineValues;
		private string _refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues;
		private string _refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues;
		private string _lockQuestionnaireViewModelsDataJSONStringBusinessItemValues;
		private string _lockQuestionnaireViewModelsDataJSONPricelistLineValues;
		/// <summary>
		/// Element fields are null until their Initialize method runs. Null is the only "not built
		/// yet" signal, so setting a field back to null makes the next Initialize call build a new
		/// element.
		/// </summary>
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divPostItContainer;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnReplyState;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakLine1;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestReference;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline2;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnRequestTitle;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline3;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnOpportunityType;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline _divPostItContainerBrkBreakline4;
		protected global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone _divPostItContainerCtzBuyerCompanyName;
		/// <summary>
		/// Used by AreaName and by the two Tendering breadcrumb triggers. The common work area
		/// trigger names its own area instead.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Matches the "BusinessLine" prefix of this screen's resource keys and the ReleaseName of
		/// the two Tendering breadcrumb triggers.
		/// </summary>
		public override string ReleaseName
		{ 
			get
			{ 
				return "BusinessLine";
			}
		}
		public override string AreaName
		{ 
			get
			{ 
				return AREA_NAME;
			}
		}
		public override string ControllerName
		{ 
			get
			{ 
				return "NegotiationReplyEdit";
			}
		}
		public string SaveViewModelsDataJSONStringBusinessItemValues
		{ 
			get
			{ 
				return _saveViewModelsDataJSONStringBusinessItemValues;
			}
			set
			{ 
				_saveViewModelsDataJSONStringBusinessItemValues = value;
			}
		}
		public string SaveViewModelsDataJSONPricelistLineValues
		{ 
			get
			{ 
				return _saveViewModelsDataJSONPricelistLineValues;
			}
			set
			{ 
				_saveViewModelsDataJSONPricelistLineValues = value;
			}
		}
		public string ChangeDocStateViewModelsDataJSONStringBusinessItemValues
		{ 
			get
			{ 
				return _changeDocStateViewModelsDataJSONStringBusinessItemValues;
			}
			set
			{ 
				_changeDocStateViewModelsDataJSONStringBusinessItemValues = value;
			}
		}
		public string ChangeDocStateViewModelsDataJSONPricelistLineValues
		{ 
			get
			{ 
				return _changeDocStateViewModelsDataJSONPricelistLineValues;
			}
			set
			{ 
				_changeDocStateViewModelsDataJSONPricelistLineValues = value;
			}
		}
		public string RefreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues
		{ 
			get
			{ 
				return _refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues;
			}
			set
			{ 
				_refreshQuestionnaireFullViewModelsDataJSONStringBusinessItemValues = value;
			}
		}
		public string RefreshQuestionnaireFullViewModelsDataJSONPricelistLineValues
		{ 
			get
			{ 
				return _refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues;
			}
			set
			{ 
				_refreshQuestionnaireFullViewModelsDataJSONPricelistLineValues = value;
			}
		}
		public string LockQuestionnaireViewModelsDataJSONStringBusinessItemValues
		{ 
			get
			{ 
				return _lockQuestionnaireViewModelsDataJSONStringBusinessItemValues;
			}
			set
			{ 
				_lockQuestionnaireViewModelsDataJSONStringBusinessItemValues = value;
			}
		}
		public string LockQuestionnaireViewModelsDataJSONPricelistLineValues
		{ 
			get
			{ 
				return _lockQuestionnaireViewModelsDataJSONPricelistLineValues;
			}
			set
			{ 
				_lockQuestionnaireViewModelsDataJSONPricelistLineValues = value;
			}
		}
		/// <summary>
		/// Model key for the envelope change handler, stored as given with no checks.
		/// </summary>
		private string _onEnvelopeChangeReplyEnvelopeModelKey;
		public string OnEnvelopeChangeReplyEnvelopeModelKey
		{ 
			get
			{ 
				return _onEnvelopeChangeReplyEnvelopeModelKey;
			}
			set
			{ 
				_onEnvelopeChangeReplyEnvelopeModelKey = value;
			}
		}
		/// <summary>
		/// Model key for the signed documents popup, stored as given with no checks.
		/// </summary>
		private string _onDocumentsSignedPopupModelKey;
		public string OnDocumentsSignedPopupModelKey
		{ 
			get
			{ 
				return _onDocumentsSignedPopupModelKey;
			}
			set
			{ 
				_onDocumentsSignedPopupModelKey = value;
			}
		}
		/// <summary>
		/// Builds the breadcrumb once. Its list order is fixed: title label, opportunity work area
		/// link, opportunity dossier link, common work area link. Each link also adds its screen
		/// code to ScreenCodes.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{ 
			if (_breadcrumb == null)
			{ 
				_breadcrumb = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb();
				_breadcrumb.Id = "breadcrumb";
				_breadcrumb.Controller = this;
				_breadcrumb._list = new global::System.Collections.Generic.List<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel titleLabel;
				{ 
					// The resource key embeds CurrentPerspective, so a perspective value X gives
					// "BusinessLine.Tendering.NegotiationReplyEdit.X_Title". This reads
					// this.Model, so the model must be set before the breadcrumb is built.
					titleLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationReplyEdit." + this.Model.CurrentPerspective + "_Title");
					titleLabel.Controller = this;
					titleLabel.CssClass = "BreadCrumbLabel";
					// The separate local is captured by the lambda below, so the placeholder
					// lookup always receives this same label.
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = titleLabel;
					// A DelegateValueWrapper defers the lookup, so the title placeholder is
					// resolved each time Text is read rather than once at build time.
					label.Text = (new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>((global::System.Func<string>)(() => 	{ 
						return InitializePerspectivePlaceholderValue("Title", label).Value;
					})));
					_breadcrumb._list.Add(label);
				}
				{ 
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink newWorkAreaLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityWorkArea.BreadCrumb");
					newWorkAreaLink.Controller = this;
					newWorkAreaLink.Text = (new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Work Area"));
					newWorkAreaLink.CssClass = "BreadCrumbLink";
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink workAreaLink = newWorkAreaLink;
					_breadcrumb._list.Add(workAreaLink);
					{ 
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger workAreaTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
						{ 
							Controller = this
							, ActionName = "Index"
							, AreaName = AREA_NAME
							, ControllerName = "OpportunityWorkArea"
							, ReleaseName = "BusinessLine"
						};
						{ 
							// The work area link is the only breadcrumb link that passes an
							// argument: the reply's dossier identifier, named DocUniqueIdentifier.
							global::System.Collections.Generic.List<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument> workAreaArguments = new global::System.Collections.Generic.List<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument>();
							global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument docUniqueIdentifierArgument = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
							{ 
								Name = "DocUniqueIdentifier"
								, Value = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DelegateValueNode<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(() => 
								{ 
									// Runs only when the argument value is read. It uses
									// CurrentNegotiationReply.Value without the HasValue check the
									// spans perform, so a reply must be present by then.
									return (this.Model.CurrentNegotiationReply.Value).OpportunityDossierUniqueIdentifier;
								})
							};
							workAreaArguments.Add(docUniqueIdentifierArgument);
							workAreaTrigger.Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(workAreaArguments);
						}
						workAreaLink.OnClick.Add(workAreaTrigger);
					}
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
				}
				{ 
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink newDossierLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkspace.BreadCrumb");
					newDossierLink.Controller = this;
					newDossierLink.Text = (new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Opportunity Dossier Management"));
					newDossierLink.CssClass = "BreadCrumbLink";
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink dossierLink = newDossierLink;
					_breadcrumb._list.Add(dossierLink);
					{ 
						// This trigger carries no arguments and only names the Tendering dossier
						// workspace Index action.
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger dossierTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
						{ 
							Controller = this
							, ActionName = "Index"
							, AreaName = AREA_NAME
							, ControllerName = "OpportunityDossierWorkspace"
							, ReleaseName = "BusinessLine"
						};
						dossierLink.OnClick.Add(dossierTrigger);
					}
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
				}
				{ 
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink newCommonWorkAreaLink = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb");
					newCommonWorkAreaLink.Controller = this;
					newCommonWorkAreaLink.Text = (new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"));
					newCommonWorkAreaLink.CssClass = "BreadCrumbLink";
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink commonWorkAreaLink = newCommonWorkAreaLink;
					_breadcrumb._list.Add(commonWorkAreaLink);
					{ 
						global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger commonWorkAreaTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
						{ 
							// Targets another release and area, which is why these are literals
							// rather than AREA_NAME and ReleaseName.
							Controller = this
							, ActionName = "Index"
							, AreaName = "Common"
							, ControllerName = "WorkArea"
							, ReleaseName = "Marketplace"
						};
						commonWorkAreaLink.OnClick.Add(commonWorkAreaTrigger);
					}
					_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				}
				// ViewData is assigned only inside the null check, so later calls that find the
				// breadcrumb already built leave ViewData as it is.
				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}
		/// <summary>
		/// Cached on first request. The same list instance is returned every time, so a caller that
		/// edits it changes what all later callers see.
		/// </summary>
		private global::System.Collections.Generic.List<string> availableScreenCodes;
		public override global::System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
		{ 
			// The same three screen codes the breadcrumb links add, but kept in a separate list,
			// so a change to one place must be mirrored in the other.
			if (availableScreenCodes == null)
			{ 
				{ 
					availableScreenCodes = new global::System.Collections.Generic.List<string>();
					availableScreenCodes.Add("BusinessLine.Tendering.OpportunityWorkArea");
					availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
					availableScreenCodes.Add("Marketplace.Common.WorkArea");
				}
			}
			return availableScreenCodes;
		}
		/// <summary>
		/// Creates the container and assigns its field before calling any child initializer, so
		/// each child's ParentElement picks up the container rather than null.
		/// </summary>
		public virtual void InitializePostItContainerElement()
		{ 
			if (_divPostItContainer == null)
			{ 
				_divPostItContainer = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
				_divPostItContainer.Controller = this;
				_divPostItContainer.Id = "divPostItContainer";
				_divPostItContainer.CssClass = "BackLightYellow";
				_divPostItContainer.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Each initializer must run before its Add, because the Add reads the field that
				// the initializer fills. If the order were reversed, null would be added on the
				// first build.
				InitializeReplyStateElement();
				_divPostItContainer.ChildElements.Add(_spnReplyState);
				InitializePostItContainerBreakLine1Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakLine1);
				InitializeRequestReferenceElement();
				_divPostItContainer.ChildElements.Add(_spnRequestReference);
				InitializePostItContainerBreakline2Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2);
				InitializeRequestTitleElement();
				_divPostItContainer.ChildElements.Add(_spnRequestTitle);
				InitializePostItContainerBreakline3Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline3);
				InitializeOpportunityTypeElement();
				_divPostItContainer.ChildElements.Add(_spnOpportunityType);
				InitializePostItContainerBreakline4Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline4);
				InitializePostItContainerBuyerCompanyNameElement();
				_divPostItContainer.ChildElements.Add(_divPostItContainerCtzBuyerCompanyName);
				// The ViewData key ("divPostItContainer") and the registered instance name
				// ("PostItContainer") differ, so code that looks the container up must use the
				// right one for each store.
				ViewData["divPostItContainer"] = _divPostItContainer;
				AddViewElementInstance("PostItContainer", _divPostItContainer);
			}
		}
		public virtual void InitializeReplyStateElement()
		{ 
			if (_spnReplyState == null)
			{ 
				// Among the spans shown, only the reply state span registers a screen code and
				// passes it to the span constructor. The request reference span uses the
				// parameterless constructor.
				global::Fenlalio.CommonLibrary.MvcLib.Controllers.CollectionExtensions.AddIfNew(IncludedScreenCodes, "Marketplace.Tendering.ReplyState");
				_spnReplyState = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Marketplace.Tendering.ReplyState");
				_spnReplyState.Controller = this;
				_spnReplyState.Id = "spnReplyState";
				_spnReplyState.CssClass = "Grey_4 Bold Italic UpperCase";
				_spnReplyState.ParentElement = _divPostItContainer;
				// Text is the reply's BaseState only when both the reply and its BaseState have
				// values. Otherwise it is null: a missing reply or a missing BaseState gives a
				// span with no text.
				_spnReplyState.Text = (((this.Model.CurrentNegotiationReply).HasValue && (this.Model.CurrentNegotiationReply.Value).BaseState.HasValue ? (this.Model.CurrentNegotiationReply.Value).BaseState : null));
				// Only a StringFormatValueWrapper text gets sentence values. Each format value
				// becomes an entry with an empty Key and its value, or an empty string when it has
				// none. For example, values "a" and one without a value give entries with Values
				// "a" and "". The list is serialized into the data-sentencevalues attribute.
				if (_spnReplyState.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{ 
					global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = _spnReplyState.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatWrapper.Values)
					{ 
						sentenceValues.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					_spnReplyState.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("ReplyState", _spnReplyState);
			}
		}
		/// <summary>
		/// A break line has no text or CSS class. It only needs its Id and its parent, so it
		/// separates the spans inside the container.
		/// </summary>
		public virtual void InitializePostItContainerBreakLine1Element()
		{ 
			if (_divPostItContainerBrkBreakLine1 == null)
			{ 
				_divPostItContainerBrkBreakLine1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
				_divPostItContainerBrkBreakLine1.Controller = this;
				_divPostItContainerBrkBreakLine1.Id = "divPostItContainer_brkBreakLine1";
				_divPostItContainerBrkBreakLine1.ParentElement = _divPostItContainer;
				AddViewElementInstance("PostItContainerBreakLine1", _divPostItContainerBrkBreakLine1);
			}
		}
		public virtual void InitializeRequestReferenceElement()
		{ 
			if (_spnRequestReference == null)
			{ 
				_spnRequestReference = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
				_spnRequestReference.Controller = this;
				_spnRequestReference.Id = "spnRequestReference";
				_spnRequestReference.CssClass = "Grey_2 Bold ";
				_spnRequestReference.ParentElement = _divPostItContainer;
				// Same guarded pattern as the reply state, but reading RequestReference from
				// CurrentContractNotice. Either value missing leaves the text null.
				_spnRequestReference.Text = (((this.Model.CurrentContractNotice).HasValue && (this.Model.CurrentContractNotice.Value).RequestReference.HasValue ? (this.Model.CurrentContractNotice.Value).RequestReference : null));
				// Same sentence value handling as the reply state span: one entry per format
				// value, with missing values written as empty strings.
				if (_spnRequestReference.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{ 
					global::System.Collections.Generic.List<object> sentenceValues = new global::System.Collections.Generic.List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = _spnRequestReference.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in formatWrapper.Values)
					{ 
						sentenceValues.Add(new { Key = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty });
					}
					_spnRequestReference.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				AddViewElementInstance("RequestReference", _spnRequestReference);
			}
		}
		/// <summary>
		/// Second break line, placed between the request reference and the request title in the
		/// container's child order.
		/// </summary>
		public virtual void InitializePostItContainerBreakline2Element()
		{ 
			if (_divPostItContainerBrkBreakline2 == null)
			{ 
				_divPostItContainerBrkBreakline2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline();
				_divPostItContainerBrkBreakline2.Controller = this;
				_divPostItContainerBrkBreakline2.Id = "divPostItContainer_brkBreakline2";
				_divPostItContainerBrkBreakline2.ParentElement = _divPostItContainer;
				AddViewElementInstance("PostItContainerBreakline2", _divPostItContainerBrkBreakline2);
			}
		}
	} 
} 
