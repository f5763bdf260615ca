#pragma warning disable 1591

using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdTypeManagementBulkActionControllerGenerated : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdTypeManagementBulkActionModel>
    {
        public virtual void InitializeFormatElement()
        {
			if(this._selFormat == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lbl;
				labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				AdTypeManagementBulkActionControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Advertising.AdTypeManagementBulkAction.selFormat");
				
				element.Controller = this;
				element.Id = "selFormat";
				element.Name = "selFormat";
				element.ValueNode = () => { return this.Model.SearchCriteria.Value.Format; };
				element.HelpText = labelText;
				element.Title = labelText;
				element.LoadMSDropdownScript = false;
				element.DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Automatic;
					
				
        		        element.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.Advertising.Models.AdTypeFormatTypeValueNode, System.Nullable<AlneDex.Services.Community.Contracts.Advertising.AdTypeFormatTypeDataContract>>(
            			this.Model.AdTypeFormatTypes,
            			itemFormat => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Community.Advertising.AdTypeFormatType." + itemFormat.Value.ToString())
				            			  {
				            				  Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemFormat.Value.ToString()),
				            				  Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemFormat.Value.Value).ToString()),
				            				  Selected = this.Model.SearchCriteria.Value.Format.HasValue && this.Model.SearchCriteria.Value.Format.Value.Equals(itemFormat.Value)
			            				  });
				
				controller._selFormat = element;
				
                this.IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");
                
                nodeId = null;
				nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Format);
				//Forcing the name of the node identifier.
				nodeId.Name = "selFormat";
				this.Model.SearchCriteria.Value.Format.NodeId = nodeId;
				nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Format");
				
				lbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.selFormat")
				{
					Id = "FormatLabel",
					Controller = this,
					Text = nodeId.Label
				};
				
				this._selFormat.AssociatedLabel = lbl;
				
				this.ViewData["selFormat"] = this._selFormat;
			}
        }
        
        public virtual void InitializeDisplayTextOnlyElement()
        {
			if(this._rdbgDisplayTextOnly == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText;
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lbl;
				labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				
				AdTypeManagementBulkActionControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("Community.Advertising.AdTypeManagementBulkAction.rdbgDisplayTextOnlyFalseText");
				element.Controller = this;
				element.Id = "rdbgDisplayTextOnly";
				element.Name = "rdbgDisplayTextOnly";
				element.ValueNode = () => { return this.Model.SearchCriteria.Value.DisplayTextOnly; };
				element.HelpText = labelText;
				element.Title = labelText;
							
				controller._rdbgDisplayTextOnly = element;
				_rdbgDisplayTextOnly.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgDisplayTextOnly, Model.SearchCriteria.Value.DisplayTextOnly, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "Community.Advertising.AdTypeManagementBulkAction.rdbgDisplayTextOnlyTrueText", "Community.Advertising.AdTypeManagementBulkAction.rdbgDisplayTextOnlyFalseText");
				
				nodeId = null;
				nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.DisplayTextOnly);
				//Forcing the name of the node identifier.
				nodeId.Name = "rdbgDisplayTextOnly";
				this.Model.SearchCriteria.Value.DisplayTextOnly.NodeId = nodeId;
				nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("DisplayTextOnly");
				
				lbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Advertising.AdTypeManagementBulkAction.rdbgDisplayTextOnly")
				{
					Id = "DisplayTextOnlyLabel",
					Controller = this,
					Text = nodeId.Label
				};
				
				this._rdbgDisplayTextOnly.AssociatedLabel = lbl;
				
				this.ViewData["rdbgDisplayTextOnly"] = this._rdbgDisplayTextOnly;
			}
        }
        
        public virtual void InitializeGoButtonElement()
        {
			if(this._btnGoButton == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText;
				labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Search");
				
				this._btnGoButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Advertising.AdTypeManagementBulkAction.btnGoButton")
				{
					Controller = this,
					Id = "btnGoButton",
					CssClass = "btn btn-main btn-sm",
					HelpText = labelText,
					Title = labelText,
					Text = labelText
				};
				
				
				// Sequence of commands for 'Go':
				if(this._btnGoButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> itemsOrder = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper linkText = this._btnGoButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in linkText.Values)
					{
						itemsOrder.Add(new
						{
							data_label_id = string.Empty,
							data_value = item.HasValue ? item.Value : string.Empty
						});
					}
					this._btnGoButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(itemsOrder);
				}
				this._btnGoButton.OnClick.Add(
    			 	new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
				    {
				        AreaName = AREA_NAME,
				        ControllerName = "AdTypeManagementBulkAction",
				        ActionName = "QuickSearchAjax",
				        UseAjax = true,
						BlockForm = true,
				        Method = System.Web.Mvc.HttpVerbs.Get,
				        Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				        {
				            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				            {
				                Name = "perspective",
				                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
				            },
				            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				            {
				                Name = "initAction",
				                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
				            },
				            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				            {
				                Name = "allWords2Search",
				                Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
				                {
				                     Element = () => { return this._txtAllWords2Search; },
				                     AddEncodeUri = true
				                }
				            },
				            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
				            {
				                Name = "displayAdvancedParams",
				                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("false")
				            }
				        }
				     }
				);
					
				this.ViewData["btnGoButton"] = this._btnGoButton;
				
				//Configure the calls to the Services:
				this.GetServiceActionConfiguration(new string[] {"AdTypeManagementBulkAction.QuickSearchAjax"}, this._btnGoButton);
			}
        }
    }
}

#pragma warning restore 1591
