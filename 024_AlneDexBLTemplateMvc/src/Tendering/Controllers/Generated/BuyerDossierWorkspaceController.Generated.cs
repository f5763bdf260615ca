/*
 * Builds, on first request, the view elements for an operation lookup (hidden value, text box,
 * picker button, per-row name span) and for a labelled "created by" block, binding each to the
 * controller's model. Every element is cached in a backing field after it is built, apart from the
 * per-row span, which is built anew on each call. Container methods assign their own field first
 * and then call child initializers, so each child reads a non-null ParentElement. Parent fields
 * are read once, at construction, so a parent that is still null then stays null on the child.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Operations.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class BuyerDossierWorkspaceControllerGenerated : BusinessLineControllerBase<BuyerDossierWorkspaceModel> {

        #region Initialize Elements

        public virtual void InitializeBusinessOperationLookupHiddenElement() {
            // The lazy check makes repeated calls keep the first instance, along with whatever
            // model values it captured at that time.
            if (_hdnBusinessOperationLookupHidden == null) {
                _hdnBusinessOperationLookupHidden = new MVCViewHidden(null) {
                    Controller = this,
                    Id = "hdnBusinessOperationLookupHidden",
                    Name = "hdnBusinessOperationLookupHidden",
                    ValueNode = () => {
                        // The lambda reads the model each time it is invoked, while Value below is
                        // a snapshot taken once when the element is built.
                        return Model.BusinessOperationToSearchId;
                    },
                    ParentElement = _lkpBusinessOperationLookup,
                    Value = Model.BusinessOperationToSearchId
                };

                // ReferenceEquals bypasses any overloaded equality on the wrapper type. Only
                // non-null, enabled model values receive a node identifier.
                if (!object.ReferenceEquals(Model.BusinessOperationToSearchId, null) && Model.BusinessOperationToSearchId.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationToSearchId);
                    nodeId.Name = "txtBusinessOperationLookupText";
                    Model.BusinessOperationToSearchId.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeBusinessOperationLookupTextElement() {
            if (_txtBusinessOperationLookupText == null) {
                // The same wrapper instance serves as both HelpText and Title.
                StringValueWrapper sentences = new StringValueWrapper(@"");
                _txtBusinessOperationLookupText = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierWorkspace.txtBusinessOperationLookupText") {
                    Controller = this,
                    Id = "txtBusinessOperationLookupText",
                    Name = "txtBusinessOperationLookupText",
                    ValueNode = () => {
                        return Model.BusinessOperationName;
                    },
                    ParentElement = _lkpBusinessOperationLookup,
                    HelpText = sentences,
                    Title = sentences,
                    Value = Model.BusinessOperationName
                };
                
                // The node id is attached only when the bound model value exists and is enabled,
                // as for the hidden field.
                if (!object.ReferenceEquals(Model.BusinessOperationName, null) && Model.BusinessOperationName.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.BusinessOperationName);
                    nodeId.Name = "txtBusinessOperationLookupText";
                    Model.BusinessOperationName.NodeId = nodeId;
                }
            }
        }

        public virtual void InitializeBusinessOperationLookupButtonElement() {
            if (_btnBusinessOperationLookupButton == null) {
                _btnBusinessOperationLookupButton = new MVCViewButton(null) {
                    Controller = this,
                    Id = "btnBusinessOperationLookupButton",
                    ParentElement = _lkpBusinessOperationLookup
                };

                // Each format argument is serialized as an {id, text} pair into
                // data-sentencevalues, with unset values written as empty strings. For example,
                // arguments "A" and one without a value give [{id:"",text:"A"},{id:"",text:""}].
                if (_btnBusinessOperationLookupButton.Text is StringFormatValueWrapper) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper buttonText = _btnBusinessOperationLookupButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in buttonText.Values) {
                        sentenceValues.Add(new { id = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnBusinessOperationLookupButton.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking opens SelectBusinessOperation/Index in a modal and passes
                // onlyActive=true and this workspace's model key. The callback URL targets
                // RefreshOperationLookup on this controller with the same key, so Model.ModelKey
                // must be non-null here because its Value is read.
                _btnBusinessOperationLookupButton.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger() {
                    ModalDialogId = "SelectBusinessOperationModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "SelectBusinessOperation",
                    ActionName = "Index",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {                                                                            
	                      new MVCViewArgument() {
                            Name = @"onlyActive",
                            Value = new BooleanValueWrapper(true)
                        }, 
	                    new MVCViewArgument() {
                            Name = @"buyerDossierWorkspaceModelKey",
                            Value = Model.ModelKey
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, @"BuyerDossierWorkspace", @"RefreshOperationLookup", false)
                });

                // This receives the same controller.action pair that the modal trigger targets.
                GetServiceActionConfiguration(new List<string>() { @"SelectBusinessOperation.Index" }, _btnBusinessOperationLookupButton);
            }
        }

        /// <summary>
        /// Builds the operation-name span for one row of the lookup's item template. The format
        /// string carries rowIdxItemTemplate, so each row gets its own Id.
        /// </summary>
        public virtual MVCViewSpan InitializeBusinessOperationLookupItemTemplateItemOperationNameElement(MVCViewElement parent, OperationModelValueNode item, int rowIdxItemTemplate) {
            // Nothing is cached here. Each call returns a fresh span, so calling it twice for one
            // row yields two elements with the same Id.
            var itemOperationName = new MVCViewSpan(null) {
                Controller = this,
                Id = string.Format(@"lkpBusinessOperationLookup_acplItemTemplate_spnItemOperationName_{0}", rowIdxItemTemplate),
                ValueNode = () => {
                    return item.Value.Name;
                },
                ParentElement = parent
            };
            // Text is assigned only when the item has a value and its Name has a value. Otherwise
            // it is null, and the check below is skipped.
            itemOperationName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
            if (itemOperationName.Text is StringFormatValueWrapper) {
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper itemOperationNameText = itemOperationName.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> value in itemOperationNameText.Values) {
                    sentenceValues.Add(new { id = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                }
                itemOperationName.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // The node identifier name equals the span Id, so row 3 is tied to
                // "lkpBusinessOperationLookup_acplItemTemplate_spnItemOperationName_3".
                if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled) {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
                    nodeId.Name = string.Format(@"lkpBusinessOperationLookup_acplItemTemplate_spnItemOperationName_{0}", rowIdxItemTemplate);
                    item.Value.Name.NodeId = nodeId;
                }
            }
            // Only ParentElement is set. The span is not added to the parent's ChildElements here;
            // that is left to the caller.
            return itemOperationName;
        }

        public virtual void InitializeCreatedByWrapperElement() {
            if (_divCreatedByWrapper == null) {
                // The field is assigned before any child is built, so the label and inner div
                // below see it as their ParentElement.
                _divCreatedByWrapper = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divCreatedByWrapper",
                    ParentElement = _divAdvancedSearchColumnSecond
                };
                // A new collection replaces any existing one before the children are added, in the
                // order label then inner div.
                _divCreatedByWrapper.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs before its field is added, so the Add never receives
                // a null field on the first build. If the child already exists, its cached
                // instance is reused.
                InitializeCreatedByLabelElement();
                _divCreatedByWrapper.ChildElements.Add(_lblCreatedByLabel);
                InitializeCreatedByDivElement();
                _divCreatedByWrapper.ChildElements.Add(_divCreatedByDiv);
            }
        }

        public virtual void InitializeCreatedByLabelElement() {
            if (_lblCreatedByLabel == null) {
                StringValueWrapper sentences = new StringValueWrapper(@"Created By: ");
                // The literal text is shared as Text, HelpText and Title. The first constructor
                // argument is a dotted key string that differs from the element Id.
                _lblCreatedByLabel = new MVCViewLabel(@"BusinessLine.Tendering.BuyerDossierWorkspace.lblCreatedByLabel") {
                    Controller = this,
                    Id = "lblCreatedByLabel",
                    CssClass = "AdvancedSearchLabel",
                    ParentElement = _divCreatedByWrapper,
                    HelpText = sentences,
                    Title = sentences,
                    Text = sentences
                };
                // This uses the same format-argument serialization as the lookup button, applied
                // to the label's text.
                if (_lblCreatedByLabel.Text is StringFormatValueWrapper) {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper createdByLabelText = _lblCreatedByLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> value in createdByLabelText.Values) {
                        sentenceValues.Add(new { id = string.Empty, text = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblCreatedByLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        public virtual void InitializeCreatedByDivElement() {
            if (_divCreatedByDiv == null) {
                // This div is assigned before its children are built, and _divCreatedByWrapper is
                // read as the parent. When it is reached through
                // InitializeCreatedByWrapperElement, that field is already set.
                _divCreatedByDiv = new MVCViewDiv(null) {
                    Controller = this,
                    Id = "divCreatedByDiv",
                    ParentElement = _divCreatedByWrapper
                };
                // Children are added in the order tag then add-users link, each one built
                // immediately before its Add.
                _divCreatedByDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCreatedByTagElement();
                _divCreatedByDiv.ChildElements.Add(_tagCreatedByTag);
                InitializeAddCreatedByUsersElement();
                _divCreatedByDiv.ChildElements.Add(_lnkAddCreatedByUsers);
            }
        }
        #endregion
    }
}
