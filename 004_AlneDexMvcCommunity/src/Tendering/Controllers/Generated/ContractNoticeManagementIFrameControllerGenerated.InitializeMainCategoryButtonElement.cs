/*
 * Builds, on demand, the view elements of the contract notice search iframe: a button that opens a
 * category tree popup, a span that shows one row's friendly id, a hidden categorization system
 * code, a country drop-down, and region and regulation text boxes. Each initializer except the
 * span one creates its element only while its instance field is still null, so calling it again
 * reuses the first element. The field elements bind to nodes of Model.SearchCriteria and are
 * stored in ViewData under their ids. Model must therefore be loaded before any initializer runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Options;
using System.CodeDom.Compiler;
using System;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.Optimization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
	{
		/// <summary>
		/// Creates the main category button once and parents it to whatever _lkpMainCategory holds
		/// at that moment, so the lookup should be initialized first. Unlike the other field
		/// elements, the button is kept only in its field and not put into ViewData here.
		/// </summary>
		public virtual void InitializeMainCategoryButtonElement()
		{
			if (_btnMainCategoryButton == null)
			{
				_btnMainCategoryButton = new MVCViewButton
				{
					Controller = this,
					Id = "btnMainCategoryButton",
					ParentElement = _lkpMainCategory,
				};
				// For a format text, each format value is written as a name/value pair into the
				// data-sentencevalues attribute, with an empty string for a missing value; values
				// "A" and a missing one give [{name:"",value:"A"},{name:"",value:""}].
				if (_btnMainCategoryButton.Text is StringFormatValueWrapper)
				{
					List<Object> sentenceValues = new List<Object>();
					StringFormatValueWrapper formatString = _btnMainCategoryButton.Text as StringFormatValueWrapper;
					foreach (var itemV in formatString.Values)
					{
						sentenceValues.Add(new { name = string.Empty, value = itemV.HasValue ? itemV.Value : string.Empty });
					}
					_btnMainCategoryButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				((CustomList<MVCViewElementTrigger>)_btnMainCategoryButton.OnClick).Add(new MVCViewElementOpenPopupViewTrigger
				{
					AreaName = "Categories",
					ControllerName = "CategoryTreeView",
					ActionName = "Index",
					PopupWindowName = "CategoryTreeView",
					PopupWidth = 760,
					PopupHeight = 550,
					ShowScrollBars = true,
					PopupResizable = true,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
					{
						Name = "categTypeCode",
						Value = Model.MainCategorizationSystem
					},
					new MVCViewArgument()
					{
						Name = "categSelectionRule",
						Value = new StringValueWrapper("1")
					},
					new MVCViewArgument()
					{
						Name = "extraCallBackArgument",
						Value = Model.MainCategorizationSystem
					}),
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeManagementIFrame", "MainCategorySingleSelected")
				});
				// Hands the button and the popup's service action key, CategoryTreeView.Index, to
				// the base controller's configuration lookup.
				GetServiceActionConfiguration(new string[] { "CategoryTreeView.Index" }, _btnMainCategoryButton);
			}
		}
		/// <summary>
		/// Unlike the other initializers, this one keeps no field and builds a new span on every
		/// call. The row index suffix keeps ids unique per autocomplete row, for example row 3
		/// gives spnMainCategorySpanFriendlyId_3.
		/// </summary>
		public virtual MVCViewSpan InitializeMainCategorySpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, Int32 rowIdxMainCategoryAutoComplete)
		{
			var _spnMainCategorySpanFriendlyId = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("spnMainCategorySpanFriendlyId_{0}", rowIdxMainCategoryAutoComplete),
				ParentElement = parent,
			};
			// The text is the item's inner value only when both the item and its inner value node
			// have values; otherwise the wrapper holds null.
			_spnMainCategorySpanFriendlyId.Text = new StringValueWrapper(item.HasValue && item.Value.Value.HasValue ? item.Value.Value.Value : null);
			// Same sentence-values serialization as on the button, applied to this span's format
			// values.
			if (_spnMainCategorySpanFriendlyId.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<Object>();
				StringFormatValueWrapper formatString = _spnMainCategorySpanFriendlyId.Text as StringFormatValueWrapper;
				foreach (var itemV in formatString.Values)
				{
					sentenceValues.Add(new { name = string.Empty, value = itemV.HasValue ? itemV.Value : string.Empty });
				}
				_spnMainCategorySpanFriendlyId.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			return _spnMainCategorySpanFriendlyId;
		}
		/// <summary>
		/// Binds a hidden field to the search criteria's categorization system code, both as a lazy
		/// node accessor and as its current value.
		/// </summary>
		public virtual void InitializeCategorizationSystemCodeElement()
		{
			if (_hdnCategorizationSystemCode == null)
			{
				_hdnCategorizationSystemCode = new MVCViewHidden
				{
					Controller = this,
					Id = "hdnCategorizationSystemCode",
					Name = "hdnCategorizationSystemCode",
					ValueNode = () => Model.SearchCriteria.Value.CategorizationSystemCode,
					Value = Model.SearchCriteria.Value.CategorizationSystemCode
				};
				// A node identifier is attached only when the criteria exist, the code node is not
				// null and it is enabled; otherwise the node keeps whatever NodeId it already had.
				if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CategorizationSystemCode != null && Model.SearchCriteria.Value.CategorizationSystemCode.IsEnabled)
				{
					MVCViewElementNodeIdentifier hdnCategorizationSystemCodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CategorizationSystemCode);
					hdnCategorizationSystemCodeId.Name = "hdnCategorizationSystemCode";
					Model.SearchCriteria.Value.CategorizationSystemCode.NodeId = hdnCategorizationSystemCodeId;
				}
				// Views read the element back from ViewData by this same id string.
				ViewData["hdnCategorizationSystemCode"] = _hdnCategorizationSystemCode;
			}
		}
		/// <summary>
		/// Builds the country drop-down once and links the search criteria's Country node to the
		/// element through a node identifier and label.
		/// </summary>
		public virtual void InitializeCountryElement()
		{
			if (_selCountry == null)
			{
				// One empty wrapper serves as both help text and title, so a later change to it
				// shows in both.
				var _selCountryHelpText = new StringValueWrapper("");
				// Options come from Model.GetLocationRefDataList; each shows its description,
				// posts its code, and is pre-selected only when Country has a value equal to that
				// code.
				_selCountry = new MVCViewSelect("Community.Tendering.ContractNoticeManagementIFrame.selCountry")
				{
					Controller = this,
					Id = "selCountry",
					Name = "selCountry",
					ValueNode = () => Model.SearchCriteria.Value.Country,
					HelpText = _selCountryHelpText,
					Title = _selCountryHelpText,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionValueNodeCollectionCreator<LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(Model.GetLocationRefDataList(), new MVCViewOptionValueNodeCreator<LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(item => new MVCViewOption {
						Text = new StringValueWrapper(item.Value.Description.Value),
						Value = item.Value.Code,
						Selected = Model.SearchCriteria.Value.Country.HasValue && Model.SearchCriteria.Value.Country.Value.Equals(item.Value.Code.Value)
					})),	
				};
				// Unlike the hidden field, the identifier is attached here with no enabled check,
				// so Country must not be null.
				MVCViewElementNodeIdentifier __selCountryId = null;
				__selCountryId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Country);
				__selCountryId.Name = "selCountry";
				Model.SearchCriteria.Value.Country.NodeId = __selCountryId;
				// The label wrapper is shared by the node identifier and the label element, so
				// both show the same text.
				__selCountryId.Label = new StringValueWrapper("Country");
				var _CountryLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.selCountry")
				{
					Id = "CountryLabel",
					Controller = this,
					Text = __selCountryId.Label,
				};
				_selCountry.AssociatedLabel = _CountryLabel;
				ViewData["selCountry"] = _selCountry;
			}
		}
		/// <summary>
		/// Builds the region text box once, bound to the criteria's Region node, and limits input
		/// to 100 characters.
		/// </summary>
		public virtual void InitializeRegionElement()
		{
			if (_txtRegion == null)
			{
				var _txtRegionHelpText = new StringValueWrapper("");
				_txtRegion = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtRegion")
				{
					Controller = this,
					Id = "txtRegion",
					Name = "txtRegion",
					ValueNode = () => Model.SearchCriteria.Value.Region,
					HelpText = _txtRegionHelpText,
					Title = _txtRegionHelpText,
					Value = Model.SearchCriteria.Value.Region,
					MaxLength = 100,
				};
				// Links the Region node to this box by name and gives it the label text that the
				// label element below also uses.
				MVCViewElementNodeIdentifier __txtRegionId = null;
				__txtRegionId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Region);
				__txtRegionId.Name = "txtRegion";
				Model.SearchCriteria.Value.Region.NodeId = __txtRegionId;
				__txtRegionId.Label = new StringValueWrapper("Region");
				var _RegionLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtRegion")
				{
					Id = "RegionLabel",
					Controller = this,
					Text = __txtRegionId.Label,
				};
				_txtRegion.AssociatedLabel = _RegionLabel;
				// Stored under the box's id so the view can render it with its label.
				ViewData["txtRegion"] = _txtRegion;
			}
		}
		/// <summary>
		/// Builds the regulation text box once, in the same way as the region box, limited to 100
		/// characters.
		/// </summary>
		public virtual void InitializeRegulationElement()
		{
			if (_txtRegulation == null)
			{
				var _txtRegulationHelpText = new StringValueWrapper("");
				_txtRegulation = new MVCViewTextBox("Community.Tendering.ContractNoticeManagementIFrame.txtRegulation")
				{
					Controller = this,
					Id = "txtRegulation",
					Name = "txtRegulation",
					ValueNode = () => Model.SearchCriteria.Value.Regulation,
					HelpText = _txtRegulationHelpText,
					Title = _txtRegulationHelpText,
					Value = Model.SearchCriteria.Value.Regulation,
					MaxLength = 100,
				};
				// Attaching the identifier ties the Regulation node to the txtRegulation name and
				// its Regulation label.
				MVCViewElementNodeIdentifier __txtRegulationId = null;
				__txtRegulationId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Regulation);
				__txtRegulationId.Name = "txtRegulation";
				Model.SearchCriteria.Value.Regulation.NodeId = __txtRegulationId;
				__txtRegulationId.Label = new StringValueWrapper("Regulation");
				var _RegulationLabel = new MVCViewLabel("Community.Tendering.ContractNoticeManagementIFrame.txtRegulation")
				{
					Id = "RegulationLabel",
					Controller = this,
					Text = __txtRegulationId.Label,
				};
				_txtRegulation.AssociatedLabel = _RegulationLabel;
				// Published in ViewData under its id, like the other field elements.
				ViewData["txtRegulation"] = _txtRegulation;
			}
		}
	}
}
