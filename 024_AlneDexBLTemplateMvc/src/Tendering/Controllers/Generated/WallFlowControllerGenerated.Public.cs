/*
 * Lazily builds view elements for one row of the events table on the wall flow screen: a read-only
 * box showing the model's time zone description, an empty table cell, and a cell holding the
 * order-filter and filter drop-downs. Each Initialize method creates its element only while the
 * backing field is still null, so repeated calls leave the first instance in place. Parents must
 * be built before their children, because each child copies its parent's field into ParentElement
 * when it is created. Changing the order filter sends an Ajax GET to RefreshEventsOrder carrying
 * both drop-down values.
 */
using System;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Represents the wall flow controller generated..
    /// </summary>
    public abstract partial class WallFlowControllerGenerated : BusinessLineControllerBase<WallFlowModel> {

		#region Constants


		#endregion

		#region Protected

        
		#endregion

		#region Public


        
		public virtual void InitializeTimezoneDescriptionElement()
        {
            StringValueWrapper lblTimezoneDescriptionHelpText;

            // The null guard makes the method idempotent, so a second call leaves the existing
            // text box unchanged.
            if (this._txtTimezoneDescription == null)
            {
                lblTimezoneDescriptionHelpText = new StringValueWrapper("");

                // The box is bound to TimeZoneCode but shows that code's description from the
                // reference-data cache, read once here. An unset code shows an empty string.
                this._txtTimezoneDescription = new MVCViewTextBox("BusinessLine.Tendering.WallFlow.txtTimezoneDescription")
                {
                    Controller = this,

                    Id = "txtTimezoneDescription",
                    Name = "txtTimezoneDescription",
                    ValueNode = () => this.Model.TimeZoneCode,
                    IsEnabled = false,
                    ParentElement = _tblEventsTrRow0TdCell1DivTimezoneDivContainer,
                    HelpText = lblTimezoneDescriptionHelpText,
                    Title = lblTimezoneDescriptionHelpText,
                    Value = new StringValueWrapper(this.Model.TimeZoneCode.HasValue
                       ? TimeZoneRefDataCache.Instance.Get(this.Model.TimeZoneCode.Value).Description.Value
                       : string.Empty),
                    MaxLength = 100
                };

                // The node id is attached only when the node exists and is enabled. It ties the
                // model node to this element by the name txtTimezoneDescription.
                if (Object.ReferenceEquals(this.Model.TimeZoneCode, null) == false
                    && this.Model.TimeZoneCode.IsEnabled == true)
                {
                    this.Model.TimeZoneCode.NodeId = new MVCViewElementNodeIdentifier(this.Model.TimeZoneCode) { Name = "txtTimezoneDescription" };
                }
            }
        }

        public virtual void InitializeEventsRow0Cell2Element()
        {
            if (this._tblEventsTrRow0TdCell2 == null)
            {
                // The cell has no children. It only takes its position under _tblEventsTrRow0, so
                // that row must already be built.
                this._tblEventsTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,

                    Id = "tblEvents_trRow0_tdCell2",
                    ParentElement = _tblEventsTrRow0,
                };
            }
        }

        public virtual void InitializeEventsRow0Cell3Element()
        {
            if (this._tblEventsTrRow0TdCell3 == null)
            {
                // The cell is created before its children so that both drop-downs see a non-null
                // _tblEventsTrRow0TdCell3 as their ParentElement.
                this._tblEventsTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,

                    Id = "tblEvents_trRow0_tdCell3",
                    CssClass = "Label",
                    ParentElement = _tblEventsTrRow0,
                };
        
                this._tblEventsTrRow0TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();


                this.InitializeOrderFilterElement();
                this._tblEventsTrRow0TdCell3.ChildElements.Add(this._selOrderFilter);
                
                // The order-filter trigger reads _selFilter through a lambda, so building the
                // filter after the order filter still gives the trigger a value when it fires.
                this.InitializeFilterElement();
                this._tblEventsTrRow0TdCell3.ChildElements.Add(this._selFilter);
            }
        }

        public virtual void InitializeOrderFilterElement()
        {
            StringValueWrapper selOrderFilterHelpText;

            if (this._selOrderFilter == null)
            {
                selOrderFilterHelpText = new StringValueWrapper("");

                // Help text and title share one empty wrapper instance. Visibility is a delegate,
                // so it follows the current WallViewEnabled value each time it is read rather than
                // the value at creation.
                this._selOrderFilter = new MVCViewSelect("BusinessLine.Tendering.WallFlow.selOrderFilter")
                {
                    Controller = this,

                    Id = "selOrderFilter",
                    Name = "selOrderFilter",
                    ValueNode = () => this.Model.SelectedOrderFilter,
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(this.Model.WallViewEnabled.Value.Value, true)),
                    ParentElement = _tblEventsTrRow0TdCell3,
                    HelpText = selOrderFilterHelpText,
                    Title = selOrderFilterHelpText
                    ,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Center,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<WallOrderFiltersValueNode, WallOrderFiltersDataContract?>(
                        this.Model.WallOrderFilters,
                        new MVCViewOptionCreator<WallOrderFiltersValueNode>(itemOrderFilter =>
                            new MVCViewOption(string.Concat("Marketplace.Tendering.WallOrderFilters.", itemOrderFilter.Value.ToString()))
                            {
                                // Each option shows the enum member's name and posts its integer
                                // value. For example, a member whose underlying value is 3 gets
                                // Value "3" and the key prefix plus its name. An option is
                                // selected only when SelectedOrderFilter has a value equal to that
                                // member.
                                Text = new StringValueWrapper(itemOrderFilter.Value.ToString()),
                                Value = new StringValueWrapper(((int)itemOrderFilter.Value).ToString()),
                                Selected = this.Model.SelectedOrderFilter.HasValue && this.Model.SelectedOrderFilter.Value.Equals(itemOrderFilter.Value)
                            }))
                };

                // The registered code matches the prefix used for the option keys above. AddIfNew
                // keeps it from appearing twice.
                this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.WallOrderFilters");
                // On change, the trigger blocks the form and sends both the order filter and the
                // filter, URI-encoded, as the orderFilter and filter arguments.
                this._selOrderFilter.OnChange.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME,  ControllerName = "WallFlow", ActionName = "RefreshEventsOrder", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get,
                   Arguments = new MVCViewArgumentCollection (new MVCViewArgument[]{new MVCViewArgument() {Name = "orderFilter" ,Value = new MVCViewFormElementArgumentValue() {Element = () =>this._selOrderFilter,AddEncodeUri = true}}
,
                    new MVCViewArgument() {Name = "filter" ,Value = new MVCViewFormElementArgumentValue() {Element = () =>this._selFilter,AddEncodeUri = true}}})});
                if (Object.ReferenceEquals(this.Model.SelectedOrderFilter, null) == false
                    && this.Model.SelectedOrderFilter.IsEnabled == true)
                {
                    this.Model.SelectedOrderFilter.NodeId = new MVCViewElementNodeIdentifier(this.Model.SelectedOrderFilter) { Name = "selOrderFilter" };
                }

                // The key passed here names the same controller and action as the OnChange
                // trigger, WallFlow and RefreshEventsOrder.
                this.GetServiceActionConfiguration(new string[]{"WallFlow.RefreshEventsOrder"}, this._selOrderFilter);
            }
        }
		
		#endregion
		
    }
}
