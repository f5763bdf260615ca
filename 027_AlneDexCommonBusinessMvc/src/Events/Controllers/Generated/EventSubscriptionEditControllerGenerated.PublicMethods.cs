/*
 * Builds the view elements for part of the event subscription edit screen: a span per lookup row
 * showing an event catalog item's name, the cells of the sixth header table row holding the Job
 * label and the job type select, and a div holding the recipients fieldset. Most initializers
 * create their element only when its backing field is null, and they take the parent from a field
 * at that moment. A parent initializer calls each child initializer before adding that child's
 * field, so the tree is built top-down on first use. The select binds to Model.CurrentEventSub's
 * JobType, takes its options from Model.JobTypes and reports changes by Ajax GET to
 * ChangeJobTypeArea. Where a bound model node exists and is enabled, a node identifier is stored
 * on it so that the node refers back to its element.
 */
#pragma warning disable 1591

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
    using System;
using System.Collections.Generic;
    
    
    /// <summary>
    /// Controller for the corresponding use case, that orchestrates view behaviour.
    /// </summary>
    public abstract partial class EventSubscriptionEditControllerGenerated : CommonBusinessControllerBase<EventSubscriptionEditModel>
    {
        
        #region Public Methods
        
        /// <summary>
        /// Unlike the other initializers, this one keeps no backing field and has no null check, so
        /// each call builds a new span. rowIdxauto keeps the Id unique per row; row 2, for example,
        /// gives "lkpEventSelection_acplauto_2_spnItemName".
        /// </summary>
        public virtual MVCViewSpan InitializeEventSelectionautoItemNameElement(MVCViewElement parent, EventCatalogModelValueNode item, int rowIdxauto)
        {
            MVCViewSpan controlautoItemName = new MVCViewSpan();
            controlautoItemName.Controller = this;
            controlautoItemName.Id = string.Format("lkpEventSelection_acplauto_{0}_spnItemName", rowIdxauto);
            // The lambda defers reading the Name node until the span evaluates ValueNode, so it
            // sees the item's state at that time.
            controlautoItemName.ValueNode = () => { return item.Value.Name; };
            controlautoItemName.ParentElement = parent;
            // Text stays null when the item or its Name has no value; the && stops before Name is
            // read when the item itself is empty.
            controlautoItemName.Text = (item.HasValue == true && item.Value.Name.HasValue == true ?  item.Value.Name : null);
            
			// A StringFormatValueWrapper carries several values; each becomes an object with an
			// empty inputFormat and its value, or an empty string when unset. For values "A" and
			// an unset one, the list holds expectedValue "A" and then "". The list is serialized
			// into the attribute named by HtmlAttributes.DATA_SENTENCEVALUES.
			if(controlautoItemName.Text is StringFormatValueWrapper)
            {
                List<object> multiValueStringFormats = new List<object>();
                StringFormatValueWrapper stringFormatValues = (controlautoItemName.Text as StringFormatValueWrapper);
				foreach(IValueWrapper<string> valueText in stringFormatValues.Values)
                {
                    multiValueStringFormats.Add(
                        new {
                            inputFormat = string.Empty,
                            expectedValue = valueText.HasValue == true ? valueText.Value : string.Empty });
                }

                controlautoItemName.Attributes[HtmlAttributes.DATA_SENTENCEVALUES] = JsonHelper.SerializeToHtmlAttribute(multiValueStringFormats);;
            }
            
            // Null or disabled Name nodes get no identifier; otherwise the identifier's Name
            // repeats the span Id, so the node maps to this row's span.
            if(item.HasValue == true && item.Value.Name != null && item.Value.Name.IsEnabled == true)
            {
            	MVCViewElementNodeIdentifier lkpEventSelectionItemNameNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
            	lkpEventSelectionItemNameNodeId.Name = string.Format("lkpEventSelection_acplauto_{0}_spnItemName", rowIdxauto);
            	item.Value.Name.NodeId = lkpEventSelectionItemNameNodeId;
            }
            
            return controlautoItemName;
        }        
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow5Cell3Element()
        {
            // This validation cell gets no child elements.
            if(_fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow5TdCell3 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow5};
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Element()
        {
            // In each step the cell initializer runs before Add reads the cell's field, since the
            // field is assigned only inside that initializer.
            if(_fdsHeaderP2GenTblHeaderTableTrRow6 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow6 = new MVCViewTableRow {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6",
                    ParentElement = _fdsHeaderP2GenTblHeaderTable};
				// The collection must exist before the three Add calls below; cells are added in
				// column order 1, 2, 3.
				_fdsHeaderP2GenTblHeaderTableTrRow6.Cells = new MVCViewTableCellCollection();
                InitializeHeaderP2GenHeaderTableRow6Cell1Element();
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1);
                InitializeHeaderP2GenHeaderTableRow6Cell2Element();
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2);
                InitializeHeaderP2GenHeaderTableRow6Cell3Element();
                _fdsHeaderP2GenTblHeaderTableTrRow6.Cells.Add(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell1Element()
        {
            if(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6};
				// Cell1 is assigned before InitializeJobGenElement runs, so the label picks up
				// this cell as its parent.
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJobGenElement();
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1.ChildElements.Add(_lblJobGen);
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeJobGenElement()
        {
            if(_lblJobGen == null)
            {
            	// Help text, title and text share one wrapper holding "Job". AssociatedElementId
            	// names the Id given to the select in InitializeJobTypeElement.
            	Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> lblJobGenSentenceWrapper = new StringValueWrapper("Job");
                _lblJobGen = new MVCViewLabel("CommonBusiness.Events.EventSubscriptionEdit.lblJobGen") {
                    Controller = this,
                    Id = "lblJobGen",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell1,
					HelpText = lblJobGenSentenceWrapper,
					Title = lblJobGenSentenceWrapper,
                    Text = lblJobGenSentenceWrapper,
                    AssociatedElementId = "selJobType"};
                // Same serialization as in the span initializer: each value of a
                // StringFormatValueWrapper becomes an entry with an empty inputFormat, and the
                // list goes into the sentence-values attribute.
                if(_lblJobGen.Text is StringFormatValueWrapper)
                {
                    List<object> multiValueStringFormats = new List<object>();
                    StringFormatValueWrapper stringFormatValues = (_lblJobGen.Text as StringFormatValueWrapper);
                    foreach(IValueWrapper<string> valueText in stringFormatValues.Values)
                    {
                        multiValueStringFormats.Add(
                            new {
                                inputFormat = string.Empty,
                                expectedValue = valueText.HasValue == true ? valueText.Value : string.Empty });
                    }

                    _lblJobGen.Attributes[HtmlAttributes.DATA_SENTENCEVALUES] = JsonHelper.SerializeToHtmlAttribute(multiValueStringFormats);;
                }
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell2Element()
        {
            if(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6};
				_fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJobTypeElement();
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2.ChildElements.Add(_selJobType);
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeJobTypeElement()
        {
            if(_selJobType == null)
            {
				// One empty wrapper serves as both help text and title of the select.
				Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> selJobTypeSentenceAndWarningWrapper = new StringValueWrapper("");
            	EventSubscriptionEditControllerGenerated controller = this;
            	// ValueNode reads Model.CurrentEventSub through a lambda, so the model is read
            	// when the select evaluates the node. No null check on CurrentEventSub is made
            	// there.
            	_selJobType = new MVCViewSelect("CommonBusiness.Events.EventSubscriptionEdit.selJobType") {
                    Controller = this,
                    Id = "selJobType",
                    Name = "selJobType",
                    ValueNode = () => { return Model.CurrentEventSub.Value.JobType; },
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6TdCell2,
					HelpText = selJobTypeSentenceAndWarningWrapper,
					Title = selJobTypeSentenceAndWarningWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.ExpandDown};
                // Builds one option per node in Model.JobTypes. The option's screen code and Text
                // come from the enum name, and Value comes from the underlying integer; a member
                // whose value is 3 yields Value "3". Selected is true only when the current
                // JobType has a value equal to that node's value.
                _selJobType.ItemCreator = 
                    new MVCViewOptionPrimitiveValueNodeCollectionCreator<EventSubscriptionJobTypeValueNode, EventSubscriptionJobTypeDataContract?>(Model.JobTypes, (EventSubscriptionJobTypeValueNode itemJobType) =>
                        {
                            return new MVCViewOption($"CommonBusiness.Events.EventSubscriptionJobType.{itemJobType.Value.ToString()}") {
                                Text = new StringValueWrapper($"{itemJobType.Value.ToString()}"),
								Value = new StringValueWrapper($"{((int)itemJobType.Value.Value).ToString()}"),
                                Selected = Model.CurrentEventSub.Value.JobType.HasValue == true && Model.CurrentEventSub.Value.JobType.Value.Equals(itemJobType.Value)
                            };
                        });
                controller._selJobType = _selJobType;
                // AddIfNew records the job type screen code prefix used by the option codes once,
                // however often this runs.
                IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
				// _lblJobGen is set when row 6 cell 1 is initialized, which
				// InitializeHeaderP2GenHeaderTableRow6Element does before cell 2. When this method
				// is called by itself first, the field may still be null here.
				_selJobType.AssociatedLabel = _lblJobGen;
				// On change, the trigger calls ChangeJobTypeArea in AREA_NAME by Ajax GET without
				// blocking the form. The select's current value is passed URI-encoded as jobType,
				// and the lambda resolves the select each time the trigger fires.
				_selJobType.OnChange.Add(
                    new MVCViewElementCallActionTrigger() {
                        AreaName = AREA_NAME,
                        ControllerName = "EventSubscriptionEdit",
                        ActionName = "ChangeJobTypeArea",
                        UseAjax = true,
                        BlockForm = false,
                        Method = System.Web.Mvc.HttpVerbs.Get,
                        Arguments = 
                            new MVCViewArgumentCollection(
                                new MVCViewArgument[] {
                                    new MVCViewArgument() {
                                        Name = "jobType",
                                        Value = 
                                            new MVCViewFormElementArgumentValue() {
                                                Element = () => { return _selJobType; }, 
                                                AddEncodeUri = true
                                            }
                                    }})});
                // The identifier links the JobType node to the select. Its Label "Job" and
                // sentence code equal the label's text and code, so both elements describe the
                // node the same way.
                if(Model.CurrentEventSub.HasValue == true && Model.CurrentEventSub.Value.JobType != null && Model.CurrentEventSub.Value.JobType.IsEnabled == true)
				{
					MVCViewElementNodeIdentifier selJobTypeNodeId = new MVCViewElementNodeIdentifier(Model.CurrentEventSub.Value.JobType);
					selJobTypeNodeId.Name = "selJobType";
					selJobTypeNodeId.Label = new StringValueWrapper("Job");
					selJobTypeNodeId.SentenceCode = new StringValueWrapper("CommonBusiness.Events.EventSubscriptionEdit.lblJobGen");
					Model.CurrentEventSub.Value.JobType.NodeId = selJobTypeNodeId;
				}
                // Applies the configuration for the EventSubscriptionEdit.ChangeJobTypeArea
                // service action to the select.
                GetServiceActionConfiguration(new string[] {
                        "EventSubscriptionEdit.ChangeJobTypeArea"},
                        _selJobType);
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow6Cell3Element()
        {
            // Empty validation cell closing row 6, matching the third cell of row 5.
            if(_fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 == null)
            {
                _fdsHeaderP2GenTblHeaderTableTrRow6TdCell3 = new MVCViewTableCell {
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow6};
            }
        }
        
        /// <summary>
        /// Initializes an element.
        /// 
		/// </summary>
        public virtual void InitializeRecipientsDIVElement()
        {
            if(_divRecipientsDIV == null)
            {
                // The IsVisible delegate returns false each time it is evaluated, so the div
                // reports itself as not visible. Its child fieldset is still created and attached
                // below.
                _divRecipientsDIV = new MVCViewDiv {
                    Controller = this,
                    Id = "divRecipientsDIV",
					IsVisible = new DelegateValueWrapper<bool?>(() => {return false;}),
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1};
				// The recipients fieldset initializer runs before its field is added, for the same
				// reason as in the row initializers.
				_divRecipientsDIV.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRecipientsP2GenElement();
                _divRecipientsDIV.ChildElements.Add(_fdsRecipientsP2Gen);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
