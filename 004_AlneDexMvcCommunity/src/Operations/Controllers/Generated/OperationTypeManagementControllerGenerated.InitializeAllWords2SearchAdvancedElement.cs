/*
 * Builds the search form controls for operation-type management: three text boxes, a status
 * drop-down and a Go button. Each Initialize method creates its control only while the backing
 * field is still null. It binds the control to a node of Model.SearchCriteria.Value, pairs it with
 * a label, and stores it in ViewData under its Id. Model, including SearchCriteria.Value and, for
 * the drop-down, BaseStates, must already be populated before any of these methods runs. The
 * methods share no state apart from those fields, ViewData and IncludedScreenCodes, so their
 * calling order is free.
 */
#pragma warning disable CS1591

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
	using System.Web;
	using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Utils;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using AlneDex.Mvc.Community.Operations.Controllers;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using AlneDex.Services.Community.Contracts.Operations;
	using AlneDex.Mvc.Community.Operations.Models;
    
	/// <summary>
	/// This is a generated controller base for the OperationTypeManagementController.
	/// <br />
	/// Contains definitions for Service, Injections and Scripts and Style Dependencies
	/// </summary>
	public abstract partial class OperationTypeManagementControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementModel>
    {
            /// <summary>
            /// Builds the advanced all-words text box, limited to 80 characters, and its label.
            /// </summary>
            public virtual void InitializeAllWords2SearchAdvancedElement()
            {
                // Common Arguments
                var _helpAndTitle = new StringValueWrapper(string.Empty)
                {
                };
                // The null check makes repeated calls no-ops, so a second call keeps the first
                // control and does not re-read the model's current value.
                if (this._txtAllWords2SearchAdvanced == null)
                {
					// ValueNode is a lambda and reads the model node each time it is invoked,
					// while Value takes the node object that exists now. If SearchCriteria.Value
					// is later replaced, the two can refer to different nodes.
					this._txtAllWords2SearchAdvanced = 
						new MVCViewTextBox("Community.Operations.OperationTypeManagement.txtAllWords2SearchAdvanced")
					{
						Controller = this,
						Id = "txtAllWords2SearchAdvanced", 
						Name = "txtAllWords2SearchAdvanced",
						ValueNode = () => this.Model.SearchCriteria.Value.AllWords2Search,
						HelpText = _helpAndTitle,
						Title = _helpAndTitle,
						Value = this.Model.SearchCriteria.Value.AllWords2Search
					,
						MaxLength=80,
					};

                    // Default Label for Element
                    var _labelNodeIdentifier_txtAllWords2SearchAdvanced = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.AllWords2Search);
                    // The identifier's Name matches the control's Id and Name, which ties the
                    // label identity to the same key used in ViewData.
                    _labelNodeIdentifier_txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";
                    // The model node keeps a reference to this identifier, so label information
                    // can be reached from the model node as well as from the control.
                    this.Model.SearchCriteria.Value.AllWords2Search.NodeId = _labelNodeIdentifier_txtAllWords2SearchAdvanced;
                    // The label text is held on the identifier, and the MVCViewLabel below reuses
                    // that same wrapper object rather than a copy of the string.
                    _labelNodeIdentifier_txtAllWords2SearchAdvanced.Label = new StringValueWrapper("...all these words");
                    var _label_txtAllWords2SearchAdvanced = new MVCViewLabel("Community.Operations.OperationTypeManagement.txtAllWords2SearchAdvanced")
                    {
                        Id = "AllWords2SearchAdvancedLabel",
                        Controller = this,
                        Text = _labelNodeIdentifier_txtAllWords2SearchAdvanced.Label
                    };
                    
					// The label is linked only here, after both objects exist. The control does
					// not hold its label until this line runs.
					this._txtAllWords2SearchAdvanced.AssociatedLabel = _label_txtAllWords2SearchAdvanced;
					// The ViewData key equals the control Id, and any earlier entry under that key
					// is overwritten.
					this.ViewData["txtAllWords2SearchAdvanced"] = this._txtAllWords2SearchAdvanced;
											
				}
			}

            /// <summary>
            /// Same pattern as the all-words box, bound to the Reference criterion with a
            /// 100-character limit and the label text "Reference".
            /// </summary>
            public virtual void InitializeReferenceElement()
            {
                // Common Arguments
                var _helpAndTitle = new StringValueWrapper(string.Empty)
                {
                };
                // As above, an existing _txtReference is kept unchanged.
                if (this._txtReference == null)
                {
					this._txtReference = 
						new MVCViewTextBox("Community.Operations.OperationTypeManagement.txtReference")
					{
						Controller = this,
						Id = "txtReference", 
						Name = "txtReference",
						ValueNode = () => this.Model.SearchCriteria.Value.Reference,
						HelpText = _helpAndTitle,
						Title = _helpAndTitle,
						Value = this.Model.SearchCriteria.Value.Reference
					,
						MaxLength=100,
					};

                    // Default Label for Element
                    var _labelNodeIdentifier_txtReference = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Reference);
                    // The name matches the control Id, as with the other text boxes.
                    _labelNodeIdentifier_txtReference.Name = "txtReference";
                    this.Model.SearchCriteria.Value.Reference.NodeId = _labelNodeIdentifier_txtReference;
                    _labelNodeIdentifier_txtReference.Label = new StringValueWrapper("Reference");
                    var _label_txtReference = new MVCViewLabel("Community.Operations.OperationTypeManagement.txtReference")
                    {
                        Id = "ReferenceLabel",
                        Controller = this,
                        Text = _labelNodeIdentifier_txtReference.Label
                    };
                    
					this._txtReference.AssociatedLabel = _label_txtReference;
					// The view looks this control up with the key "txtReference".
					this.ViewData["txtReference"] = this._txtReference;
											
				}
			}

            /// <summary>
            /// Same pattern again, bound to the Name criterion with a 100-character limit.
            /// </summary>
            public virtual void InitializeNameElement()
            {
                // Common Arguments
                var _helpAndTitle = new StringValueWrapper(string.Empty)
                {
                };
                if (this._txtName == null)
                {
					// Value is read once from the model at construction, while ValueNode re-reads
					// it on each invocation.
					this._txtName = 
						new MVCViewTextBox("Community.Operations.OperationTypeManagement.txtName")
					{
						Controller = this,
						Id = "txtName", 
						Name = "txtName",
						ValueNode = () => this.Model.SearchCriteria.Value.Name,
						HelpText = _helpAndTitle,
						Title = _helpAndTitle,
						Value = this.Model.SearchCriteria.Value.Name
					,
						MaxLength=100,
					};

                    // Default Label for Element
                    var _labelNodeIdentifier_txtName = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Name);
                    _labelNodeIdentifier_txtName.Name = "txtName";
                    // The Name criterion node receives its own identifier here, separate from
                    // those of the other fields.
                    this.Model.SearchCriteria.Value.Name.NodeId = _labelNodeIdentifier_txtName;
                    _labelNodeIdentifier_txtName.Label = new StringValueWrapper("Name");
                    var _label_txtName = new MVCViewLabel("Community.Operations.OperationTypeManagement.txtName")
                    {
                        Id = "NameLabel",
                        Controller = this,
                        Text = _labelNodeIdentifier_txtName.Label
                    };
                    
					this._txtName.AssociatedLabel = _label_txtName;
					// The view looks this control up with the key "txtName".
					this.ViewData["txtName"] = this._txtName;
											
				}
			}

            /// <summary>
            /// Builds the status drop-down from Model.BaseStates and marks the option matching the
            /// current State criterion as selected.
            /// </summary>
            public virtual void InitializeStateElement()
            {
                // Common Arguments
                var _helpAndTitle = new StringValueWrapper(string.Empty)
                {
                };
                if (this._selState == null)
                {
					// No Value snapshot is set for the select. Its content comes from ItemCreator,
					// and its binding comes from ValueNode.
					this._selState = 
						new MVCViewSelect("Community.Operations.OperationTypeManagement.selState")
					{
						Controller = this,
						Id = "selState", 
						Name = "selState",
						ValueNode = () => this.Model.SearchCriteria.Value.State,
						HelpText = _helpAndTitle,
						Title = _helpAndTitle,
					
						LoadMSDropdownScript=false,
						DropDownOrientation=MVCViewEnumDropDownOrientation.Left,
						ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BaseStateValueNode, BaseStateDataContract?>(this.Model.BaseStates,  
                            (itemState) => { return new MVCViewOption(String.Concat("CommonLibrary.Common.BaseState.", itemState.Value.ToString())) 
                            {
                                // Option text is the enum member name, while the option value is
                                // its integer. A state whose numeric value is 2 gets the value
                                // "2", which is the form posted back. Selected is true only when
                                // the State criterion has a value equal to this item, so a null
                                // criterion leaves every option unselected. Each option's screen
                                // code is "CommonLibrary.Common.BaseState." plus the member name.
                                Text = new StringValueWrapper(itemState.Value.ToString()),
                                Value = new StringValueWrapper(((int)itemState.Value).ToString()),
                                Selected = (this.Model.SearchCriteria.Value.State.HasValue && this.Model.SearchCriteria.Value.State.Value.Equals(itemState.Value))
                            }; }),
							
						
					};

                    // Registers the screen code prefix shared by all option codes. AddIfNew keeps
                    // the list free of duplicates even when other controls add the same code.
                    this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

                    // Default Label for Element
                    var _labelNodeIdentifier_selState = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.State);
                    // The select's label identifier follows the same naming rule as the text
                    // boxes.
                    _labelNodeIdentifier_selState.Name = "selState";
                    this.Model.SearchCriteria.Value.State.NodeId = _labelNodeIdentifier_selState;
                    // The label text is "Status", although the bound property is State.
                    _labelNodeIdentifier_selState.Label = new StringValueWrapper("Status");
                    var _label_selState = new MVCViewLabel("Community.Operations.OperationTypeManagement.selState")
                    {
                        Id = "StateLabel",
                        Controller = this,
                        Text = _labelNodeIdentifier_selState.Label
                    };
                    
					// The label is linked after the drop-down is fully built, as in the other
					// methods.
					this._selState.AssociatedLabel = _label_selState;
					this.ViewData["selState"] = this._selState;
											
				}
			}

            /// <summary>
            /// Builds the Go button that runs a quick search through an Ajax GET to
            /// QuickSearchAjax.
            /// </summary>
            public virtual void InitializeGoButtonElement()
            {
                // Common Arguments
                var _helpAndTitle = new StringValueWrapper("Search")
                {
                };
				
                // A single "Search" wrapper serves as the button's text, help text and title.
                if (this._btnGoButton == null)
                {
                    this._btnGoButton = new MVCViewButton("Community.Operations.OperationTypeManagement.btnGoButton")
                    {
                        Controller = this,
						Id = "btnGoButton", 
                        CssClass = "btn btn-main btn-sm",
                        HelpText = _helpAndTitle,
						Title = _helpAndTitle,
						Text = _helpAndTitle
                    };
                    
                    // This branch runs only when Text is a StringFormatValueWrapper. Each format
                    // value becomes a {Label, Value} pair, and a value that is absent becomes an
                    // empty string. For example, one value "a" and one absent value give
                    // [{Label:"",Value:"a"},{Label:"",Value:""}], which is serialized into
                    // data-sentencevalues.
                    if (this._btnGoButton.Text is StringFormatValueWrapper) 
                    {
                        var valueList = new List<object>();
                        var formatWrapper = this._btnGoButton.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> format in formatWrapper.Values)
                        {
                            valueList.Add(new { Label = string.Empty, Value = (format.HasValue ? format.Value : string.Empty) });
                        }
                        this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueList);
                    }

                    // BlockForm is set together with UseAjax on the GET trigger.
                    this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                                AreaName = AREA_NAME, 
                                ControllerName = "OperationTypeManagement",
                                ActionName = "QuickSearchAjax",
                                UseAjax=true ,
								BlockForm=true
								,
                                Method = HttpVerbs.Get ,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
                                {
                                    new MVCViewArgument() 
                                    {
                                        // Perspective and initAction are converted to strings
                                        // while the button is built. Later changes to the model do
                                        // not alter these arguments. displayAdvancedParams is
                                        // always sent as "false".
                                        Name = "perspective", 
                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
                                    },
                                    new MVCViewArgument() 
                                    {
                                        Name = "initAction", 
                                        Value = new StringValueWrapper(this.Model.InitAction.ToString())
                                    },
                                    new MVCViewArgument() 
                                    {
                                        Name = "allWords2Search", 
                                        Value = new MVCViewFormElementArgumentValue() { Element = () => this._txtAllWords2Search, AddEncodeUri=true } 
                                    },
                                    new MVCViewArgument() 
                                    {
                                        Name = "displayAdvancedParams", 
                                        Value = new StringValueWrapper("false")
                                    }
                                })
                    });
                    
                    // The button is stored in ViewData before the configuration call below
                    // receives the same instance.
                    this.ViewData["btnGoButton"] = this._btnGoButton;
                    // The key passed here is the same controller.action pair that the click
                    // trigger targets, "OperationTypeManagement.QuickSearchAjax". The
                    // allWords2Search argument above reads _txtAllWords2Search through a lambda,
                    // so that field is read only when the delegate is invoked, not while the
                    // button is built. AddEncodeUri is set on that argument.
                    this.GetServiceActionConfiguration(new string[] {
                        @"OperationTypeManagement.QuickSearchAjax"
                    }, this._btnGoButton);
                }
            }
	
	}
}
#pragma warning restore CS1591
