/*
 * Lazily builds part of the opportunities widget configuration form as a tree of view elements: an
 * information table holding an icon and a hint label, and a market table whose first row holds the
 * filter checkbox and whose second row appears only when that filter is on. Each Initialize method
 * creates its element only while its backing field is still null. It sets Controller, Id and
 * ParentElement, then runs its children's initializers and adds the finished children to its own
 * collection. A parent is stored in its field before its children are built, so each child can
 * read that field as its ParentElement. The checkbox is bound to the model's FilterByMarket node
 * and posts an Ajax GET when clicked, and the second market row reads that same node to decide
 * whether it is visible.
 */
#pragma warning disable 109

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using AlneDex.Archive.Client;
	using AlneDex.CertificateValidator.Client;
	using AlneDex.CommonBusiness;
	using AlneDex.CommonBusiness.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Services.Community.Contracts;
	using Newtonsoft.Json;
	using StarterSTSLib;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Helpers.Extensions;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Model;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Model;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Binding;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.ReferenceData;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.Receiver.Services.Contracts;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.ReferenceData.Services.Contracts;
	using Fenlalio.Translator.Services.Contracts;

	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
	{
		/// <summary>
		/// Builds the single-row information table and hangs it under the fieldset held in
		/// _fdsfsOpportunitiesContext; if that field is still null at this moment, the table's
		/// ParentElement stays null.
		/// </summary>
		public virtual void InitializetblTextInfoOpportunitiesContextElement()
		{
			// The null guard makes every later call a no-op, so the first call alone decides the
			// table's children and properties.
			if (this._tbltblTextInfoOpportunitiesContext == null)
			{
				this._tbltblTextInfoOpportunitiesContext = new MVCViewTable()
				{ 
					Controller = this,
					Id = "tbltblTextInfoOpportunitiesContext",
					ParentElement = this._fdsfsOpportunitiesContext
				};
				// The collection must exist before the row is added below.
				this._tbltblTextInfoOpportunitiesContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The row reads _tbltblTextInfoOpportunitiesContext as its parent, which is why
				// the table is stored first; calling the row initializer on its own beforehand
				// would leave the row with a null parent, and the guard would then keep that row.
				this.InitializerowTextInfoOpportunitiesContextElement();
				this._tbltblTextInfoOpportunitiesContext.ChildElements.Add(this._trrowTextInfoOpportunitiesContext);
			}
		}
		public virtual void InitializerowTextInfoOpportunitiesContextElement()
		{
			if (this._trrowTextInfoOpportunitiesContext == null)
			{
				// The row takes the table field as its parent, so it relies on the table being
				// assigned before this runs.
				this._trrowTextInfoOpportunitiesContext = new MVCViewTableRow()
				{ 
					Controller = this,
					Id = "trrowTextInfoOpportunitiesContext",
					ParentElement = this._tbltblTextInfoOpportunitiesContext
				};
				this._trrowTextInfoOpportunitiesContext.Cells = new MVCViewTableCellCollection();
				// The row has exactly one cell, which carries both the icon and the label.
				this.InitializecellTextInfoOpportunitiesContextElement();
				this._trrowTextInfoOpportunitiesContext.Cells.Add(this._tdcellTextInfoOpportunitiesContext);
			}
		}
		public virtual void InitializecellTextInfoOpportunitiesContextElement()
		{
			if (this._tdcellTextInfoOpportunitiesContext == null)
			{
				// The cell's ColumnSpan is 1 both here and after its children are added, so it
				// ends up as 1.
				this._tdcellTextInfoOpportunitiesContext = new MVCViewTableCell()
				{ 
					Controller = this,
					Id = "tdcellTextInfoOpportunitiesContext",
					ParentElement = this._trrowTextInfoOpportunitiesContext,
					ColumnSpan = new IntValueWrapper(1)
				};
				this._tdcellTextInfoOpportunitiesContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order, icon first and label second, which fixes their
				// order in the cell's collection.
				this.InitializeInfoTextInfoOpportunitiesContextP2GenElement();
				this._tdcellTextInfoOpportunitiesContext.ChildElements.Add(this._imgInfoTextInfoOpportunitiesContextP2Gen);
				this.InitializelblTextInfoOpportunitiesContextElement();
				this._tdcellTextInfoOpportunitiesContext.ChildElements.Add(this._lbllblTextInfoOpportunitiesContext);
				this._tdcellTextInfoOpportunitiesContext.ColumnSpan = new IntValueWrapper(1);
			}
		}
		public virtual void InitializeInfoTextInfoOpportunitiesContextP2GenElement()
		{
			if (this._imgInfoTextInfoOpportunitiesContextP2Gen == null)
			{
				// A single wrapper serves as both HelpText and Title, while Alt gets its own
				// wrapper holding the same text.
				StringValueWrapper imgInfoTextInfoOpportunitiesContextP2GenAlt165VW = new StringValueWrapper("Information");
				this._imgInfoTextInfoOpportunitiesContextP2Gen = new MVCViewImage("Community.Tendering.OpportunitiesWidgetConfiguration.imgInfoTextInfoOpportunitiesContextP2GenAlt")
				{ 
					Controller = this,
					Id = "imgInfoTextInfoOpportunitiesContextP2Gen",
					Alt = new StringValueWrapper("Information"),
					ParentElement = this._tdcellTextInfoOpportunitiesContext,
					HelpText = imgInfoTextInfoOpportunitiesContextP2GenAlt165VW,
					Title = imgInfoTextInfoOpportunitiesContextP2GenAlt165VW,
					Source = new StringValueWrapper(this.GenerateContentUrl(@"Images\basic16 (54).png"))
				};
			}
		}
		public virtual void InitializelblTextInfoOpportunitiesContextElement()
		{
			if (this._lbllblTextInfoOpportunitiesContext == null)
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three show the
				// same sentence.
				StringValueWrapper lbllblTextInfoOpportunitiesContextText167VW = new StringValueWrapper("Select the filters you would like to apply to this widget. All options are comulative.");
				this._lbllblTextInfoOpportunitiesContext = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.lbllblTextInfoOpportunitiesContext")
				{ 
					Controller = this,
					Id = "lbllblTextInfoOpportunitiesContext",
					CssClass = "AdminModeText",
					ParentElement = this._tdcellTextInfoOpportunitiesContext,
					HelpText = lbllblTextInfoOpportunitiesContextText167VW,
					Title = lbllblTextInfoOpportunitiesContextText167VW,
					Text = lbllblTextInfoOpportunitiesContextText167VW
				};
				// This block runs only when Text holds a StringFormatValueWrapper, and it passes
				// the format arguments to the client as an HTML attribute.
				if (this._lbllblTextInfoOpportunitiesContext.Text is StringFormatValueWrapper)
				{
					List<object> __currentEntryTextSentenceValueArgumentMappingList167 = new List<object>();
					StringFormatValueWrapper __castedTextForTextSentenceValueArgumentMapping167 = (this._lbllblTextInfoOpportunitiesContext.Text as StringFormatValueWrapper);
					// Each format argument becomes a pair with an empty key. For example, two
					// arguments, the first holding "X" and the second with no value, give [("",
					// "X"), ("", "")], so the list always has one entry per argument.
					foreach(IValueWrapper<string> __textFormatArgumentElement1 in __castedTextForTextSentenceValueArgumentMapping167.Values)
					{
						__currentEntryTextSentenceValueArgumentMappingList167.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, (__textFormatArgumentElement1.HasValue ? __textFormatArgumentElement1.Value : string.Empty)));
					}
					// The list is stored under the data-sentencevalues key of the label's
					// Attributes, replacing any earlier value under that key.
					this._lbllblTextInfoOpportunitiesContext.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentEntryTextSentenceValueArgumentMappingList167);
				}
			}
		}
		/// <summary>
		/// Builds the market table under the same fieldset as the information table, with the
		/// checkbox row added before the display row.
		/// </summary>
		public virtual void InitializetblMarketContextElement()
		{
			if (this._tbltblMarketContext == null)
			{
				this._tbltblMarketContext = new MVCViewTable()
				{ 
					Controller = this,
					Id = "tbltblMarketContext",
					CssClass = "Form",
					ParentElement = this._fdsfsOpportunitiesContext
				};
				this._tbltblMarketContext.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializetblMarketContextRow1MarketCheckElement();
				this._tbltblMarketContext.ChildElements.Add(this._tbltblMarketContextTrRow1MarketCheck);
				this.InitializetblMarketContextRow2MarketDisplayElement();
				this._tbltblMarketContext.ChildElements.Add(this._tbltblMarketContextTrRow2MarketDisplay);
			}
		}
		public virtual void InitializetblMarketContextRow1MarketCheckElement()
		{
			if (this._tbltblMarketContextTrRow1MarketCheck == null)
			{
				this._tbltblMarketContextTrRow1MarketCheck = new MVCViewTableRow()
				{ 
					Controller = this,
					Id = "tbltblMarketContext_trRow1MarketCheck",
					ParentElement = this._tbltblMarketContext
				};
				this._tbltblMarketContextTrRow1MarketCheck.Cells = new MVCViewTableCellCollection();
				this.InitializeByMarketplaceElement();
				this._tbltblMarketContextTrRow1MarketCheck.Cells.Add(this._tdByMarketplace);
			}
		}
		/// <summary>
		/// The cell spans three columns, and that span is set again after its checkbox and label
		/// are added.
		/// </summary>
		public virtual void InitializeByMarketplaceElement()
		{
			if (this._tdByMarketplace == null)
			{
				this._tdByMarketplace = new MVCViewTableCell()
				{ 
					Controller = this,
					Id = "tdByMarketplace",
					CssClass = "Field",
					ParentElement = this._tbltblMarketContextTrRow1MarketCheck,
					ColumnSpan = new IntValueWrapper(3)
				};
				this._tdByMarketplace.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializechkFilterByMarketValueElement();
				this._tdByMarketplace.ChildElements.Add(this._chkchkFilterByMarketValue);
				this.InitializelblFilterByMarketValueElement();
				this._tdByMarketplace.ChildElements.Add(this._lbllblFilterByMarketValue);
				this._tdByMarketplace.ColumnSpan = new IntValueWrapper(3);
			}
		}
		/// <summary>
		/// Builds the market filter checkbox, binds its value to the model and wires a click
		/// trigger.
		/// </summary>
		public virtual void InitializechkFilterByMarketValueElement()
		{
			if (this._chkchkFilterByMarketValue == null)
			{
				StringValueWrapper chkchkFilterByMarketValueHelpText172VW = new StringValueWrapper("");
				OpportunitiesWidgetConfigurationControllerGenerated __self172 = this;
				this._chkchkFilterByMarketValue = new MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkFilterByMarketValue")
				{ 
					Controller = this,
					Id = "chkchkFilterByMarketValue",
					Name = "chkchkFilterByMarketValue",
					ValueNode = (() => {
						return this.Model.OpportunityWidgetConfig.Value.FilterByMarket;
					}),
					IsEnabled = (Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)),
					ParentElement = this._tdByMarketplace,
					HelpText = chkchkFilterByMarketValueHelpText172VW,
					Title = chkchkFilterByMarketValueHelpText172VW
				};
				// Clicking runs an Ajax GET to the ChangeFilterByMarketVisibility action of the
				// OpportunitiesWidgetConfiguration controller in the Tendering area, with
				// BlockForm set on the trigger.
				MVCViewElementTriggerCollection __triggerContainer172 = this._chkchkFilterByMarketValue.OnClick;
				MVCViewElementCallActionTrigger __triggerChkchkFilterByMarketValueOnClick172 = new MVCViewElementCallActionTrigger();
				__triggerChkchkFilterByMarketValueOnClick172.AreaName = "Tendering";
				__triggerChkchkFilterByMarketValueOnClick172.ControllerName = "OpportunitiesWidgetConfiguration";
				__triggerChkchkFilterByMarketValueOnClick172.ActionName = "ChangeFilterByMarketVisibility";
				__triggerChkchkFilterByMarketValueOnClick172.UseAjax = true;
				__triggerChkchkFilterByMarketValueOnClick172.BlockForm = true;
				__triggerChkchkFilterByMarketValueOnClick172.Method = System.Web.Mvc.HttpVerbs.Get;
				__triggerContainer172.Add(__triggerChkchkFilterByMarketValueOnClick172);
				// The && chain stops early, so FilterByMarket is touched only when the config has
				// a value, and IsEnabled is read only when FilterByMarket is non-null.
				if (this.Model.OpportunityWidgetConfig.HasValue && this.Model.OpportunityWidgetConfig.Value.FilterByMarket != null && this.Model.OpportunityWidgetConfig.Value.FilterByMarket.IsEnabled)
				{
					// The node receives an identifier named after the checkbox's Name, which links
					// that model node to this checkbox.
					MVCViewElementNodeIdentifier __nodeIdentifier172 = new MVCViewElementNodeIdentifier(this.Model.OpportunityWidgetConfig.Value.FilterByMarket);
					__nodeIdentifier172.Name = "chkchkFilterByMarketValue";
					this.Model.OpportunityWidgetConfig.Value.FilterByMarket.NodeId = __nodeIdentifier172;
				}
				// The key passed here joins the trigger's controller and action names, and the
				// checkbox is passed in as well.
				this.GetServiceActionConfiguration(new string[] {
							"OpportunitiesWidgetConfiguration.ChangeFilterByMarketVisibility"}, this._chkchkFilterByMarketValue);
			}
		}
		public virtual void InitializelblFilterByMarketValueElement()
		{
			if (this._lbllblFilterByMarketValue == null)
			{
				// The label's text, help text and title come from one shared wrapper.
				StringValueWrapper lbllblFilterByMarketValueText175VW = new StringValueWrapper("Filter by Market");
				this._lbllblFilterByMarketValue = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.lbllblFilterByMarketValue")
				{ 
					Controller = this,
					Id = "lbllblFilterByMarketValue",
					ParentElement = this._tdByMarketplace,
					HelpText = lbllblFilterByMarketValueText175VW,
					Title = lbllblFilterByMarketValueText175VW,
					Text = lbllblFilterByMarketValueText175VW
				};
				// Same pattern as the information label: format arguments, if there are any, go
				// into data-sentencevalues with empty keys, and arguments with no value become
				// empty strings.
				if (this._lbllblFilterByMarketValue.Text is StringFormatValueWrapper)
				{
					List<object> __currentEntryTextSentenceValueArgumentMappingList175 = new List<object>();
					StringFormatValueWrapper __castedTextForTextSentenceValueArgumentMapping175 = (this._lbllblFilterByMarketValue.Text as StringFormatValueWrapper);
					foreach(IValueWrapper<string> __textFormatArgumentElement1 in __castedTextForTextSentenceValueArgumentMapping175.Values)
					{
						__currentEntryTextSentenceValueArgumentMappingList175.Add(new System.Collections.Generic.KeyValuePair<string, string>(string.Empty, (__textFormatArgumentElement1.HasValue ? __textFormatArgumentElement1.Value : string.Empty)));
					}
					this._lbllblFilterByMarketValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__currentEntryTextSentenceValueArgumentMappingList175);
				}
			}
		}
		public virtual void InitializetblMarketContextRow2MarketDisplayElement()
		{
			if (this._tbltblMarketContextTrRow2MarketDisplay == null)
			{
				OpportunitiesWidgetConfigurationControllerGenerated __self181 = this;
				this._tbltblMarketContextTrRow2MarketDisplay = new MVCViewTableRow()
				{ 
					Controller = this,
					Id = "tbltblMarketContext_trRow2MarketDisplay",
					IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate() {
																					return this.Model.OpportunityWidgetConfig.Value.FilterByMarket.Value.Value;
																				}),
					ParentElement = this._tbltblMarketContext
				};
				this._tbltblMarketContextTrRow2MarketDisplay.Cells = new MVCViewTableCellCollection();
				// The display row holds one cell, which contains the marketplace toolbar and the
				// marketplace grid.
				this.InitializeMarketplaceCellElement();
				this._tbltblMarketContextTrRow2MarketDisplay.Cells.Add(this._tdMarketplaceCell);
			}
		}
		public virtual void InitializeMarketplaceCellElement()
		{
			if (this._tdMarketplaceCell == null)
			{
				this._tdMarketplaceCell = new MVCViewTableCell()
				{ 
					Controller = this,
					Id = "tdMarketplaceCell",
					ParentElement = this._tbltblMarketContextTrRow2MarketDisplay
				};
				// The toolbar is added before the grid, so it comes first in the cell's
				// collection; unlike tdByMarketplace, this cell sets no CssClass or ColumnSpan.
				this._tdMarketplaceCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeMarketplaceCellSpecifyMarketToolbarElement();
				this._tdMarketplaceCell.ChildElements.Add(this._tdMarketplaceCellDivSpecifyMarketToolbar);
				this.InitializeMarketplaceConfigurationsGridElement();
				this._tdMarketplaceCell.ChildElements.Add(this._grdMarketplaceConfigurationsGrid);
			}
		}
	} // End of partial class OpportunitiesWidgetConfigurationControllerGenerated
} // End of namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
