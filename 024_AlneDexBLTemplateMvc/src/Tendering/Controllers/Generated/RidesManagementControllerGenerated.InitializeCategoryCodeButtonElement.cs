/*
 * Builds the view elements for the rides management search area, each stored in a controller field
 * or returned to the caller. The category-code button hangs under the `_lkpCategoryCode` element.
 * On click it opens a category tree popup whose selection posts back to this controller's
 * `CategoryFieldNameSingleSelected` action. The span method makes a new element on each call, one
 * per autocomplete row. The date boxes and the text box each bind to a value in
 * `Model.SearchCriteria`, give that model node an identifier named after the box, attach a label,
 * and publish the box in `ViewData` under its id. Every method except the span builder reads
 * `Model`, so the model must be loaded before they run.
 */
#pragma warning disable 0108, 0114

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RidesManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        /// <summary>
        /// The null check makes the body run at most once per controller instance. A second call
        /// returns at once, so it neither rebuilds the button nor adds a second click trigger.
        /// `ParentElement` takes whatever `_lkpCategoryCode` holds right now, so that lookup should
        /// be initialized before this method or the button gets a null parent.
        /// </summary>
        public virtual void InitializeCategoryCodeButtonElement()
        {
            if (_btnCategoryCodeButton == null)
            {
                _btnCategoryCodeButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
                {
                    Controller = this, 
                    Id = "btnCategoryCodeButton", 
                    ParentElement = _lkpCategoryCode
                };
                // Text is not set in the initializer above, so this block matters only if the
                // button already carries a format-string text. Each value of that text becomes an
                // entry with an empty `paramKey`, and any value without `HasValue` becomes an
                // empty string. For example, a sentence with values "A" and an unset one gives
                // `[{paramKey:"",paramValue:"A"},{paramKey:"",paramValue:""}]` in
                // `data-sentencevalues`.
                if (_btnCategoryCodeButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> layoutParams = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnCategoryCodeButton.Text;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
                    {
                        layoutParams.Add(new { paramKey = string.Empty, paramValue = (value.HasValue ? value.Value : string.Empty) });
                    }
                    _btnCategoryCodeButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(layoutParams);
                }

                // `OnClick.Add` appends, which is why the null guard above is what keeps triggers
                // from piling up. The popup is the `Index` action of `CategoryTreeView` in the
                // `Categories` area, with scroll bars and resizing on. `CallBackUrl` is built from
                // `Model.ModelKey.Value`, so it reads the model here and ties the returned
                // selection to this model's key.
                _btnCategoryCodeButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Categories", 
                    ControllerName = "CategoryTreeView", 
                    ActionName = "Index", 
                    ShowScrollBars = true, 
                    PopupResizable = true, 
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                // "CALVALIO" is passed both as the category type and as the extra
                                // callback argument. Changing one without the other sends a value
                                // to the callback that no longer matches the tree that was opened.
                                Name = "categTypeCode", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CALVALIO")
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "categSelectionRule", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1")
                            }, 
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                            {
                                Name = "extraCallBackArgument", 
                                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CALVALIO")
                            }
                    }), 
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "RidesManagement", "CategoryFieldNameSingleSelected", false)
                });
                // Hands the base class the button and the "CategoryTreeView.Index" pair, which is
                // the same controller and action the popup trigger opens. If the trigger's target
                // changes, this string should change with it.
                base.GetServiceActionConfiguration(new System.Collections.Generic.List<string>(new string[] {
                        "CategoryTreeView.Index"
                }), _btnCategoryCodeButton);
            }
        }
    
        /// <summary>
        /// Unlike the other methods, this one caches nothing and returns a fresh span on every
        /// call. The row index goes into the id, so row 3 gives
        /// "spnCategoryFieldNameSpanFriendlyId_3" and ids stay distinct across rows. Text is
        /// `item.Value.Value` only when both the item and its inner value have a value; otherwise
        /// it is null.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeCategoryFieldNameSpanFriendlyIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxCategoryFieldNameAutoComplete)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnCategoryFieldNameSpanFriendlyId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this, 
                Id = $"spnCategoryFieldNameSpanFriendlyId_{rowIdxCategoryFieldNameAutoComplete}", 
                ParentElement = parent, 
                Text = (item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null)
            };
            // When Text is null or a plain wrapper, this check fails and the span gets no
            // `data-sentencevalues` attribute. When it is a format-string text, its values are
            // serialized the same way as for the category button.
            if (spnCategoryFieldNameSpanFriendlyId.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                System.Collections.Generic.List<object> layoutParams = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentence = (Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)spnCategoryFieldNameSpanFriendlyId.Text;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in sentence.Values)
                {
                    layoutParams.Add(new { paramKey = string.Empty, paramValue = (value.HasValue ? value.Value : string.Empty) });
                }
                spnCategoryFieldNameSpanFriendlyId.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(layoutParams);
            }

            return spnCategoryFieldNameSpanFriendlyId;
        }
    
        /// <summary>
        /// Guarded the same way, so repeated calls keep the first box. The help text and the title
        /// share one wrapper instance.
        /// </summary>
        public virtual void InitializePublishDateFromElement()
        {
            if (_dtmbPublishDateFrom == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publish Date From");
                // `ValueNode` is a lambda, so it reads `PublishDateFrom` from the search criteria
                // each time it is invoked. `Value` holds the node that is current at construction.
                _dtmbPublishDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.RidesManagement.dtmbPublishDateFrom")
                {
                    Controller = this, 
                    Id = "dtmbPublishDateFrom", 
                    Name = "dtmbPublishDateFrom", 
                    ValueNode = (() => { return Model.SearchCriteria.Value.PublishDateFrom; }), 
                    HelpText = helpText, 
                    Title = helpText, 
                    Value = Model.SearchCriteria.Value.PublishDateFrom
                };
                // `ValidateWorkingHours` receives the finished box, so this line must come after
                // construction. It also gets the key "Model_SearchCriteria_PublishDateFrom", and
                // its result is wrapped as the box's boolean setting.
                _dtmbPublishDateFrom.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateFrom, "Model_SearchCriteria_PublishDateFrom"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                // The identifier wraps the model node, and the model node's `NodeId` then points
                // back to it. This links the search value to the element named
                // "dtmbPublishDateFrom", the same string as the box's Id and Name.
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateFrom);
                nodeIdentifier.Name = "dtmbPublishDateFrom";
                Model.SearchCriteria.Value.PublishDateFrom.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publish Date From");
                // The label's Text is the identifier's `Label` wrapper itself, so the identifier
                // and the on-screen label show the same caption object.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelDtmbPublishDateFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.RidesManagement.dtmbPublishDateFrom")
                {
                    Id = "PublishDateFromLabel", 
                    Controller = this, 
                    Text = nodeIdentifier.Label
                };
                _dtmbPublishDateFrom.AssociatedLabel = labelDtmbPublishDateFrom;
                // Stores the box in `ViewData` under its id, so the view can look it up by that
                // key.
                ViewData["dtmbPublishDateFrom"] = _dtmbPublishDateFrom;
            }
        }
    
        /// <summary>
        /// Mirrors the `PublishDateFrom` method. Every name, key and label uses "To" instead, and
        /// the box is bound to `PublishDateTo`.
        /// </summary>
        public virtual void InitializePublishDateToElement()
        {
            if (_dtmbPublishDateTo == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publish Date To");
                _dtmbPublishDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.RidesManagement.dtmbPublishDateTo")
                {
                    Controller = this, 
                    Id = "dtmbPublishDateTo", 
                    Name = "dtmbPublishDateTo", 
                    ValueNode = (() => { return Model.SearchCriteria.Value.PublishDateTo; }), 
                    HelpText = helpText, 
                    Title = helpText, 
                    Value = Model.SearchCriteria.Value.PublishDateTo
                };
                // Same working-hours call as the "From" box, with the key
                // "Model_SearchCriteria_PublishDateTo". This keeps each box's setting tied to its
                // own model path.
                _dtmbPublishDateTo.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateTo, "Model_SearchCriteria_PublishDateTo"));
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.PublishDateTo);
                nodeIdentifier.Name = "dtmbPublishDateTo";
                Model.SearchCriteria.Value.PublishDateTo.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Publish Date To");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelDtmbPublishDateTo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.RidesManagement.dtmbPublishDateTo")
                {
                    Id = "PublishDateToLabel", 
                    Controller = this, 
                    Text = nodeIdentifier.Label
                };
                _dtmbPublishDateTo.AssociatedLabel = labelDtmbPublishDateTo;
                ViewData["dtmbPublishDateTo"] = _dtmbPublishDateTo;
            }
        }
    
        /// <summary>
        /// Follows the same guard, binding and label steps as the date boxes, with three
        /// differences. It is a text box capped at 10 characters by `MaxLength`. It has no
        /// working-hours setting. Its help text and title come from an empty string, while the
        /// label reads "Pending Authorizations from".
        /// </summary>
        public virtual void InitializeTotalBuyersWaitingFromElement()
        {
            if (_txtTotalBuyersWaitingFrom == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                _txtTotalBuyersWaitingFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWaitingFrom")
                {
                    Controller = this, 
                    Id = "txtTotalBuyersWaitingFrom", 
                    Name = "txtTotalBuyersWaitingFrom", 
                    ValueNode = (() => { return Model.SearchCriteria.Value.TotalBuyersWaitingFrom; }), 
                    HelpText = helpText, 
                    Title = helpText, 
                    Value = Model.SearchCriteria.Value.TotalBuyersWaitingFrom, 
                    MaxLength = 10
                };
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = null;
                // As with the dates, the identifier wraps the `TotalBuyersWaitingFrom` node and is
                // given the box's name. The node's `NodeId` is then set to it, so the model value
                // can be traced back to "txtTotalBuyersWaitingFrom".
                nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TotalBuyersWaitingFrom);
                nodeIdentifier.Name = "txtTotalBuyersWaitingFrom";
                Model.SearchCriteria.Value.TotalBuyersWaitingFrom.NodeId = nodeIdentifier;
                nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Pending Authorizations from");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel labelTxtTotalBuyersWaitingFrom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.RidesManagement.txtTotalBuyersWaitingFrom")
                {
                    Id = "TotalBuyersWaitingFromLabel", 
                    Controller = this, 
                    Text = nodeIdentifier.Label
                };
                _txtTotalBuyersWaitingFrom.AssociatedLabel = labelTxtTotalBuyersWaitingFrom;
                // Published under the same id used for Id and Name, matching the pattern of the
                // two date boxes.
                ViewData["txtTotalBuyersWaitingFrom"] = _txtTotalBuyersWaitingFrom;
            }
        }
    }
}
