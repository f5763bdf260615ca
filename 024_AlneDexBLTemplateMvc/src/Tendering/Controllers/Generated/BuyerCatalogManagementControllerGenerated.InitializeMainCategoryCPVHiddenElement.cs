/*
 * Builds, on first use, the view elements for two category pickers on the buyer catalog management
 * screen. Each initializer returns at once when its backing field is already set, so repeated
 * calls reuse the same element, except the span initializer, which builds a new span on every
 * call. The CPV hidden field, text box and button all take _lkpMainCategoryCPV as their parent at
 * creation, so that lookup must be assigned before they run. The CALVALIO initializer builds its
 * lookup first and then calls its child initializers in turn, wires AJAX autocomplete and a label,
 * and publishes the lookup through ViewData. The CPV button opens a category tree popup whose
 * selection returns through a callback URL on this controller.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    ///A generated partial base class for the BuyerCatalogManagementControllerGenerated</summary>
    public abstract partial class BuyerCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
    {
        
        /// <summary>
        ///Initializes MainCategoryCPVHidden Element</summary>
        public virtual void InitializeMainCategoryCPVHiddenElement()
        {
            // Initializes the MainCategoryCPVHidden Hidden Element
            if (this._hdnMainCategoryCPVHidden == null)
            {
                // ValueNode is a delegate that reads the model each time it is called, while Value
                // holds the node present now. SearchCriteria.Value is read here, ahead of the
                // HasValue test below, so SearchCriteria must hold a value when this runs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden mVCViewHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
                {
                    Controller = this,
                    Id = "hdnMainCategoryCPVHidden",
                    Name = "hdnMainCategoryCPVHidden",
                    ValueNode = () => {
                        return this.Model.SearchCriteria.Value.MainCategoryCPV;
                    },
                    ParentElement = this._lkpMainCategoryCPV,
                    Value = this.Model.SearchCriteria.Value.MainCategoryCPV
                };
                // Assigning the field is what makes later calls skip creation; the node identifier
                // below is attached only on this first pass.
                this._hdnMainCategoryCPVHidden = mVCViewHidden;
                // The three tests short-circuit from left to right, so MainCategoryCPV is
                // dereferenced only when SearchCriteria holds a value and the node is non-null. A
                // disabled or missing node gets no identifier.
                if (this.Model.SearchCriteria.HasValue && (this.Model.SearchCriteria.Value.MainCategoryCPV != null) && this.Model.SearchCriteria.Value.MainCategoryCPV.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier MainCategoryCPVIdentifier;
                    // The identifier wraps the model node and is stored back on that same node,
                    // which links the node to a named view entry.
                    MainCategoryCPVIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.MainCategoryCPV);
                    MainCategoryCPVIdentifier.Name = "txtMainCategoryCPVText";
                    this.Model.SearchCriteria.Value.MainCategoryCPV.NodeId = MainCategoryCPVIdentifier;
                }
            }
        }
        
        /// <summary>
        ///Initializes MainCategoryCPVText Element</summary>
        public virtual void InitializeMainCategoryCPVTextElement()
        {
            // Initializes the MainCategoryCPVText Element
            if (this._txtMainCategoryCPVText == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the two share
                // the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox mVCViewTextBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.Tendering.BuyerCatalogManagement.txtMainCategoryCPVText")
                {
                    Controller = this,
                    Id = "txtMainCategoryCPVText",
                    Name = "txtMainCategoryCPVText",
                    ValueNode = () => {
                        return this.Model.MainCategoryCPVText;
                    },
                    ParentElement = this._lkpMainCategoryCPV,
                    HelpText = helpText,
                    Title = helpText,
                    Value = this.Model.MainCategoryCPVText
                };
                this._txtMainCategoryCPVText = mVCViewTextBox;
                // This is the same guard as for the hidden field, minus the SearchCriteria test,
                // because MainCategoryCPVText hangs directly off the model.
                if ((this.Model.MainCategoryCPVText != null) && this.Model.MainCategoryCPVText.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier MainCategoryCPVTextIdentifier;
                    MainCategoryCPVTextIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MainCategoryCPVText);
                    MainCategoryCPVTextIdentifier.Name = "txtMainCategoryCPVText";
                    this.Model.MainCategoryCPVText.NodeId = MainCategoryCPVTextIdentifier;
                }
            }
        }
        
        /// <summary>
        ///Initializes MainCategoryCPVButton Element</summary>
        public virtual void InitializeMainCategoryCPVButtonElement()
        {
            // Initializes the MainCategoryCPVButton Element
            if (this._btnMainCategoryCPVButton == null)
            {
                // Text is not set here, so the format check below depends on whatever Text the
                // button holds after construction.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton MainCategoryCPVButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton()
                {
                    Controller = this,
                    Id = "btnMainCategoryCPVButton",
                    ParentElement = this._lkpMainCategoryCPV
                };
                this._btnMainCategoryCPVButton = MainCategoryCPVButton;
                // The as-cast yields null both for a null Text and for any other wrapper type, so
                // only format wrappers reach the block.
                if ((this._btnMainCategoryCPVButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null)
                {
                    System.Collections.Generic.List<object> listOfMainCategoryCPVButton = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatOfMainCategoryCPVButton = this._btnMainCategoryCPVButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Name. A value without
                    // HasValue becomes an empty string, so values "A" and an empty wrapper give
                    // [{Name:"",Value:"A"},{Name:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatOfMainCategoryCPVButton.Values)
                    {
                        listOfMainCategoryCPVButton.Add(new
                        {
                            Name = string.Empty,
                            Value = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized into the data-sentencevalues attribute, in list
                    // order, the same order as the format's Values.
                    this._btnMainCategoryCPVButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfMainCategoryCPVButton);
                }
                // The popup trigger is added to the OnClick list only inside the null guard, so it
                // is attached once per button instance.
                this._btnMainCategoryCPVButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = "Categories",
                    ControllerName = "CategoryTreeView",
                    ActionName = "Index",
                    ShowScrollBars = true,
                    PopupResizable = true,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    // The popup receives three fixed string arguments:
                                    // categTypeCode and extraCallBackArgument are both "CPV", and
                                    // categSelectionRule is "1". The CallBackUrl is built from the
                                    // model key, this area, this controller and the
                                    // MainCategoryCPVSingleSelected action.
                                    Name = "categTypeCode",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CPV")
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "categSelectionRule",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("1")
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    Name = "extraCallBackArgument",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CPV")
                                }}),
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "BuyerCatalogManagement", "MainCategoryCPVSingleSelected")
                });
                // This runs after the click trigger is attached and passes the popup's controller
                // and action pair together with the button.
                this.GetServiceActionConfiguration(new string[] {
                            "CategoryTreeView.Index"}, this._btnMainCategoryCPVButton);
            }
        }
        
        /// <summary>
        ///Initializes MainCategoryCPVSpanFriendlyId Element</summary>
        /// <param name="parent">
        ///The parent element for MainCategoryCPV span friendlyId</param>
        /// <param name="rowIdxMainCategoryCPVAutoComplete">
        ///The row id/index of MainCategoryCPVAutoComplete</param>
        /// <param name="item">
        ///The item associated to that row</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeMainCategoryCPVSpanFriendlyIdElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxMainCategoryCPVAutoComplete)
        {
            // Create the span element
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMainCategoryCPVSpanFriendlyId = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnMainCategoryCPVSpanFriendlyId_{0}", rowIdxMainCategoryCPVAutoComplete),
                ParentElement = parent
            };
            // Text is set only when item holds a value and that value's own Value also has one;
            // otherwise it is null. Item itself is dereferenced without a null test, so callers
            // must pass a non-null item.
            spanMainCategoryCPVSpanFriendlyId.Text = item.HasValue && item.Value.Value.HasValue ? item.Value.Value : null;
            // The block mirrors the button's handling: a StringFormatValueWrapper text has its
            // values serialized into data-sentencevalues.
            if ((spanMainCategoryCPVSpanFriendlyId.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) != null)
            {
                System.Collections.Generic.List<object> listOfspnMainCategoryCPVSpanFriendlyId = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatOfspnMainCategoryCPVSpanFriendlyId = spanMainCategoryCPVSpanFriendlyId.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in stringFormatOfspnMainCategoryCPVSpanFriendlyId.Values)
                {
                    listOfspnMainCategoryCPVSpanFriendlyId.Add(new
                    {
                        Name = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                spanMainCategoryCPVSpanFriendlyId.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(listOfspnMainCategoryCPVSpanFriendlyId);
            }
            // The span is returned, not stored in a field, and its Id ends with the row index. Row
            // 3 gives "spnMainCategoryCPVSpanFriendlyId_3", which keeps ids distinct across
            // autocomplete rows.
            return spanMainCategoryCPVSpanFriendlyId;
        }
        
        /// <summary>
        ///Initializes MainCategoryCALVALIO Element</summary>
        public virtual void InitializeMainCategoryCALVALIOElement()
        {
            // Initializes the MainCategoryCALVALIO Element
            if (this._lkpMainCategoryCALVALIO == null)
            {
                // The lookup pairs the visible text from MainCategoryCALVALIOText with the hidden
                // value from SearchCriteria, so SearchCriteria must hold a value before this runs.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup mVCViewLookup1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup()
                {
                    Controller = this,
                    Id = "lkpMainCategoryCALVALIO",
                    ValueNode = () => {
                        // The lookup's visible value comes from MainCategoryCALVALIOText, while
                        // HiddenValue below comes from the SearchCriteria node.
                        return this.Model.MainCategoryCALVALIOText;
                    },
                    Value = this.Model.MainCategoryCALVALIOText,
                    HiddenValue = this.Model.SearchCriteria.Value.MainCategoryCALVALIO,
                    RemoveInputText = true
                };
                this._lkpMainCategoryCALVALIO = mVCViewLookup1;
                // If _hdnMainCategoryCALVALIOHidden already exists, its initializer returns early
                // and the existing element becomes HiddenField. Controller is then set on
                // whichever element is assigned.
                this.InitializeMainCategoryCALVALIOHiddenElement();
                this._lkpMainCategoryCALVALIO.HiddenField = this._hdnMainCategoryCALVALIOHidden;
                // The hidden, text and button initializers run only after _lkpMainCategoryCALVALIO
                // is assigned, so that each child can take it as ParentElement; calling them
                // earlier would leave their parent null.
                this._lkpMainCategoryCALVALIO.HiddenField.Controller = this;
                // TextField and OpenViewButton follow the same pattern: the initializer fills the
                // backing field, the lookup takes that field, and Controller is set on it.
                this.InitializeMainCategoryCALVALIOTextElement();
                this._lkpMainCategoryCALVALIO.TextField = this._txtMainCategoryCALVALIOText;
                this._lkpMainCategoryCALVALIO.TextField.Controller = this;
                this.InitializeMainCategoryCALVALIOButtonElement();
                this._lkpMainCategoryCALVALIO.OpenViewButton = this._btnMainCategoryCALVALIOButton;
                this._lkpMainCategoryCALVALIO.OpenViewButton.Controller = this;
                // AutoComplete is never assigned in this method, so the lookup must already carry
                // an autocomplete element.
                this._lkpMainCategoryCALVALIO.AutoComplete.Controller = this;
                // Typing in the text box posts to MainCategoryCALVALIOAutoCompleteAction by AJAX,
                // blocking the form while the request runs.
                this._lkpMainCategoryCALVALIO.BindTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "BuyerCatalogManagement",
                    ActionName = "MainCategoryCALVALIOAutoCompleteAction",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()
                                {
                                    // The element is reached through a delegate, so the text box's
                                    // content is read when the trigger builds its arguments, not
                                    // when the lookup is created. AddEncodeUri asks for the value
                                    // to be URI-encoded.
                                    Name = "inputString",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue()
                                    {
                                        Element = () => {
                                            return this._txtMainCategoryCALVALIOText;
                                        },
                                        AddEncodeUri = true
                                    }
                                }})
                };
                // DisplayButton is switched on after OpenViewButton has been assigned above.
                this._lkpMainCategoryCALVALIO.DisplayButton = true;
                // For each data source entry, the delegate builds one row with a single column.
                // HiddenValue is set to the entry's key and TextValue to its text, so index 0 with
                // key "42" and text "Paper" gives a first row carrying "42" and "Paper", plus a
                // friendly-id span.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode> autoCompleteCreatorMainCategoryCALVALIOAutoComplete = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRowCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>(delegate(int rowIdxMainCategoryCALVALIOAutoComplete, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item) {
                            // Create the autocomplete row
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteRow(this._lkpMainCategoryCALVALIO.AutoComplete, rowIdxMainCategoryCALVALIOAutoComplete);
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn keyValueColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteColumn(row);
                            // item.Value is read without a HasValue test, so every entry in the
                            // data source must hold a value.
                            keyValueColumn.DataKeyValues.Add("HiddenValue", item.Value.Key);
                            keyValueColumn.DataKeyValues.Add("TextValue", item.Value.Value);
                            row.Columns.Add(keyValueColumn);
                            // The span gets the row as its parent and the row index for its Id
                            // suffix. The span initializer builds a new span on each call, so each
                            // row gets its own.
                            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanMainCategoryCALVALIOSpanFriendlyId = this.InitializeMainCategoryCALVALIOSpanFriendlyIdElement(row, item, rowIdxMainCategoryCALVALIOAutoComplete);
                            // Add it to the element list of the column
                            keyValueColumn.Elements.Add(spanMainCategoryCALVALIOSpanFriendlyId);
                            // Return the row
                            return row;
                        });
                // Rows are built from MainCategoryCALVALIOAutoCompleteDatasource, one row per entry,
                // each through the creator above.
                this._lkpMainCategoryCALVALIO.AutoComplete.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewAutoCompleteValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel>(this.Model.MainCategoryCALVALIOAutoCompleteDatasource, autoCompleteCreatorMainCategoryCALVALIOAutoComplete);
                // The label variable starts as null and is filled by the label built below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel lkpMainCategoryCALVALIOLabel = null;
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier MainCategoryCALVALIOTextIdentifier;
                // Unlike the CPV fields, this NodeId is set without a null or IsEnabled check, so
                // MainCategoryCALVALIOText must be non-null here.
                MainCategoryCALVALIOTextIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MainCategoryCALVALIOText);
                // This identifier takes the lookup's Id as its Name, whereas the CPV text
                // identifier uses the text box's Id.
                MainCategoryCALVALIOTextIdentifier.Name = "lkpMainCategoryCALVALIO";
                this.Model.MainCategoryCALVALIOText.NodeId = MainCategoryCALVALIOTextIdentifier;
                // The same wrapper instance becomes the label's Text below, so the identifier's
                // Label and the visible label share one object.
                MainCategoryCALVALIOTextIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Category CALVALIO");
                // The MainCategoryCALVALIO client for its AssociatedLabel
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mVCViewLabel2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.lkpMainCategoryCALVALIO")
                {
                    Id = "MainCategoryCALVALIOLabel",
                    Controller = this,
                    Text = MainCategoryCALVALIOTextIdentifier.Label
                };
                // The label built above becomes the lookup's AssociatedLabel.
                lkpMainCategoryCALVALIOLabel = mVCViewLabel2;
                this._lkpMainCategoryCALVALIO.AssociatedLabel = lkpMainCategoryCALVALIOLabel;
                // The lookup is stored in ViewData under a key equal to its own Id. This happens
                // only on first creation, because the step sits inside the null guard.
                this.ViewData["lkpMainCategoryCALVALIO"] = this._lkpMainCategoryCALVALIO;
            }
        }
    }
}
