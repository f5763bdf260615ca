/*
 * Builds the server-side view elements for the supplier edit screen of an annual purchasing plan,
 * and supplies the fixed release, area, controller, view, screen-code and master-page names that
 * the base controller reads. The breadcrumb is a title label followed by three links, and each
 * link gets a redirect trigger and a matching screen code. The post-it container is a div whose
 * children are a header holding a state span, then further spans and breaklines, added in a fixed
 * order. Every Initialize method builds its element only while the backing field is null, so
 * repeated calls reuse one instance. Finished roots are stored in ViewData under string keys.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
using AlneDex.BusinessItemLibrary.MVC.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Methods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using AlneDex.Mvc.Community.App.Models;
using Fenlalio.CommonLibrary.Expression;
using System.Linq.Expressions;
using System;
using Fenlalio.CommonLibrary.Helpers;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Returned by AreaName; the breadcrumb's own redirect trigger repeats the literal "App"
		/// rather than using this constant.
		/// </summary>
		private const string AREA_NAME = "App";

		/// <summary>
		/// Each element field stays null until its Initialize method runs, and it is then reused
		/// for the rest of the controller's life.
		/// </summary>
		protected MVCViewDiv _divPostItContainer;
		protected MVCViewDiv _divPostItHeader;
		protected MVCViewSpan _spnPostItPAAState;
		protected MVCViewBreakline _divPostItContainerBrkBreakline1;
		protected MVCViewBreakline _divPostItContainerBrkBreakline2;
		protected MVCViewSpan _spnPostItPAAYear;
		protected MVCViewBreakline _divPostItContainerBrkBreakline3;
		protected MVCViewSpan _spnPostItPAAVersion;
		protected MVCViewBreakline _divPostItContainerBrkBreakline4;
		protected MVCViewBreakline _divPostItContainerBrkBreakline5;
		protected MVCViewSpan _spnPostItPAACreator;
		protected MVCViewBreakline _divPostItContainerBrkBreakline7;
		protected MVCViewBreakline _divPostItContainerBrkBreakline8;
		protected MVCViewBreakline _divPostItContainerBrkBreakline9;
		protected MVCViewBreakline _divPostItContainerBrkBreakline10;


		/// <summary>
		/// Backing fields for the public properties below, which store and return values with no
		/// checks; null means unset.
		/// </summary>
		long? _exportNeedsAndAcquisitionsListAppId;
		long? _checkIfExportHasFinishedAsyncRequestId;
		long? _updateSelectedAcquisitionsId;
		bool? _updateSelectedAcquisitionsValue;
		long? _updateSelectedNeedsId;
		bool? _updateSelectedNeedsValue;
		string _deleteTypeTagSelected;
		string _deleteCategoryAcqFilterTagSelected;
		string _deleteCategoryNeedFilterTagSelected;
		string _selectCategoryAcqFilterPopupModelKey;
		string _selectCategoryNeedFilterPopupModelKey;
		/// <summary>
		/// Cache for BreadCrumbAvailabledScreenCodes, filled on its first call.
		/// </summary>
		private List<string> availableScreenCodes;

		/// <summary>
		/// Returns null, meaning no toolbar item is selected; it is virtual so a subclass can pick
		/// one.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			return (ToolBarEnum?)null;
		}

		public override string ReleaseName
		{
			get { return "BusinessLine"; }
		}

		public override string AreaName
		{
			get { return AREA_NAME; }
		}

		public override string ControllerName
		{
			get { return "AnnualPurchasingPlanEditSupplier"; }
		}

		public override string ViewName
		{
			get { return "AnnualPurchasingPlanEditSupplier"; }
		}

		public override string ScreenCode
		{
			get { return "BusinessLine.App.AnnualPurchasingPlanEditSupplier"; }
		}

		protected override string MasterPageName
		{
			get { return "StepWorkflow"; }
		}

		/// <summary>
		/// Plain get/set wrapper over its field; like the properties after it, it adds no
		/// validation.
		/// </summary>
		public long? ExportNeedsAndAcquisitionsListAppId
		{
			get
			{ return _exportNeedsAndAcquisitionsListAppId; }
			set
			{ _exportNeedsAndAcquisitionsListAppId = value; }
		}

		public long? CheckIfExportHasFinishedAsyncRequestId
		{
			get
			{ return _checkIfExportHasFinishedAsyncRequestId; }
			set
			{ _checkIfExportHasFinishedAsyncRequestId = value; }
		}

		public long? UpdateSelectedAcquisitionsId
		{
			get
			{ return _updateSelectedAcquisitionsId; }
			set
			{ _updateSelectedAcquisitionsId = value; }
		}

		public bool? UpdateSelectedAcquisitionsValue
		{
			get
			{ return _updateSelectedAcquisitionsValue; }
			set
			{ _updateSelectedAcquisitionsValue = value; }
		}

		public long? UpdateSelectedNeedsId
		{
			get
			{ return _updateSelectedNeedsId; }
			set
			{ _updateSelectedNeedsId = value; }
		}

		public bool? UpdateSelectedNeedsValue
		{
			get
			{ return _updateSelectedNeedsValue; }
			set
			{ _updateSelectedNeedsValue = value; }
		}

		public string DeleteTypeTagSelected
		{
			get
			{ return _deleteTypeTagSelected; }
			set
			{ _deleteTypeTagSelected = value; }
		}

		public string DeleteCategoryAcqFilterTagSelected
		{
			get
			{ return _deleteCategoryAcqFilterTagSelected; }
			set
			{ _deleteCategoryAcqFilterTagSelected = value; }
		}

		public string DeleteCategoryNeedFilterTagSelected
		{
			get
			{ return _deleteCategoryNeedFilterTagSelected; }
			set
			{ _deleteCategoryNeedFilterTagSelected = value; }
		}

		public string SelectCategoryAcqFilterPopupModelKey
		{
			get
			{ return _selectCategoryAcqFilterPopupModelKey; }
			set
			{ _selectCategoryAcqFilterPopupModelKey = value; }
		}

		public string SelectCategoryNeedFilterPopupModelKey
		{
			get
			{ return _selectCategoryNeedFilterPopupModelKey; }
			set
			{ _selectCategoryNeedFilterPopupModelKey = value; }
		}

		#region Methods
		#region BreadCrumb

		/// <summary>
		/// Builds the breadcrumb once and leaves later calls without effect. Items go into _list in
		/// display order: the perspective title label, the plan management link, Configuration
		/// Manager, then Work Area. Each link's screen code is added to ScreenCodes in that same
		/// order.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			if(_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};
				{
					// The label key includes the perspective, so a CurrentPerspective of "Edit"
					// gives "BusinessLine.App.AnnualPurchasingPlanEditSupplier.Edit_Title".
					var label = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanEditSupplier." + Model.CurrentPerspective + "_Title")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel",
					};
					// The delegate reads the placeholder each time the text is requested, not when
					// the label is built, and "?." gives null text when no placeholder value comes
					// back.
					label.Text = new DelegateValueWrapper<string>(() => this.InitializePerspectivePlaceholderValue("Title", label)?.Value);
					_breadcrumb._list.Add(label);
				}
				var link = new MVCViewLink("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.BreadCrumb")
				{
					Controller = this,
					Text = new StringValueWrapper("Annual Purchasing Plan"),
					CssClass = "BreadCrumbLink",
				};
				_breadcrumb._list.Add(link);
				// Clicking redirects to the Index action of SupplierAnnualPurchasingPlanManagement
				// in the App area of the BusinessLine release.
				link.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
				{
					Controller = this,
					ActionName = "Index",
					AreaName = "App",
					ControllerName = "SupplierAnnualPurchasingPlanManagement",
					ReleaseName = "BusinessLine"
				});
				// These ScreenCodes entries repeat the three codes in
				// BreadCrumbAvailabledScreenCodes; a new link needs an entry in both places.
				_breadcrumb.ScreenCodes.Add("BusinessLine.App.SupplierAnnualPurchasingPlanManagement");
				//Adiciona o módulo de Configuration Manager
				{
					var baseConfigurationManager = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Configuration Manager"),
						CssClass = "BreadCrumbLink"
					};
					_breadcrumb._list.Add(baseConfigurationManager);
					// This redirect goes to the Tendering area, not this controller's App area.
					baseConfigurationManager.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Tendering",
						ControllerName = "Marketplace",
						ReleaseName = "BusinessLine"
					});
					_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
					{
						var mktPWorkArea = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb")
						{
							Controller = this,
							Text = new StringValueWrapper(" Work Area"),
							CssClass = "BreadCrumbLink"
						};
						_breadcrumb._list.Add(mktPWorkArea);
						mktPWorkArea.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
						{
							Controller = this,
							ActionName = "Index",
							AreaName = "Common",
							ControllerName = "WorkArea",
							ReleaseName = "Marketplace"
						});
						_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
						// The breadcrumb reaches ViewData only here, inside the innermost block,
						// which runs once each time the breadcrumb is built.
						ViewData["breadcrumbKey"] = _breadcrumb;
					}
				}
			}
		}

		#endregion BreadCrumb
		/// <summary>
		/// Builds the list on the first call and returns the same instance after that, so a caller
		/// that changes the list changes what later calls return.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.App.SupplierAnnualPurchasingPlanManagement");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
		}

		/// <summary>
		/// Always returns true to the base class hook of this name.
		/// </summary>
		protected override bool DisableAccessValidation()
		{
			return true;
		}

		#region Initialize Children
		/// <summary>
		/// The container is assigned to its field before any child initializer runs. That order
		/// matters because each child copies _divPostItContainer into ParentElement while it is
		/// being created. Children are initialized and added one after another, and the order of
		/// the Add calls is the order in which they are rendered.
		/// </summary>
		public virtual void InitializePostItContainerElement()
		{
			if(_divPostItContainer == null)
			{
				_divPostItContainer = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divPostItContainer",
					CssClass = "BackLightYellow FontSize11",
				};
				// A fresh collection is created here, so nothing from an earlier build is carried
				// over.
				_divPostItContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePostItHeaderElement();
				_divPostItContainer.ChildElements.Add(_divPostItHeader);
				InitializePostItContainerBreakline1Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline1);
				InitializePostItContainerBreakline2Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline2);
				InitializePostItPAAYearElement();
				_divPostItContainer.ChildElements.Add(_spnPostItPAAYear);
				InitializePostItContainerBreakline3Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline3);
				InitializePostItPAAVersionElement();
				_divPostItContainer.ChildElements.Add(_spnPostItPAAVersion);
				InitializePostItContainerBreakline4Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline4);
				InitializePostItContainerBreakline5Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline5);
				InitializePostItPAACreatorElement();
				_divPostItContainer.ChildElements.Add(_spnPostItPAACreator);
				InitializePostItContainerBreakline7Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline7);
				InitializePostItContainerBreakline8Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline8);
				InitializePostItContainerBreakline9Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline9);
				InitializePostItContainerBreakline10Element();
				_divPostItContainer.ChildElements.Add(_divPostItContainerBrkBreakline10);
				// The finished tree is stored in ViewData under "divPostItContainer", the same
				// string as the element Id.
				ViewData["divPostItContainer"] = _divPostItContainer;
			}
		}

		/// <summary>
		/// If this runs before InitializePostItContainerElement, ParentElement is set to null, and
		/// a later call does not correct it because the null check skips creation.
		/// </summary>
		public virtual void InitializePostItHeaderElement()
		{
			if(_divPostItHeader == null)
			{
				_divPostItHeader = new MVCViewDiv(null)
				{
					Controller = this,
					Id = "divPostItHeader",
					ParentElement = _divPostItContainer,
				};
				// The header holds a single child, the state span, and is built before that span
				// so the span can take _divPostItHeader as its parent.
				_divPostItHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePostItPAAStateElement();
				_divPostItHeader.ChildElements.Add(_spnPostItPAAState);
			}
		}

		/// <summary>
		/// Sets the state span's text from the current plan. When that text is a format wrapper, it
		/// also writes the format values into an HTML data attribute.
		/// </summary>
		public virtual void InitializePostItPAAStateElement()
		{
			if(_spnPostItPAAState == null)
			{
				_spnPostItPAAState = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnPostItPAAState",
					CssClass = "Grey_4 Bold Italic UpperCase DisplayInlineBlock",
					ParentElement = _divPostItHeader,
				};
				// The text is the plan's StateLabel only when both the plan and its StateLabel
				// have values; otherwise it is null, and the check below then fails.
				_spnPostItPAAState.Text = Model.CurrentAnnualPurchasingPlan.HasValue && Model.CurrentAnnualPurchasingPlan.Value.StateLabel.HasValue ? Model.CurrentAnnualPurchasingPlan.Value.StateLabel : null;
				// Only format wrappers carry Values; plain text needs no attribute.
				if(_spnPostItPAAState.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					//criando o dictionary de formatacao para utilizar na classe "sentenceReplacer.js" dentro da pasta "Framework/Common/js/utils" de validacoes dinamicas
					var ctrValues = _spnPostItPAAState.Text as StringFormatValueWrapper;
					foreach(var valueWrapper in ctrValues.Values)
					{
						// Every entry gets an empty Key, and any value that has none becomes an
						// empty string. For example, values "Draft" and unset serialize as
						// [{Key:"",Value:"Draft"},{Key:"",Value:""}].
						values.Add(new { Key = string.Empty, Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty) });
					}
					// The serialized list goes into the data-sentencevalues attribute, encoded by
					// the helper for use inside an HTML attribute.
					_spnPostItPAAState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}

		/// <summary>
		/// Creates a separator with no content, whose Id is the container Id joined to the
		/// breakline name by an underscore.
		/// </summary>
		public virtual void InitializePostItContainerBreakline1Element()
		{
			if(_divPostItContainerBrkBreakline1 == null)
			{
				_divPostItContainerBrkBreakline1 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline1",
					ParentElement = _divPostItContainer,
				};
			}
		}

		/// <summary>
		/// Like breakline 1, it is created once with the container as parent, which requires the
		/// container to exist already.
		/// </summary>
		public virtual void InitializePostItContainerBreakline2Element()
		{
			if(_divPostItContainerBrkBreakline2 == null)
			{
				_divPostItContainerBrkBreakline2 = new MVCViewBreakline(null)
				{
					Controller = this,
					Id = "divPostItContainer_brkBreakline2",
					ParentElement = _divPostItContainer,
				};
			}
		}
		#endregion Initialize Children
		#endregion Methods
	}
}
