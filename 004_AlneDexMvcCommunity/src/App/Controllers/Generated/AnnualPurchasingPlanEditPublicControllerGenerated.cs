/*
 * Builds the public edit screen for an annual purchasing plan: fixed identity strings for release,
 * area, controller, view and master page, a set of request values for the screen's actions, a
 * breadcrumb, and the start of a post-it panel with the plan's state and year. Each Initialize
 * method creates its element only while its backing field is null, so repeated calls in one
 * controller instance reuse the same object. Finished roots go into ViewData under a fixed key. A
 * parent element must be created before its children, because each child copies the parent field's
 * current value into ParentElement when it is created; the container method keeps that order by
 * calling the child initializers itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Common;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts;
using System.Security.Cryptography.X509Certificates;
using System.Xml.XPath;
using System.Security.Cryptography;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewResults;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Rules;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.App.Models;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Returns null, so no toolbar item is chosen here; a derived class can override this to
        /// pick one.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        
        #region Controller Properties

        /// <summary>
        /// The release, area and controller values here are the same strings the breadcrumb trigger
        /// below passes for the sibling management screen, so both screens resolve under one
        /// release and area.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
        	{
                // Uses the shared AREA_NAME constant rather than a literal, matching the AreaName
                // given to the breadcrumb redirect trigger.
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return "AnnualPurchasingPlanEditPublic";
            }
        }

        /// <summary>
        /// The view name is the same string as the controller name, so the view is looked up under
        /// the controller's own name.
        /// </summary>
        public override string ViewName
        {
	        get
	        {
	            return "AnnualPurchasingPlanEditPublic";
	        }
	    }

	    

	    protected override string MasterPageName
        {
            get
            {
                return "PublicDefaultPostIt";
            }
        }
        #endregion

		#region Custom Properties

		/// <summary>
		/// Plain pass-through to its backing field with no checks; null and empty strings are
		/// stored as given.
		/// </summary>
		public string DeleteTypeTagSelected
        {
            get
            {
                return _deleteTypeTagSelected;
            }
            set
            {
                _deleteTypeTagSelected = value;
            }
        }

        /// <summary>
        /// Nullable, so null stands for "no id supplied"; the getter and setter add no default or
        /// validation.
        /// </summary>
        public long? ExportNeedsAndAcquisitionsListAppId
        {
            get
            {
                return _exportNeedsAndAcquisitionsListAppId;
            }
            set
            {
                _exportNeedsAndAcquisitionsListAppId = value;
            }
        }

        public long? CheckIfExportHasFinishedAsyncRequestId
        {
            get
            {
                return _checkIfExportHasFinishedAsyncRequestId;
            }
            set
            {
                _checkIfExportHasFinishedAsyncRequestId = value;
            }
        }

        /// <summary>
        /// Forms a pair with UpdateSelectedAcquisitionsValue; both are nullable, so either half may
        /// be missing and callers must check each.
        /// </summary>
        public long? UpdateSelectedAcquisitionsId
        {
            get
            {
                return _updateSelectedAcquisitionsId;
            }
            set
            {
                _updateSelectedAcquisitionsId = value;
            }
        }

        public bool? UpdateSelectedAcquisitionsValue
        {
            get
            {
                return _updateSelectedAcquisitionsValue;
            }
            set
            {
                _updateSelectedAcquisitionsValue = value;
            }
        }

        /// <summary>
        /// Forms a pair with UpdateSelectedNeedsValue, in the same way as the acquisitions id and
        /// value above.
        /// </summary>
        public long? UpdateSelectedNeedsId
        {
            get
            {
                return _updateSelectedNeedsId;
            }
            set
            {
                _updateSelectedNeedsId = value;
            }
        }

        public bool? UpdateSelectedNeedsValue
        {
            get
            {
                return _updateSelectedNeedsValue;
            }
            set
            {
                _updateSelectedNeedsValue = value;
            }
        }

		/// <summary>
		/// The acquisitions and needs variants are separate properties, so setting one leaves the
		/// other unchanged.
		/// </summary>
		public string DeleteCategoryAcqFilterTagSelected
        {
            get
            {
                return _deleteCategoryAcqFilterTagSelected;
            }
            set
            {
                _deleteCategoryAcqFilterTagSelected = value;
            }
        }

		public string DeleteCategoryNeedFilterTagSelected
        {
            get
            {
                return _deleteCategoryNeedFilterTagSelected;
            }
            set
            {
                _deleteCategoryNeedFilterTagSelected = value;
            }
        }

		/// <summary>
		/// Stores a key string only; nothing in this class reads or checks it.
		/// </summary>
		public string SelectCategoryAcqFilterPopupModelKey
        {
            get
            {
                return _selectCategoryAcqFilterPopupModelKey;
            }
            set
            {
                _selectCategoryAcqFilterPopupModelKey = value;
            }
        }

		public string SelectCategoryNeedFilterPopupModelKey
        {
            get
            {
                return _selectCategoryNeedFilterPopupModelKey;
            }
            set
            {
                _selectCategoryNeedFilterPopupModelKey = value;
            }
        }

		#endregion

		#region BreadCrumb Element

        /// <summary>
        /// Builds the breadcrumb once: a title label for the current perspective followed by a link
        /// back to the management screen.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
		    if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

				{
					// The resource key is built from the perspective; for a perspective of "Edit"
					// it becomes "Community.App.AnnualPurchasingPlanEditPublic.Edit_Title".
					var breadcrumbLabel = new MVCViewLabel("Community.App.AnnualPurchasingPlanEditPublic." + this.Model.CurrentPerspective + "_Title")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel",
					};
					// The text is a delegate, so the perspective placeholder is resolved each time
					// the text is read rather than once here; the lambda captures the label itself
					// so the resolver can see the element it fills.
					breadcrumbLabel.Text = new DelegateValueWrapper<string>(() =>
					{
						return InitializePerspectivePlaceholderValue("Title", breadcrumbLabel).Value;
					});
					_breadcrumb._list.Add(breadcrumbLabel);
				}

				{
					// "Annual Purchasing Plan" is a fixed fallback text held in a
					// StringValueWrapper next to the link's resource key.
					var breadcrumbLink = new MVCViewLink("Community.App.AnnualPurchasingPlanManagementPublic.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Annual Purchasing Plan"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(breadcrumbLink);

					// Clicking the link redirects to the Index action of
					// AnnualPurchasingPlanManagementPublic, in the same area and the "Community"
					// release.
					var breadcrumbRedirectToAnnualPurchasingPlanManagementPublicTrigger = new MVCViewElementRedirectToActionTrigger()
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = AREA_NAME, 
                        ControllerName = "AnnualPurchasingPlanManagementPublic", 
                        ReleaseName = "Community" 
                    };
                    breadcrumbLink.OnClick.Add(breadcrumbRedirectToAnnualPurchasingPlanManagementPublicTrigger);

                    // This screen code is the same one BreadCrumbAvailabledScreenCodes returns, so
                    // the two lists agree on the single linked screen.
                    _breadcrumb.ScreenCodes.Add("Community.App.AnnualPurchasingPlanManagementPublic"); 
                     // ViewData is set only inside the null check, so a later call on an already
                     // built breadcrumb does not write it again.
                     base.ViewData["breadcrumbKey"] = _breadcrumb;
				}
			}
		}

		#endregion

        #region BreadCrumb Available ScreenCode's

        /// <summary>
        /// Fills the cached list on first call with one screen code and then hands out that same
        /// list instance, so anything a caller adds to it is seen by every later call.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.App.AnnualPurchasingPlanManagementPublic");
            }
            return availableScreenCodes;
        }

        #endregion

        /// <summary>
        /// Returns true unconditionally, so the base class receives the same answer for every
        /// request to this controller.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
			return true;
        }
        #region PostIt Element

        /// <summary>
        /// Builds the post-it panel. Children are added in the order their initializers run, so
        /// this call sequence is the on-screen order: header, two breaklines, year, no-year, a
        /// breakline, version, no-version, two breaklines, creator, then four breaklines.
        /// </summary>
        public virtual void InitializePostItContainerElement()
        {
            if (_divPostItContainer == null)
            {
                _divPostItContainer = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divPostItContainer",
                    CssClass = "BackLightYellow FontSize11",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The container field is assigned before this call, which is what lets the header
                // record it as its parent.
                InitializePostItHeaderElement();
                _divPostItContainer.ChildElements.Add(_divPostItHeader);
                InitializePostItContainerBreakline1Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline1 );
                InitializePostItContainerBreakline2Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2 );
                // The year span and the no-year span are both always added; which of them shows
                // depends on each one's own visibility rule, not on this method.
                InitializePostItPAAYearElement();
                _divPostItContainer.ChildElements.Add(_spnPostItPAAYear);
                InitializePostItPAANoYearElement();
                _divPostItContainer.ChildElements.Add(_spnPostItPAANoYear);
                InitializePostItContainerBreakline3Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline3 );
                InitializePostItPAAVersionElement();
                _divPostItContainer.ChildElements.Add(_spnPostItPAAVersion);
                InitializePostItPAANoVersionElement();
                _divPostItContainer.ChildElements.Add(_spnPostItPAANoVersion);
                InitializePostItContainerBreakline4Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline4 );
                InitializePostItContainerBreakline5Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline5 );
                InitializePostItPAACreatorElement();
                _divPostItContainer.ChildElements.Add(_spnPostItPAACreator);
                InitializePostItContainerBreakline7Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline7 );
                InitializePostItContainerBreakline8Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline8 );
                InitializePostItContainerBreakline9Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline9 );
                InitializePostItContainerBreakline10Element();
                _divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline10 );
                // The container goes into ViewData only once, after all of its children are
                // attached.
                base.ViewData["divPostItContainer"] = _divPostItContainer;
            }
        }

        /// <summary>
        /// Sets the header's parent from _divPostItContainer as it is at call time, so this needs
        /// the container to exist first, as it does when called from
        /// InitializePostItContainerElement.
        /// </summary>
        public virtual void InitializePostItHeaderElement()
        {
            if (_divPostItHeader == null)
            {
                _divPostItHeader = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divPostItHeader",
                    ParentElement = _divPostItContainer,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The state span is created after the header field is set, so its ParentElement
                // points at the header.
                InitializePostItPAAStateElement();
                _divPostItHeader.ChildElements.Add(_spnPostItPAAState);
            }
        }

        public virtual void InitializePostItPAAStateElement()
        {
            if (_spnPostItPAAState == null)
            {
                _spnPostItPAAState = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnPostItPAAState",
                    CssClass = "Grey_4 Bold Italic UpperCase DisplayInlineBlock",
                    ParentElement = _divPostItHeader
                };
                // Takes the plan's state label only when both the plan and its label have a value;
                // otherwise Text is null.
                _spnPostItPAAState.Text = (this.Model.CurrentAnnualPurchasingPlan.HasValue && this.Model.CurrentAnnualPurchasingPlan.Value.StateLabel.HasValue ? this.Model.CurrentAnnualPurchasingPlan.Value.StateLabel : null);

                // The sentence-values attribute is written only when the text is a format wrapper;
                // a plain wrapper or a null Text fails the type test and no attribute is added.
                if (_spnPostItPAAState.Text is StringFormatValueWrapper)
                {
                    var attributeWrapper = new List<object>();
                    var _stringFormat = (_spnPostItPAAState.Text as StringFormatValueWrapper);
                    // Each format argument becomes one entry with an empty plainText and its value
                    // as resourceKey, or an empty string when it has none; values "A" and an empty
                    // one give [{plainText:"",resourceKey:"A"},{plainText:"",resourceKey:""}].
                    foreach (IValueWrapper<string> value in _stringFormat.Values)
                    {
                        attributeWrapper.Add(new
                        {
                            plainText = string.Empty,
                            resourceKey = (value as IValueWrapper).HasValue ? value.Value : string.Empty
                        });
                    };
                    // JsonHelper turns the entry list into text that can sit inside an HTML
                    // attribute.
                    _spnPostItPAAState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeWrapper);
                }
            }
        }

        public virtual void InitializePostItContainerBreakline1Element()
        {
            if (_divPostItContainerBrkBreakline1 == null)
            {
                _divPostItContainerBrkBreakline1 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline1",
                    ParentElement = _divPostItContainer
                };
            }
        }

        public virtual void InitializePostItContainerBreakline2Element()
        {
            if (_divPostItContainerBrkBreakline2 == null)
            {
                _divPostItContainerBrkBreakline2 = new MVCViewBreakline()
                {
                    Controller = this,
                    Id = "divPostItContainer_brkBreakline2",
                    ParentElement = _divPostItContainer
                };
            }
        }

        /// <summary>
        /// Builds the year span. Its title, help text and text all use the pattern "Year: {0}" with
        /// the plan's year as the only argument.
        /// </summary>
        public virtual void InitializePostItPAAYearElement()
        {
            if (_spnPostItPAAYear == null)
            {
                // One wrapper object is shared by HelpText and Title, while Text gets its own
                // wrapper with the same pattern and argument.
                var elementTitle = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper("Year: {0}"),
                    Values = new CustomList<IValueWrapper<string>>()
                    {
						this.Model.CurrentAnnualPurchasingPlan.Value.Year,
					}
                };
                _spnPostItPAAYear = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnPostItPAAYear")
                {
                    Controller = this,
                    Id = "spnPostItPAAYear",
                    CssClass = "Grey_2 Bold EllipsisFullMessage",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Shown only when the year has a value greater than zero: a missing year
                        // gives false, 0 gives false, and any positive year gives true. Being a
                        // delegate, it is checked when read rather than once here.
                        return 
                            this.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.HasValue ? 
                                this.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.Value > 0 &&
                                this.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.HasValue 
                                        : false;
					}),
                    ParentElement = _divPostItContainer,
                    HelpText = elementTitle,
                    Title = elementTitle,
                    Text = new StringFormatValueWrapper()
                    {
                        FormatString = new StringValueWrapper("Year: {0}"),
                        Values = new CustomList<IValueWrapper<string>>()
                        {
							this.Model.CurrentAnnualPurchasingPlan.Value.Year,
						}
                    },
                };

                // Text was just assigned a StringFormatValueWrapper, so this test always passes
                // and the attribute is always written.
                if (_spnPostItPAAYear.Text is StringFormatValueWrapper)
                {
                    var attributeWrapper = new List<object>{
                        new
                        {
                            // Unlike the state span, this builds a single entry by hand for the
                            // single {0} placeholder: resourceKey is the year's value as text when
                            // the year wrapper has one, otherwise an empty string.
                            plainText = string.Empty,
                            resourceKey = 
                                (this.Model.CurrentAnnualPurchasingPlan.Value.Year.HasValue ? 
                                    this.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.ToString() : string.Empty)
                        }
                    };
                    // Writes the serialized list to data-sentencevalues, the same attribute name
                    // the state span uses.
                    _spnPostItPAAYear.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeWrapper);
                }
            }
        }
		#endregion
    }
}
