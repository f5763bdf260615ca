using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts.Common;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Represents a base class for the HolidayManagement controller based on the definition provided at D:\Projects\AlneDex\packages\FenlalioGenerator.20230909.3\Resources\AlneDex.Mvc.Community\Areas\Community\Tendering\HolidayManagement\Edit.xml.
    /// </summary>
    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<Models.HolidayManagementModel> {

        /// <summary>
        /// Initializes the defintion of the _dtmbModificationDateFrom instance.
        /// </summary>
        public virtual void InitializeModificationDateFromElement() {
            // Check if the instance has already been initialized.
            if (_dtmbModificationDateFrom == null) {
                // Initialize the element's resource element.
                StringValueWrapper labelText = new StringValueWrapper("Modification date from");
                
                // Initialize the element.
                _dtmbModificationDateFrom = new MVCViewDateTimeBox("Community.Tendering.HolidayManagement.dtmbModificationDateFrom") {
                    Controller = this,
                    // Initialize the element's identifier.
                    Id = "dtmbModificationDateFrom",
                    Name = "dtmbModificationDateFrom",
                    ValueNode = () => Model.SearchCriteria.Value.ModificationDateFrom,
                    
                    // Initialize the element's help text.
                    HelpText = labelText,
                    
                    // Initialize the element's title.
                    Title = labelText,
                    Value = Model.SearchCriteria.Value.ModificationDateFrom,
                };
                
                // ValidateWorkingHours is passed the model path
                // "Model_SearchCriteria_ModificationDateFrom" along with the element, and the
                // result is wrapped as a fixed BooleanValueWrapper. It is worked out once, here,
                // and not again when the element is rendered later. The call needs
                // _dtmbModificationDateFrom to exist already, so it has to come after the element
                // is built.
                _dtmbModificationDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbModificationDateFrom, "Model_SearchCriteria_ModificationDateFrom"));
                // The node identifier ties the model's ModificationDateFrom node to this element.
                // Assigning it back to the node makes the model side name the element
                // "dtmbModificationDateFrom", so anything that resolves the node by name needs
                // this Name to match the element's Id.
                var modificationDateFromNodeId = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ModificationDateFrom);
                modificationDateFromNodeId.Name = "dtmbModificationDateFrom";
                // Assigning NodeId replaces any identifier the node already had. This method runs
                // only while _dtmbModificationDateFrom is null, so within one controller instance
                // the node is assigned once.
                Model.SearchCriteria.Value.ModificationDateFrom.NodeId = modificationDateFromNodeId;
                
                // Initialize the element's Label.
                modificationDateFromNodeId.Label = new StringValueWrapper("Modification date from");
                // The label shares the element's resource key and reads its Text from the node
                // identifier's Label wrapper. That keeps the label text and the node's label as
                // the same object instead of two separate strings.
                var label = new MVCViewLabel("Community.Tendering.HolidayManagement.dtmbModificationDateFrom") {
                    Id = "ModificationDateFromLabel",
                    Controller = this,
                    Text = modificationDateFromNodeId.Label,
                };
                
                // Add the element's label association.
                _dtmbModificationDateFrom.AssociatedLabel = label;
                
                // Add the instance to the controller's view data.
                ViewData["dtmbModificationDateFrom"] = _dtmbModificationDateFrom;
            }
        }
        
        /// <summary>
        /// Initializes the defintion of the _btnGoButton instance.
        /// </summary>
        public virtual void InitializeGoButtonElement() {
            // Check if the instance has already been initialized.
            if (_btnGoButton == null) {
                // Initialize the element's resource element.
                StringValueWrapper btnGoButtonText = new StringValueWrapper("Search");
                
                // Initialize the element.
                _btnGoButton = new MVCViewButton("Community.Tendering.HolidayManagement.btnGoButton") {
                    Controller = this,
                    // Initialize the element's identifier.
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    
                    // Initialize the element's help text.
                    HelpText = btnGoButtonText,
                    
                    // Initialize the element's title.
                    Title = btnGoButtonText,
                    
                    // Initialize the element's text.
                    Text = btnGoButtonText,
                };
                
                // Check if current button has StringFormatValueWrapper value assigned to its text property.
                if (_btnGoButton.Text is StringFormatValueWrapper) {
                    // Create a list to hold format placeholders values.
                    List<object> sentenceValues = new List<object>();
                    
                    // Get value of the text property and cast it to StringFormatValueWrapper.
                    StringFormatValueWrapper formatValueWrapper = (_btnGoButton.Text as StringFormatValueWrapper);
                    
                    // Loop through the placeholders values.
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values) {
                        // Add the placeholder two value tuple item (ResourceSetName, Value) to list in order to have the values serialized in json format and inserted
                        // as an attribute that will be converted into a javascript array.
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty));
                    }
                    
                    // Place serialized value to a tag attribute.
                    _btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Create the OnClick element trigger.
                var onClickElement = _btnGoButton.OnClick;
                // The quick search sends only perspective, initAction, the quick-search text box
                // and a fixed displayAdvancedParams of "false". It sends no paging, sort or filter
                // fields, so QuickSearchAjax gets none of them from this button. BlockForm
                // together with UseAjax holds the form while the GET request is pending.
                var onClickTrigger = new MVCViewElementCallActionTrigger() {
                    // Initialize the area name.
                    AreaName = AREA_NAME,
                    // Initialize the controller's name.
                    ControllerName = "HolidayManagement",
                    // Initialize the action's name.
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    
                    // Initialize action arguments.
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // Perspective and initAction are turned into text at the moment the
                            // button is built. A later change to the model in the same request
                            // does not reach the request this button sends.
                            Name = "perspective", 
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "initAction", 
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "allWords2Search", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtAllWords2Search,
                                AddEncodeUri = true,
                            }
                        },
                        
                        new MVCViewArgument() {
                            Name = "displayAdvancedParams", 
                            Value = new StringValueWrapper("false")
                        }
                    }),
                };
                
                // Add the trigger to the OnClick triggers list.
                onClickElement.Add(onClickTrigger);
                // The button is stored in ViewData under its Id before the service-action
                // configuration is applied. This works only because the same instance is changed
                // afterwards and not copied.
                ViewData["btnGoButton"] = _btnGoButton;
                // The name "HolidayManagement.QuickSearchAjax" has to match the controller and
                // action in the trigger above, or the configuration is looked up for a different
                // action.
                GetServiceActionConfiguration(new string[] {"HolidayManagement.QuickSearchAjax"}, _btnGoButton);
            }
        }
        
        /// <summary>
        /// Initializes the defintion of the _btnSearchButton instance.
        /// </summary>
        public virtual void InitializeSearchButtonElement() {
            // Check if the instance has already been initialized.
            if (_btnSearchButton == null) {
                // Initialize the element's resource element.
                StringValueWrapper btnSearchButtonText = new StringValueWrapper("Go");
                
                // Initialize the element.
                _btnSearchButton = new MVCViewButton("Community.Tendering.HolidayManagement.btnSearchButton") {
                    Controller = this,
                    // Initialize the element's identifier.
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    
                    // Initialize the element's help text.
                    HelpText = btnSearchButtonText,
                    
                    // Initialize the element's title.
                    Title = btnSearchButtonText,
                    
                    // Initialize the element's text.
                    Text = btnSearchButtonText,
                };
                
                // Check if current button has StringFormatValueWrapper value assigned to its text property.
                if (_btnSearchButton.Text is StringFormatValueWrapper) {
                    // Create a list to hold format placeholders values.
                    List<object> sentenceValues = new List<object>();
                    
                    // Get value of the text property and cast it to StringFormatValueWrapper.
                    StringFormatValueWrapper formatValueWrapper = (_btnSearchButton.Text as StringFormatValueWrapper);
                    
                    // Loop through the placeholders values.
                    foreach (IValueWrapper<string> valueWrapper in formatValueWrapper.Values) {
                        // Add the placeholder two value tuple item (ResourceSetName, Value) to list in order to have the values serialized in json format and inserted
                        // as an attribute that will be converted into a javascript array.
                        sentenceValues.Add(new Tuple<string, string>(string.Empty, valueWrapper.HasValue ? valueWrapper.Value : string.Empty));
                    }
                    
                    // Place serialized value to a tag attribute.
                    _btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
                // Create the OnClick element trigger.
                var onClickElement = _btnSearchButton.OnClick;
                // The full search repeats perspective and initAction, but it reads allWords2Search
                // from the advanced text box, not the quick one. It also sends paging, sort order,
                // the search-executed flag and every filter field, so AdvancedSearchAjax can
                // rebuild the whole search state from this request alone.
                var onClickTrigger = new MVCViewElementCallActionTrigger() {
                    // Initialize the area name.
                    AreaName = AREA_NAME,
                    // Initialize the controller's name.
                    ControllerName = "HolidayManagement",
                    // Initialize the action's name.
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    
                    // Initialize action arguments.
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() {
                            // Perspective, initAction, pageNumber, startIndex, endIndex,
                            // currentPagingStyle, orderParam and searchExecuted are all fixed as
                            // text from the model at build time. For example, PageNumber 3 is sent
                            // as "3" even if the user has paged since then, unless the button is
                            // built again. The form-element arguments further down, by contrast,
                            // read the control's current value when the button is clicked, and
                            // AddEncodeUri URI-encodes that value.
                            Name = "perspective", 
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "initAction", 
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "allWords2Search", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtAllWords2SearchAdvanced,
                                AddEncodeUri = true,
                            }
                        },
                        
                        new MVCViewArgument() {
                            Name = "pageNumber", 
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "startIndex", 
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "endIndex", 
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "currentPagingStyle", 
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "displayAdvancedParams", 
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
                                AvoidCommas = true
                            }, AvoidEncode = true
                        },
                        
                        new MVCViewArgument() {
                            Name = "orderParam", 
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "searchExecuted", 
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        
                        new MVCViewArgument() {
                            Name = "publicHolidayId", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtPublicHolidayId,
                                AddEncodeUri = true,
                            }
                        },
                        
                        new MVCViewArgument() {
                            Name = "name", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _txtName,
                                AddEncodeUri = true,
                            }
                        },
                        
                        new MVCViewArgument() {
                            Name = "countryCode", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _selCountryCode,
                                AddEncodeUri = true,
                            }
                        },
                        
                        new MVCViewArgument() {
                            Name = "publisDateTo", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _dtmbPublisDateTo,
                                AddEncodeUri = true,
                            }
                        },
                        
                        new MVCViewArgument() {
                            Name = "modificationDateFrom", 
                            Value = new MVCViewFormElementArgumentValue() {
                                Element = () => _dtmbModificationDateFrom,
                                AddEncodeUri = true,
                            }
                        }
                    }),
                };
                
                // Add the trigger to the OnClick triggers list.
                onClickElement.Add(onClickTrigger);
                // The button is stored in ViewData under its Id before the service-action
                // configuration is applied. This works only because the same instance is changed
                // afterwards and not copied.
                ViewData["btnSearchButton"] = _btnSearchButton;
                // The name "HolidayManagement.AdvancedSearchAjax" has to match the controller and
                // action in the trigger above, or the configuration is looked up for a different
                // action.
                GetServiceActionConfiguration(new string[] {"HolidayManagement.AdvancedSearchAjax"}, _btnSearchButton);
            }
        }
    }
}
