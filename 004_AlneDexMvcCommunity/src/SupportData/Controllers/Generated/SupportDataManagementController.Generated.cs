/*
 * Builds and caches three search-screen widgets for the support data management page: a type
 * drop-down and two buttons that send AJAX GET requests to the quick and advanced search actions.
 * Each Initialize method creates its element only while the backing field is null, wires it to the
 * controller and model, and publishes it in ViewData under the same key as its Id so a view can
 * render it by name. The advanced search button reads the type drop-down and other form elements
 * through lambdas, so those elements are resolved when the trigger arguments are evaluated rather
 * than when the button is built.
 */
#pragma warning disable

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.SupportData.Models;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System;
    using Fenlalio.CommonLibrary.DocumentsManager.Validations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class SupportDataManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.SupportData.Models.SupportDataManagementModel>
    {

        public virtual void InitializeTypeElement()
        {
            // The null guard makes repeated calls cheap and keeps the first instance, so later
            // changes to SupportDataTypes or the search criteria do not rebuild the options.
            if ((this._selType == null))
            {
                // One empty wrapper instance serves as both help text and title, so the drop-down
                // shows no tooltip text.
                StringValueWrapper title = new StringValueWrapper(string.Empty);
                this._selType = new MVCViewSelect("Community.SupportData.SupportDataManagement.selType")
                {
                    Controller = this,
                    Id = "selType",
                    Name = "selType",
                    ValueNode = () =>
                    {
                        // ValueNode is a lambda, so the bound node is looked up each time it is
                        // read, not captured here.
                        return this.Model.SearchCriteria.Value.Type;
                    },
                    HelpText = title,
                    Title = title,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Community.SupportData.Models.SupportDataTypeValueNode, AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract?>(this.Model.SupportDataTypes, (AlneDex.Mvc.Community.SupportData.Models.SupportDataTypeValueNode itemType) =>
                    {
                        // Each option is built per item of Model.SupportDataTypes; the screen code
                        // includes the enum name, so a value named Faq would give
                        // "Community.SupportData.SupportDataType.Faq".
                        return new MVCViewOption(string.Format("Community.SupportData.SupportDataType.{0}", itemType.Value.ToString()))
                        {
                            // Text shows the enum name while Value posts its integer, so for a
                            // member with value 2 the option displays its name and submits "2";
                            // Selected is true only when the criteria type has a value equal to
                            // this item.
                            Text = new StringValueWrapper(itemType.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemType.Value).ToString()),
                            Selected = (this.Model.SearchCriteria.Value.Type.HasValue && this.Model.SearchCriteria.Value.Type.Value.Equals(itemType.Value))
                        };
                    }),
                };
                // AddIfNew keeps the enum's screen code from being listed twice when several
                // elements need it.
                base.IncludedScreenCodes.AddIfNew("Community.SupportData.SupportDataType");
                MVCViewElementNodeIdentifier selTypeNodeIdentifier = null;
                // The identifier is attached back onto the criteria Type node, linking model node
                // and view element in both directions under the name "selType".
                selTypeNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.Type);
                selTypeNodeIdentifier.Name = "selType";
                this.Model.SearchCriteria.Value.Type.NodeId = selTypeNodeIdentifier;
                selTypeNodeIdentifier.Label = new StringValueWrapper("Type");
                // The label reuses the identifier's "Type" wrapper as its text, so both point at
                // the same StringValueWrapper.
                MVCViewLabel selTypeLabel = new MVCViewLabel("Community.SupportData.SupportDataManagement.selType") { Id = "TypeLabel", Controller = this, Text = selTypeNodeIdentifier.Label };
                this._selType.AssociatedLabel = selTypeLabel;
                // Storing under "selType" matches the element Id, which is the key a view uses to
                // fetch it.
                ViewData["selType"] = this._selType;
            }
        }

        public virtual void InitializeGoButtonElement()
        {
            if ((this._btnGoButton == null))
            {
                // The button with Id btnGoButton carries the text "Search", used as help text and
                // title too.
                StringValueWrapper sentence = new StringValueWrapper("Search");
                this._btnGoButton = new MVCViewButton("Community.SupportData.SupportDataManagement.btnGoButton")
                {
                    Controller = this,
                    Id = "btnGoButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };
                // This branch runs only when Text is a StringFormatValueWrapper; each format value
                // becomes a Name/Value pair with an empty string for missing values, so values "a"
                // and a missing one serialize as two entries whose Value is "a" and "".
                if ((this._btnGoButton.Text as StringFormatValueWrapper) != null)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = (this._btnGoButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._btnGoButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // BlockForm is set alongside UseAjax, and the request is sent with GET to
                // QuickSearchAjax in this area.
                this._btnGoButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataManagement",
                    ActionName = "QuickSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[4] {
                        new MVCViewArgument {
                            // Perspective and initAction are turned into strings now, so the click
                            // sends the values the model held when the button was built.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () =>
                                {
                                    // Only the search text is read from a form element at click
                                    // time, URI-encoded; displayAdvancedParams is always sent as
                                    // the literal "false" for a quick search.
                                    return this._txtAllWords2Search;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument {
                            Name = "displayAdvancedParams",
                            Value = new StringValueWrapper("false"),
                        },
                    }),
                });
                // The button is passed to GetServiceActionConfiguration with the key of the action
                // its click calls.
                this.GetServiceActionConfiguration(new string[] {
                        "SupportDataManagement.QuickSearchAjax"}, this._btnGoButton);
                ViewData["btnGoButton"] = this._btnGoButton;
            }
        }

        public virtual void InitializeSearchButtonElement()
        {
            if ((this._btnSearchButton == null))
            {
                // The button with Id btnSearchButton carries the text "Go".
                StringValueWrapper sentence = new StringValueWrapper("Go");
                this._btnSearchButton = new MVCViewButton("Community.SupportData.SupportDataManagement.btnSearchButton")
                {
                    Controller = this,
                    Id = "btnSearchButton",
                    CssClass = "btn btn-main btn-sm",
                    HelpText = sentence,
                    Title = sentence,
                    Text = sentence,
                };
                // Same sentence-value serialization as the Go button, run only when Text is a
                // StringFormatValueWrapper.
                if ((this._btnSearchButton.Text as StringFormatValueWrapper) != null)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = (this._btnSearchButton.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceValues.Add(new { Name = string.Empty, Value = (item.HasValue ? item.Value : string.Empty) });
                    }
                    this._btnSearchButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // This trigger sends fourteen arguments to AdvancedSearchAjax: paging and state
                // values fixed at build time, plus form elements read on click.
                this._btnSearchButton.OnClick.Add(new MVCViewElementCallActionTrigger {
                    AreaName = AREA_NAME,
                    ControllerName = "SupportDataManagement",
                    ActionName = "AdvancedSearchAjax",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[14] {
                        new MVCViewArgument {
                            // Perspective, initAction, page number, start and end index, paging
                            // style, order parameter and searchExecuted are all converted to
                            // strings here, so the button keeps sending these build-time values
                            // until the field is cleared and rebuilt.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () =>
                                {
                                    // The advanced search uses its own text box, distinct from the
                                    // one the quick search reads.
                                    return this._txtAllWords2SearchAdvanced;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')")
                            {
                                AvoidCommas = true,
                            },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument {
                            Name = "uniqueIdentifier",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () =>
                                {
                                    // Each form-element argument returns its field through a
                                    // lambda, deferring the lookup until the argument is
                                    // evaluated, so these elements can be created after this
                                    // button.
                                    return this._txtUniqueIdentifier;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () =>
                                {
                                    return this._txtDescription;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument {
                            Name = "accessType",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () =>
                                {
                                    return this._selAccessType;
                                },
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument {
                            Name = "type",
                            Value = new MVCViewFormElementArgumentValue {
                                Element = () =>
                                {
                                    // This is the drop-down built by InitializeTypeElement; the
                                    // posted value is the selected option's integer.
                                    return this._selType;
                                },
                                AddEncodeUri = true,
                            },
                        },
                    }),
                });
                // As with the Go button, the key passed names the action this button's click
                // calls.
                this.GetServiceActionConfiguration(new string[] {
                        "SupportDataManagement.AdvancedSearchAjax"}, this._btnSearchButton);
                // Published under "btnSearchButton", matching its Id.
                ViewData["btnSearchButton"] = this._btnSearchButton;
            }
        }
    }
}
#pragma warning restore
