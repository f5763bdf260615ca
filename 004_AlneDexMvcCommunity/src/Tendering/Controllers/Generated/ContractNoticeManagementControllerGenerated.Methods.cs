/*
 * Builds the view elements for the contract notice search page: a button that opens a category
 * tree in a modal dialog, a span showing an item's friendly id for one autocomplete row, a hidden
 * field for the categorization system code, and labelled text boxes for region and regulation.
 * Each initializer backed by a field first checks that field for null, so repeated calls reuse the
 * element already built. The hidden field and text boxes bind to values under
 * Model.SearchCriteria.Value, get a node identifier attached to that model value, and are stored
 * in ViewData under their id for the view to render. Every initializer except the span initializer
 * reads Model, so Model must be populated before they are called.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Model;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Model;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Common.Enums;
using AlneDex.Mvc.Common;
using AlneDex.Services.Common.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contract notices management controller.
    /// </summary>
    /// <requiredFiles mvc="False" common="True">Views/Community/ContractNoticeManagement/Index.cshtml , AlneDex.Mvc.Community/Tendering/Controllers/ContractNoticeManagementController.cs , AlneDex.Mvc.Community/Tendering/Models/ContractNoticeManagementModel.cs</requiredFiles>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
            #region Methods
            #region  Element Initializers


            /// <summary>
            /// Initializes the main category button view element.
            /// </summary>
            public virtual void InitializeMainCategoryButtonElement()
            {
                // The button is built only when the field is null, so a later call neither
                // rebuilds it nor adds a second click trigger.
                if (_btnMainCategoryButton == null)
                {
                    // Button for searching of main category in the tree. Opends new page with treeview structure with elements - categorizations
                    _btnMainCategoryButton = new MVCViewButton(null)
                        {
                            Controller = this,
                            Id = "btnMainCategoryButton",
                            ParentElement = _lkpMainCategory
                        };
                    // The constructor gets null and Text is not assigned here, so this branch runs
                    // only if Text already holds a StringFormatValueWrapper at this point.
                    if (_btnMainCategoryButton.Text is StringFormatValueWrapper)
                    {
                        var values = new List<Object>();
                        var wrapper = _btnMainCategoryButton.Text as StringFormatValueWrapper;
                        // Fetch all translations of sentence fragments.
                        foreach (IValueWrapper<String> value in wrapper.Values)
                        {
                            // Each format fragment becomes an object with an empty translation and
                            // the fragment's text. The text falls back to an empty string when the
                            // fragment is null or has no value, so three fragments always give
                            // three entries.
                            values.Add(new
                            {
                                translation = String.Empty,
                                text = value.IfNotNull(v => v.HasValue, v => v.Value, String.Empty)
                            });
                        }
                        // The collected fragment list is serialized into the data-sentencevalues
                        // HTML attribute, replacing any value already stored under that key.
                        _btnMainCategoryButton.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                    }
                    // The click trigger opens the Index action of CategoryTreeView in the
                    // Categories area, in a 760 by 550 modal dialog with EscClose off and
                    // ModalClose on. The callback URL targets this controller's
                    // MainCategorySingleSelected action, and it is built from Model.ModelKey.Value
                    // while the button is initialized.
                    _btnMainCategoryButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        ModalDialogId = "CategoryTreeViewModal",
                        DialogHeight = 550,
                        DialogWidth = 760,
                        ScrollBar = false,
                        EscClose = false,
                        ModalClose = true,
                        ShowTitle = true,
                        IframeScrollBar = true,
                        AreaName = "Categories",
                        ControllerName = "CategoryTreeView",
                        ActionName = "Index",
                        Arguments = new MVCViewArgumentCollection(new[]
                        {
                            new MVCViewArgument
                            {
                                // Model.MainCategorizationSystem is passed twice: as the tree's
                                // categTypeCode and as extraCallBackArgument. The selection rule
                                // is sent as the literal string "1".
                                Name = "categTypeCode",
                                Value = Model.MainCategorizationSystem
                            },
                            new MVCViewArgument
                            {
                                Name = "categSelectionRule",
                                Value = "1".ToValueWrapper<String>()
                            },
                            new MVCViewArgument
                            {
                                Name = "extraCallBackArgument",
                                Value = Model.MainCategorizationSystem
                            }
                        }),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeManagement", "MainCategorySingleSelected")
                    });
                    // The same action key the trigger opens, "CategoryTreeView.Index", is passed
                    // to GetServiceActionConfiguration together with the button.
                    GetServiceActionConfiguration(new[] { "CategoryTreeView.Index" }, _btnMainCategoryButton);
                }
            }

            /// <summary>
            /// Initializes the main category span friendly id view element.
            /// </summary>
            /// <param name="parent">The parent.</param>
            /// <param name="item">The item.</param>
            /// <param name="rowIdxMainCategoryAutoComplete">The row idx main category auto complete.</param>
            /// <returns>The MVCViewSpan.</returns>
            public virtual MVCViewSpan InitializeMainCategorySpanFriendlyIdElement(MVCViewElement parent, KeyValuePairModelValueNode item, Int32 rowIdxMainCategoryAutoComplete)
            {
                // No field caches this span, so every call creates a new one. Its id is suffixed
                // with the row index; for example, row 3 gives "spnMainCategorySpanFriendlyId_3",
                // so each row needs a distinct index to get a distinct id. The text is the item's
                // inner value only when both the item and that value have values, and null
                // otherwise; the cast gives the conditional a common type.
                var ret = new MVCViewSpan(null)
                    {
                        Controller = this,
                        Id = String.Format("spnMainCategorySpanFriendlyId_{0}", rowIdxMainCategoryAutoComplete),
                        ParentElement = parent,
                        Text = item.HasValue && item.Value.Value.HasValue
                            ? item.Value.Value
                        : (IValueWrapper<String>)null
                    };
                // Same fragment serialization as for the button. When Text is null the type test
                // fails, so no data-sentencevalues attribute is written.
                if (ret.Text is StringFormatValueWrapper)
                {
                    var values = new List<Object>();
                    var wrapper = ret.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in wrapper.Values)
                    {
                        values.Add(new
                        {
                            translation = String.Empty,
                            text = value.IfNotNull(v => v.HasValue, v => v.Value, String.Empty)
                        });
                    }
                    ret.Attributes["data-sentencevalues"] = values.SerializeToHtmlAttribute();
                }
                // The span is returned rather than stored in ViewData, so the caller must attach
                // or render it.
                return ret;
            }

            /// <summary>
            /// Initializes the categorization system code element.
            /// </summary>
            public virtual void InitializeCategorizationSystemCodeElement()
            {
                // Built once; a later call keeps the existing hidden field.
                if (_hdnCategorizationSystemCode == null)
                {
                    // ValueNode is a lambda that re-reads the model path each time it is invoked.
                    // Value, by contrast, takes the object present at construction time.
                    _hdnCategorizationSystemCode = new MVCViewHidden(null)
                    {
                        Controller = this,
                        Id = "hdnCategorizationSystemCode",
                        Name = "hdnCategorizationSystemCode",
                        ValueNode = () => Model.SearchCriteria.Value.CategorizationSystemCode,
                        Value = Model.SearchCriteria.Value.CategorizationSystemCode
                    };
                    // A node identifier is attached only when search criteria exist and the code
                    // value is non-null and enabled; otherwise the model value's NodeId is left
                    // unchanged.
                    if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CategorizationSystemCode != null && Model.SearchCriteria.Value.CategorizationSystemCode.IsEnabled)
                    {
                        var nodeIdCategorizationSystemCode = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CategorizationSystemCode)
                        {
                            Name = "hdnCategorizationSystemCode"
                        };
                        Model.SearchCriteria.Value.CategorizationSystemCode.NodeId = nodeIdCategorizationSystemCode;
                    }
                    // Stored under the same key as the element's Id and Name.
                    ViewData["hdnCategorizationSystemCode"] = _hdnCategorizationSystemCode;
                }
            }

            /// <summary>
            /// Initializes the region view element.
            /// </summary>
            public virtual void InitializeRegionElement()
            {
                if (_txtRegion == null)
                {
                    
                    // One empty wrapper instance is shared by HelpText and Title.
                    var emptyString = "".ToValueWrapper();
                    // The resource-style key passed here is also passed to the label, and input is
                    // limited to 100 characters.
                    _txtRegion = new MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtRegion")
                    {
                        Controller = this,
                        Id = "txtRegion",
                        Name = "txtRegion",
                        ValueNode = () => Model.SearchCriteria.Value.Region,
                        HelpText = emptyString,
                        Title = emptyString,
                        Value = Model.SearchCriteria.Value.Region,
                        MaxLength = 100
                    };
                    // The label element below reuses this identifier's Label wrapper, so the
                    // identifier and the visible label show the same "Region" text.
                    MVCViewElementNodeIdentifier nodeIdRegion = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Region)
                    {
                         Name = "txtRegion",
                         Label = "Region".ToValueWrapper()
                    };
                    // Unlike the categorization code, this attachment has no HasValue or IsEnabled
                    // check and runs whenever the text box is first built.
                    Model.SearchCriteria.Value.Region.NodeId = nodeIdRegion;

                    MVCViewLabel lbl_Region = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.txtRegion")
                    {
                        Id = "RegionLabel",
                        Controller = this,
                        Text = nodeIdRegion.Label
                    };

                    // Linking the label to the text box lets the box carry its label with it,
                    // instead of the label being stored as its own ViewData entry.
                    _txtRegion.AssociatedLabel = lbl_Region;

                    // Only the text box goes into ViewData; the label is reachable through
                    // AssociatedLabel.
                    ViewData["txtRegion"] = _txtRegion;
                }
            }

            /// <summary>
            /// Initializes the regulation view element.
            /// </summary>
            public virtual void InitializeRegulationElement()
            {
                // Mirrors the region initializer, with its own field, id and model value.
                if (_txtRegulation == null)
                {
                    
                    var emptyString = "".ToValueWrapper();
                    _txtRegulation = new MVCViewTextBox("Community.Tendering.ContractNoticeManagement.txtRegulation")
                    {
                        Controller = this,
                        Id = "txtRegulation",
                        Name = "txtRegulation",
                        ValueNode = () => Model.SearchCriteria.Value.Regulation,
                        HelpText = emptyString,
                        Title = emptyString,
                        Value = Model.SearchCriteria.Value.Regulation,
                        MaxLength = 100
                    };
                    // The display label is "Legal Framework", even though the field, id and model
                    // property are named Regulation.
                    MVCViewElementNodeIdentifier nodeIdRegulation = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Regulation)
                    {
                         Name = "txtRegulation",
                         Label = "Legal Framework".ToValueWrapper()
                    };
                    // Attached without a guard, as with Region, each time the text box is first
                    // built.
                    Model.SearchCriteria.Value.Regulation.NodeId = nodeIdRegulation;

                    MVCViewLabel lbl_Regulation = new MVCViewLabel("Community.Tendering.ContractNoticeManagement.txtRegulation")
                    {
                        Id = "RegulationLabel",
                        Controller = this,
                        Text = nodeIdRegulation.Label
                    };

                    // The label is reached through the text box, like the region label.
                    _txtRegulation.AssociatedLabel = lbl_Regulation;

                    // Stored under the same key as the element's Id and Name, for the view to look
                    // up.
                    ViewData["txtRegulation"] = _txtRegulation;
                }
            }
            #endregion
            #endregion
    }
}
