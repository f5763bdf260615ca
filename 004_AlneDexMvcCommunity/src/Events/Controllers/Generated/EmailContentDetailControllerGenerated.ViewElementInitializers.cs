/*
 * Builds, on first use, the view element tree for an email content detail screen: read-only text
 * areas for the title and body HTML of the current email content, fieldsets that group them, and a
 * grid listing event subscriptions. Each initializer builds its element only while the backing
 * field is null, so later calls reuse the same instance. A parent initializer stores its own field
 * before calling the child's initializer, which lets the child read that field as its
 * ParentElement, and then adds the child to its ChildElements. The text areas and the grid also
 * set a node identifier on the model node they show, when that node is present and enabled,
 * linking the model data to the element's name.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Events.Controllers;
    using AlneDex.Mvc.Community.Events.Resources.Controllers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Widgets;
    
    /// <summary>
    /// Class responsible for generic controller functionality of EmailContentDetailController.
    /// </summary>
    public abstract partial class EmailContentDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentDetailModel>
    {
        #region ViewElement Initializers        
        /// <summary>Initializer for the ViewElement instance identified as [txaTitleHTMLCode]</summary>
        public virtual void InitializeTitleHTMLCodeElement()
        {
            // The null check makes repeated calls do nothing: a second call leaves the existing
            // text area and its settings as they are.
            if (this._txaTitleHTMLCode == null)
            {
                // The same wrapper object, holding an empty string, is assigned to both the help
                // text and the title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewAttrStrValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                
                // ValueNode is a lambda, so the model node is looked up each time it is invoked.
                // Value is computed once, here, from GetValueFromCulture(true) on the title node.
                // The element is disabled and renders its value as text. ParentElement is read
                // from _divDivTitleHTMLCode at this moment, so that field must already be set for
                // the text area to have a parent.
                this._txaTitleHTMLCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("Community.Events.EmailContentDetail.txaTitleHTMLCode")
                { 
                    Controller = this, 
                    Id = "txaTitleHTMLCode", 
                    Name = "txaTitleHTMLCode", 
                    ValueNode = () => this.Model.CurrentEmailContent.Value.TitleHTMLCode, 
                    CssClass = "Width100", 
                    IsEnabled = false, 
                    ParentElement = this._divDivTitleHTMLCode, 
                    HelpText = viewAttrStrValueWrapper, 
                    Title = viewAttrStrValueWrapper, 
                    Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentEmailContent.Value.TitleHTMLCode.GetValueFromCulture(true)), 
                    ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Text
                };
                
                // Only a current content that exists, with a non-null and enabled title node, gets
                // an identifier; in every other case the node's NodeId is left unchanged.
                if (this.Model.CurrentEmailContent.HasValue && this.Model.CurrentEmailContent.Value.TitleHTMLCode != null && this.Model.CurrentEmailContent.Value.TitleHTMLCode.IsEnabled)
                {
                    // The identifier wraps the model node itself and is named after the element
                    // id, which ties the node to txaTitleHTMLCode.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEmailContent.Value.TitleHTMLCode);
                    nodeIdentifier1.Name = "txaTitleHTMLCode";
                    this.Model.CurrentEmailContent.Value.TitleHTMLCode.NodeId = nodeIdentifier1;
                }
            }
        }
        
        /// <summary>Initializer for the ViewElement instance identified as [fdsContentBodyCode]</summary>
        public virtual void InitializeContentBodyCodeElement()
        {
            // Builds the fieldset that groups the body HTML text area. Its legend, title and help
            // text all use one wrapper holding "Body Code".
            if (this._fdsContentBodyCode == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewAttrStrValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Body Code");
                // The field is assigned before the child initializer runs because
                // InitializeDivBodyHTMLCodeElement reads _fdsContentBodyCode as the div's parent.
                // If these steps were reversed, the div would get a null ParentElement.
                _fdsContentBodyCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Events.EmailContentDetail.fdsContentBodyCode")
                { 
                    Controller = this, 
                    Id = "fdsContentBodyCode", 
                    ParentElement = this._divContentDivInformation, 
                    HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)viewAttrStrValueWrapper, 
                    Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)viewAttrStrValueWrapper, 
                    Legend = viewAttrStrValueWrapper, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
                    SentenceCode = "Community.Events.EmailContentDetail.fdsContentBodyCode.ScreenElementHelpText"
                };
                
                // Building the div also builds the text area, so this one call creates the chain
                // fieldset, div, text area. If the div already exists, it is not rebuilt and keeps
                // the parent it was given then.
                this.InitializeDivBodyHTMLCodeElement();
                // This add runs only when the fieldset has just been created, so the div is added
                // once to each fieldset instance.
                this._fdsContentBodyCode.ChildElements.Add(this._divDivBodyHTMLCode);
            }
        }
        
        /// <summary>Initializer for the ViewElement instance identified as [divDivBodyHTMLCode]</summary>
        public virtual void InitializeDivBodyHTMLCodeElement()
        {
            // Returns without changes if the div already exists, and so keeps its original parent
            // and children.
            if (this._divDivBodyHTMLCode == null)
            {
                // The div gets no resource code (null). It takes its parent from
                // _fdsContentBodyCode, which is still null if this method runs before the fieldset
                // initializer.
                _divDivBodyHTMLCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                { 
                    Controller = this, 
                    Id = "divDivBodyHTMLCode", 
                    CssClass = "InlineBlock MarginBottom VerticalAlignMiddle Width100", 
                    ParentElement = this._fdsContentBodyCode, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                
                // The div's field is already set at this point, so the text area picks it up as
                // its ParentElement.
                this.InitializeBodyHTMLCodeElement();
                // The text area becomes the div's only child.
                this._divDivBodyHTMLCode.ChildElements.Add(this._txaBodyHTMLCode);
            }
        }
        
        /// <summary>Initializer for the ViewElement instance identified as [txaBodyHTMLCode]</summary>
        public virtual void InitializeBodyHTMLCodeElement()
        {
            if (this._txaBodyHTMLCode == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewAttrStrValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                
                // This follows the title text area's pattern: ValueNode looks up the body node
                // when invoked, Value is read once at build time from BodyHTMLCode, and the
                // element is disabled and shown as text.
                this._txaBodyHTMLCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("Community.Events.EmailContentDetail.txaBodyHTMLCode")
                { 
                    Controller = this, 
                    Id = "txaBodyHTMLCode", 
                    Name = "txaBodyHTMLCode", 
                    ValueNode = () => this.Model.CurrentEmailContent.Value.BodyHTMLCode, 
                    CssClass = "Width100", 
                    IsEnabled = false, 
                    ParentElement = this._divDivBodyHTMLCode, 
                    HelpText = viewAttrStrValueWrapper, 
                    Title = viewAttrStrValueWrapper, 
                    Value = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentEmailContent.Value.BodyHTMLCode.GetValueFromCulture(true)), 
                    ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.Text
                };
                
                // Sets an identifier on the body node only when the current content exists and its
                // BodyHTMLCode node is non-null and enabled.
                if (this.Model.CurrentEmailContent.HasValue && this.Model.CurrentEmailContent.Value.BodyHTMLCode != null && this.Model.CurrentEmailContent.Value.BodyHTMLCode.IsEnabled)
                {
                    // Names the identifier after the element id so the body node maps to
                    // txaBodyHTMLCode.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentEmailContent.Value.BodyHTMLCode);
                    nodeIdentifier2.Name = "txaBodyHTMLCode";
                    this.Model.CurrentEmailContent.Value.BodyHTMLCode.NodeId = nodeIdentifier2;
                }
            }
        }
        
        /// <summary>Initializer for the ViewElement instance identified as [fdsEmailAlertGroupFieldSet]</summary>
        public virtual void InitializeEmailAlertGroupFieldSetElement()
        {
            // Builds the fieldset for the alert groups, with legend, title and help text sharing
            // one "Alert Groups" wrapper.
            if (this._fdsEmailAlertGroupFieldSet == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewAttrStrValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Alert Groups");
                // The field is stored before the child initializer runs so that the event
                // subscription div can read it as its parent.
                _fdsEmailAlertGroupFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Events.EmailContentDetail.fdsEmailAlertGroupFieldSet")
                { 
                    Controller = this, 
                    Id = "fdsEmailAlertGroupFieldSet", 
                    ParentElement = this._divContentDivInformation, 
                    HelpText = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)viewAttrStrValueWrapper, 
                    Title = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)viewAttrStrValueWrapper, 
                    Legend = viewAttrStrValueWrapper, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>(), 
                    SentenceCode = "Community.Events.EmailContentDetail.fdsEmailAlertGroupFieldSet.ScreenElementHelpText"
                };
                
                // This call builds the div and, through it, the grid, giving the chain fieldset,
                // div, grid.
                this.InitializeEventSubscriptionDivElement();
                // The add is reached only right after the fieldset is created, so the div appears
                // once among its children.
                this._fdsEmailAlertGroupFieldSet.ChildElements.Add(this._divEventSubscriptionDiv);
            }
        }
        
        /// <summary>Initializer for the ViewElement instance identified as [divEventSubscriptionDiv]</summary>
        public virtual void InitializeEventSubscriptionDivElement()
        {
            if (this._divEventSubscriptionDiv == null)
            {
                // This div has no CssClass. Its parent comes from _fdsEmailAlertGroupFieldSet,
                // which is null if this runs before the fieldset initializer.
                _divEventSubscriptionDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
                { 
                    Controller = this, 
                    Id = "divEventSubscriptionDiv", 
                    ParentElement = this._fdsEmailAlertGroupFieldSet, 
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                
                // Builds the grid while the div's field is set, so the grid records this div as
                // its parent before it is added as the div's child.
                this.InitializeGridEventSubscriptionElement();
                this._divEventSubscriptionDiv.ChildElements.Add(this._grdGridEventSubscription);
            }
        }
        
        /// <summary>Initializer for the ViewElement instance identified as [grdGridEventSubscription]</summary>
        public virtual void InitializeGridEventSubscriptionElement()
        {
            if (this._grdGridEventSubscription == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper viewAttrStrValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                
                // The grid's ValueNode reads the model's event subscription list when invoked.
                // Rows cannot be selected, and the help text and title share one empty wrapper.
                this._grdGridEventSubscription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid("Community.Events.EmailContentDetail.grdGridEventSubscription")
                { 
                    Controller = this, 
                    Id = "grdGridEventSubscription", 
                    ValueNode = () => this.Model.EventSuscriptionList, 
                    CssClass = "GridContainer_2", 
                    ParentElement = this._divEventSubscriptionDiv, 
                    HelpText = viewAttrStrValueWrapper, 
                    Title = viewAttrStrValueWrapper, 
                    TableCssClass = "VortalGrid_2",
                    IsSelectable = false
                };
                
                // Two header columns are added in order: the name column first, then a link
                // column. Each row's cells refer back to these Ids through HeaderId.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn viewAttrGridHeaderCol;
                // The name column gets a resource code and the heading "Name". It is not sortable
                // because DisplayOrderBy is false.
                viewAttrGridHeaderCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("Community.Events.EmailContentDetail.tdNameCol@");
                viewAttrGridHeaderCol.Id = "grdGridEventSubscription_thNameCol";
                viewAttrGridHeaderCol.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name");
                viewAttrGridHeaderCol.DisplayOrderBy = false;
                this._grdGridEventSubscription.HeaderColumns.Add(viewAttrGridHeaderCol);
                // The second header column has no resource code and empty text, so it shows no
                // heading.
                viewAttrGridHeaderCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null);
                viewAttrGridHeaderCol.Id = "grdGridEventSubscription_thEventSubscriptionlinkCol";
                viewAttrGridHeaderCol.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                viewAttrGridHeaderCol.DisplayOrderBy = false;
                this._grdGridEventSubscription.HeaderColumns.Add(viewAttrGridHeaderCol);
                
                // Given a row index and one subscription node, this delegate builds one row with
                // two cells. For example, item 0 gives row 0, with the name span in its first cell
                // and the link in its second, both built with index 0.
                System.Func<int, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> gridRowCreatorGridEventSubscription = delegate(int rowIdxGridEventSubscription, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode item) 
                { 
                    // Each row copies the grid's IsVisible as it is when the row is created. A
                    // later change to the grid's visibility does not reach rows that already
                    // exist.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow newRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdGridEventSubscription, rowIdxGridEventSubscription, null)
                    {
                        Controller = this,
                        IsVisible = _grdGridEventSubscription.IsVisible,
                    };
                    
                    // The cell's HeaderId equals the first header column's Id,
                    // grdGridEventSubscription_thNameCol, which pairs the cell with the "Name"
                    // heading.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdGridEventSubscriptiontd_thNameCol",
                        HeaderId = "grdGridEventSubscription_thNameCol",
                    };
                    
                    newRow.Columns.Add(cell1);
                    // A separate initializer builds the span. It receives the cell, the item and
                    // the row index, so each row gets its own span.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan span1Value = this.InitializeNameColEventSubscriptionNameSpanElement(cell1, item, rowIdxGridEventSubscription);
                    
                    cell1.Elements.Add(span1Value);
                    // The second cell is paired with the empty-headed link column through the same
                    // Id scheme.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(newRow, null)
                    {
                        Id = "grdGridEventSubscriptiontd_thEventSubscriptionlinkCol",
                        HeaderId = "grdGridEventSubscription_thEventSubscriptionlinkCol",
                    };
                    
                    newRow.Columns.Add(cell2);
                    // The link is built per row by its own initializer, from the cell, the item
                    // and the row index.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink link1Value = this.InitializeEventSubscriptionLinkElement(cell2, item, rowIdxGridEventSubscription);
                    
                    cell2.Elements.Add(link1Value);
                    return newRow;
                };
                
                // Only a second name for the same delegate; both variables point to one object.
                System.Func<int, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow> __EmailContentDetailControllerGenerated_gridRowCreatorGridEventSubscriptionAddition = gridRowCreatorGridEventSubscription;
                // The rows creator gets the list instance read at this moment together with the
                // row delegate, so it builds one row per node of that list through the delegate.
                _grdGridEventSubscription.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionModel>(this.Model.EventSuscriptionList, __EmailContentDetailControllerGenerated_gridRowCreatorGridEventSubscriptionAddition);
                // object.ReferenceEquals checks for null without going through any == operator the
                // list type may define. Only a non-null, enabled list gets an identifier.
                if (!object.ReferenceEquals(this.Model.EventSuscriptionList, null) && this.Model.EventSuscriptionList.IsEnabled)
                {
                    // Names the list node after the grid, which links the subscription list to
                    // grdGridEventSubscription.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifierModelListLazy1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.EventSuscriptionList);
                    nodeIdentifierModelListLazy1.Name = "grdGridEventSubscription";
                    this.Model.EventSuscriptionList.NodeId = nodeIdentifierModelListLazy1;
                }
            }
        }        
        #endregion ViewElement Initializers
    }
}
